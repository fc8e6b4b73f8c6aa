/// <summary>
/// Exposes the C# SDKCallback class to Lua through the ToLua binding layer. Register declares the
/// class's callable functions and its readable and writable fields on a Lua state. Each static
/// callback follows the same steps: read and check arguments from the Lua stack, call the matching
/// SDKCallback member, push any result, and return how many values were pushed. Every callback
/// catches managed exceptions and turns them into Lua errors through toluaL_exception, so
/// exceptions are not left to propagate into the native Lua caller. LoginErrMsg is a static field,
/// while every other field and method works on an SDKCallback instance that Lua passes as the first
/// stack value.
/// </summary>
public class SDKCallbackWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class table and EndClass closes it, so every RegFunction and RegVar
		// call must sit between the two.
		L.BeginClass(typeof(SDKCallback), typeof(object), null);
		L.RegFunction("Instance", Instance);
		L.RegFunction("IsInitSuccess", IsInitSuccess);
		L.RegFunction("isTokenNull", isTokenNull);
		L.RegFunction("gameEvent", gameEvent);
		L.RegFunction("gameEventWithSymbol", gameEventWithSymbol);
		L.RegFunction("GetGoodsList", GetGoodsList);
		L.RegFunction("GetDeiveId", GetDeiveId);
		L.RegFunction("GetAppKey", GetAppKey);
		L.RegFunction("GetAppVersionName", GetAppVersionName);
		L.RegFunction("PayDJ", PayDJ);
		L.RegFunction("GetHost", GetHost);
		L.RegFunction("ScanInGame", ScanInGame);
		L.RegFunction("TokenLogin", TokenLogin);
		L.RegFunction("OpenForum", OpenForum);
		L.RegFunction("permissionReRequest", permissionReRequest);
		// Lua's SDKCallback.New maps to the constructor wrapper, and __tostring uses ToLua's
		// generic formatter.
		L.RegFunction("New", _CreateSDKCallback);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter; LoginErrMsg is static on SDKCallback, and the
		// rest are read from or written to the instance at stack index 1.
		L.RegVar("LoginErrMsg", get_LoginErrMsg, set_LoginErrMsg);
		L.RegVar("gameUID", get_gameUID, set_gameUID);
		L.RegVar("token", get_token, set_token);
		L.RegVar("authCode", get_authCode, set_authCode);
		L.RegVar("opcode", get_opcode, set_opcode);
		L.RegVar("channelId", get_channelId, set_channelId);
		L.RegVar("moduleType", get_moduleType, set_moduleType);
		L.RegVar("validateInfo", get_validateInfo, set_validateInfo);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks this static method as callable from native Lua code,
	/// which ahead-of-time compiled Mono and IL2CPP builds require.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSDKCallback(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed; the constructor accepts exactly
			// zero.
			int argc = LuaInterface.LuaDLL.lua_gettop(L);

			if (argc == 0)
			{
				SDKCallback obj = new SDKCallback();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero raises a Lua error instead of creating an
				// object.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SDKCallback.New");
			}
		}
		catch (System.Exception e)
		{
			// The managed exception is converted into a Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Instance(System.IntPtr L)
	{
		try
		{
			// The count must be exactly zero, so Lua has to call this with dot syntax
			// (SDKCallback.Instance()); colon syntax passes a self value and fails the check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			SDKCallback o = SDKCallback.Instance();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsInitSuccess(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Instance methods expect the object at index 1, so the Lua call must use colon
			// syntax: obj:IsInitSuccess() gives a count of 1.
			SDKCallback obj = (SDKCallback)LuaInterface.ToLua.CheckObject<SDKCallback>(L, 1);
			bool o = obj.IsInitSuccess();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int isTokenNull(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SDKCallback obj = (SDKCallback)LuaInterface.ToLua.CheckObject<SDKCallback>(L, 1);
			// The C# bool is pushed as a Lua boolean, giving one return value.
			bool o = obj.isTokenNull();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int gameEvent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SDKCallback obj = (SDKCallback)LuaInterface.ToLua.CheckObject<SDKCallback>(L, 1);
			// The value at index 2 must convert to UserBehaviorDefine.EnumIndex, or CheckObject
			// raises an error that the catch below reports.
			UserBehaviorDefine.EnumIndex arg0 = (UserBehaviorDefine.EnumIndex)LuaInterface.ToLua.CheckObject(L, 2, typeof(UserBehaviorDefine.EnumIndex));
			obj.gameEvent(arg0);
			// Returning 0 tells Lua that no values were pushed.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int gameEventWithSymbol(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SDKCallback obj = (SDKCallback)LuaInterface.ToLua.CheckObject<SDKCallback>(L, 1);
			// CheckString raises an error if index 2 cannot be read as a string.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.gameEventWithSymbol(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetGoodsList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SDKCallback obj = (SDKCallback)LuaInterface.ToLua.CheckObject<SDKCallback>(L, 1);
			// The wrapper itself pushes nothing back to Lua.
			obj.GetGoodsList();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDeiveId(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SDKCallback obj = (SDKCallback)LuaInterface.ToLua.CheckObject<SDKCallback>(L, 1);
			// The string result is pushed with lua_pushstring as the single return value.
			string o = obj.GetDeiveId();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAppKey(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SDKCallback obj = (SDKCallback)LuaInterface.ToLua.CheckObject<SDKCallback>(L, 1);
			// The pattern is the same as GetDeiveId: the object is the only argument and one
			// string is returned.
			string o = obj.GetAppKey();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAppVersionName(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SDKCallback obj = (SDKCallback)LuaInterface.ToLua.CheckObject<SDKCallback>(L, 1);
			// The object is the only argument and one string is returned.
			string o = obj.GetAppVersionName();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PayDJ(System.IntPtr L)
	{
		try
		{
			// PayDJ takes the object plus two strings, so the total count must be 3.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SDKCallback obj = (SDKCallback)LuaInterface.ToLua.CheckObject<SDKCallback>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.PayDJ(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHost(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SDKCallback obj = (SDKCallback)LuaInterface.ToLua.CheckObject<SDKCallback>(L, 1);
			// The call takes no arguments beyond the object, and the wrapper returns nothing to
			// Lua.
			obj.GetHost();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ScanInGame(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SDKCallback obj = (SDKCallback)LuaInterface.ToLua.CheckObject<SDKCallback>(L, 1);
			// The call takes no arguments beyond the object, and the wrapper returns nothing to
			// Lua.
			obj.ScanInGame();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TokenLogin(System.IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count rather than by CheckArgsCount, because
			// TokenLogin accepts an optional integer.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				SDKCallback obj = (SDKCallback)LuaInterface.ToLua.CheckObject<SDKCallback>(L, 1);
				// With only the object passed, 0 is used as the argument.
				obj.TokenLogin(0);
				return 0;
			}
			else if (count == 2)
			{
				SDKCallback obj = (SDKCallback)LuaInterface.ToLua.CheckObject<SDKCallback>(L, 1);
				// The Lua number is cast to int, which truncates toward zero: 2.7 becomes 2 and
				// -1.5 becomes -1.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.TokenLogin(arg0);
				return 0;
			}
			else
			{
				// Any count other than 1 or 2 raises a Lua error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SDKCallback.TokenLogin");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OpenForum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SDKCallback obj = (SDKCallback)LuaInterface.ToLua.CheckObject<SDKCallback>(L, 1);
			// The object is the only argument, and nothing is returned to Lua.
			obj.OpenForum();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int permissionReRequest(System.IntPtr L)
	{
		try
		{
			// No fixed count check is made here; the count only sizes the trailing variadic string
			// array.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Indices 1 to 7 hold the object and six fixed arguments. Each Check call raises an
			// error if its index is missing or has the wrong type.
			SDKCallback obj = (SDKCallback)LuaInterface.ToLua.CheckObject<SDKCallback>(L, 1);
			SDKCallback.ModuleType arg0 = (SDKCallback.ModuleType)LuaInterface.ToLua.CheckObject(L, 2, typeof(SDKCallback.ModuleType));
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			string arg2 = LuaInterface.ToLua.CheckString(L, 4);
			string arg3 = LuaInterface.ToLua.CheckString(L, 5);
			string arg4 = LuaInterface.ToLua.CheckString(L, 6);
			bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
			// The strings from index 8 onward are collected into arg6, and count - 7 gives their
			// number. For example, a count of 9 collects indices 8 and 9 into a two-element array,
			// and a count of 7 gives an empty array.
			string[] arg6 = LuaInterface.ToLua.CheckParamsString(L, 8, (count - 7));
			obj.permissionReRequest(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LoginErrMsg(System.IntPtr L)
	{
		try
		{
			// The field is static, so no object is read from the stack.
			LuaInterface.LuaDLL.lua_pushstring(L, SDKCallback.LoginErrMsg);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_gameUID(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass the resolved object, which may be
		// null, to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check. The cast on the next line throws InvalidCastException
			// for a non-SDKCallback value, and a null object throws NullReferenceException when
			// its field is read.
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDKCallback obj = (SDKCallback)o;
			string ret = obj.gameUID;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gameUID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_token(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDKCallback obj = (SDKCallback)o;
			// This follows the same shape as get_gameUID: resolve the object at index 1, read the
			// field, and push one string.
			string ret = obj.token;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index token on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_authCode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDKCallback obj = (SDKCallback)o;
			// authCode is a nullable int, so it goes through ToLua's nullable push helper rather
			// than a plain number push.
			System.Nullable<int> ret = obj.authCode;
			LuaInterface.ToLua.PusNullable<int>(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index authCode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_opcode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDKCallback obj = (SDKCallback)o;
			// Same shape as get_gameUID, reading opcode.
			string ret = obj.opcode;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index opcode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_channelId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDKCallback obj = (SDKCallback)o;
			// Same shape as get_gameUID, reading channelId.
			string ret = obj.channelId;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index channelId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_moduleType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDKCallback obj = (SDKCallback)o;
			// The enum value is pushed through ToLua.Push, which picks the push method from the
			// argument's type.
			SDKCallback.ModuleType ret = obj.moduleType;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index moduleType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_validateInfo(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDKCallback obj = (SDKCallback)o;
			// Same shape as get_gameUID, reading validateInfo.
			string ret = obj.validateInfo;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index validateInfo on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_LoginErrMsg(System.IntPtr L)
	{
		try
		{
			// Only the new value at index 2 is read; the value at index 1 is never inspected
			// because the field is static.
			string SDKCallback_LoginErrMsg = LuaInterface.ToLua.CheckString(L, 2);
			SDKCallback.LoginErrMsg = SDKCallback_LoginErrMsg;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_gameUID(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Setters resolve the target object at index 1 first, then check the new value at
			// index 2 before assigning it.
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDKCallback obj = (SDKCallback)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.gameUID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gameUID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_token(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDKCallback obj = (SDKCallback)o;
			// A non-string value at index 2 raises an error before the field changes.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.token = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index token on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_authCode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDKCallback obj = (SDKCallback)o;
			// CheckNullable<int> reads index 2 as a nullable int, so the field can hold either an
			// integer or no value.
			System.Nullable<int> arg0 = LuaInterface.ToLua.CheckNullable<int>(L, 2);
			obj.authCode = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index authCode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_opcode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDKCallback obj = (SDKCallback)o;
			// Same shape as set_gameUID, writing opcode.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.opcode = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index opcode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_channelId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDKCallback obj = (SDKCallback)o;
			// Same shape as set_gameUID, writing channelId.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.channelId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index channelId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_moduleType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDKCallback obj = (SDKCallback)o;
			// The new value must convert to SDKCallback.ModuleType, or CheckObject raises an error
			// before the field is assigned.
			SDKCallback.ModuleType arg0 = (SDKCallback.ModuleType)LuaInterface.ToLua.CheckObject(L, 2, typeof(SDKCallback.ModuleType));
			obj.moduleType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index moduleType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_validateInfo(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDKCallback obj = (SDKCallback)o;
			// Same shape as set_gameUID, writing validateInfo.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.validateInfo = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// As in the other instance setters, a nil target leads to an error carrying this
			// nil-index message for validateInfo.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index validateInfo on a nil value");
		}
	}
}
