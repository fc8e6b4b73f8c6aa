/*
 * Exposes the NumPadManager MonoBehaviour to Lua through ToLua. Register declares the class with
 * MonoBehaviour as its base and adds its methods, an __eq operator, six fields with getter and
 * setter pairs, and an OnInputFinish factory that wraps Lua functions as the delegate type.
 * ShowNumPad is bound as a static call with no instance. The button handlers, SetNumPadParam,
 * GetNumPadSize and PutNumPadInRightPlace expect the instance in stack slot 1, as with a colon
 * call. Each callback converts stack values, calls the C# member, pushes any result and returns
 * how many values it pushed, while exceptions become Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class NumPadManagerWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua lookups that miss on NumPadManager fall
		// through to the inherited Unity members.
		L.BeginClass(typeof(NumPadManager), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("ShowNumPad", new LuaCSFunction(NumPadManagerWrap.ShowNumPad));
		L.RegFunction("OnNumBtnClick", new LuaCSFunction(NumPadManagerWrap.OnNumBtnClick));
		L.RegFunction("OnBackspaceBtnClick", new LuaCSFunction(NumPadManagerWrap.OnBackspaceBtnClick));
		L.RegFunction("OnOkBtnClick", new LuaCSFunction(NumPadManagerWrap.OnOkBtnClick));
		L.RegFunction("OnCancelBtnClick", new LuaCSFunction(NumPadManagerWrap.OnCancelBtnClick));
		L.RegFunction("SetNumPadParam", new LuaCSFunction(NumPadManagerWrap.SetNumPadParam));
		L.RegFunction("GetNumPadSize", new LuaCSFunction(NumPadManagerWrap.GetNumPadSize));
		L.RegFunction("PutNumPadInRightPlace", new LuaCSFunction(NumPadManagerWrap.PutNumPadInRightPlace));
		// Maps Lua's == between two NumPadManager values to op_Equality, instead of the default
		// identity comparison of userdata.
		L.RegFunction("__eq", new LuaCSFunction(NumPadManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("DestUILabel", new LuaCSFunction(NumPadManagerWrap.get_DestUILabel), new LuaCSFunction(NumPadManagerWrap.set_DestUILabel));
		L.RegVar("BackGround", new LuaCSFunction(NumPadManagerWrap.get_BackGround), new LuaCSFunction(NumPadManagerWrap.set_BackGround));
		L.RegVar("originValue", new LuaCSFunction(NumPadManagerWrap.get_originValue), new LuaCSFunction(NumPadManagerWrap.set_originValue));
		L.RegVar("m_value", new LuaCSFunction(NumPadManagerWrap.get_m_value), new LuaCSFunction(NumPadManagerWrap.set_m_value));
		L.RegVar("maxLength", new LuaCSFunction(NumPadManagerWrap.get_maxLength), new LuaCSFunction(NumPadManagerWrap.set_maxLength));
		L.RegVar("onInputFinishDel", new LuaCSFunction(NumPadManagerWrap.get_onInputFinishDel), new LuaCSFunction(NumPadManagerWrap.set_onInputFinishDel));
		// This is registered as a function, not a field. Lua calls NumPadManager.OnInputFinish(fn)
		// to build a delegate that can be handed to ShowNumPad, SetNumPadParam or the
		// onInputFinishDel setter.
		L.RegFunction("OnInputFinish", new LuaCSFunction(NumPadManagerWrap.NumPadManager_OnInputFinish));
		L.EndClass();
	}

	/// <summary>
	/// Lua calls this as NumPadManager.ShowNumPad(label, callback, maxLength, position,
	/// clickBtnNum), with exactly five arguments and no instance, because the C# method is static.
	/// It pushes nothing, so it returns 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowNumPad(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 5);
			UILabel destUILabel = (UILabel)ToLua.CheckObject<UILabel>(L, 1);
			// CheckDelegate converts slot 2 into the OnInputFinish delegate type and raises a Lua
			// error if it cannot.
			NumPadManager.OnInputFinish onInputFinish = (NumPadManager.OnInputFinish)ToLua.CheckDelegate<NumPadManager.OnInputFinish>(L, 2);
			// The cast truncates the length toward zero, so 6.8 becomes 6.
			int maxLenth = (int)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Vector2 vector = ToLua.ToVector2(L, 4);
			int clickBtnNum = (int)LuaDLL.luaL_checknumber(L, 5);
			NumPadManager.ShowNumPad(destUILabel, onInputFinish, maxLenth, vector, clickBtnNum);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The four button handlers share one shape. Each is called as obj:OnXxxBtnClick(sender) with
	/// the instance in slot 1 and the clicked GameObject in slot 2, takes exactly two arguments and
	/// returns no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnNumBtnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NumPadManager numPadManager = (NumPadManager)ToLua.CheckObject<NumPadManager>(L, 1);
			// The non-generic CheckObject checks slot 2 against the type given by
			// typeof(GameObject).
			UnityEngine.GameObject sender = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			numPadManager.OnNumBtnClick(sender);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnBackspaceBtnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NumPadManager numPadManager = (NumPadManager)ToLua.CheckObject<NumPadManager>(L, 1);
			UnityEngine.GameObject sender = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			numPadManager.OnBackspaceBtnClick(sender);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnOkBtnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NumPadManager numPadManager = (NumPadManager)ToLua.CheckObject<NumPadManager>(L, 1);
			UnityEngine.GameObject sender = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			numPadManager.OnOkBtnClick(sender);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnCancelBtnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NumPadManager numPadManager = (NumPadManager)ToLua.CheckObject<NumPadManager>(L, 1);
			UnityEngine.GameObject sender = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			numPadManager.OnCancelBtnClick(sender);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes the same label, callback and length as ShowNumPad but applies them to an existing
	/// instance, without position or button count. The four slots include self.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetNumPadParam(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			NumPadManager numPadManager = (NumPadManager)ToLua.CheckObject<NumPadManager>(L, 1);
			UILabel destUILabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			NumPadManager.OnInputFinish onInputFinish = (NumPadManager.OnInputFinish)ToLua.CheckDelegate<NumPadManager.OnInputFinish>(L, 3);
			// The truncating cast turns 8.5 into 8.
			int maxLenth = (int)LuaDLL.luaL_checknumber(L, 4);
			numPadManager.SetNumPadParam(destUILabel, onInputFinish, maxLenth);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only the instance and pushes a single Vector2 back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetNumPadSize(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NumPadManager numPadManager = (NumPadManager)ToLua.CheckObject<NumPadManager>(L, 1);
			UnityEngine.Vector2 numPadSize = numPadManager.GetNumPadSize();
			ToLua.Push(L, numPadSize);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Called as obj:PutNumPadInRightPlace(dstPos, size, clickBtnNum). Slot 2 is read as a Vector3
	/// and slot 3 as a Vector2, and the button count is truncated to an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PutNumPadInRightPlace(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			NumPadManager numPadManager = (NumPadManager)ToLua.CheckObject<NumPadManager>(L, 1);
			UnityEngine.Vector3 dstPos = ToLua.ToVector3(L, 2);
			UnityEngine.Vector2 size = ToLua.ToVector2(L, 3);
			int clickBtnNum = (int)LuaDLL.luaL_checknumber(L, 4);
			numPadManager.PutNumPadInRightPlace(dstPos, size, clickBtnNum);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Casting both operands to UnityEngine.Object makes this use Unity's overloaded ==, which also
	/// counts a destroyed object as equal to null. One boolean is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// A slot holding a value that is not a UnityEngine.Object makes this cast throw. The
			// catch turns that into a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool flag = x == y;
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DestUILabel(IntPtr L)
	{
		// In these getters "result" holds the indexed instance so the catch can pass it to
		// toluaL_exception, while result2 is the count of pushed values.
		object result = null;
		int result2;
		try
		{
			result = ToLua.ToObject(L, 1);
			NumPadManager numPadManager = (NumPadManager)result;
			UILabel destUILabel = numPadManager.DestUILabel;
			// Casting to UnityEngine.Object selects ToLua's push overload for Unity objects.
			ToLua.Push(L, (UnityEngine.Object)destUILabel);
			result2 = 1;
		}
		catch (Exception e)
		{
			result2 = LuaDLL.toluaL_exception(L, e, result, "attempt to index DestUILabel on a nil value");
		}
		return result2;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BackGround(IntPtr L)
	{
		object result = null;
		int result2;
		try
		{
			result = ToLua.ToObject(L, 1);
			NumPadManager numPadManager = (NumPadManager)result;
			UISprite backGround = numPadManager.BackGround;
			ToLua.Push(L, (UnityEngine.Object)backGround);
			result2 = 1;
		}
		catch (Exception e)
		{
			result2 = LuaDLL.toluaL_exception(L, e, result, "attempt to index BackGround on a nil value");
		}
		return result2;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_originValue(IntPtr L)
	{
		object result = null;
		int result2;
		try
		{
			result = ToLua.ToObject(L, 1);
			NumPadManager numPadManager = (NumPadManager)result;
			string originValue = numPadManager.originValue;
			// The string field goes back to Lua as a Lua string value.
			LuaDLL.lua_pushstring(L, originValue);
			result2 = 1;
		}
		catch (Exception e)
		{
			result2 = LuaDLL.toluaL_exception(L, e, result, "attempt to index originValue on a nil value");
		}
		return result2;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_value(IntPtr L)
	{
		object result = null;
		int result2;
		try
		{
			result = ToLua.ToObject(L, 1);
			NumPadManager numPadManager = (NumPadManager)result;
			string m_value = numPadManager.m_value;
			LuaDLL.lua_pushstring(L, m_value);
			result2 = 1;
		}
		catch (Exception e)
		{
			result2 = LuaDLL.toluaL_exception(L, e, result, "attempt to index m_value on a nil value");
		}
		return result2;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_maxLength(IntPtr L)
	{
		object result = null;
		int result2;
		try
		{
			result = ToLua.ToObject(L, 1);
			NumPadManager numPadManager = (NumPadManager)result;
			int maxLength = numPadManager.maxLength;
			LuaDLL.lua_pushinteger(L, maxLength);
			result2 = 1;
		}
		catch (Exception e)
		{
			result2 = LuaDLL.toluaL_exception(L, e, result, "attempt to index maxLength on a nil value");
		}
		return result2;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onInputFinishDel(IntPtr L)
	{
		object result = null;
		int result2;
		try
		{
			result = ToLua.ToObject(L, 1);
			NumPadManager numPadManager = (NumPadManager)result;
			NumPadManager.OnInputFinish onInputFinishDel = numPadManager.onInputFinishDel;
			// Casting to Delegate selects the delegate push overload, so Lua receives the stored
			// callback as an object it can pass back to a setter or to ShowNumPad.
			ToLua.Push(L, (Delegate)onInputFinishDel);
			result2 = 1;
		}
		catch (Exception e)
		{
			result2 = LuaDLL.toluaL_exception(L, e, result, "attempt to index onInputFinishDel on a nil value");
		}
		return result2;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_DestUILabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NumPadManager numPadManager = (NumPadManager)obj;
			UILabel destUILabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			numPadManager.DestUILabel = destUILabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DestUILabel on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_BackGround(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NumPadManager numPadManager = (NumPadManager)obj;
			UISprite backGround = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			numPadManager.BackGround = backGround;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BackGround on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_originValue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NumPadManager numPadManager = (NumPadManager)obj;
			// The originValue and m_value setters both read slot 2 through CheckString.
			string originValue = ToLua.CheckString(L, 2);
			numPadManager.originValue = originValue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index originValue on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_value(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NumPadManager numPadManager = (NumPadManager)obj;
			string m_value = ToLua.CheckString(L, 2);
			numPadManager.m_value = m_value;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_value on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_maxLength(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NumPadManager numPadManager = (NumPadManager)obj;
			// Lua numbers are truncated here too, so assigning 4.9 stores 4.
			int maxLength = (int)LuaDLL.luaL_checknumber(L, 2);
			numPadManager.maxLength = maxLength;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxLength on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onInputFinishDel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NumPadManager numPadManager = (NumPadManager)obj;
			// Goes through the same CheckDelegate conversion as ShowNumPad and SetNumPadParam, so
			// a value built by the OnInputFinish factory fits here.
			NumPadManager.OnInputFinish onInputFinishDel = (NumPadManager.OnInputFinish)ToLua.CheckDelegate<NumPadManager.OnInputFinish>(L, 2);
			numPadManager.onInputFinishDel = onInputFinishDel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onInputFinishDel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Factory for the delegate type, called as OnInputFinish(fn) or OnInputFinish(fn, selfTable).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int NumPadManager_OnInputFinish(IntPtr L)
	{
		int result;
		try
		{
			// The argument count picks the form. Slot 1 must be a Lua function in either form.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			// With one argument, the delegate calls the function alone.
			if (num == 1)
			{
				Delegate d = DelegateTraits<NumPadManager.OnInputFinish>.Create(func);
				ToLua.Push(L, d);
			}
			else
			{
				// Any count other than one reads slot 2 as a table and binds it as self, so the
				// function receives that table as its first argument on each call.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate d2 = DelegateTraits<NumPadManager.OnInputFinish>.Create(func, self);
				ToLua.Push(L, d2);
			}
			// Both branches push exactly one delegate, so the result count is 1.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
