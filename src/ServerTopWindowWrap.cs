/*
 * Exposes the ServerTopWindow component to Lua scripts through the ToLua binding layer: Register
 * declares the class, its methods and its fields, and each private static function below is the
 * native callback that Lua invokes for one of them. Every callback reads its arguments from the
 * Lua stack, calls or touches the matching ServerTopWindow member, pushes any result, and returns
 * how many values it pushed. Static fields (LoginUserName, LoginServerName, LoginServerID) need no
 * instance, while instance fields and methods expect the window object as the first stack value.
 * Exceptions never escape to native code; they are turned into Lua errors through
 * toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ServerTopWindowWrap
{
	/// <summary>
	/// Must run while the LuaState is building its bindings; every RegFunction and RegVar call has
	/// to sit between BeginClass and EndClass, or the entry would be attached to the wrong class
	/// table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Registering MonoBehaviour as the base type lets Lua code reach inherited members through
		// the base class bindings, and the null argument means no alias name is given.
		L.BeginClass(typeof(ServerTopWindow), typeof(MonoBehaviour), null);
		L.RegFunction("Instance", Instance);
		L.RegFunction("PopListValueChangeHandler", PopListValueChangeHandler);
		L.RegFunction("SetServerData", SetServerData);
		L.RegFunction("ChooseServerBtnHandle", ChooseServerBtnHandle);
		L.RegFunction("OnBtnOkClick", OnBtnOkClick);
		L.RegFunction("TokenLogin", TokenLogin);
		L.RegFunction("SetCurServerInfo", SetCurServerInfo);
		// Mapping the __eq metamethod to op_Equality makes Lua's == on two windows use Unity's
		// object comparison rather than raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Properties registered here are backed by getter and setter pairs; the first three are
		// static on ServerTopWindow, so their callbacks never read an instance from the stack.
		L.RegVar("LoginUserName", get_LoginUserName, set_LoginUserName);
		L.RegVar("LoginServerName", get_LoginServerName, set_LoginServerName);
		L.RegVar("LoginServerID", get_LoginServerID, set_LoginServerID);
		L.RegVar("labelCurServer", get_labelCurServer, set_labelCurServer);
		L.RegVar("labelVersion", get_labelVersion, set_labelVersion);
		L.RegVar("curServerState", get_curServerState, set_curServerState);
		L.RegVar("UserPassword", get_UserPassword, set_UserPassword);
		L.RegVar("UserName", get_UserName, set_UserName);
		L.RegVar("m_ServerPopList", get_m_ServerPopList, set_m_ServerPopList);
		L.RegVar("CurServerIp", get_CurServerIp, set_CurServerIp);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets ahead-of-time compiled platforms hand this static
	/// method to native Lua as a function pointer; every callback in the class carries it for the
	/// same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Instance(IntPtr L)
	{
		try
		{
			// Zero arguments means Lua must call this with a dot, as ServerTopWindow.Instance(); a
			// colon call would pass the class table as an extra argument and fail the count check.
			ToLua.CheckArgsCount(L, 0);
			ServerTopWindow serverTopWindow = ServerTopWindow.Instance();
			ToLua.Push(L, serverTopWindow);
			// Returning 1 tells Lua that one value, the window or nil, was left on the stack as
			// the call result.
			return 1;
		}
		catch (Exception ex)
		{
			// The exception becomes a Lua error, and its return value is handed straight back as
			// this callback's result.
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PopListValueChangeHandler(IntPtr L)
	{
		try
		{
			// The count includes the implicit self, so window:PopListValueChangeHandler() with no
			// explicit arguments puts exactly one value on the stack.
			ToLua.CheckArgsCount(L, 1);
			ServerTopWindow serverTopWindow = (ServerTopWindow)ToLua.CheckObject<ServerTopWindow>(L, 1);
			serverTopWindow.PopListValueChangeHandler();
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetServerData(IntPtr L)
	{
		try
		{
			// A call such as window:SetServerData(ip, realm) leaves self at index 1, ip at 2 and
			// realm at 3, which gives the count of 3 checked here.
			ToLua.CheckArgsCount(L, 3);
			ServerTopWindow serverTopWindow = (ServerTopWindow)ToLua.CheckObject<ServerTopWindow>(L, 1);
			string strIP = ToLua.CheckString(L, 2);
			string strRealm = ToLua.CheckString(L, 3);
			serverTopWindow.SetServerData(strIP, strRealm);
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChooseServerBtnHandle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ServerTopWindow serverTopWindow = (ServerTopWindow)ToLua.CheckObject<ServerTopWindow>(L, 1);
			serverTopWindow.ChooseServerBtnHandle();
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnBtnOkClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ServerTopWindow serverTopWindow = (ServerTopWindow)ToLua.CheckObject<ServerTopWindow>(L, 1);
			serverTopWindow.OnBtnOkClick();
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TokenLogin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ServerTopWindow serverTopWindow = (ServerTopWindow)ToLua.CheckObject<ServerTopWindow>(L, 1);
			// CheckDelegate turns the Lua function at index 2 into a LoginMessage.LoginDelegate,
			// so the window can call back into Lua when it invokes loginOK.
			LoginMessage.LoginDelegate loginOK = (LoginMessage.LoginDelegate)ToLua.CheckDelegate<LoginMessage.LoginDelegate>(L, 2);
			serverTopWindow.TokenLogin(loginOK);
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCurServerInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ServerTopWindow serverTopWindow = (ServerTopWindow)ToLua.CheckObject<ServerTopWindow>(L, 1);
			// CheckObject raises an error if the second argument is not a
			// LoginData.ServerListData, so SetCurServerInfo is not reached with a value of the
			// wrong type.
			LoginData.ServerListData csi = (LoginData.ServerListData)ToLua.CheckObject<LoginData.ServerListData>(L, 2);
			serverTopWindow.SetCurServerInfo(csi);
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so the cast throws if either operand is not a Unity
			// object, and that exception is reported as a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed window compares equal to null even
			// though the managed reference still exists.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LoginUserName(IntPtr L)
	{
		try
		{
			// Static getter: nothing is read from the stack, and the current string value is
			// pushed as the single result.
			LuaDLL.lua_pushstring(L, ServerTopWindow.LoginUserName);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LoginServerName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ServerTopWindow.LoginServerName);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LoginServerID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ServerTopWindow.LoginServerID);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_labelCurServer(IntPtr L)
	{
		// o is declared outside the try so the catch block can pass whatever was read, possibly
		// null, to toluaL_exception along with the nil-index message.
		object o = null;
		try
		{
			// No argument count is checked for property access; index 1 is the object being
			// indexed, and if it is nil the field access on the next lines throws and is reported
			// with the message below.
			o = ToLua.ToObject(L, 1);
			ServerTopWindow serverTopWindow = (ServerTopWindow)o;
			UILabel labelCurServer = serverTopWindow.labelCurServer;
			ToLua.Push(L, labelCurServer);
			return 1;
		}
		catch (Exception ex)
		{
			// The message names the field so a Lua error from indexing labelCurServer on a nil
			// window points to the failing member.
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index labelCurServer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_labelVersion(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ServerTopWindow serverTopWindow = (ServerTopWindow)o;
			UILabel labelVersion = serverTopWindow.labelVersion;
			ToLua.Push(L, labelVersion);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index labelVersion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curServerState(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ServerTopWindow serverTopWindow = (ServerTopWindow)o;
			UISprite curServerState = serverTopWindow.curServerState;
			ToLua.Push(L, curServerState);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index curServerState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UserPassword(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ServerTopWindow serverTopWindow = (ServerTopWindow)o;
			UIInput userPassword = serverTopWindow.UserPassword;
			ToLua.Push(L, userPassword);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index UserPassword on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UserName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ServerTopWindow serverTopWindow = (ServerTopWindow)o;
			UIInput userName = serverTopWindow.UserName;
			ToLua.Push(L, userName);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index UserName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_ServerPopList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ServerTopWindow serverTopWindow = (ServerTopWindow)o;
			UIPopupList m_ServerPopList = serverTopWindow.m_ServerPopList;
			ToLua.Push(L, m_ServerPopList);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index m_ServerPopList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurServerIp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ServerTopWindow serverTopWindow = (ServerTopWindow)o;
			string curServerIp = serverTopWindow.CurServerIp;
			// Strings are pushed with lua_pushstring directly instead of ToLua.Push, so Lua
			// receives a native string rather than a wrapped object.
			LuaDLL.lua_pushstring(L, curServerIp);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index CurServerIp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LoginUserName(IntPtr L)
	{
		try
		{
			// In a setter, the value being assigned sits at index 2 of the stack; index 1 is not
			// read for these static fields.
			string loginUserName = ToLua.CheckString(L, 2);
			ServerTopWindow.LoginUserName = loginUserName;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LoginServerName(IntPtr L)
	{
		try
		{
			string loginServerName = ToLua.CheckString(L, 2);
			ServerTopWindow.LoginServerName = loginServerName;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LoginServerID(IntPtr L)
	{
		try
		{
			string loginServerID = ToLua.CheckString(L, 2);
			ServerTopWindow.LoginServerID = loginServerID;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_labelCurServer(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ServerTopWindow serverTopWindow = (ServerTopWindow)o;
			// The type is checked before the assignment, so a value of the wrong type raises an
			// error and leaves the current labelCurServer unchanged.
			UILabel labelCurServer = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			serverTopWindow.labelCurServer = labelCurServer;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index labelCurServer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_labelVersion(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ServerTopWindow serverTopWindow = (ServerTopWindow)o;
			UILabel labelVersion = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			serverTopWindow.labelVersion = labelVersion;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index labelVersion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_curServerState(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ServerTopWindow serverTopWindow = (ServerTopWindow)o;
			// As with the other component setters, a value that is not a UISprite is rejected
			// before curServerState is touched.
			UISprite curServerState = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			serverTopWindow.curServerState = curServerState;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index curServerState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UserPassword(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ServerTopWindow serverTopWindow = (ServerTopWindow)o;
			UIInput userPassword = (UIInput)ToLua.CheckObject<UIInput>(L, 2);
			serverTopWindow.UserPassword = userPassword;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index UserPassword on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UserName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ServerTopWindow serverTopWindow = (ServerTopWindow)o;
			UIInput userName = (UIInput)ToLua.CheckObject<UIInput>(L, 2);
			serverTopWindow.UserName = userName;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index UserName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_ServerPopList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ServerTopWindow serverTopWindow = (ServerTopWindow)o;
			// CheckObject makes sure only a UIPopupList can replace m_ServerPopList; any other
			// type stops the setter before the field changes.
			UIPopupList m_ServerPopList = (UIPopupList)ToLua.CheckObject<UIPopupList>(L, 2);
			serverTopWindow.m_ServerPopList = m_ServerPopList;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index m_ServerPopList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurServerIp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ServerTopWindow serverTopWindow = (ServerTopWindow)o;
			// CurServerIp is read from the Lua value at index 2 with CheckString, and the window's
			// field is written only after that read succeeds.
			string curServerIp = ToLua.CheckString(L, 2);
			serverTopWindow.CurServerIp = curServerIp;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index CurServerIp on a nil value");
		}
	}
}
