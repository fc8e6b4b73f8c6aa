/*
 * Binds the C# WellaTra.Goods type into a tolua Lua state so scripts can build goods records and
 * read or change their fields. Register fills the class table once, mapping Lua names to the
 * static callbacks below. After that, Lua invokes each callback directly with its arguments on the
 * Lua stack. New takes five positional arguments. Every getter and setter reads the Goods instance
 * from stack slot 1 and any new value from slot 2. Each callback turns C# exceptions into Lua
 * errors instead of letting them cross into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes WellaTra.Goods to Lua. Each wrapper checks its arguments, calls the matching Goods method
/// and returns exactly one value to Lua.
/// </summary>
public class WellaTra_GoodsWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass must enclose all registrations; every name between them goes
		// into the Lua table for WellaTra.Goods.
		L.BeginClass(typeof(WellaTra.Goods), typeof(System.Object), null);
		// Each string is the name Lua scripts call, usually as goods:getGoodsName(), where the
		// colon passes the instance as the first argument that CheckArgsCount counts.
		L.RegFunction("getGoodsName", new LuaCSFunction(WellaTra_GoodsWrap.getGoodsName));
		L.RegFunction("getGoodsNumber", new LuaCSFunction(WellaTra_GoodsWrap.getGoodsNumber));
		L.RegFunction("getGoodsId", new LuaCSFunction(WellaTra_GoodsWrap.getGoodsId));
		L.RegFunction("getGoodsRegisterId", new LuaCSFunction(WellaTra_GoodsWrap.getGoodsRegisterId));
		L.RegFunction("getGoodsPrice", new LuaCSFunction(WellaTra_GoodsWrap.getGoodsPrice));
		L.RegFunction("getGoodsIcon", new LuaCSFunction(WellaTra_GoodsWrap.getGoodsIcon));
		// This binding gives Lua setters only for icon, describe, push info and type; name,
		// number, id, register id and price can only be supplied from Lua through the New
		// arguments.
		L.RegFunction("setGoodsIcon", new LuaCSFunction(WellaTra_GoodsWrap.setGoodsIcon));
		L.RegFunction("getGoodsDescribe", new LuaCSFunction(WellaTra_GoodsWrap.getGoodsDescribe));
		L.RegFunction("setGoodsDescribe", new LuaCSFunction(WellaTra_GoodsWrap.setGoodsDescribe));
		L.RegFunction("getPushInfo", new LuaCSFunction(WellaTra_GoodsWrap.getPushInfo));
		L.RegFunction("setPushInfo", new LuaCSFunction(WellaTra_GoodsWrap.setPushInfo));
		L.RegFunction("getType", new LuaCSFunction(WellaTra_GoodsWrap.getType));
		L.RegFunction("setType", new LuaCSFunction(WellaTra_GoodsWrap.setType));
		// New is called without an instance, so every stack slot it sees is a constructor
		// argument.
		L.RegFunction("New", new LuaCSFunction(WellaTra_GoodsWrap._CreateWellaTra_Goods));
		// __tostring lets Lua's tostring() and print() show a Goods through ToLua.op_ToString.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the callback as a target for native calls, which ahead-of-time compiled
	/// builds need for each function Lua invokes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWellaTra_Goods(IntPtr L)
	{
                try
                {
		// lua_gettop gives the number of arguments Lua passed. Only exactly five builds an object,
		// so New with four or six arguments raises the error below.
		int num = LuaDLL.lua_gettop(L);
		if (num == 5)
		{
			string text = ToLua.CheckString(L, 1);
			// luaL_checknumber raises a Lua error unless slot 2 converts to a number. The cast
			// then truncates toward zero, so 3.9 becomes 3 and -2.5 becomes -2.
			int num2 = (int)LuaDLL.luaL_checknumber(L, 2);
			string text2 = ToLua.CheckString(L, 3);
			string text3 = ToLua.CheckString(L, 4);
			// Unlike slot 2, slot 5 keeps its fractional part, so 9.99 reaches the constructor as
			// 9.99.
			double num3 = LuaDLL.luaL_checknumber(L, 5);
			WellaTra.Goods obj = new WellaTra.Goods(text, num2, text2, text3, num3);
			ToLua.PushObject(L, obj);
			return 1;
		}
		// Any other argument count ends here with a Lua error that names the constructor; no other
		// overload is tried.
		return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: WellaTra.Goods.New");
                }
                catch (Exception e)
                {
                        // Exceptions from the argument checks or the Goods constructor go to
                        // toluaL_exception, which reports them to Lua as an error instead of
                        // unwinding through the native Lua caller.
                        return LuaDLL.toluaL_exception(L, e);
                }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getGoodsName(IntPtr L)
	{
                try
                {
		// Exactly one argument, the instance itself, is accepted, so a call with an extra argument
		// fails here before the getter runs.
		ToLua.CheckArgsCount(L, 1);
		// CheckObject raises an error when slot 1 holds something other than a Goods, such as a
		// number or an object of another class.
		WellaTra.Goods goods = (WellaTra.Goods)ToLua.CheckObject<WellaTra.Goods>(L, 1);
		string goodsName = goods.getGoodsName();
		LuaDLL.lua_pushstring(L, goodsName);
		return 1;
                }
                catch (Exception e)
                {
                        return LuaDLL.toluaL_exception(L, e);
                }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getGoodsNumber(IntPtr L)
	{
                try
                {
		ToLua.CheckArgsCount(L, 1);
		WellaTra.Goods goods = (WellaTra.Goods)ToLua.CheckObject<WellaTra.Goods>(L, 1);
		int goodsNumber = goods.getGoodsNumber();
		LuaDLL.lua_pushinteger(L, goodsNumber);
		return 1;
                }
                catch (Exception e)
                {
                        return LuaDLL.toluaL_exception(L, e);
                }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getGoodsId(IntPtr L)
	{
                try
                {
		ToLua.CheckArgsCount(L, 1);
		WellaTra.Goods goods = (WellaTra.Goods)ToLua.CheckObject<WellaTra.Goods>(L, 1);
		string goodsId = goods.getGoodsId();
		LuaDLL.lua_pushstring(L, goodsId);
		return 1;
                }
                catch (Exception e)
                {
                        return LuaDLL.toluaL_exception(L, e);
                }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getGoodsRegisterId(IntPtr L)
	{
                try
                {
		ToLua.CheckArgsCount(L, 1);
		WellaTra.Goods goods = (WellaTra.Goods)ToLua.CheckObject<WellaTra.Goods>(L, 1);
		string goodsRegisterId = goods.getGoodsRegisterId();
		LuaDLL.lua_pushstring(L, goodsRegisterId);
		return 1;
                }
                catch (Exception e)
                {
                        return LuaDLL.toluaL_exception(L, e);
                }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getGoodsPrice(IntPtr L)
	{
                try
                {
		ToLua.CheckArgsCount(L, 1);
		WellaTra.Goods goods = (WellaTra.Goods)ToLua.CheckObject<WellaTra.Goods>(L, 1);
		double goodsPrice = goods.getGoodsPrice();
		// Price is pushed with lua_pushnumber so its fractional part survives, while the int
		// getters use lua_pushinteger.
		LuaDLL.lua_pushnumber(L, goodsPrice);
		return 1;
                }
                catch (Exception e)
                {
                        return LuaDLL.toluaL_exception(L, e);
                }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getGoodsIcon(IntPtr L)
	{
                try
                {
		ToLua.CheckArgsCount(L, 1);
		WellaTra.Goods goods = (WellaTra.Goods)ToLua.CheckObject<WellaTra.Goods>(L, 1);
		string goodsIcon = goods.getGoodsIcon();
		LuaDLL.lua_pushstring(L, goodsIcon);
		return 1;
                }
                catch (Exception e)
                {
                        return LuaDLL.toluaL_exception(L, e);
                }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setGoodsIcon(IntPtr L)
	{
                try
                {
		// A setter needs the instance plus one value, so goods:setGoodsIcon() with no value fails
		// this count.
		ToLua.CheckArgsCount(L, 2);
		WellaTra.Goods goods = (WellaTra.Goods)ToLua.CheckObject<WellaTra.Goods>(L, 1);
		string goodsIcon = ToLua.CheckString(L, 2);
		// Lua receives the Goods that setGoodsIcon returns rather than the argument, which makes a
		// chain such as goods:setGoodsIcon(a):setType(2) possible.
		WellaTra.Goods obj = goods.setGoodsIcon(goodsIcon);
		ToLua.PushObject(L, obj);
		return 1;
                }
                catch (Exception e)
                {
                        return LuaDLL.toluaL_exception(L, e);
                }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getGoodsDescribe(IntPtr L)
	{
                try
                {
		ToLua.CheckArgsCount(L, 1);
		WellaTra.Goods goods = (WellaTra.Goods)ToLua.CheckObject<WellaTra.Goods>(L, 1);
		string goodsDescribe = goods.getGoodsDescribe();
		LuaDLL.lua_pushstring(L, goodsDescribe);
		return 1;
                }
                catch (Exception e)
                {
                        return LuaDLL.toluaL_exception(L, e);
                }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setGoodsDescribe(IntPtr L)
	{
                try
                {
		ToLua.CheckArgsCount(L, 2);
		WellaTra.Goods goods = (WellaTra.Goods)ToLua.CheckObject<WellaTra.Goods>(L, 1);
		string goodsDescribe = ToLua.CheckString(L, 2);
		WellaTra.Goods obj = goods.setGoodsDescribe(goodsDescribe);
		ToLua.PushObject(L, obj);
		return 1;
                }
                catch (Exception e)
                {
                        return LuaDLL.toluaL_exception(L, e);
                }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getPushInfo(IntPtr L)
	{
                try
                {
		ToLua.CheckArgsCount(L, 1);
		WellaTra.Goods goods = (WellaTra.Goods)ToLua.CheckObject<WellaTra.Goods>(L, 1);
		string pushInfo = goods.getPushInfo();
		LuaDLL.lua_pushstring(L, pushInfo);
		return 1;
                }
                catch (Exception e)
                {
                        return LuaDLL.toluaL_exception(L, e);
                }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setPushInfo(IntPtr L)
	{
                try
                {
		ToLua.CheckArgsCount(L, 2);
		WellaTra.Goods goods = (WellaTra.Goods)ToLua.CheckObject<WellaTra.Goods>(L, 1);
		string pushInfo = ToLua.CheckString(L, 2);
		WellaTra.Goods obj = goods.setPushInfo(pushInfo);
		ToLua.PushObject(L, obj);
		return 1;
                }
                catch (Exception e)
                {
                        return LuaDLL.toluaL_exception(L, e);
                }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getType(IntPtr L)
	{
                try
                {
		ToLua.CheckArgsCount(L, 1);
		WellaTra.Goods goods = (WellaTra.Goods)ToLua.CheckObject<WellaTra.Goods>(L, 1);
		int type = goods.getType();
		LuaDLL.lua_pushinteger(L, type);
		return 1;
                }
                catch (Exception e)
                {
                        return LuaDLL.toluaL_exception(L, e);
                }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setType(IntPtr L)
	{
                try
                {
		ToLua.CheckArgsCount(L, 2);
		WellaTra.Goods goods = (WellaTra.Goods)ToLua.CheckObject<WellaTra.Goods>(L, 1);
		// As in New, the number is truncated toward zero, so setType(2.7) passes 2 to the Goods
		// setter.
		int value = (int)LuaDLL.luaL_checknumber(L, 2);
		WellaTra.Goods obj = goods.setType(value);
		ToLua.PushObject(L, obj);
		return 1;
                }
                catch (Exception e)
                {
                        return LuaDLL.toluaL_exception(L, e);
                }
	}
}
