/// <summary>
/// Exposes the UIFont component to Lua scripts through the tolua binding layer. Register declares
/// the class, with MonoBehaviour as its base on the Lua side, and maps each Lua-visible method and
/// property name to one of the static callbacks below. A property registered without a setter is
/// read-only from Lua. Every callback takes the raw Lua state pointer and reads its arguments from
/// the stack, with the receiver at index 1. It then forwards to the matching UIFont member, pushes
/// any results and returns how many it pushed. A C# exception is caught inside each callback and
/// handed to toluaL_exception rather than being left to escape into native code.
/// </summary>
public class UIFontWrap {
	public static void Register(LuaInterface.LuaState L) {
		// BeginClass and EndClass bracket the registration. Every RegFunction and RegVar issued
		// between them attaches to UIFont, so any new member has to be registered before EndClass
		// runs.
		L.BeginClass(typeof(UIFont), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("CheckIfRelated", new LuaInterface.LuaCSFunction(CheckIfRelated));
		L.RegFunction("MarkAsChanged", new LuaInterface.LuaCSFunction(MarkAsChanged));
		L.RegFunction("UpdateUVRect", new LuaInterface.LuaCSFunction(UpdateUVRect));
		L.RegFunction("MatchSymbol", new LuaInterface.LuaCSFunction(MatchSymbol));
		L.RegFunction("AddSymbol", new LuaInterface.LuaCSFunction(AddSymbol));
		L.RegFunction("RemoveSymbol", new LuaInterface.LuaCSFunction(RemoveSymbol));
		L.RegFunction("RenameSymbol", new LuaInterface.LuaCSFunction(RenameSymbol));
		L.RegFunction("UsesSprite", new LuaInterface.LuaCSFunction(UsesSprite));
		L.RegFunction("WrapText", new LuaInterface.LuaCSFunction(WrapText));
		L.RegFunction("GetEndOfLineThatFits", new LuaInterface.LuaCSFunction(GetEndOfLineThatFits));
		L.RegFunction("CalculatePrintedSize", new LuaInterface.LuaCSFunction(CalculatePrintedSize));
		// Binds Lua's == metamethod to op_Equality, so comparing two fonts in Lua goes through
		// UnityEngine.Object's equality operator instead of plain userdata identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		// __tostring reuses a shared tolua helper instead of a UIFont-specific callback.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter. Passing null as the setter, as for hasSymbols,
		// symbols, texture and others below, leaves that property read-only from Lua.
		L.RegVar("bmFont", new LuaInterface.LuaCSFunction(get_bmFont), new LuaInterface.LuaCSFunction(set_bmFont));
		L.RegVar("texWidth", new LuaInterface.LuaCSFunction(get_texWidth), new LuaInterface.LuaCSFunction(set_texWidth));
		L.RegVar("texHeight", new LuaInterface.LuaCSFunction(get_texHeight), new LuaInterface.LuaCSFunction(set_texHeight));
		L.RegVar("hasSymbols", new LuaInterface.LuaCSFunction(get_hasSymbols), null);
		L.RegVar("symbols", new LuaInterface.LuaCSFunction(get_symbols), null);
		L.RegVar("atlas", new LuaInterface.LuaCSFunction(get_atlas), new LuaInterface.LuaCSFunction(set_atlas));
		L.RegVar("material", new LuaInterface.LuaCSFunction(get_material), new LuaInterface.LuaCSFunction(set_material));
		L.RegVar("premultipliedAlphaShader", new LuaInterface.LuaCSFunction(get_premultipliedAlphaShader), null);
		L.RegVar("packedFontShader", new LuaInterface.LuaCSFunction(get_packedFontShader), null);
		L.RegVar("texture", new LuaInterface.LuaCSFunction(get_texture), null);
		L.RegVar("uvRect", new LuaInterface.LuaCSFunction(get_uvRect), new LuaInterface.LuaCSFunction(set_uvRect));
		L.RegVar("spriteName", new LuaInterface.LuaCSFunction(get_spriteName), new LuaInterface.LuaCSFunction(set_spriteName));
		L.RegVar("isValid", new LuaInterface.LuaCSFunction(get_isValid), null);
		L.RegVar("defaultSize", new LuaInterface.LuaCSFunction(get_defaultSize), new LuaInterface.LuaCSFunction(set_defaultSize));
		L.RegVar("pixelSize", new LuaInterface.LuaCSFunction(get_pixelSize), new LuaInterface.LuaCSFunction(set_pixelSize));
		L.RegVar("sprite", new LuaInterface.LuaCSFunction(get_sprite), null);
		L.RegVar("replacement", new LuaInterface.LuaCSFunction(get_replacement), new LuaInterface.LuaCSFunction(set_replacement));
		L.RegVar("isDynamic", new LuaInterface.LuaCSFunction(get_isDynamic), null);
		L.RegVar("dynamicFont", new LuaInterface.LuaCSFunction(get_dynamicFont), new LuaInterface.LuaCSFunction(set_dynamicFont));
		L.RegVar("dynamicFontStyle", new LuaInterface.LuaCSFunction(get_dynamicFontStyle), new LuaInterface.LuaCSFunction(set_dynamicFontStyle));
		L.EndClass();
	}


	/// <summary>
	/// The attribute lets the native Lua side call these static methods as callbacks on
	/// ahead-of-time compiled platforms. CheckIfRelated forwards to a static UIFont method, so the
	/// value at index 1 is not a receiver in the C# sense. Both stack values must still be UIFont
	/// objects.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CheckIfRelated(System.IntPtr L) {
		try {
			// CheckArgsCount fails the call unless exactly two values are on the stack. That
			// failure is caught below and reported as a Lua error, like any other exception in
			// this callback.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIFont obj = (UIFont)LuaInterface.ToLua.CheckObject<UIFont>(L, 1);
			UIFont arg0 = (UIFont)LuaInterface.ToLua.CheckObject<UIFont>(L, 2);
			bool o = UIFont.CheckIfRelated(obj, arg0);
			// Returning 1 tells Lua that one value, the boolean just pushed, is the result of the
			// call.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			// Converting the exception here keeps it from unwinding through native Lua frames.
			// Whatever toluaL_exception returns is passed straight back to Lua as this callback's
			// result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver and pushes nothing, so it returns zero results; an extra argument
	/// from Lua fails the count check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int MarkAsChanged(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIFont obj = (UIFont)LuaInterface.ToLua.CheckObject<UIFont>(L, 1);
			obj.MarkAsChanged();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as MarkAsChanged: the receiver is the only argument, and no value comes back to
	/// Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateUVRect(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIFont obj = (UIFont)LuaInterface.ToLua.CheckObject<UIFont>(L, 1);
			obj.UpdateUVRect();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int MatchSymbol(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			UIFont obj = (UIFont)LuaInterface.ToLua.CheckObject<UIFont>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// luaL_checknumber yields a double and the cast truncates toward zero, so Lua values
			// 3.9 and -2.7 arrive as 3 and -2.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			BMSymbol o = obj.MatchSymbol(arg0, arg1, arg2);
			// The BMSymbol is pushed as a generic object, making it the single result.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddSymbol(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UIFont obj = (UIFont)LuaInterface.ToLua.CheckObject<UIFont>(L, 1);
			// Stack order maps directly to parameter order: index 2 becomes the first string
			// passed to AddSymbol and index 3 the second.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.AddSymbol(arg0, arg1);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveSymbol(System.IntPtr L) {
		try {
			// Two values are required: the receiver and the string passed to RemoveSymbol.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIFont obj = (UIFont)LuaInterface.ToLua.CheckObject<UIFont>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.RemoveSymbol(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RenameSymbol(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UIFont obj = (UIFont)LuaInterface.ToLua.CheckObject<UIFont>(L, 1);
			// As with AddSymbol, index 2 feeds the first string and index 3 the second. Swapping
			// them in the Lua call swaps their roles in RenameSymbol.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.RenameSymbol(arg0, arg1);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UsesSprite(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIFont obj = (UIFont)LuaInterface.ToLua.CheckObject<UIFont>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The boolean answer is pushed as the single result.
			bool o = obj.UsesSprite(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// UIFont.WrapText has three overloads, taking 5, 6 and 7 parameters including the out string.
	/// The Lua call supplies the receiver plus a slot for the out parameter, so it puts 6, 7 or 8
	/// values on the stack, and this callback picks the overload by that count alone.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WrapText(System.IntPtr L) {
		try {
			// lua_gettop counts every value, including the receiver at index 1 and the placeholder
			// at index 3. For example, font:WrapText(text, nil, 200, 100, 0) leaves 6 values and
			// takes the first branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 6)
			{
				UIFont obj = (UIFont)LuaInterface.ToLua.CheckObject<UIFont>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// Index 3 is never read. It only reserves the position of the out parameter, so
				// whatever Lua passes there is ignored and the numeric arguments start at index 4.
				System.String arg1 = null;
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				// WrapText fills arg1 through the out parameter, and it is handed back to Lua
				// below as a second result after the boolean.
				bool o = obj.WrapText(arg0, out arg1, arg2, arg3, arg4);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				LuaInterface.LuaDLL.lua_pushstring(L, arg1);
				// Two results: the boolean from WrapText, followed by the string it produced.
				return 2;
			}
			else if (count == 7)
			{
				UIFont obj = (UIFont)LuaInterface.ToLua.CheckObject<UIFont>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = null;
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				// The seventh stack value must be a Lua boolean for this overload; a number or
				// string there fails the check.
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				bool o = obj.WrapText(arg0, out arg1, arg2, arg3, arg4, arg5);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				LuaInterface.LuaDLL.lua_pushstring(L, arg1);
				return 2;
			}
			else if (count == 8)
			{
				UIFont obj = (UIFont)LuaInterface.ToLua.CheckObject<UIFont>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = null;
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				// The eighth value is checked against UIFont.SymbolStyle and cast to that enum
				// before the seven-parameter overload is called.
				UIFont.SymbolStyle arg6 = (UIFont.SymbolStyle)LuaInterface.ToLua.CheckObject(L, 8, typeof(UIFont.SymbolStyle));
				bool o = obj.WrapText(arg0, out arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				LuaInterface.LuaDLL.lua_pushstring(L, arg1);
				return 2;
			}
			
			// Any other count, such as 5 or 9 values, falls through to a Lua error that names the
			// method.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UIFont.WrapText");
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEndOfLineThatFits(System.IntPtr L) {
		try {
			// Five values: the receiver, a string, a number, a boolean and a UIFont.SymbolStyle,
			// in that order.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			UIFont obj = (UIFont)LuaInterface.ToLua.CheckObject<UIFont>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The number is read as a double and narrowed to float before being passed on.
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			UIFont.SymbolStyle arg3 = (UIFont.SymbolStyle)LuaInterface.ToLua.CheckObject(L, 5, typeof(UIFont.SymbolStyle));
			string o = obj.GetEndOfLineThatFits(arg0, arg1, arg2, arg3);
			// The returned string is pushed as the single result.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CalculatePrintedSize(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			UIFont obj = (UIFont)LuaInterface.ToLua.CheckObject<UIFont>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			// As in the other text-measuring callbacks, the style argument is checked against
			// UIFont.SymbolStyle, and the Vector2 result is pushed as one value.
			UIFont.SymbolStyle arg2 = (UIFont.SymbolStyle)LuaInterface.ToLua.CheckObject(L, 4, typeof(UIFont.SymbolStyle));
			UnityEngine.Vector2 o = obj.CalculatePrintedSize(arg0, arg1, arg2);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike the other callbacks, this one reads both values with ToObject rather than
	/// CheckObject, so nil on either side becomes null and is compared as such.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, under which a destroyed object compares
			// equal to null. A value that is not a UnityEngine.Object fails the cast above and is
			// reported as a Lua error instead.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getters share this shape. The receiver is fetched with ToObject, unchecked, and o
	/// is declared outside the try so the catch can hand it to toluaL_exception with a message
	/// naming the property. A nil receiver leaves obj null, so the property access throws and is
	/// reported through that call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_bmFont(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			BMFont ret = obj.bmFont;
			// The BMFont is pushed as a generic object, the same path MatchSymbol uses for
			// BMSymbol.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bmFont on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_texWidth(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			int ret = obj.texWidth;
			// texWidth is an int and is pushed as a Lua integer; texHeight and defaultSize below
			// follow the same path.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index texWidth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_texHeight(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			int ret = obj.texHeight;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index texHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_hasSymbols(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			bool ret = obj.hasSymbols;
			// Boolean properties such as hasSymbols, premultipliedAlphaShader, packedFontShader,
			// isValid and isDynamic are pushed with lua_pushboolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hasSymbols on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_symbols(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			System.Collections.Generic.List<BMSymbol> ret = obj.symbols;
			// The List of BMSymbol returned by the property is pushed through PushSealed rather
			// than being converted into a Lua table.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index symbols on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_atlas(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			UIAtlas ret = obj.atlas;
			// The atlas is pushed through the UnityEngine.Object-aware Push overload, as are
			// material and replacement below.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index atlas on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_material(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			UnityEngine.Material ret = obj.material;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index material on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_premultipliedAlphaShader(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			bool ret = obj.premultipliedAlphaShader;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index premultipliedAlphaShader on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_packedFontShader(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			bool ret = obj.packedFontShader;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index packedFontShader on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_texture(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			UnityEngine.Texture2D ret = obj.texture;
			// The texture is pushed through PushSealed, the same call used for the symbols list
			// and for dynamicFont.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_uvRect(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			// Rect is a struct, so ret is a copy of the property's value at the moment of the
			// read, and it is pushed through PushValue.
			UnityEngine.Rect ret = obj.uvRect;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uvRect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_spriteName(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			string ret = obj.spriteName;
			// The sprite name string is pushed as the single result.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isValid(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			bool ret = obj.isValid;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isValid on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_defaultSize(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			int ret = obj.defaultSize;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_pixelSize(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			float ret = obj.pixelSize;
			// pixelSize is a float, and lua_pushnumber widens it to a Lua number without loss.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pixelSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_sprite(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			UISpriteData ret = obj.sprite;
			// The UISpriteData is pushed as a generic object, the same path used for bmFont.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_replacement(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			UIFont ret = obj.replacement;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index replacement on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isDynamic(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			bool ret = obj.isDynamic;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isDynamic on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_dynamicFont(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			UnityEngine.Font ret = obj.dynamicFont;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dynamicFont on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_dynamicFontStyle(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			UnityEngine.FontStyle ret = obj.dynamicFontStyle;
			// FontStyle is an enum, and it is pushed through the generic Push overload for that
			// type.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dynamicFontStyle on a nil value");
		}
	}

	/// <summary>
	/// Setters fetch the receiver the same way as the getters but validate the new value at index 2
	/// with a typed check. A value of the wrong type therefore raises an error before any
	/// assignment happens. Each setter pushes nothing and returns 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_bmFont(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			BMFont arg0 = (BMFont)LuaInterface.ToLua.CheckObject<BMFont>(L, 2);
			obj.bmFont = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bmFont on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_texWidth(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			// The new width is truncated to int, so 512.7 becomes 512; set_texHeight and
			// set_defaultSize below do the same.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.texWidth = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index texWidth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_texHeight(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.texHeight = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index texHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_atlas(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			// The new value must be a UIAtlas, or the typed check fails before the assignment.
			UIAtlas arg0 = (UIAtlas)LuaInterface.ToLua.CheckObject<UIAtlas>(L, 2);
			obj.atlas = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index atlas on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_material(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			// The material goes through the same generic typed check before it is assigned.
			UnityEngine.Material arg0 = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj.material = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index material on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_uvRect(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			// StackTraits<Rect>.Check reads and validates a Rect value at index 2 before the
			// assignment.
			UnityEngine.Rect arg0 = LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 2);
			obj.uvRect = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uvRect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_spriteName(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			// The new sprite name is read with CheckString before it is assigned.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.spriteName = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_defaultSize(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.defaultSize = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_pixelSize(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			// Narrowing the double to float can drop precision; 0.1, for instance, is stored as
			// the nearest float value.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.pixelSize = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pixelSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_replacement(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			// The replacement has to be a UIFont itself, checked like the receivers of the method
			// callbacks.
			UIFont arg0 = (UIFont)LuaInterface.ToLua.CheckObject<UIFont>(L, 2);
			obj.replacement = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index replacement on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_dynamicFont(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			// Font is checked through the Type-taking overload of CheckObject rather than the
			// generic one, and the result is then cast.
			UnityEngine.Font arg0 = (UnityEngine.Font)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Font));
			obj.dynamicFont = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dynamicFont on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_dynamicFontStyle(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIFont obj = (UIFont)o;
			// The style is checked against UnityEngine.FontStyle and cast to that enum before the
			// assignment.
			UnityEngine.FontStyle arg0 = (UnityEngine.FontStyle)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.FontStyle));
			obj.dynamicFontStyle = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dynamicFontStyle on a nil value");
		}
	}
}
