/// <summary>
/// Exposes ClientChaTongInfo to Lua through the ToLua runtime. Register runs once on a LuaState to
/// build the class table; after that, Lua scripts can create instances with New, call Reset, Store
/// and IsValid, and read or assign eight fields. Every callback takes the raw state pointer and
/// reads its arguments from the Lua stack, with the instance at index 1. Each one returns the
/// number of values it pushed back. Each callback catches any C# exception and passes it to
/// toluaL_exception, which reports it as a Lua error.
/// </summary>
public class ClientChaTongInfoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar call below attaches to the class opened here, so they must
		// stay between BeginClass and EndClass.
		L.BeginClass(typeof(ClientChaTongInfo), typeof(System.Object), null);
		L.RegFunction("Reset", Reset);
		L.RegFunction("Store", Store);
		L.RegFunction("IsValid", IsValid);
		// New is bound to the constructor wrapper, so Lua code creates instances with
		// ClientChaTongInfo.New().
		L.RegFunction("New", _CreateClientChaTongInfo);
		// With __tostring registered, Lua's tostring() on an instance uses ToLua's standard
		// object-to-string conversion.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each field gets a getter and a setter pair, so reads and assignments in Lua go straight
		// to the C# field.
		L.RegVar("tongId", get_tongId, set_tongId);
		L.RegVar("tongName", get_tongName, set_tongName);
		L.RegVar("officerLevel", get_officerLevel, set_officerLevel);
		L.RegVar("tongIcon", get_tongIcon, set_tongIcon);
		L.RegVar("tongIconText", get_tongIconText, set_tongIconText);
		L.RegVar("isDeno", get_isDeno, set_isDeno);
		L.RegVar("officeName", get_officeName, set_officeName);
		L.RegVar("enemyTongId", get_enemyTongId, set_enemyTongId);
		L.EndClass();
	}
	
	/// <summary>
	/// The attribute names the LuaCSFunction delegate type so ahead-of-time platforms can call this
	/// static method from native Lua code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateClientChaTongInfo(System.IntPtr L)
	{
		try 
		{
			// lua_gettop returns the number of arguments on the stack. Only the no-argument form
			// is accepted, so New(5) reaches the throw below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				ClientChaTongInfo obj = new ClientChaTongInfo();
				// Pushes the new instance onto the stack and returns 1, the number of results
				// handed back to Lua.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ClientChaTongInfo.New");
			}
		}
		catch(System.Exception e)
		{
			// Turns the C# exception into a Lua error instead of letting it unwind through the
			// native call.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is required, the instance itself. obj:Reset() passes it
			// implicitly, but obj.Reset() with no argument fails here.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error if argument 1 is not a ClientChaTongInfo.
			ClientChaTongInfo obj = (ClientChaTongInfo)LuaInterface.ToLua.CheckObject<ClientChaTongInfo>(L, 1);
			obj.Reset();
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Store(System.IntPtr L)
	{
		try
		{
			// Uses the same single-argument and type checks as Reset, and returns no values.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ClientChaTongInfo obj = (ClientChaTongInfo)LuaInterface.ToLua.CheckObject<ClientChaTongInfo>(L, 1);
			obj.Store();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsValid(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ClientChaTongInfo obj = (ClientChaTongInfo)LuaInterface.ToLua.CheckObject<ClientChaTongInfo>(L, 1);
			// The C# bool is pushed as a Lua boolean, giving one result.
			bool o = obj.IsValid();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tongId(System.IntPtr L)
	{
		// o is declared outside the try so the catch block can pass whatever was read, possibly
		// null, along with the nil-index message.
		object o = null;
		
		try
		{
			// ToObject does no type check. A nil instance leaves o null, so reading the field
			// throws; a value of another type fails at the cast. Both cases end in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientChaTongInfo obj = (ClientChaTongInfo)o;
			int ret = obj.tongId;
			// Integer fields are returned to Lua as integers.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index tongId on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tongName(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientChaTongInfo obj = (ClientChaTongInfo)o;
			string ret = obj.tongName;
			// String fields are returned as Lua strings.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index tongName on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_officerLevel(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientChaTongInfo obj = (ClientChaTongInfo)o;
			// Follows the same pattern as get_tongId: read the field, push it, and return 1.
			int ret = obj.officerLevel;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index officerLevel on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tongIcon(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientChaTongInfo obj = (ClientChaTongInfo)o;
			int ret = obj.tongIcon;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index tongIcon on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tongIconText(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientChaTongInfo obj = (ClientChaTongInfo)o;
			string ret = obj.tongIconText;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index tongIconText on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isDeno(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientChaTongInfo obj = (ClientChaTongInfo)o;
			// isDeno is an int field, so it reaches Lua as a number, not a boolean.
			int ret = obj.isDeno;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isDeno on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_officeName(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientChaTongInfo obj = (ClientChaTongInfo)o;
			// Follows the same pattern as get_tongName for a string field.
			string ret = obj.officeName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index officeName on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_enemyTongId(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientChaTongInfo obj = (ClientChaTongInfo)o;
			// Follows the last integer getter's pattern; the catch message names this field for
			// error reports.
			int ret = obj.enemyTongId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enemyTongId on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_tongId(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientChaTongInfo obj = (ClientChaTongInfo)o;
			// luaL_checknumber raises an error if argument 2 is not a number. The double is cast
			// to int, dropping any fraction toward zero, so 3.9 stores 3 and -2.7 stores -2.
			int val = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.tongId = val;
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index tongId on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_tongName(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientChaTongInfo obj = (ClientChaTongInfo)o;
			// CheckString reads argument 2 as a string before it is stored.
			string val = LuaInterface.ToLua.CheckString(L, 2);
			obj.tongName = val;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index tongName on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_officerLevel(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientChaTongInfo obj = (ClientChaTongInfo)o;
			// Uses the same truncating number-to-int conversion as set_tongId.
			int val = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.officerLevel = val;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index officerLevel on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_tongIcon(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientChaTongInfo obj = (ClientChaTongInfo)o;
			// Uses the same truncating conversion: assigning 12.5 from Lua stores 12.
			int val = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.tongIcon = val;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index tongIcon on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_tongIconText(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientChaTongInfo obj = (ClientChaTongInfo)o;
			// Uses the same string check as set_tongName.
			string val = LuaInterface.ToLua.CheckString(L, 2);
			obj.tongIconText = val;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index tongIconText on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isDeno(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientChaTongInfo obj = (ClientChaTongInfo)o;
			// Applies the same truncation here: assigning 1.0 stores 1 and 0.9 stores 0.
			int val = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.isDeno = val;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isDeno on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_officeName(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientChaTongInfo obj = (ClientChaTongInfo)o;
			// Reads the office name with the same string check as the other string setters.
			string val = LuaInterface.ToLua.CheckString(L, 2);
			obj.officeName = val;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index officeName on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_enemyTongId(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClientChaTongInfo obj = (ClientChaTongInfo)o;
			// Uses the same truncating conversion as the other integer setters.
			int val = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.enemyTongId = val;
			return 0;
		}
		catch(System.Exception e)
		{
			// A nil instance ends here with the enemyTongId message, the same way every other
			// accessor handles it.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enemyTongId on a nil value");
		}
	}
}
