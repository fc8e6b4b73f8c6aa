/*
 * Exposes the UINumberCounter component to Lua through the ToLua binding layer. Register declares
 * the class with MonoBehaviour as its base and binds each Lua-visible name to a static callback
 * here. Each callback reads its arguments from the Lua stack by position, with slot 1 holding the
 * instance for instance members. It then calls the matching C# member, pushes any result and
 * returns the count of values pushed. Exceptions are caught inside every callback and passed to
 * toluaL_exception, whose return value becomes the callback's result, so C# failures do not cross
 * the native boundary unhandled.
 */
using System;
using LuaInterface;

public class UINumberCounterWrap
{
	/// <summary>
	/// Everything registered between BeginClass and EndClass is attached to the UINumberCounter
	/// class table, so the two calls must stay paired and in this order. RegFunction entries become
	/// callable functions, and each RegVar entry becomes a property backed by the getter and setter
	/// pair given.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UINumberCounter), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Instance", Instance);
		L.RegFunction("SetUp", SetUp);
		L.RegFunction("OnAdd", OnAdd);
		L.RegFunction("OnSub", OnSub);
		L.RegFunction("OnOKClick", OnOKClick);
		L.RegFunction("OnCancelClick", OnCancelClick);
		L.RegFunction("OnMaxClick", OnMaxClick);
		// __eq hooks Lua's == operator to op_Equality, and __tostring reuses ToLua's shared
		// formatter, so both metamethods apply to every UINumberCounter value in Lua.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("OnOK", get_OnOK, set_OnOK);
		L.RegVar("OnCancel", get_OnCancel, set_OnCancel);
		L.RegVar("AddStep", get_AddStep, set_AddStep);
		L.RegVar("MaxNumber", get_MaxNumber, set_MaxNumber);
		L.RegVar("CurrentNumber", get_CurrentNumber, set_CurrentNumber);
		L.RegVar("NumberInput", get_NumberInput, set_NumberInput);
		L.RegVar("Comment", get_Comment, set_Comment);
		L.RegVar("CurrentComment", get_CurrentComment, set_CurrentComment);
		L.RegVar("ColorComment", get_ColorComment, set_ColorComment);
		// The two delegate type names are registered as functions, letting Lua build
		// OnSureDelegate and OnCancelDelegate values from Lua functions before assigning them to
		// OnOK, OnCancel or passing them to SetUp.
		L.RegFunction("OnSureDelegate", UINumberCounter_OnSureDelegate);
		L.RegFunction("OnCancelDelegate", UINumberCounter_OnCancelDelegate);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks a static method that native code calls back into, which ahead-of-time
	/// compiled platforms need for these callbacks to be reachable; every callback below carries
	/// it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so no instance sits on the stack: Lua must call it with a dot
			// and no arguments, or the count check throws.
			ToLua.CheckArgsCount(L, 0);
			UINumberCounter o = UINumberCounter.Instance();
			ToLua.Push(L, o);
			// Returning 1 tells Lua that one value, the pushed counter, is the call's result.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUp(IntPtr L)
	{
		try
		{
			// Nine slots means the instance plus eight parameters, so Lua must use colon syntax;
			// an extra or missing argument fails here before anything is read.
			ToLua.CheckArgsCount(L, 9);
			UINumberCounter obj = (UINumberCounter)ToLua.CheckObject<UINumberCounter>(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so 3.7 from Lua
			// becomes 3 and -3.7 becomes -3; the same holds for slot 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// Slots 4 and 5 must hold values that CheckDelegate accepts for the specific delegate
			// type, such as ones built by the OnSureDelegate and OnCancelDelegate factories
			// registered above.
			UINumberCounter.OnSureDelegate arg2 = (UINumberCounter.OnSureDelegate)ToLua.CheckDelegate<UINumberCounter.OnSureDelegate>(L, 4);
			UINumberCounter.OnCancelDelegate arg3 = (UINumberCounter.OnCancelDelegate)ToLua.CheckDelegate<UINumberCounter.OnCancelDelegate>(L, 5);
			string arg4 = ToLua.CheckString(L, 6);
			string arg5 = ToLua.CheckString(L, 7);
			// The double is narrowed to float, so values beyond float precision are rounded before
			// reaching SetUp.
			float arg6 = (float)LuaDLL.luaL_checknumber(L, 8);
			string arg7 = ToLua.CheckString(L, 9);
			obj.SetUp(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			// Returning 0 pushes no results, so the Lua call evaluates to nothing.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnAdd(IntPtr L)
	{
		try
		{
			// One slot means only the instance, so Lua calls this with colon syntax and no further
			// arguments; OnSub, OnOKClick, OnCancelClick and OnMaxClick follow the same pattern.
			ToLua.CheckArgsCount(L, 1);
			UINumberCounter obj = (UINumberCounter)ToLua.CheckObject<UINumberCounter>(L, 1);
			obj.OnAdd();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnSub(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UINumberCounter obj = (UINumberCounter)ToLua.CheckObject<UINumberCounter>(L, 1);
			obj.OnSub();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnOKClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UINumberCounter obj = (UINumberCounter)ToLua.CheckObject<UINumberCounter>(L, 1);
			obj.OnOKClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCancelClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UINumberCounter obj = (UINumberCounter)ToLua.CheckObject<UINumberCounter>(L, 1);
			obj.OnCancelClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnMaxClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UINumberCounter obj = (UINumberCounter)ToLua.CheckObject<UINumberCounter>(L, 1);
			obj.OnMaxClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so any two values are accepted and cast to
			// UnityEngine.Object; a value of another type fails the cast and goes to the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, under which a destroyed object
			// compares equal to null, not plain reference equality.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnOK(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception together with
		// the nil-index message; if slot 1 is nil the cast gives null and the field access throws.
		object o = null;

		try
		{
			// ToObject skips type checking, so a wrong type surfaces as an InvalidCastException at
			// the next line and is caught below.
			o = ToLua.ToObject(L, 1);
			UINumberCounter obj = (UINumberCounter)o;
			// The stored delegate is pushed as is; if none is set, the pushed value is null.
			UINumberCounter.OnSureDelegate ret = obj.OnOK;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnOK on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnCancel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UINumberCounter obj = (UINumberCounter)o;
			UINumberCounter.OnCancelDelegate ret = obj.OnCancel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnCancel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AddStep(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UINumberCounter obj = (UINumberCounter)o;
			int ret = obj.AddStep;
			// The int goes to Lua as an integer, so the Lua side sees no fractional part.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AddStep on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxNumber(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UINumberCounter obj = (UINumberCounter)o;
			int ret = obj.MaxNumber;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxNumber on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentNumber(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UINumberCounter obj = (UINumberCounter)o;
			int ret = obj.CurrentNumber;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentNumber on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NumberInput(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UINumberCounter obj = (UINumberCounter)o;
			// UI component references are pushed as userdata so Lua can call into them; the same
			// applies to the three label getters below.
			UIInput ret = obj.NumberInput;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NumberInput on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Comment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UINumberCounter obj = (UINumberCounter)o;
			UILabel ret = obj.Comment;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Comment on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentComment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UINumberCounter obj = (UINumberCounter)o;
			UILabel ret = obj.CurrentComment;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentComment on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ColorComment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UINumberCounter obj = (UINumberCounter)o;
			UILabel ret = obj.ColorComment;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ColorComment on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnOK(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UINumberCounter obj = (UINumberCounter)o;
			// The delegate in slot 2 replaces the stored one, so any earlier handler is dropped,
			// not added to.
			UINumberCounter.OnSureDelegate arg0 = (UINumberCounter.OnSureDelegate)ToLua.CheckDelegate<UINumberCounter.OnSureDelegate>(L, 2);
			obj.OnOK = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnOK on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnCancel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UINumberCounter obj = (UINumberCounter)o;
			UINumberCounter.OnCancelDelegate arg0 = (UINumberCounter.OnCancelDelegate)ToLua.CheckDelegate<UINumberCounter.OnCancelDelegate>(L, 2);
			obj.OnCancel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnCancel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AddStep(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UINumberCounter obj = (UINumberCounter)o;
			// The same truncation as in SetUp applies: assigning 2.9 from Lua stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AddStep = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AddStep on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaxNumber(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UINumberCounter obj = (UINumberCounter)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.MaxNumber = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxNumber on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CurrentNumber(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UINumberCounter obj = (UINumberCounter)o;
			// The value is stored without any check against MaxNumber here, so any range rule must
			// come from the component itself.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CurrentNumber = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentNumber on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NumberInput(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UINumberCounter obj = (UINumberCounter)o;
			// CheckObject, unlike the ToObject used for the instance, checks that slot 2 holds a
			// UIInput and throws otherwise.
			UIInput arg0 = (UIInput)ToLua.CheckObject<UIInput>(L, 2);
			obj.NumberInput = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NumberInput on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Comment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UINumberCounter obj = (UINumberCounter)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.Comment = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Comment on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CurrentComment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UINumberCounter obj = (UINumberCounter)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.CurrentComment = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentComment on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ColorComment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UINumberCounter obj = (UINumberCounter)o;
			// A value in slot 2 that is not a UILabel throws inside CheckObject, so the assignment
			// on the next line does not run.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.ColorComment = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ColorComment on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UINumberCounter_OnSureDelegate(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count, which selects between the plain and the
			// table-bound form below.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// With a single argument the Lua function is wrapped alone; with two, slot 2 must be a
			// table, which is bound into the delegate together with the function, and any further
			// arguments are ignored.
			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<UINumberCounter.OnSureDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<UINumberCounter.OnSureDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			// The new delegate is the single result, ready for SetUp or the OnOK setter.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UINumberCounter_OnCancelDelegate(IntPtr L)
	{
		try
		{
			// This mirrors the OnSureDelegate factory but builds OnCancelDelegate values, the type
			// SetUp's slot 5 and the OnCancel setter check for.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<UINumberCounter.OnCancelDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<UINumberCounter.OnCancelDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
