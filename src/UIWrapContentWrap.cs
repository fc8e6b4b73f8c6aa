/*
 * Exposes UIWrapContent to Lua scripts through the ToLua binding layer. Register builds a Lua
 * class table for the type and binds each method, field and delegate factory to a static callback.
 * Each callback reads its arguments from the Lua stack at L, converts them to C# values and calls
 * the component. It then pushes any result back and returns how many values it pushed. Exceptions
 * are caught and turned into Lua errors with toluaL_exception, and Register must run on a LuaState
 * before Lua code can use these names.
 */
using System;
using LuaInterface;

public class UIWrapContentWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base links this class table to the base type's bindings, so
		// members not registered here can still be looked up through the parent.
		L.BeginClass(typeof(UIWrapContent), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("IsFirstTime", IsFirstTime);
		L.RegFunction("Reset", Reset);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("OnDisable", OnDisable);
		L.RegFunction("SortBasedOnScrollMovement", SortBasedOnScrollMovement);
		L.RegFunction("SortAlphabetically", SortAlphabetically);
		L.RegFunction("WrapContent", WrapContent);
		// Lua's == on two wrapped objects calls this metamethod, so equality follows the
		// UnityEngine.Object rules rather than raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter and a setter, so reading obj.itemSize in Lua calls get_itemSize
		// and assigning it calls set_itemSize.
		L.RegVar("itemSize", get_itemSize, set_itemSize);
		L.RegVar("cullContent", get_cullContent, set_cullContent);
		L.RegVar("minIndex", get_minIndex, set_minIndex);
		L.RegVar("maxIndex", get_maxIndex, set_maxIndex);
		L.RegVar("hideInactive", get_hideInactive, set_hideInactive);
		L.RegVar("m_realIndex", get_m_realIndex, set_m_realIndex);
		L.RegVar("onInitializeItem", get_onInitializeItem, set_onInitializeItem);
		L.RegVar("afterStart", get_afterStart, set_afterStart);
		// These factory functions differ from the afterStart and onInitializeItem fields only by
		// letter case, so both names resolve to different callbacks: one builds a delegate, the
		// other reads or writes the field.
		L.RegFunction("AfterStart", UIWrapContent_AfterStart);
		L.RegFunction("OnInitializeItem", UIWrapContent_OnInitializeItem);
		// Every registration between BeginClass and EndClass is attached to the UIWrapContent
		// table, so new bindings must be added before this call.
		L.EndClass();
	}
	
	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native code, which
	/// ahead-of-time platforms need before such a callback can be handed to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsFirstTime(IntPtr L)
	{
		try
		{
			// The only expected argument is the receiver, as passed by obj:IsFirstTime(). Any
			// other count raises a Lua error before the component is touched.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that stack slot 1 holds a UIWrapContent and raises a Lua error
			// if it does not.
			UIWrapContent obj = (UIWrapContent)ToLua.CheckObject<UIWrapContent>(L, 1);
			bool o = obj.IsFirstTime();
			LuaDLL.lua_pushboolean(L, o);
			// The return value tells Lua how many results were pushed, here the single boolean.
			return 1;
		}
		catch(Exception e)
		{
			// The exception is turned into a Lua error instead of propagating through the native
			// call frame.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIWrapContent obj = (UIWrapContent)ToLua.CheckObject<UIWrapContent>(L, 1);
			obj.Reset();
			// Returning 0 means the Lua call yields no values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIWrapContent obj = (UIWrapContent)ToLua.CheckObject<UIWrapContent>(L, 1);
			obj.OnEnable();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDisable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIWrapContent obj = (UIWrapContent)ToLua.CheckObject<UIWrapContent>(L, 1);
			obj.OnDisable();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortBasedOnScrollMovement(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIWrapContent obj = (UIWrapContent)ToLua.CheckObject<UIWrapContent>(L, 1);
			obj.SortBasedOnScrollMovement();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortAlphabetically(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIWrapContent obj = (UIWrapContent)ToLua.CheckObject<UIWrapContent>(L, 1);
			obj.SortAlphabetically();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WrapContent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIWrapContent obj = (UIWrapContent)ToLua.CheckObject<UIWrapContent>(L, 1);
			obj.WrapContent();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Both slots are read with ToObject rather than CheckObject, so nil is accepted and
			// compared as a null reference.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == operator also treats a destroyed object as equal to null, so
			// obj == nil can be true in Lua after destruction.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemSize(IntPtr L)
	{
		// arg0 is declared outside the try so the catch can pass it to toluaL_exception along with
		// a message naming the field.
		object arg0 = null;
		
		try
		{
			// No type check is made here. A nil receiver gives a null obj, the field access
			// throws, and the catch reports an attempt to index a nil value.
			arg0 = ToLua.ToObject(L, 1);
			UIWrapContent obj = (UIWrapContent)arg0;
			int ret = obj.itemSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index itemSize on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cullContent(IntPtr L)
	{
		object arg0 = null;
		
		try
		{
			arg0 = ToLua.ToObject(L, 1);
			UIWrapContent obj = (UIWrapContent)arg0;
			bool ret = obj.cullContent;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index cullContent on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minIndex(IntPtr L)
	{
		object arg0 = null;
		
		try
		{
			arg0 = ToLua.ToObject(L, 1);
			UIWrapContent obj = (UIWrapContent)arg0;
			int ret = obj.minIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index minIndex on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxIndex(IntPtr L)
	{
		object arg0 = null;
		
		try
		{
			arg0 = ToLua.ToObject(L, 1);
			UIWrapContent obj = (UIWrapContent)arg0;
			int ret = obj.maxIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index maxIndex on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hideInactive(IntPtr L)
	{
		object arg0 = null;
		
		try
		{
			arg0 = ToLua.ToObject(L, 1);
			UIWrapContent obj = (UIWrapContent)arg0;
			bool ret = obj.hideInactive;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index hideInactive on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_realIndex(IntPtr L)
	{
		object arg0 = null;
		
		try
		{
			arg0 = ToLua.ToObject(L, 1);
			UIWrapContent obj = (UIWrapContent)arg0;
			int ret = obj.m_realIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index m_realIndex on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onInitializeItem(IntPtr L)
	{
		object arg0 = null;
		
		try
		{
			arg0 = ToLua.ToObject(L, 1);
			UIWrapContent obj = (UIWrapContent)arg0;
			UIWrapContent.OnInitializeItem ret = obj.onInitializeItem;
			// The delegate stored in the field is pushed as is, and it may be null if nothing was
			// assigned.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index onInitializeItem on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_afterStart(IntPtr L)
	{
		object arg0 = null;
		
		try
		{
			arg0 = ToLua.ToObject(L, 1);
			UIWrapContent obj = (UIWrapContent)arg0;
			UIWrapContent.AfterStart ret = obj.afterStart;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index afterStart on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemSize(IntPtr L)
	{
		object arg0 = null;
		
		try
		{
			arg0 = ToLua.ToObject(L, 1);
			UIWrapContent obj = (UIWrapContent)arg0;
			// luaL_checknumber raises a Lua error for a non-number and returns a double. The cast
			// to int truncates toward zero, so 2.9 stores 2 and -2.9 stores -2.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.itemSize = arg1;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index itemSize on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cullContent(IntPtr L)
	{
		object arg0 = null;
		
		try
		{
			arg0 = ToLua.ToObject(L, 1);
			UIWrapContent obj = (UIWrapContent)arg0;
			// A non-boolean in slot 2 raises a Lua error, and the field keeps its old value.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			obj.cullContent = arg1;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index cullContent on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minIndex(IntPtr L)
	{
		object arg0 = null;
		
		try
		{
			arg0 = ToLua.ToObject(L, 1);
			UIWrapContent obj = (UIWrapContent)arg0;
			// Like itemSize, the index is truncated from a Lua number, so 3.7 sets minIndex to 3.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.minIndex = arg1;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index minIndex on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxIndex(IntPtr L)
	{
		object arg0 = null;
		
		try
		{
			arg0 = ToLua.ToObject(L, 1);
			UIWrapContent obj = (UIWrapContent)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maxIndex = arg1;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index maxIndex on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hideInactive(IntPtr L)
	{
		object arg0 = null;
		
		try
		{
			arg0 = ToLua.ToObject(L, 1);
			UIWrapContent obj = (UIWrapContent)arg0;
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			obj.hideInactive = arg1;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index hideInactive on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_realIndex(IntPtr L)
	{
		object arg0 = null;
		
		try
		{
			arg0 = ToLua.ToObject(L, 1);
			UIWrapContent obj = (UIWrapContent)arg0;
			// Same truncation as the other integer setters, so 1.5 stores 1 in m_realIndex.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_realIndex = arg1;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index m_realIndex on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onInitializeItem(IntPtr L)
	{
		object arg0 = null;
		
		try
		{
			arg0 = ToLua.ToObject(L, 1);
			UIWrapContent obj = (UIWrapContent)arg0;
			// CheckDelegate converts the Lua value in slot 2 into an OnInitializeItem delegate.
			// Plain assignment replaces any handler already stored instead of combining with it.
			UIWrapContent.OnInitializeItem arg1 = (UIWrapContent.OnInitializeItem)ToLua.CheckDelegate<UIWrapContent.OnInitializeItem>(L, 2);
			obj.onInitializeItem = arg1;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index onInitializeItem on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_afterStart(IntPtr L)
	{
		object arg0 = null;
		
		try
		{
			arg0 = ToLua.ToObject(L, 1);
			UIWrapContent obj = (UIWrapContent)arg0;
			// As with onInitializeItem, assigning replaces the previous afterStart handler. Adding
			// a second handler means combining delegates in C#.
			UIWrapContent.AfterStart arg1 = (UIWrapContent.AfterStart)ToLua.CheckDelegate<UIWrapContent.AfterStart>(L, 2);
			obj.afterStart = arg1;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index afterStart on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIWrapContent_AfterStart(IntPtr L)
	{
		try
		{
			// The argument count picks the form of the call: AfterStart(fn) gives a count of 1,
			// and AfterStart(fn, tbl) gives 2.
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function in both forms, and anything else raises a Lua error.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				// With only a function, the delegate invokes it with no bound table.
				var gen_ret = LuaInterface.DelegateTraits<UIWrapContent.AfterStart>.Create(func);
				ToLua.Push(L, gen_ret);
			}
			else
			{
				// With a second argument, slot 2 must be a table. It is bound as self, so a
				// method-style Lua handler receives it as its first parameter.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				var gen_ret = LuaInterface.DelegateTraits<UIWrapContent.AfterStart>.Create(func, self);
				ToLua.Push(L, gen_ret);
			}
			
			// Both branches push exactly one delegate, which Lua can then assign to the afterStart
			// field.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIWrapContent_OnInitializeItem(IntPtr L)
	{
		try
		{
			// Same shape as UIWrapContent_AfterStart: a count of 1 builds a delegate from a bare
			// function, and a higher count binds slot 2 as a self table.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			
			if (count == 1)
			{
				var gen_ret = LuaInterface.DelegateTraits<UIWrapContent.OnInitializeItem>.Create(func);
				ToLua.Push(L, gen_ret);
			}
			else
			{
				// Extra arguments beyond slot 2 are ignored, because only slots 1 and 2 are read.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				var gen_ret = LuaInterface.DelegateTraits<UIWrapContent.OnInitializeItem>.Create(func, self);
				ToLua.Push(L, gen_ret);
			}
			
			// The pushed delegate is suitable for assignment to onInitializeItem through
			// set_onInitializeItem.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
