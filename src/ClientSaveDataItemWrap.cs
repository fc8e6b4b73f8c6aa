/*
 * Exposes ClientSaveDataItem to Lua through ToLua as a plain object type. It provides a
 * zero-argument New constructor, Save and Read methods taking System.Xml nodes, and a read/write
 * LastDayOfYear property. Callbacks return the number of values left for Lua and turn C#
 * exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class ClientSaveDataItemWrap
{
	public ClientSaveDataItemWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ClientSaveDataItem), typeof(object));
		L.RegFunction("Save", new LuaCSFunction(ClientSaveDataItemWrap.Save));
		L.RegFunction("Read", new LuaCSFunction(ClientSaveDataItemWrap.Read));
		// New is mapped to _CreateClientSaveDataItem, so scripts build instances with
		// ClientSaveDataItem.New().
		L.RegFunction("New", new LuaCSFunction(ClientSaveDataItemWrap._CreateClientSaveDataItem));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("LastDayOfYear", new LuaCSFunction(ClientSaveDataItemWrap.get_LastDayOfYear), new LuaCSFunction(ClientSaveDataItemWrap.set_LastDayOfYear));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateClientSaveDataItem(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only the parameterless form exists; New called with any argument raises the
			// invalid-arguments error.
			if (num == 0)
			{
				ClientSaveDataItem ClientSaveDataItem = new ClientSaveDataItem();
				ToLua.PushObject(L, ClientSaveDataItem);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ClientSaveDataItem.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Save(IntPtr L)
	{
		int result;
		try
		{
			// Takes three arguments: self, the XmlDocument and the XmlElement handed to Save. Each
			// is type-checked before Save runs.
			ToLua.CheckArgsCount(L, 3);
			ClientSaveDataItem clientSaveDataItem = (ClientSaveDataItem)ToLua.CheckObject<ClientSaveDataItem>(L, 1);
			System.Xml.XmlDocument doc = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 2);
			System.Xml.XmlElement node = (System.Xml.XmlElement)ToLua.CheckObject<System.Xml.XmlElement>(L, 3);
			clientSaveDataItem.Save(doc, node);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Read(IntPtr L)
	{
		int result;
		try
		{
			// Read takes only self and the element to read from, and it pushes no result.
			ToLua.CheckArgsCount(L, 2);
			ClientSaveDataItem clientSaveDataItem = (ClientSaveDataItem)ToLua.CheckObject<ClientSaveDataItem>(L, 1);
			System.Xml.XmlElement node = (System.Xml.XmlElement)ToLua.CheckObject<System.Xml.XmlElement>(L, 2);
			clientSaveDataItem.Read(node);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LastDayOfYear(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Self comes from an unchecked ToObject; a failing property access is reported with
			// obj and the attempt-to-index message.
			obj = ToLua.ToObject(L, 1);
			ClientSaveDataItem clientSaveDataItem = (ClientSaveDataItem)obj;
			int lastDayOfYear = clientSaveDataItem.LastDayOfYear;
			LuaDLL.lua_pushinteger(L, lastDayOfYear);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LastDayOfYear on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LastDayOfYear(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientSaveDataItem clientSaveDataItem = (ClientSaveDataItem)obj;
			// The int cast truncates the Lua number; for example, 45.9 stores 45.
			int lastDayOfYear = (int)LuaDLL.luaL_checknumber(L, 2);
			clientSaveDataItem.LastDayOfYear = lastDayOfYear;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LastDayOfYear on a nil value");
		}
		return result;
	}
}
