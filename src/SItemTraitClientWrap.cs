/*
 * Exposes SItemTraitClient to Lua as a class with base System.Object: a constructor New that takes
 * no arguments, the instance methods IsHaveDesc and CompareTo, string conversion, and six numeric
 * fields that can be read and written. Each callback reads its arguments from the Lua stack, calls
 * the C# member, pushes any result and returns how many values it pushed. The catch blocks turn
 * exceptions into Lua errors through toluaL_exception. Field accessors share one layout: the
 * instance is in slot 1, and a setter's new value is in slot 2.
 */
using System;
using LuaInterface;

public class SItemTraitClientWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SItemTraitClient), typeof(System.Object));
		L.RegFunction("IsHaveDesc", IsHaveDesc);
		L.RegFunction("CompareTo", CompareTo);
		L.RegFunction("New", _CreateSItemTraitClient);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each field gets both a getter and a setter, so Lua can read it and assign to it.
		L.RegVar("AtbType", get_AtbType, set_AtbType);
		L.RegVar("Data", get_Data, set_Data);
		L.RegVar("ExtData", get_ExtData, set_ExtData);
		L.RegVar("ExtData1", get_ExtData1, set_ExtData1);
		L.RegVar("Type", get_Type, set_Type);
		L.RegVar("TraitDesc", get_TraitDesc, set_TraitDesc);
		L.EndClass();
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSItemTraitClient(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed, so only New() builds an object; a
			// call such as New(5) throws the "invalid arguments" error instead.
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				SItemTraitClient obj = new SItemTraitClient();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SItemTraitClient.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsHaveDesc(IntPtr L)
	{
		try
		{
			// Exactly two slots are required: the instance in slot 1, which obj:IsHaveDesc(d)
			// passes as self, and the description in slot 2. Any other count raises an error
			// before the C# method runs.
			ToLua.CheckArgsCount(L, 2);
			SItemTraitClient obj = (SItemTraitClient)ToLua.CheckObject<SItemTraitClient>(L, 1);
			// Slot 2 must hold a GlobalDefine.ItemTraitDesc value; the bool result is pushed as a
			// Lua boolean.
			GlobalDefine.ItemTraitDesc arg0 = (GlobalDefine.ItemTraitDesc)ToLua.CheckObject(L, 2, typeof(GlobalDefine.ItemTraitDesc));
			bool o = obj.IsHaveDesc(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CompareTo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SItemTraitClient obj = (SItemTraitClient)ToLua.CheckObject<SItemTraitClient>(L, 1);
			SItemTraitClient arg0 = (SItemTraitClient)ToLua.CheckObject<SItemTraitClient>(L, 2);
			// The integer returned by CompareTo goes to Lua unchanged as a Lua integer.
			int o = obj.CompareTo(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AtbType(IntPtr L)
	{
		// o is declared outside the try block so that the catch block can pass it to
		// toluaL_exception. If slot 1 is nil, o stays null and the cast also gives null. Reading
		// the field then throws, and the "nil value" message is supplied alongside o.
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			SItemTraitClient obj = (SItemTraitClient)o;
			ushort ret = obj.AtbType;
			// ushort, uint and byte field values all fit in a Lua number exactly, so the getters
			// push them without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AtbType on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Data(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			SItemTraitClient obj = (SItemTraitClient)o;
			uint ret = obj.Data;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Data on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ExtData(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			SItemTraitClient obj = (SItemTraitClient)o;
			uint ret = obj.ExtData;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ExtData on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ExtData1(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			SItemTraitClient obj = (SItemTraitClient)o;
			uint ret = obj.ExtData1;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ExtData1 on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			SItemTraitClient obj = (SItemTraitClient)o;
			byte ret = obj.Type;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TraitDesc(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			SItemTraitClient obj = (SItemTraitClient)o;
			byte ret = obj.TraitDesc;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TraitDesc on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AtbType(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			SItemTraitClient obj = (SItemTraitClient)o;
			// luaL_checknumber reads slot 2 as a double, and the ushort cast drops any fraction,
			// so assigning 7.9 stores 7. Setters return 0 because they push no result.
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.AtbType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AtbType on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Data(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			SItemTraitClient obj = (SItemTraitClient)o;
			// The same truncation applies to the uint fields, so assigning 12.5 stores 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.Data = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Data on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ExtData(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			SItemTraitClient obj = (SItemTraitClient)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ExtData = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ExtData on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ExtData1(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			SItemTraitClient obj = (SItemTraitClient)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ExtData1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ExtData1 on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Type(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			SItemTraitClient obj = (SItemTraitClient)o;
			// The byte fields use the same truncation, so assigning 200.6 stores 200.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.Type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TraitDesc(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			SItemTraitClient obj = (SItemTraitClient)o;
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.TraitDesc = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TraitDesc on a nil value");
		}
	}
}
