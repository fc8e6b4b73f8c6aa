/*
 * Exposes LoginData.ServerListData to Lua through the tolua runtime. Register builds a class table
 * holding a constructor, a string conversion and a getter/setter pair for each of nine fields.
 * Each callback reads its arguments from the Lua stack of the state pointer it receives and treats
 * stack index 1 as the managed instance, except the constructor. It pushes any result back and
 * returns the number of values it pushed. Managed exceptions are caught and turned into Lua errors
 * by toluaL_exception, so they never unwind into native code.
 */
using System;
using LuaInterface;

public class LoginData_ServerListDataWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call up to EndClass attaches to this class, so new members
		// must be added between BeginClass and EndClass. Object is given as the base type.
		L.BeginClass(typeof(LoginData.ServerListData), typeof(object));
		// Lua code creates instances with ServerListData.New(...), which is routed to the
		// constructor callback below.
		L.RegFunction("New", new LuaCSFunction(_CreateLoginData_ServerListData));
		// The shared op_ToString handler lets tostring(obj) in Lua work on instances of this
		// class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so reading or writing the field on a Lua
		// instance calls get_x or set_x with the instance at stack index 1.
		L.RegVar("m_id", new LuaCSFunction(get_m_id), new LuaCSFunction(set_m_id));
		L.RegVar("m_name", new LuaCSFunction(get_m_name), new LuaCSFunction(set_m_name));
		L.RegVar("m_ip", new LuaCSFunction(get_m_ip), new LuaCSFunction(set_m_ip));
		L.RegVar("m_port", new LuaCSFunction(get_m_port), new LuaCSFunction(set_m_port));
		L.RegVar("m_ip_proxy", new LuaCSFunction(get_m_ip_proxy), new LuaCSFunction(set_m_ip_proxy));
		L.RegVar("m_port_proxy", new LuaCSFunction(get_m_port_proxy), new LuaCSFunction(set_m_port_proxy));
		L.RegVar("m_state", new LuaCSFunction(get_m_state), new LuaCSFunction(set_m_state));
		L.RegVar("m_type", new LuaCSFunction(get_m_type), new LuaCSFunction(set_m_type));
		L.RegVar("m_serverId", new LuaCSFunction(get_m_serverId), new LuaCSFunction(set_m_serverId));
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets ahead-of-time compiled builds call this static method
	/// back from native Lua code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLoginData_ServerListData(IntPtr L)
	{
		try
		{
			// A Lua C function's stack holds only its own arguments, so the stack top equals the
			// argument count.
			int count = LuaDLL.lua_gettop(L);

			// With seven arguments, the last two constructor parameters are filled with
			// string.Empty. For example, New(a,b,c,d,e,f,g) calls the constructor with
			// (a,b,c,d,e,f,g,"","").
			if (count == 7)
			{
				// CheckString raises a Lua error if the argument at this index cannot be read as a
				// string. That error aborts the call before any object is built.
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				System.String arg3 = ToLua.CheckString(L, 4);
				System.String arg4 = ToLua.CheckString(L, 5);
				System.String arg5 = ToLua.CheckString(L, 6);
				System.String arg6 = ToLua.CheckString(L, 7);
				LoginData.ServerListData obj = new LoginData.ServerListData(arg0, arg1, arg2, arg3, arg4, arg5, arg6, string.Empty, string.Empty);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 8)
			{
				// With eight arguments, only the ninth constructor parameter is defaulted to
				// string.Empty.
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				System.String arg3 = ToLua.CheckString(L, 4);
				System.String arg4 = ToLua.CheckString(L, 5);
				System.String arg5 = ToLua.CheckString(L, 6);
				System.String arg6 = ToLua.CheckString(L, 7);
				System.String arg7 = ToLua.CheckString(L, 8);
				LoginData.ServerListData obj = new LoginData.ServerListData(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, string.Empty);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 9)
			{
				// With nine arguments, every value is passed through unchanged.
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				System.String arg3 = ToLua.CheckString(L, 4);
				System.String arg4 = ToLua.CheckString(L, 5);
				System.String arg5 = ToLua.CheckString(L, 6);
				System.String arg6 = ToLua.CheckString(L, 7);
				System.String arg7 = ToLua.CheckString(L, 8);
				System.String arg8 = ToLua.CheckString(L, 9);
				LoginData.ServerListData obj = new LoginData.ServerListData(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any other count, such as 6 or 10, ends in a Lua error instead of returning a
				// value.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LoginData.ServerListData.New");
			}
		}
		catch (Exception e)
		{
			// Exceptions thrown by CheckString or by the constructor itself become Lua errors
			// here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_id(IntPtr L)
	{
		// o is declared outside the try block so the catch block can pass it, possibly still null,
		// to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// Field access obj.m_id in Lua passes obj as the first argument.
			o = ToLua.ToObject(L, 1);
			// If index 1 holds an object of another type, this cast throws InvalidCastException,
			// which the catch block reports as a Lua error.
			LoginData.ServerListData obj = (LoginData.ServerListData)o;
			System.Int32 ret = obj.m_id;
			LuaDLL.lua_pushinteger(L, ret);
			// Returning 1 tells Lua that one value, the field, was pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginData.ServerListData obj = (LoginData.ServerListData)o;
			System.String ret = obj.m_name;
			// String fields are pushed with lua_pushstring, while the Int32 fields use
			// lua_pushinteger.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginData.ServerListData obj = (LoginData.ServerListData)o;
			System.String ret = obj.m_ip;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ip on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_port(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginData.ServerListData obj = (LoginData.ServerListData)o;
			// m_port is an Int32 on the object even though the constructor receives every argument
			// as a string.
			System.Int32 ret = obj.m_port;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_port on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ip_proxy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginData.ServerListData obj = (LoginData.ServerListData)o;
			System.String ret = obj.m_ip_proxy;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ip_proxy on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_port_proxy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginData.ServerListData obj = (LoginData.ServerListData)o;
			// The proxy port is read from its own field, separate from m_port.
			System.Int32 ret = obj.m_port_proxy;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_port_proxy on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_state(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginData.ServerListData obj = (LoginData.ServerListData)o;
			System.Int32 ret = obj.m_state;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_state on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginData.ServerListData obj = (LoginData.ServerListData)o;
			System.Int32 ret = obj.m_type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_serverId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginData.ServerListData obj = (LoginData.ServerListData)o;
			// m_serverId is a string field, unlike the Int32 m_id, so the two identifiers come
			// back to Lua as different types.
			System.String ret = obj.m_serverId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_serverId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginData.ServerListData obj = (LoginData.ServerListData)o;
			// luaL_checknumber raises a Lua error for non-numeric input and returns a double. The
			// cast truncates toward zero, so assigning 12.9 stores 12 and -1.5 stores -1.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.m_id = arg0;
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginData.ServerListData obj = (LoginData.ServerListData)o;
			// String setters use CheckString, so a non-string value at index 2 is rejected with a
			// Lua error.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.m_name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginData.ServerListData obj = (LoginData.ServerListData)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.m_ip = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ip on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_port(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginData.ServerListData obj = (LoginData.ServerListData)o;
			// The same truncation applies here: writing 8080.7 from Lua stores 8080.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.m_port = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_port on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ip_proxy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginData.ServerListData obj = (LoginData.ServerListData)o;
			// Only m_ip_proxy is written, and m_ip keeps its current value.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.m_ip_proxy = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ip_proxy on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_port_proxy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginData.ServerListData obj = (LoginData.ServerListData)o;
			// Only m_port_proxy changes, and m_port is left as it was.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.m_port_proxy = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_port_proxy on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_state(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginData.ServerListData obj = (LoginData.ServerListData)o;
			// m_state takes the truncated integer part of the Lua number, so 2.0 and 2.99 both
			// store 2.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.m_state = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_state on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginData.ServerListData obj = (LoginData.ServerListData)o;
			// m_type is converted the same way, with the number checked first and then cast to
			// Int32.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.m_type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_serverId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginData.ServerListData obj = (LoginData.ServerListData)o;
			// The new m_serverId must come from Lua as a string, even though m_id is numeric.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.m_serverId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// As in the other accessors, a null o means index 1 did not hold an instance, and the
			// nil-index message describes that case.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_serverId on a nil value");
		}
	}
}
