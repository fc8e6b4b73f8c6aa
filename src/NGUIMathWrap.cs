/// <summary>
/// Exposes the static NGUIMath helpers to Lua scripts as functions in a table named NGUIMath.
/// Register opens that table on the given LuaState, binds each Lua-visible name to one of the
/// private callbacks below, and then closes it, so the bindings must be made in that begin,
/// register, end order. Each callback reads its arguments from the Lua stack by position, converts
/// them to the C# types the matching NGUIMath method takes, calls it, pushes any results and
/// returns how many it pushed. Overloaded methods are chosen by argument count and, where counts
/// tie, by testing argument types in a fixed order. Each callback catches any exception and hands
/// it to toluaL_exception, returning that call's result instead.
/// </summary>
public class NGUIMathWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the NGUIMath static library scope; every RegFunction call below adds to it, so
		// they must come after this call and before EndStaticLibs.
		L.BeginStaticLibs("NGUIMath");
		// The string is the name Lua code calls, and the cast picks the LuaCSFunction delegate
		// type for the method group. Renaming a string changes the Lua-facing name, and Lua
		// callers using the old name get no compile-time error.
		L.RegFunction("Lerp", (LuaInterface.LuaCSFunction)Lerp);
		L.RegFunction("ClampIndex", (LuaInterface.LuaCSFunction)ClampIndex);
		L.RegFunction("RepeatIndex", (LuaInterface.LuaCSFunction)RepeatIndex);
		L.RegFunction("WrapAngle", (LuaInterface.LuaCSFunction)WrapAngle);
		L.RegFunction("Wrap01", (LuaInterface.LuaCSFunction)Wrap01);
		L.RegFunction("HexToDecimal", (LuaInterface.LuaCSFunction)HexToDecimal);
		L.RegFunction("DecimalToHexChar", (LuaInterface.LuaCSFunction)DecimalToHexChar);
		L.RegFunction("DecimalToHex8", (LuaInterface.LuaCSFunction)DecimalToHex8);
		L.RegFunction("DecimalToHex24", (LuaInterface.LuaCSFunction)DecimalToHex24);
		L.RegFunction("DecimalToHex32", (LuaInterface.LuaCSFunction)DecimalToHex32);
		L.RegFunction("ColorToInt", (LuaInterface.LuaCSFunction)ColorToInt);
		L.RegFunction("IntToColor", (LuaInterface.LuaCSFunction)IntToColor);
		L.RegFunction("IntToBinary", (LuaInterface.LuaCSFunction)IntToBinary);
		L.RegFunction("HexToColor", (LuaInterface.LuaCSFunction)HexToColor);
		L.RegFunction("ConvertToTexCoords", (LuaInterface.LuaCSFunction)ConvertToTexCoords);
		L.RegFunction("ConvertToPixels", (LuaInterface.LuaCSFunction)ConvertToPixels);
		L.RegFunction("MakePixelPerfect", (LuaInterface.LuaCSFunction)MakePixelPerfect);
		L.RegFunction("ConstrainRect", (LuaInterface.LuaCSFunction)ConstrainRect);
		L.RegFunction("CalculateAbsoluteWidgetBounds", (LuaInterface.LuaCSFunction)CalculateAbsoluteWidgetBounds);
		L.RegFunction("CalculateRelativeWidgetBounds", (LuaInterface.LuaCSFunction)CalculateRelativeWidgetBounds);
		L.RegFunction("SpringDampen", (LuaInterface.LuaCSFunction)SpringDampen);
		L.RegFunction("SpringLerp", (LuaInterface.LuaCSFunction)SpringLerp);
		L.RegFunction("RotateTowards", (LuaInterface.LuaCSFunction)RotateTowards);
		L.RegFunction("DistanceToRectangle", (LuaInterface.LuaCSFunction)DistanceToRectangle);
		L.RegFunction("GetPivotOffset", (LuaInterface.LuaCSFunction)GetPivotOffset);
		L.RegFunction("GetPivot", (LuaInterface.LuaCSFunction)GetPivot);
		L.RegFunction("MoveWidget", (LuaInterface.LuaCSFunction)MoveWidget);
		L.RegFunction("MoveRect", (LuaInterface.LuaCSFunction)MoveRect);
		L.RegFunction("ResizeWidget", (LuaInterface.LuaCSFunction)ResizeWidget);
		L.RegFunction("AdjustWidget", (LuaInterface.LuaCSFunction)AdjustWidget);
		L.RegFunction("AdjustByDPI", (LuaInterface.LuaCSFunction)AdjustByDPI);
		L.RegFunction("ScreenToPixels", (LuaInterface.LuaCSFunction)ScreenToPixels);
		L.RegFunction("ScreenToParentPixels", (LuaInterface.LuaCSFunction)ScreenToParentPixels);
		L.RegFunction("WorldToLocalPoint", (LuaInterface.LuaCSFunction)WorldToLocalPoint);
		L.RegFunction("OverlayPosition", (LuaInterface.LuaCSFunction)OverlayPosition);
		// Pairs with BeginStaticLibs above and must run once, after the last RegFunction call.
		L.EndStaticLibs();
	}
	/// <summary>
	/// Marks the callback so native Lua code can call it through a LuaCSFunction delegate under
	/// ahead-of-time compilation. Every callback in this class carries the same attribute.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Lerp(System.IntPtr L)
	{
		try
		{
			// Raises a Lua error unless exactly three values were passed, before any argument is
			// read.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// luaL_checknumber returns a double and raises a Lua error for a non-number. The cast
			// narrows it to float, so digits beyond float precision are lost before NGUIMath sees
			// them.
			float _a = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			float _b = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float _t = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float o = NGUIMath.Lerp(_a, _b, _t);
			// The returned count tells Lua how many results were pushed. Here that is the one
			// float.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			// Exceptions from argument checks or from NGUIMath end up here. The callback returns
			// whatever toluaL_exception yields, so the exception does not propagate out of the
			// callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ClampIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The cast to int drops any fraction toward zero, so a Lua 2.9 becomes 2 and -2.9
			// becomes -2 before the index is clamped.
			int val = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			int max = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = NGUIMath.ClampIndex(val, max);
			// The int result goes back through lua_pushinteger, unlike the float results
			// elsewhere, which use lua_pushnumber.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RepeatIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The same truncation applies here. For example, RepeatIndex(5.5, 3) is called as
			// RepeatIndex(5, 3).
			int val = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			int max = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = NGUIMath.RepeatIndex(val, max);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int WrapAngle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The angle is read as a double and narrowed to float. No range is enforced here, and
			// any wrapping happens inside NGUIMath.
			float angle = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			float o = NGUIMath.WrapAngle(angle);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Wrap01(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Any number is accepted. The value is only narrowed to float before it is passed on.
			float val = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			float o = NGUIMath.Wrap01(val);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int HexToDecimal(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Lua passes the character as its numeric code, not as a one-character string. The
			// double is cast to ushort and then to char, so 65 becomes 'A' and 102 becomes 'f'.
			char ch = (char)(ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			int o = NGUIMath.HexToDecimal(ch);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DecimalToHexChar(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int num = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			// num is truncated to int first, so 10.9 is passed as 10.
			char ch = NGUIMath.DecimalToHexChar(num);
			// The char is pushed as a number, so Lua receives the character code, for example 70
			// for 'F'. A caller that wants text must convert it with string.char.
			LuaInterface.LuaDLL.lua_pushnumber(L, ch);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DecimalToHex8(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The int is passed unchanged, and NGUIMath builds the hex text. The resulting C#
			// string is pushed as a Lua string.
			int num = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			string str = NGUIMath.DecimalToHex8(num);
			LuaInterface.LuaDLL.lua_pushstring(L, str);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DecimalToHex24(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int num = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			// This is the same pattern as DecimalToHex8, with only the NGUIMath formatting method
			// differing.
			string str = NGUIMath.DecimalToHex24(num);
			LuaInterface.LuaDLL.lua_pushstring(L, str);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DecimalToHex32(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int num = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			// A fraction in the Lua number is dropped by the int cast before formatting.
			string str = NGUIMath.DecimalToHex32(num);
			LuaInterface.LuaDLL.lua_pushstring(L, str);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ColorToInt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
            // ToLua.ToColor converts the Lua color value in slot 1 into a UnityEngine.Color
            // struct.
            UnityEngine.Color c = LuaInterface.ToLua.ToColor(L, 1);
			int o = NGUIMath.ColorToInt(c);
			// The packed color comes back to Lua as an integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToColor(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The packed value is read as a truncated int. Compare HexToColor, which reads its
			// value as uint.
			int val = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
            UnityEngine.Color o = NGUIMath.IntToColor(val);
			// ToLua.Push converts the Color struct back into its Lua color form.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToBinary(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			int val = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			// bits is forwarded as the digit count requested, and both arguments lose any
			// fraction.
			int bits = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The binary text produced by NGUIMath is returned to Lua as a string.
			string str = NGUIMath.IntToBinary(val, bits);
			LuaInterface.LuaDLL.lua_pushstring(L, str);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int HexToColor(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The double is cast to uint rather than int, so a packed value above int's range,
			// such as 4294967295, reaches NGUIMath as a uint.
			uint val = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
            UnityEngine.Color o = NGUIMath.HexToColor(val);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ConvertToTexCoords(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
            // Slot 1 is read through the Rect stack traits' Check delegate. Width and height
            // follow as truncated ints.
            UnityEngine.Rect rect = LuaInterface.StackTraits<UnityEngine.Rect>.Check.Invoke(L, 1);
			int width = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int height = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            UnityEngine.Rect o = NGUIMath.ConvertToTexCoords(rect, width, height);
            // The converted Rect is pushed back through the generic value-type path.
            LuaInterface.ToLua.PushValue<UnityEngine.Rect>(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ConvertToPixels(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
            UnityEngine.Rect rect = LuaInterface.StackTraits<UnityEngine.Rect>.Check.Invoke(L, 1);
			int width = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int height = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// The fourth argument is read with luaL_checkboolean and forwarded as bottomLeft.
			// Numbers or strings in that slot are not converted to a boolean here.
			bool bottomLeft = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
            // Width and height were truncated to int, so 512.5 is passed as 512.
            UnityEngine.Rect o = NGUIMath.ConvertToPixels(rect, width, height, bottomLeft);
            LuaInterface.ToLua.PushValue<UnityEngine.Rect>(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int MakePixelPerfect(System.IntPtr L)
	{
		try
		{
			// Only the argument count selects the overload here. One argument picks the Rect-only
			// form, and three pick the form that also takes width and height.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
                UnityEngine.Rect rect = LuaInterface.StackTraits<UnityEngine.Rect>.Check.Invoke(L, 1);
                UnityEngine.Rect o = NGUIMath.MakePixelPerfect(rect);
                LuaInterface.ToLua.PushValue<UnityEngine.Rect>(L, o);
				return 1;
			}
			else if (count == 3)
			{
                UnityEngine.Rect rect = LuaInterface.StackTraits<UnityEngine.Rect>.Check.Invoke(L, 1);
				int width = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int height = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                // Width and height are truncated toward zero before the call.
                UnityEngine.Rect o = NGUIMath.MakePixelPerfect(rect, width, height);
                LuaInterface.ToLua.PushValue<UnityEngine.Rect>(L, o);
				return 1;
			}
			else
			{
				// Any other count, including two or four, raises a Lua error that names the
				// method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NGUIMath.MakePixelPerfect");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ConstrainRect(System.IntPtr L)
	{
		try
		{
			// Exactly four values are required, and all four are read as Vector2.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
            UnityEngine.Vector2 minRect = LuaInterface.ToLua.ToVector2(L, 1);
            UnityEngine.Vector2 maxRect = LuaInterface.ToLua.ToVector2(L, 2);
            UnityEngine.Vector2 minArea = LuaInterface.ToLua.ToVector2(L, 3);
            UnityEngine.Vector2 maxArea = LuaInterface.ToLua.ToVector2(L, 4);
            // Arguments are positional: the rect's min and max corners, then the area's min and
            // max corners. Swapping the rect and area pairs changes the result without raising any
            // error.
            UnityEngine.Vector2 o = NGUIMath.ConstrainRect(minRect, maxRect, minArea, maxArea);
			// The Vector2 result is pushed back to Lua.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CalculateAbsoluteWidgetBounds(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
            // CheckObject<Transform> reads slot 1 as a Transform, and the cast gives the typed
            // reference passed to NGUIMath.
            UnityEngine.Transform trans = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
            UnityEngine.Bounds o = NGUIMath.CalculateAbsoluteWidgetBounds(trans);
			// The Bounds struct is pushed back to Lua.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CalculateRelativeWidgetBounds(System.IntPtr L)
	{
		try
		{
			// Five branches are tested top to bottom: count 1, count 2 with a Transform second,
			// count 2 with a boolean second, count 3, and count 4. Any other count falls to the
			// error at the end.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
                UnityEngine.Transform trans = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
                UnityEngine.Bounds o = NGUIMath.CalculateRelativeWidgetBounds(trans);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Transform>(L, 2))
			{
                // This branch is reached only when slot 2 passed the Transform type test. That is
                // why slot 2 is read with the unchecked ToObject, while slot 1 still goes through
                // CheckObject.
                UnityEngine.Transform trans = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
                UnityEngine.Transform parent = (UnityEngine.Transform)LuaInterface.ToLua.ToObject(L, 2);
                UnityEngine.Bounds o = NGUIMath.CalculateRelativeWidgetBounds(trans, parent);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<bool>(L, 2))
			{
                UnityEngine.Transform trans = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
				// This branch is tested after the Transform one. lua_toboolean reads the slot that
				// CheckTypes accepted as a boolean and forwards it as considerInactive.
				bool considerInactive = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                UnityEngine.Bounds o = NGUIMath.CalculateRelativeWidgetBounds(trans, considerInactive);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
                UnityEngine.Transform trans = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
                UnityEngine.Transform parent = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				bool considerInactive = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
                // With three arguments, considerChildren is not taken from Lua and true is passed
                // for it. This branch therefore behaves like the four-argument call with a final
                // true.
                UnityEngine.Bounds o = NGUIMath.CalculateRelativeWidgetBounds(trans, parent, considerInactive, true);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
                UnityEngine.Transform trans = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
                UnityEngine.Transform parent = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				bool considerInactive = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool considerChildren = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                // This form forwards all four arguments, with both flags read by
                // luaL_checkboolean.
                UnityEngine.Bounds o = NGUIMath.CalculateRelativeWidgetBounds(trans, parent, considerInactive, considerChildren);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Raised when no branch matched, such as count 2 with a second value that is
				// neither a Transform nor a boolean, or a count of 5.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NGUIMath.CalculateRelativeWidgetBounds");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SpringDampen(System.IntPtr L)
	{
		try
		{
			// Both overloads take three arguments and differ only in the first. The Vector2 test
			// runs first, so a value accepted by it never reaches the Vector3 branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Vector2, float, float>(L, 1))
			{
                UnityEngine.Vector2 velocity = LuaInterface.ToLua.ToVector2(L, 1);
				// lua_tonumber is used without a check because CheckTypes already tested slots 2
				// and 3.
				float strength = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				float deltaTime = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
                // SpringDampen takes velocity by ref and may change it. Lua has no ref parameters,
                // so the changed velocity is pushed as a second result after the return value.
                UnityEngine.Vector2 o = NGUIMath.SpringDampen(ref velocity, strength, deltaTime);
				LuaInterface.ToLua.Push(L, o);
				LuaInterface.ToLua.Push(L, velocity);
				// Lua receives two values, as in `r, v = NGUIMath.SpringDampen(v, s, dt)`. The
				// updated velocity is lost unless the caller keeps the second value.
				return 2;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Vector3, float, float>(L, 1))
			{
                UnityEngine.Vector3 velocity = LuaInterface.ToLua.ToVector3(L, 1);
				float strength = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				float deltaTime = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
                // The Vector3 form follows the same two-result pattern: the return value is pushed
                // first, then the changed velocity.
                UnityEngine.Vector3 o = NGUIMath.SpringDampen(ref velocity, strength, deltaTime);
				LuaInterface.ToLua.Push(L, o);
				LuaInterface.ToLua.Push(L, velocity);
				return 2;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NGUIMath.SpringDampen");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SpringLerp(System.IntPtr L)
	{
		try
		{
			// Count 2 picks the scalar form without a type test. Count 4 is split by type tests in
			// the order Vector3, Quaternion, float and Vector2, and the first match wins.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				float strength = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				float deltaTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// This form takes only strength and deltaTime and returns a single float.
				float o = NGUIMath.SpringLerp(strength, deltaTime);
				LuaInterface.LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Vector3, UnityEngine.Vector3, float, float>(L, 1))
			{
                // The Vector3 pair is tested first among the four-argument calls, so its check
                // decides before the Quaternion, float or Vector2 branches are considered.
                UnityEngine.Vector3 from = LuaInterface.ToLua.ToVector3(L, 1);
                UnityEngine.Vector3 to = LuaInterface.ToLua.ToVector3(L, 2);
				float strength = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				float deltaTime = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
                UnityEngine.Vector3 o = NGUIMath.SpringLerp(from, to, strength, deltaTime);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Quaternion, UnityEngine.Quaternion, float, float>(L, 1))
			{
                UnityEngine.Quaternion from = LuaInterface.ToLua.ToQuaternion(L, 1);
                UnityEngine.Quaternion to = LuaInterface.ToLua.ToQuaternion(L, 2);
				float strength = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				float deltaTime = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
                // The Quaternion result is pushed back to Lua.
                UnityEngine.Quaternion o = NGUIMath.SpringLerp(from, to, strength, deltaTime);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<float, float, float, float>(L, 1))
			{
				// In the plain-number form, all four slots passed the number test, so the
				// unchecked lua_tonumber reads are used for each.
				float from = (float)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				float to = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				float strength = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				float deltaTime = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				float o = NGUIMath.SpringLerp(from, to, strength, deltaTime);
				LuaInterface.LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Vector2, UnityEngine.Vector2, float, float>(L, 1))
			{
                // This branch is tested last, so a pair of values that passes an earlier check
                // never reaches it.
                UnityEngine.Vector2 from = LuaInterface.ToLua.ToVector2(L, 1);
                UnityEngine.Vector2 to = LuaInterface.ToLua.ToVector2(L, 2);
				float strength = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				float deltaTime = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
                UnityEngine.Vector2 o = NGUIMath.SpringLerp(from, to, strength, deltaTime);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Reached for any count other than 2 or 4, or for four arguments that match none
				// of the type tests.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NGUIMath.SpringLerp");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RotateTowards(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// Both angles and the step limit are read as doubles and narrowed to float.
			float from = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			float to = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float maxAngle = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// The float result is pushed with lua_pushnumber.
			float o = NGUIMath.RotateTowards(from, to, maxAngle);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DistanceToRectangle(System.IntPtr L)
	{
		try
		{
			// Only the count selects the overload. Two arguments mean Vector2 corners and a point,
			// and three mean Vector3 corners, a Vector2 point and a camera.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
                // CheckStructArray converts the Lua array in slot 1 into a Vector2 array. Its
                // length is not checked here, and it is passed on as it came.
                UnityEngine.Vector2[] corners = LuaInterface.ToLua.CheckStructArray<UnityEngine.Vector2>(L, 1);
                UnityEngine.Vector2 point = LuaInterface.ToLua.ToVector2(L, 2);
				float o = NGUIMath.DistanceToRectangle(corners, point);
				LuaInterface.LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 3)
			{
                // The three-argument form reads Vector3 corners. The point in slot 2 is still a
                // Vector2.
                UnityEngine.Vector3[] corners = LuaInterface.ToLua.CheckStructArray<UnityEngine.Vector3>(L, 1);
                UnityEngine.Vector2 point = LuaInterface.ToLua.ToVector2(L, 2);
                // The camera is read with the CheckObject overload that takes a System.Type, and
                // the result is cast to Camera.
                UnityEngine.Camera cam = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				float o = NGUIMath.DistanceToRectangle(corners, point, cam);
				LuaInterface.LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NGUIMath.DistanceToRectangle");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPivotOffset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
            // The Pivot enum is read through CheckObject with its Type and unboxed by the cast.
            UIWidget.Pivot pv = (UIWidget.Pivot)LuaInterface.ToLua.CheckObject(L, 1, typeof(UIWidget.Pivot));
            // The Vector2 offset for the given pivot is pushed back to Lua.
            UnityEngine.Vector2 o = NGUIMath.GetPivotOffset(pv);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPivot(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
            // The Vector2 is read from slot 1, and NGUIMath maps it to a Pivot value.
            UnityEngine.Vector2 v = LuaInterface.ToLua.ToVector2(L, 1);
            UIWidget.Pivot o = NGUIMath.GetPivot(v);
			// Push sends the Pivot enum value back to Lua.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int MoveWidget(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
            // The first argument may be any UIRect, not only a UIWidget.
            UIRect w = (UIRect)LuaInterface.ToLua.CheckObject<UIRect>(L, 1);
			float relative = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float absolute = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// NGUIMath.MoveWidget returns nothing here, so the callback pushes no results and
			// returns 0.
			NGUIMath.MoveWidget(w, relative, absolute);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int MoveRect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
            UIRect w = (UIRect)LuaInterface.ToLua.CheckObject<UIRect>(L, 1);
			float relative = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float absolute = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// This call has the same shape as MoveWidget. Any effect of the call is on w, and no
			// values are pushed.
			NGUIMath.MoveRect(w, relative, absolute);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ResizeWidget(System.IntPtr L)
	{
		try
		{
			// Six arguments call the form with minimum sizes only, and eight add maxWidth and
			// maxHeight. Seven or any other count raise the Lua error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 6)
			{
                UIWidget w = (UIWidget)LuaInterface.ToLua.CheckObject<UIWidget>(L, 1);
                // The pivot is read and unboxed the same way as in GetPivotOffset.
                UIWidget.Pivot pivot = (UIWidget.Pivot)LuaInterface.ToLua.CheckObject(L, 2, typeof(UIWidget.Pivot));
				float deltaX = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float deltaY = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// Minimum sizes are whole numbers, so a Lua 10.7 becomes 10.
				int minWidth = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				int minHeight = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				NGUIMath.ResizeWidget(w, pivot, deltaX, deltaY, minWidth, minHeight);
				return 0;
			}
			else if (count == 8)
			{
                UIWidget w = (UIWidget)LuaInterface.ToLua.CheckObject<UIWidget>(L, 1);
                UIWidget.Pivot pivot = (UIWidget.Pivot)LuaInterface.ToLua.CheckObject(L, 2, typeof(UIWidget.Pivot));
				float deltaX = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float deltaY = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				int minWidth = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				int minHeight = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				int maxWidth = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				int maxHeight = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				// The eight-argument form also truncates the maximum sizes to int before the call.
				NGUIMath.ResizeWidget(w, pivot, deltaX, deltaY, minWidth, minHeight, maxWidth, maxHeight);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NGUIMath.ResizeWidget");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AdjustWidget(System.IntPtr L)
	{
		try
		{
			// Five, seven and nine arguments map to the forms with no limits, with minimum sizes,
			// and with both minimum and maximum sizes. The even counts in between are rejected.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 5)
			{
                UIWidget w = (UIWidget)LuaInterface.ToLua.CheckObject<UIWidget>(L, 1);
				// The edge deltas are positional, in the order left, bottom, right, top. Passing
				// them in another order silently moves different edges.
				float left = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float bottom = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float right = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float top = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				NGUIMath.AdjustWidget(w, left, bottom, right, top);
				return 0;
			}
			else if (count == 7)
			{
                UIWidget w = (UIWidget)LuaInterface.ToLua.CheckObject<UIWidget>(L, 1);
				float left = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float bottom = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float right = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float top = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				int minWidth = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				int minHeight = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				// The minimum sizes are truncated to int, while the four edge deltas stay floats.
				NGUIMath.AdjustWidget(w, left, bottom, right, top, minWidth, minHeight);
				return 0;
			}
			else if (count == 9)
			{
                UIWidget w = (UIWidget)LuaInterface.ToLua.CheckObject<UIWidget>(L, 1);
				float left = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float bottom = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float right = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float top = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				int minWidth = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				int minHeight = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				int maxWidth = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				int maxHeight = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
				// The nine-argument form adds the maximum sizes, also truncated to int.
				NGUIMath.AdjustWidget(w, left, bottom, right, top, minWidth, minHeight, maxWidth, maxHeight);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NGUIMath.AdjustWidget");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AdjustByDPI(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// height is read as a float, while the result comes back as an int.
			float height = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			// The integer result is pushed with lua_pushinteger.
			int o = NGUIMath.AdjustByDPI(height);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ScreenToPixels(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
            UnityEngine.Vector2 pos = LuaInterface.ToLua.ToVector2(L, 1);
            // The Transform in slot 2 must pass CheckObject. The screen position in slot 1 is read
            // with ToVector2.
            UnityEngine.Transform relativeTo = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
            UnityEngine.Vector2 o = NGUIMath.ScreenToPixels(pos, relativeTo);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ScreenToParentPixels(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
            UnityEngine.Vector2 pos = LuaInterface.ToLua.ToVector2(L, 1);
            UnityEngine.Transform relativeTo = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
            // This has the same argument shape as ScreenToPixels, and only the NGUIMath method
            // differs.
            UnityEngine.Vector2 o = NGUIMath.ScreenToParentPixels(pos, relativeTo);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int WorldToLocalPoint(System.IntPtr L)
	{
		try
		{
			// The four arguments are fixed in order: world point, world camera, UI camera, then
			// the Transform the result is relative to. Both cameras have the same type, so
			// swapping them raises no error.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
            UnityEngine.Vector3 worldPoint = LuaInterface.ToLua.ToVector3(L, 1);
            UnityEngine.Camera worldCam = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
            UnityEngine.Camera uiCam = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
            UnityEngine.Transform relativeTo = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 4);
            // The Vector3 result is pushed back to Lua.
            UnityEngine.Vector3 o = NGUIMath.WorldToLocalPoint(worldPoint, worldCam, uiCam, relativeTo);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OverlayPosition(System.IntPtr L)
	{
		try
		{
			// The count selects the form: two Transforms, a Transform with a world position and
			// one camera, or a Transform with a world position and two cameras.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
                UnityEngine.Transform trans = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
                UnityEngine.Transform over = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				// Every OverlayPosition form returns nothing, so each branch returns 0 and pushes
				// no results.
				NGUIMath.OverlayPosition(trans, over);
				return 0;
			}
			else if (count == 3)
			{
                UnityEngine.Transform trans = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
                UnityEngine.Vector3 worldPos = LuaInterface.ToLua.ToVector3(L, 2);
                UnityEngine.Camera cam = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				// The single camera is read from slot 3 after the Vector3 world position.
				NGUIMath.OverlayPosition(trans, worldPos, cam);
				return 0;
			}
			else if (count == 4)
			{
                UnityEngine.Transform trans = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
                UnityEngine.Vector3 worldPos = LuaInterface.ToLua.ToVector3(L, 2);
                UnityEngine.Camera worldCam = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
                UnityEngine.Camera uiCam = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 4, typeof(UnityEngine.Camera));
				// The world camera comes before the UI camera, matching the order used by
				// WorldToLocalPoint.
				NGUIMath.OverlayPosition(trans, worldPos, worldCam, uiCam);
				return 0;
			}
			else
			{
				// Counts other than 2, 3 or 4 raise a Lua error that names the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NGUIMath.OverlayPosition");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
