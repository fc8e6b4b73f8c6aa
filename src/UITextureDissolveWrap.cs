/// <summary>
/// Makes the UITextureDissolve component usable from Lua. Register builds a class entry for it with
/// MonoBehaviour as the base type, and binds two methods, equality, string conversion and ten
/// read/write properties to the static callbacks below. Each callback gets the raw Lua state and
/// reads its arguments by stack position, with the component itself at position 1. It performs one
/// call or one field access, pushes any result and returns how many values it pushed. Exceptions
/// inside a callback are caught and passed to toluaL_exception instead of escaping into native
/// code. The callbacks keep no state between calls, and Lua reaches them only through the names
/// Register binds.
/// </summary>
public class UITextureDissolveWrap
{
	/// <summary>
	/// The instance constructor does nothing, because every member that does work is static and is
	/// reached only through delegates.
	/// </summary>
	public UITextureDissolveWrap()
	{
	}
	/// <summary>
	/// Registers everything between BeginClass and EndClass, so each RegFunction and RegVar call
	/// must stay inside that pair.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MonoBehaviour as the base type ties this class to the registration of that type,
		// and the null third argument is passed through as it stands.
		L.BeginClass(typeof(UITextureDissolve), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Play", new LuaInterface.LuaCSFunction(UITextureDissolveWrap.Play));
		L.RegFunction("Recover", new LuaInterface.LuaCSFunction(UITextureDissolveWrap.Recover));
		// Binding __eq lets Lua's == compare two wrapped components through op_Equality below
		// instead of comparing raw values.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(UITextureDissolveWrap.op_Equality));
		// String conversion reuses the shared ToLua.op_ToString helper instead of a callback
		// defined in this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter under one Lua name, and that name must match the
		// string in both callbacks' error messages for errors to read sensibly.
		L.RegVar("UIWidgets", new LuaInterface.LuaCSFunction(UITextureDissolveWrap.get_UIWidgets), new LuaInterface.LuaCSFunction(UITextureDissolveWrap.set_UIWidgets));
		L.RegVar("dissolveColor", new LuaInterface.LuaCSFunction(UITextureDissolveWrap.get_dissolveColor), new LuaInterface.LuaCSFunction(UITextureDissolveWrap.set_dissolveColor));
		L.RegVar("dissolveMap", new LuaInterface.LuaCSFunction(UITextureDissolveWrap.get_dissolveMap), new LuaInterface.LuaCSFunction(UITextureDissolveWrap.set_dissolveMap));
		L.RegVar("dissolveEdgeWidth", new LuaInterface.LuaCSFunction(UITextureDissolveWrap.get_dissolveEdgeWidth), new LuaInterface.LuaCSFunction(UITextureDissolveWrap.set_dissolveEdgeWidth));
		L.RegVar("dissolveBrightness", new LuaInterface.LuaCSFunction(UITextureDissolveWrap.get_dissolveBrightness), new LuaInterface.LuaCSFunction(UITextureDissolveWrap.set_dissolveBrightness));
		L.RegVar("dissolveDensity", new LuaInterface.LuaCSFunction(UITextureDissolveWrap.get_dissolveDensity), new LuaInterface.LuaCSFunction(UITextureDissolveWrap.set_dissolveDensity));
		L.RegVar("dissolveColorPower", new LuaInterface.LuaCSFunction(UITextureDissolveWrap.get_dissolveColorPower), new LuaInterface.LuaCSFunction(UITextureDissolveWrap.set_dissolveColorPower));
		L.RegVar("WidthHeight", new LuaInterface.LuaCSFunction(UITextureDissolveWrap.get_WidthHeight), new LuaInterface.LuaCSFunction(UITextureDissolveWrap.set_WidthHeight));
		L.RegVar("trigger", new LuaInterface.LuaCSFunction(UITextureDissolveWrap.get_trigger), new LuaInterface.LuaCSFunction(UITextureDissolveWrap.set_trigger));
		// The property is exposed under the name _Time exactly as spelled, leading underscore
		// included.
		L.RegVar("_Time", new LuaInterface.LuaCSFunction(UITextureDissolveWrap.get__Time), new LuaInterface.LuaCSFunction(UITextureDissolveWrap.set__Time));
		// Closes the class opened by BeginClass; registering more members after this point would
		// not attach them to UITextureDissolve.
		L.EndClass();
	}
	/// <summary>
	/// The MonoPInvokeCallback attribute marks this static method as a native callback of the
	/// LuaCSFunction type, which ahead-of-time compiled platforms need in order to call it from
	/// Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Play(System.IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is expected, the component itself, as passed by a Lua method
			// call such as obj:Play(). Any other count raises an error through the catch below.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject makes sure argument 1 is a UITextureDissolve before the cast, so a wrong
			// type fails here and not inside Play.
			UITextureDissolve uITextureDissolve = (UITextureDissolve)LuaInterface.ToLua.CheckObject<UITextureDissolve>(L, 1);
			uITextureDissolve.Play();
			// Returns 0 because Play produces no value for Lua.
			result = 0;
		}
		catch (System.Exception e)
		{
			// The exception is converted into a Lua error, and the value toluaL_exception returns
			// is what this callback returns.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Follows the same pattern as Play: one self argument, one call, and no return values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Recover(System.IntPtr L)
	{
		int result;
		try
		{
			// Like Play, Recover accepts only the component itself and rejects extra arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)LuaInterface.ToLua.CheckObject<UITextureDissolve>(L, 1);
			uITextureDissolve.Recover();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Implements Lua's == for this class. Both operands are read without a type check, so any
	/// value that is not a UnityEngine.Object makes the cast throw, and the catch turns that into a
	/// Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used here instead of CheckObject, so a nil operand reaches the
			// comparison as a C# null.
			UnityEngine.Object @object = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Both sides are typed as UnityEngine.Object, so Unity's overloaded == is used instead
			// of reference equality.
			bool b = @object == object2;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			// Exactly one value, the boolean, is left on the stack for Lua.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Property getters share one shape: read self, copy the field, push it, return 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UIWidgets(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception. If self
		// was nil, obj stays null, the field access throws, and the error is reported with the
		// "attempt to index" message.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			System.Collections.Generic.List<UIWidget> uIWidgets = uITextureDissolve.UIWidgets;
			// The list is pushed with PushSealed for the exact type List<UIWidget>, not through a
			// general object push.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<UIWidget>>(L, uIWidgets);
			result = 1;
		}
		catch (System.Exception e)
		{
			// The message names the property so that an error from a nil self points at the field
			// being read.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index UIWidgets on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dissolveColor(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			UnityEngine.Color dissolveColor = uITextureDissolve.dissolveColor;
			// A Color is pushed with the Push overload for colors, so Lua receives a color value
			// and not a raw object.
			LuaInterface.ToLua.Push(L, dissolveColor);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dissolveColor on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dissolveMap(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			UnityEngine.Texture dissolveMap = uITextureDissolve.dissolveMap;
			// The cast to UnityEngine.Object picks the Push overload for Unity objects, since
			// Texture derives from it.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)dissolveMap);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dissolveMap on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dissolveEdgeWidth(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			float dissolveEdgeWidth = uITextureDissolve.dissolveEdgeWidth;
			// Lua numbers are doubles, so the float is widened before it is pushed. For example,
			// 0.1f arrives in Lua as about 0.10000000149.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)dissolveEdgeWidth);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dissolveEdgeWidth on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dissolveBrightness(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			float dissolveBrightness = uITextureDissolve.dissolveBrightness;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)dissolveBrightness);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dissolveBrightness on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dissolveDensity(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			float dissolveDensity = uITextureDissolve.dissolveDensity;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)dissolveDensity);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dissolveDensity on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dissolveColorPower(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			float dissolveColorPower = uITextureDissolve.dissolveColorPower;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)dissolveColorPower);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dissolveColorPower on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_WidthHeight(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			UnityEngine.Vector2 widthHeight = uITextureDissolve.WidthHeight;
			// A Vector2 is pushed through its own Push overload, matching how set_WidthHeight
			// reads it back with ToVector2.
			LuaInterface.ToLua.Push(L, widthHeight);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index WidthHeight on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_trigger(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			bool trigger = uITextureDissolve.trigger;
			// The C# bool maps directly to a Lua boolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, trigger);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index trigger on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Reads the _Time field and returns it as a Lua number, in the same way as the other float
	/// getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get__Time(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			float _Time = uITextureDissolve._Time;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)_Time);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index _Time on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Property setters share one shape: read self at position 1 and the new value at position 2,
	/// assign it, and return 0 because nothing is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_UIWidgets(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			// The new value is checked against List<UIWidget> before the cast, so a table or
			// another type raises an error instead of being assigned.
			System.Collections.Generic.List<UIWidget> uIWidgets = (System.Collections.Generic.List<UIWidget>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UIWidget>));
			uITextureDissolve.UIWidgets = uIWidgets;
			// Setters return 0, which leaves no results for the Lua assignment.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index UIWidgets on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dissolveColor(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			// The color is converted with ToColor and not with a Check call, unlike the Texture
			// and number setters.
			UnityEngine.Color color = LuaInterface.ToLua.ToColor(L, 2);
			uITextureDissolve.dissolveColor = color;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dissolveColor on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dissolveMap(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			// CheckObject<Texture> rejects values that are not textures before the field is
			// assigned.
			UnityEngine.Texture dissolveMap = (UnityEngine.Texture)LuaInterface.ToLua.CheckObject<UnityEngine.Texture>(L, 2);
			uITextureDissolve.dissolveMap = dissolveMap;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dissolveMap on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dissolveEdgeWidth(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			// luaL_checknumber requires a number at position 2, and the double is narrowed to
			// float. For example, 0.1 becomes 0.1f, and values beyond the float range become
			// infinity.
			float dissolveEdgeWidth = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uITextureDissolve.dissolveEdgeWidth = dissolveEdgeWidth;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dissolveEdgeWidth on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dissolveBrightness(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			float dissolveBrightness = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uITextureDissolve.dissolveBrightness = dissolveBrightness;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dissolveBrightness on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dissolveDensity(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			float dissolveDensity = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uITextureDissolve.dissolveDensity = dissolveDensity;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dissolveDensity on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dissolveColorPower(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			float dissolveColorPower = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uITextureDissolve.dissolveColorPower = dissolveColorPower;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dissolveColorPower on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_WidthHeight(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			// The value at position 2 is read as a Vector2, the same shape get_WidthHeight pushes.
			UnityEngine.Vector2 widthHeight = LuaInterface.ToLua.ToVector2(L, 2);
			uITextureDissolve.WidthHeight = widthHeight;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index WidthHeight on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_trigger(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			// luaL_checkboolean requires a boolean at position 2 before trigger is assigned.
			bool trigger = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			uITextureDissolve.trigger = trigger;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index trigger on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set__Time(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextureDissolve uITextureDissolve = (UITextureDissolve)obj;
			// Narrows to float just as the other numeric setters do, so _Time read back may differ
			// slightly from the Lua value written.
			float @_Time = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uITextureDissolve._Time = @_Time;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index _Time on a nil value");
		}
		return result;
	}
}
