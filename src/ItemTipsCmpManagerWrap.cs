/*
 * Exposes ItemTipsCmpManager to Lua through the ToLua binding layer. Register declares the class
 * with MonoBehaviour as its base and binds each Lua-visible name to a static callback here. Each
 * callback reads its arguments from the Lua stack, checks their count and type, calls the matching
 * C# member, pushes any result and returns how many values it pushed. Instance members take the
 * component at stack index 1, while the static ones (ShowUI, TryCloseUI, CloseUI,
 * IsNeedCompareTrait, GetCmpItemData, onArrowButtonClicked) read no self. Exceptions are caught in
 * every callback and handed to toluaL_exception instead of propagating out of the callback.
 */
using System;
using LuaInterface;

public class ItemTipsCmpManagerWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must stay between BeginClass and EndClass so that it is
	/// attached to the ItemTipsCmpManager class being declared.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ItemTipsCmpManager), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("OnLeftArrowBtnClick", OnLeftArrowBtnClick);
		L.RegFunction("OnRightArrowBtnClick", OnRightArrowBtnClick);
		L.RegFunction("ShowArrowButton", ShowArrowButton);
		L.RegFunction("AdjustArrowButtonPos", AdjustArrowButtonPos);
		L.RegFunction("ShowUI", ShowUI);
		L.RegFunction("TryCloseUI", TryCloseUI);
		L.RegFunction("CloseUI", CloseUI);
		L.RegFunction("IsNeedCompareTrait", IsNeedCompareTrait);
		L.RegFunction("GetCmpItemData", GetCmpItemData);
		// Lua's == on two of these objects is routed to UnityEngine.Object's == operator, not to
		// identity of the Lua values.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("tooltipuiPrefab", get_tooltipuiPrefab, set_tooltipuiPrefab);
		L.RegVar("leftArrowBtn", get_leftArrowBtn, set_leftArrowBtn);
		L.RegVar("rightArrowBtn", get_rightArrowBtn, set_rightArrowBtn);
		L.RegVar("RightSingleRightPos", get_RightSingleRightPos, set_RightSingleRightPos);
		L.RegVar("RightSingleLetfPos", get_RightSingleLetfPos, set_RightSingleLetfPos);
		L.RegVar("LeftSingleRightPos", get_LeftSingleRightPos, set_LeftSingleRightPos);
		L.RegVar("LeftSingleLetfPos", get_LeftSingleLetfPos, set_LeftSingleLetfPos);
		// onArrowButtonClicked is a static field on ItemTipsCmpManager, so its getter and setter
		// never read an instance from the stack.
		L.RegVar("onArrowButtonClicked", get_onArrowButtonClicked, set_onArrowButtonClicked);
		// Registered under the delegate type's name so Lua can call it to wrap a Lua function into
		// an ItemTipsCmpManager.OnArrowButtonClicked delegate.
		L.RegFunction("OnArrowButtonClicked", ItemTipsCmpManager_OnArrowButtonClicked);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native Lua code invokes through a function
	/// pointer, which ahead-of-time compiled builds need.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnLeftArrowBtnClick(IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted, the component itself, as passed by a Lua method
			// call with a colon; any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			ItemTipsCmpManager obj = (ItemTipsCmpManager)ToLua.CheckObject<ItemTipsCmpManager>(L, 1);
			obj.OnLeftArrowBtnClick();
			return 0;
		}
		catch(Exception e)
		{
			// The exception is turned into a Lua error instead of leaving the callback; the
			// returned value is what the callback hands back to Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnRightArrowBtnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ItemTipsCmpManager obj = (ItemTipsCmpManager)ToLua.CheckObject<ItemTipsCmpManager>(L, 1);
			obj.OnRightArrowBtnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowArrowButton(IntPtr L)
	{
		try
		{
			// Two stack slots are expected: the component at 1 and the flag at 2.
			ToLua.CheckArgsCount(L, 2);
			ItemTipsCmpManager obj = (ItemTipsCmpManager)ToLua.CheckObject<ItemTipsCmpManager>(L, 1);
			// luaL_checkboolean raises a Lua error if slot 2 is not a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowArrowButton(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AdjustArrowButtonPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ItemTipsCmpManager obj = (ItemTipsCmpManager)ToLua.CheckObject<ItemTipsCmpManager>(L, 1);
			// Slot 2 is read as a Unity Vector3 from its Lua representation.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.AdjustArrowButtonPos(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowUI(IntPtr L)
	{
		try
		{
			// ShowUI has two C# overloads, and the argument count alone picks one: with (item,
			// pos, 2) the count is 3 and the three-argument overload runs; adding a fourth number
			// such as 0.5 gives a count of 4 and the overload taking a float.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				SItemUnitClient arg0 = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				// luaL_checknumber yields a double, and the int cast truncates toward zero, so 2.7
				// becomes 2 and -1.5 becomes -1.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				ItemTipsCmpManager.ShowUI(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				SItemUnitClient arg0 = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				// The double is narrowed to float, which can lose precision for values with many
				// significant digits.
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				ItemTipsCmpManager.ShowUI(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Any count other than 3 or 4, including 0, ends here with a Lua error naming the
				// method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ItemTipsCmpManager.ShowUI");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TryCloseUI(IntPtr L)
	{
		try
		{
			// Called as a static function, so no arguments are allowed on the stack.
			ToLua.CheckArgsCount(L, 0);
			ItemTipsCmpManager.TryCloseUI();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseUI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ItemTipsCmpManager.CloseUI();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNeedCompareTrait(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SItemUnitClient arg0 = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 1);
			bool o = ItemTipsCmpManager.IsNeedCompareTrait(arg0);
			LuaDLL.lua_pushboolean(L, o);
			// One result, the boolean just pushed, is returned to Lua.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCmpItemData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SItemUnitClient arg0 = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 1);
			SItemUnitClient obj = ItemTipsCmpManager.GetCmpItemData(arg0);
			// The item returned by GetCmpItemData is pushed as the single result for Lua.
			ToLua.PushObject(L, obj);
			return 1;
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
			ToLua.CheckArgsCount(L, 2);
			// ToObject leaves any conversion check to the cast, so a value that is not a
			// UnityEngine.Object makes the cast throw, and the catch block reports it.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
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
	static int get_tooltipuiPrefab(IntPtr L)
	{
		// o is declared outside the try so the catch block can pass it, with the nil-value
		// message, to toluaL_exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// When slot 1 is nil, obj is null and the field read below throws; the catch then
			// reports the error with the message naming this field.
			ItemTipsCmpManager obj = (ItemTipsCmpManager)o;
			UnityEngine.GameObject ret = obj.tooltipuiPrefab;
			// GameObject is a sealed type, so PushSealed is the push used for it.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tooltipuiPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftArrowBtn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTipsCmpManager obj = (ItemTipsCmpManager)o;
			UnityEngine.GameObject ret = obj.leftArrowBtn;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index leftArrowBtn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rightArrowBtn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTipsCmpManager obj = (ItemTipsCmpManager)o;
			UnityEngine.GameObject ret = obj.rightArrowBtn;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rightArrowBtn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightSingleRightPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTipsCmpManager obj = (ItemTipsCmpManager)o;
			// Vector3 is a struct, so ret is a copy of the field taken at this moment.
			UnityEngine.Vector3 ret = obj.RightSingleRightPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RightSingleRightPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightSingleLetfPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTipsCmpManager obj = (ItemTipsCmpManager)o;
			UnityEngine.Vector3 ret = obj.RightSingleLetfPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RightSingleLetfPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftSingleRightPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTipsCmpManager obj = (ItemTipsCmpManager)o;
			UnityEngine.Vector3 ret = obj.LeftSingleRightPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LeftSingleRightPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftSingleLetfPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTipsCmpManager obj = (ItemTipsCmpManager)o;
			UnityEngine.Vector3 ret = obj.LeftSingleLetfPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LeftSingleLetfPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onArrowButtonClicked(IntPtr L)
	{
		try
		{
			// The current static delegate is pushed as-is; nothing is read from the stack.
			ToLua.Push(L, ItemTipsCmpManager.onArrowButtonClicked);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tooltipuiPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTipsCmpManager obj = (ItemTipsCmpManager)o;
			// CheckObject raises an error unless slot 2 holds a GameObject.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.tooltipuiPrefab = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tooltipuiPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftArrowBtn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTipsCmpManager obj = (ItemTipsCmpManager)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.leftArrowBtn = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index leftArrowBtn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rightArrowBtn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTipsCmpManager obj = (ItemTipsCmpManager)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.rightArrowBtn = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rightArrowBtn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RightSingleRightPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTipsCmpManager obj = (ItemTipsCmpManager)o;
			// The new position is read from slot 2 and written over the field in one assignment.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.RightSingleRightPos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RightSingleRightPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RightSingleLetfPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTipsCmpManager obj = (ItemTipsCmpManager)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.RightSingleLetfPos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RightSingleLetfPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LeftSingleRightPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTipsCmpManager obj = (ItemTipsCmpManager)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.LeftSingleRightPos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LeftSingleRightPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LeftSingleLetfPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTipsCmpManager obj = (ItemTipsCmpManager)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.LeftSingleLetfPos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LeftSingleLetfPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onArrowButtonClicked(IntPtr L)
	{
		try
		{
			// The new delegate is taken from slot 2; slot 1 is not read because the field is
			// static.
			ItemTipsCmpManager.OnArrowButtonClicked arg0 = (ItemTipsCmpManager.OnArrowButtonClicked)ToLua.CheckDelegate<ItemTipsCmpManager.OnArrowButtonClicked>(L, 2);
			// Plain assignment replaces any delegate already stored rather than combining with it.
			ItemTipsCmpManager.onArrowButtonClicked = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ItemTipsCmpManager_OnArrowButtonClicked(IntPtr L)
	{
		try
		{
			// The argument count decides whether a self table is bound into the new delegate.
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function; anything else raises a Lua error before a delegate is
			// built.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// With only the function given, the delegate is built from it alone.
				Delegate arg0 = DelegateTraits<ItemTipsCmpManager.OnArrowButtonClicked>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// With a second argument, it must be a Lua table, and that table is passed to
				// Create alongside the function.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<ItemTipsCmpManager.OnArrowButtonClicked>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			// Both branches push exactly one delegate, so one result is returned.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
