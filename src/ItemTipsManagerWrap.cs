/// <summary>
/// Exposes ItemTipsManager to Lua through ToLua. Register binds each Lua-visible name to a static
/// callback in this class. Each callback checks the argument count and types on the Lua stack, then
/// calls the matching static or instance member of ItemTipsManager. It pushes any result and
/// returns how many values it left for Lua. Exceptions thrown by argument checks or by the manager
/// are caught in every callback and turned into Lua errors through toluaL_exception. Register has
/// to run on the LuaState before any Lua code uses these names, or Lua finds no such class.
/// </summary>
public class ItemTipsManagerWrap
{
	/// <summary>
	/// Opens a class table for ItemTipsManager with UnityEngine.MonoBehaviour named as its base
	/// type. Every RegFunction and RegVar call has to sit between BeginClass and EndClass, because
	/// EndClass closes the table that those calls fill.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ItemTipsManager), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("TryCloseUI", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.TryCloseUI));
		L.RegFunction("CloseUI", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.CloseUI));
		L.RegFunction("SetShowInstance", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.SetShowInstance));
		L.RegFunction("ShowUI", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.ShowUI));
		L.RegFunction("PushCurrentUI", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.PushCurrentUI));
		L.RegFunction("UseItem", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.UseItem));
		L.RegFunction("OnItemTipsOpen", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.OnItemTipsOpen));
		L.RegFunction("InitContent", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.InitContent));
		L.RegFunction("InitTipsContent", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.InitTipsContent));
		L.RegFunction("HandleTipsUseItem", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.HandleTipsUseItem));
		L.RegFunction("HandleTipsUseItemPrepare", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.HandleTipsUseItemPrepare));
		L.RegFunction("HandleTipsEquip", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.HandleTipsEquip));
		L.RegFunction("HandleTipsUnEquip", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.HandleTipsUnEquip));
		L.RegFunction("HandleTipsMoveItemToWareHouse", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.HandleTipsMoveItemToWareHouse));
		L.RegFunction("HandleTipsMoveItemToBag", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.HandleTipsMoveItemToBag));
		L.RegFunction("HandleTipsUseItemJump", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.HandleTipsUseItemJump));
		L.RegFunction("GetRecoverHPOrMPValue", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.GetRecoverHPOrMPValue));
		L.RegFunction("GetGuideObj", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.GetGuideObj));
		L.RegFunction("SkipPlayerGuide", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.SkipPlayerGuide));
		// __eq and __tostring are Lua metamethods. Writing a == b on two wrapped managers reaches
		// op_Equality, and tostring(x) uses ToLua's shared formatter.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// BornPosition gets both a getter and a setter and is read per instance. Instance is
		// registered with a null setter, so Lua can read it but has no binding for assigning it.
		L.RegVar("BornPosition", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.get_BornPosition), new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.set_BornPosition));
		L.RegVar("Instance", new LuaInterface.LuaCSFunction(ItemTipsManagerWrap.get_Instance), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a target for native callbacks from the Lua runtime, which
	/// ahead-of-time compiled platforms need. Every callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int TryCloseUI(System.IntPtr L)
	{
		int result;
		try
		{
			// Zero arguments means Lua calls this with a dot, as ItemTipsManager.TryCloseUI(), and
			// passes no self. One extra argument fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ItemTipsManager.TryCloseUI();
			// A return of 0 tells Lua that no values were pushed.
			result = 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception converts the exception into a Lua error. Its return value becomes
			// the callback's result, so this catch shape repeats in every binding.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CloseUI(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ItemTipsManager.CloseUI();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetShowInstance(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// SetShowInstance is static but takes a manager as its single explicit argument. A
			// value of another type fails CheckObject and is reported as a Lua error.
			ItemTipsManager itemTipsManager = (ItemTipsManager)LuaInterface.ToLua.CheckObject<ItemTipsManager>(L, 1);
			ItemTipsManager.SetShowInstance(itemTipsManager);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowUI(System.IntPtr L)
	{
		int result;
		try
		{
			// Exactly four arguments are required: two SItemUnitClient values, a Vector3 and a
			// number. Passing three or five raises an error before anything is read.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			SItemUnitClient itemInfo = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			SItemUnitClient param = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 2);
			// ToVector3 reads the Lua vector in slot 3 into a Unity Vector3 struct.
			UnityEngine.Vector3 vector = LuaInterface.ToLua.ToVector3(L, 3);
			// luaL_checknumber yields a double, and the cast truncates toward zero. For example,
			// 2.9 from Lua arrives as 2 and -1.5 arrives as -1.
			int nType = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			ItemTipsManager.ShowUI(itemInfo, param, vector, nType);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PushCurrentUI(System.IntPtr L)
	{
		int result;
		try
		{
			// The stack size picks the form of the call. With 0 arguments the manager gets false,
			// and with 1 argument it gets the boolean from slot 1.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ItemTipsManager.PushCurrentUI(false);
				result = 0;
			}
			else if (num == 1)
			{
				bool flag = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
				ItemTipsManager.PushCurrentUI(flag);
				result = 0;
			}
			else
			{
				// Any other count, for example 2, raises a Lua error with this message rather than
				// ignoring the extra values.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ItemTipsManager.PushCurrentUI");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UseItem(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// UseItem uses the non-generic CheckObject with typeof(GameObject), so slot 1 must
			// hold a GameObject.
			UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			ItemTipsManager.UseItem(go);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnItemTipsOpen(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			bool flag = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			// ToVarObject takes any Lua value without a type check, so the second argument reaches
			// OnItemTipsOpen as a plain object.
			object item = LuaInterface.ToLua.ToVarObject(L, 2);
			ItemTipsManager.OnItemTipsOpen(flag, item);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InitContent(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			// InitContent is an instance method, so slot 1 holds the manager, which is the self of
			// a colon call. The remaining four slots match ShowUI's arguments shifted by one.
			ItemTipsManager itemTipsManager = (ItemTipsManager)LuaInterface.ToLua.CheckObject<ItemTipsManager>(L, 1);
			SItemUnitClient itemInfo = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 2);
			SItemUnitClient param = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 3);
			UnityEngine.Vector3 vector = LuaInterface.ToLua.ToVector3(L, 4);
			int nType = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			itemTipsManager.InitContent(itemInfo, param, vector, nType);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InitTipsContent(System.IntPtr L)
	{
		int result;
		try
		{
			// Seven slots are required: self, a ToolTipsManager, two items, then three numbers
			// that are each truncated to int.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			ItemTipsManager itemTipsManager = (ItemTipsManager)LuaInterface.ToLua.CheckObject<ItemTipsManager>(L, 1);
			ToolTipsManager tipsManager = (ToolTipsManager)LuaInterface.ToLua.CheckObject<ToolTipsManager>(L, 2);
			SItemUnitClient itemInfo = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 3);
			SItemUnitClient param = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 4);
			int nType = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			// Unlike ShowUI, this call takes the position as two separate numbers rather than a
			// Vector3.
			int showPosX = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
			int showPosY = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
			itemTipsManager.InitTipsContent(tipsManager, itemInfo, param, nType, showPosX, showPosY);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int HandleTipsUseItem(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The HandleTips bindings that follow share one shape: one checked SItemUnitClient, a
			// static call, and no return value.
			SItemUnitClient itemInfo = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			ItemTipsManager.HandleTipsUseItem(itemInfo);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int HandleTipsUseItemPrepare(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient itemInfo = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			ItemTipsManager.HandleTipsUseItemPrepare(itemInfo);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int HandleTipsEquip(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient itemInfo = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			ItemTipsManager.HandleTipsEquip(itemInfo);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int HandleTipsUnEquip(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient itemInfo = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			ItemTipsManager.HandleTipsUnEquip(itemInfo);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int HandleTipsMoveItemToWareHouse(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient itemInfo = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			ItemTipsManager.HandleTipsMoveItemToWareHouse(itemInfo);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int HandleTipsMoveItemToBag(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient itemInfo = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			ItemTipsManager.HandleTipsMoveItemToBag(itemInfo);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int HandleTipsUseItemJump(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient itemInfo = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			ItemTipsManager.HandleTipsUseItemJump(itemInfo);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRecoverHPOrMPValue(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int effectId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			// The effect id is truncated from a Lua number, so 7.0 and 7.6 both look up 7.
			int recoverHPOrMPValue = ItemTipsManager.GetRecoverHPOrMPValue(effectId);
			// The int result is pushed as a Lua integer, and returning 1 tells Lua that one value
			// is on the stack.
			LuaInterface.LuaDLL.lua_pushinteger(L, recoverHPOrMPValue);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetGuideObj(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ItemTipsManager itemTipsManager = (ItemTipsManager)LuaInterface.ToLua.CheckObject<ItemTipsManager>(L, 1);
			int enumName = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// enumName arrives as a number cast to int, not as a string.
			UnityEngine.GameObject obj = itemTipsManager.GetGuideObj(enumName);
			// PushSealed fits GameObject because GameObject is a sealed Unity type.
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, obj);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SkipPlayerGuide(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ItemTipsManager itemTipsManager = (ItemTipsManager)LuaInterface.ToLua.CheckObject<ItemTipsManager>(L, 1);
			// ToVarObject hands over the second argument untyped, whatever Lua passed.
			object param = LuaInterface.ToLua.ToVarObject(L, 2);
			itemTipsManager.SkipPlayerGuide(param);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object so that == uses Unity's overloaded
			// equality, under which a destroyed object compares equal to null. A non-Unity value
			// in either slot makes the cast throw, and that is reported as a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BornPosition(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can pass the possibly missing target along
		// with the nil-index message.
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check. A value that is not an ItemTipsManager fails at the
			// cast on the next line and lands in the catch.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ItemTipsManager itemTipsManager = (ItemTipsManager)obj;
			UnityEngine.Vector3 bornPosition = itemTipsManager.BornPosition;
			// Vector3 is a struct, so Lua receives a copy. Editing that copy in Lua leaves the
			// manager unchanged until set_BornPosition is called.
			LuaInterface.ToLua.Push(L, bornPosition);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index BornPosition on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		int result;
		try
		{
			// Instance is static, so nothing is read from the stack. Whatever the property returns
			// is pushed, including null.
			LuaInterface.ToLua.Push(L, ItemTipsManager.Instance);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_BornPosition(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Slot 1 is the instance whose field is written, and slot 2 is the new Vector3 read by
			// ToVector3.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ItemTipsManager itemTipsManager = (ItemTipsManager)obj;
			UnityEngine.Vector3 bornPosition = LuaInterface.ToLua.ToVector3(L, 2);
			itemTipsManager.BornPosition = bornPosition;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index BornPosition on a nil value");
		}
		return result;
	}
}
