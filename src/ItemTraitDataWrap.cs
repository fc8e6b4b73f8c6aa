/// <summary>
/// Lets Lua read and replace the widget references held by an ItemTraitData component: three
/// UILabel fields and one UISprite field, each bound with a getter and a setter. Getters push the
/// reference currently stored in the field. Setters check the new value's widget type before
/// assigning it. Each callback reports failures as Lua errors that name the field, and == between
/// two instances uses Unity's object equality.
/// </summary>
public class ItemTraitDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// MonoBehaviour is named as the base type, and all registrations must stay between
		// BeginClass and EndClass.
		L.BeginClass(typeof(ItemTraitData), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(ItemTraitDataWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so all four fields can be written from Lua as
		// well as read.
		L.RegVar("traitName", new LuaInterface.LuaCSFunction(ItemTraitDataWrap.get_traitName), new LuaInterface.LuaCSFunction(ItemTraitDataWrap.set_traitName));
		L.RegVar("traitData", new LuaInterface.LuaCSFunction(ItemTraitDataWrap.get_traitData), new LuaInterface.LuaCSFunction(ItemTraitDataWrap.set_traitData));
		L.RegVar("traitExtData", new LuaInterface.LuaCSFunction(ItemTraitDataWrap.get_traitExtData), new LuaInterface.LuaCSFunction(ItemTraitDataWrap.set_traitExtData));
		L.RegVar("PowerArrow", new LuaInterface.LuaCSFunction(ItemTraitDataWrap.get_PowerArrow), new LuaInterface.LuaCSFunction(ItemTraitDataWrap.set_PowerArrow));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The casts to UnityEngine.Object route == through Unity's equality, so a destroyed
			// instance compares equal to null.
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
	private static int get_traitName(System.IntPtr L)
	{
		// obj stays outside the try so the catch can report the target, possibly nil, together
		// with the traitName message.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// The cast throws if slot 1 holds something other than an ItemTraitData, and the catch
			// reports that as a Lua error.
			ItemTraitData itemTraitData = (ItemTraitData)obj;
			UILabel o = itemTraitData.traitName;
			// The label reference itself is pushed, so Lua code that edits it acts on the same
			// widget the component holds.
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index traitName on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_traitData(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ItemTraitData itemTraitData = (ItemTraitData)obj;
			UILabel o = itemTraitData.traitData;
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index traitData on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_traitExtData(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ItemTraitData itemTraitData = (ItemTraitData)obj;
			// This follows the same path as the other label getters, differing only in the field
			// read and the name in the error.
			UILabel o = itemTraitData.traitExtData;
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index traitExtData on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PowerArrow(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ItemTraitData itemTraitData = (ItemTraitData)obj;
			// PowerArrow is the only sprite field; the other three are labels.
			UISprite o = itemTraitData.PowerArrow;
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PowerArrow on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_traitName(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ItemTraitData itemTraitData = (ItemTraitData)obj;
			// CheckObject<UILabel> rejects a value of another type before the field is touched, so
			// a failed set leaves the old reference in place.
			UILabel traitName = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			itemTraitData.traitName = traitName;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index traitName on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_traitData(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ItemTraitData itemTraitData = (ItemTraitData)obj;
			// This uses the same check-then-assign order as traitName, so a wrong type never
			// reaches the field.
			UILabel traitData = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			itemTraitData.traitData = traitData;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index traitData on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_traitExtData(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ItemTraitData itemTraitData = (ItemTraitData)obj;
			// This uses the same check-then-assign order for the traitExtData label.
			UILabel traitExtData = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			itemTraitData.traitExtData = traitExtData;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index traitExtData on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PowerArrow(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ItemTraitData itemTraitData = (ItemTraitData)obj;
			// PowerArrow follows the same pattern, but with UISprite as the required type, so
			// passing a UILabel here fails the check.
			UISprite powerArrow = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			itemTraitData.PowerArrow = powerArrow;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PowerArrow on a nil value");
		}
		return result;
	}
}
