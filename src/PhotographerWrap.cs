/*
 * Exposes the Photographer component to Lua through ToLua. Register builds a class table of method
 * wrappers, equality and tostring metamethods, and four fields with getter/setter pairs. Each
 * method wrapper checks the argument count, takes the Photographer from stack slot 1 (the receiver
 * of a Lua colon call), reads any further arguments, calls the instance, pushes any result and
 * returns how many values it pushed. Any C# exception is caught and turned into a Lua error
 * through toluaL_exception. Lua scripts can only reach these members through the class table that
 * Register builds on the state.
 */
using LuaInterface;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Stateless static wrapper; every method reads its inputs from the Lua stack passed in as L.
/// </summary>
public class PhotographerWrap
{
	public static void Register(LuaState L)
	{
		// Names MonoBehaviour as the base type, so the Photographer binding is linked to
		// MonoBehaviour's binding as its base; the functions and fields between here and EndClass
		// go into Photographer's own table.
		L.BeginClass(typeof(Photographer), typeof(MonoBehaviour), null);
		L.RegFunction("GetScreenTexture", new LuaCSFunction(PhotographerWrap.GetScreenTexture));
		L.RegFunction("CaptureScreen", new LuaCSFunction(PhotographerWrap.CaptureScreen));
		L.RegFunction("SavePhoto", new LuaCSFunction(PhotographerWrap.SavePhoto));
		L.RegFunction("SharePhoto", new LuaCSFunction(PhotographerWrap.SharePhoto));
		L.RegFunction("StartScreenPhoto", new LuaCSFunction(PhotographerWrap.StartScreenPhoto));
		L.RegFunction("FinishScreenPhoto", new LuaCSFunction(PhotographerWrap.FinishScreenPhoto));
		L.RegFunction("RefreshObjShowOrHide", new LuaCSFunction(PhotographerWrap.RefreshObjShowOrHide));
		L.RegFunction("OpenEffect", new LuaCSFunction(PhotographerWrap.OpenEffect));
		L.RegFunction("CloseEffect", new LuaCSFunction(PhotographerWrap.CloseEffect));
		L.RegFunction("ClearAllFliter", new LuaCSFunction(PhotographerWrap.ClearAllFliter));
		L.RegFunction("SetFliterParams", new LuaCSFunction(PhotographerWrap.SetFliterParams));
		L.RegFunction("IsNeedShowShareBtn", new LuaCSFunction(PhotographerWrap.IsNeedShowShareBtn));
		L.RegFunction("ShowOrHideWeapon", new LuaCSFunction(PhotographerWrap.ShowOrHideWeapon));
		L.RegFunction("IsNeedIgnoreCha", new LuaCSFunction(PhotographerWrap.IsNeedIgnoreCha));
		// Lua's equality operator on two Photographer values is routed to op_Equality below
		// instead of raw userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(PhotographerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so Lua reads and assigns these as plain fields,
		// e.g. p.inPose = true calls set_inPose.
		L.RegVar("texture", new LuaCSFunction(PhotographerWrap.get_texture), new LuaCSFunction(PhotographerWrap.set_texture));
		L.RegVar("inPose", new LuaCSFunction(PhotographerWrap.get_inPose), new LuaCSFunction(PhotographerWrap.set_inPose));
		L.RegVar("ife", new LuaCSFunction(PhotographerWrap.get_ife), new LuaCSFunction(PhotographerWrap.set_ife));
		L.RegVar("hdr", new LuaCSFunction(PhotographerWrap.get_hdr), new LuaCSFunction(PhotographerWrap.set_hdr));
		L.EndClass();
	}

	/// <summary>
	/// The int returned is the count of values left on the Lua stack for the caller; 0 means the
	/// Lua call yields nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetScreenTexture(IntPtr L)
	{
		int result;
		try
		{
			// Two slots are the receiver plus the texture name; calling with a dot instead of a
			// colon shifts the arguments and the count or type checks raise a Lua error.
			ToLua.CheckArgsCount(L, 2);
			Photographer photographer = (Photographer)ToLua.CheckObject<Photographer>(L, 1);
			string texname = ToLua.CheckString(L, 2);
			photographer.GetScreenTexture(texname);
			result = 0;
		}
		catch (Exception e)
		{
			// The exception is handed to toluaL_exception, which raises it as a Lua error; its
			// return value is passed straight back as this function's result.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CaptureScreen(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Photographer photographer = (Photographer)ToLua.CheckObject<Photographer>(L, 1);
			string text = ToLua.CheckString(L, 2);
			// The enumerator is only created here; this wrapper does not step through it.
			IEnumerator o = photographer.CaptureScreen(text);
			// The enumerator reaches Lua as a userdata object, which is why the result count is 1
			// rather than 0.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SavePhoto(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is expected, so any extra argument from Lua fails the count check.
			ToLua.CheckArgsCount(L, 1);
			Photographer photographer = (Photographer)ToLua.CheckObject<Photographer>(L, 1);
			photographer.SavePhoto();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SharePhoto(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Photographer photographer = (Photographer)ToLua.CheckObject<Photographer>(L, 1);
			photographer.SharePhoto();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartScreenPhoto(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Photographer photographer = (Photographer)ToLua.CheckObject<Photographer>(L, 1);
			photographer.StartScreenPhoto();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FinishScreenPhoto(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Photographer photographer = (Photographer)ToLua.CheckObject<Photographer>(L, 1);
			photographer.FinishScreenPhoto();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshObjShowOrHide(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Photographer photographer = (Photographer)ToLua.CheckObject<Photographer>(L, 1);
			photographer.RefreshObjShowOrHide();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OpenEffect(IntPtr L)
	{
		int result;
		try
		{
			// Same shape as CloseEffect: receiver plus one string, passed unchanged to the
			// instance.
			ToLua.CheckArgsCount(L, 2);
			Photographer photographer = (Photographer)ToLua.CheckObject<Photographer>(L, 1);
			string _name = ToLua.CheckString(L, 2);
			photographer.OpenEffect(_name);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CloseEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Photographer photographer = (Photographer)ToLua.CheckObject<Photographer>(L, 1);
			string fliter = ToLua.CheckString(L, 2);
			photographer.CloseEffect(fliter);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearAllFliter(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Photographer photographer = (Photographer)ToLua.CheckObject<Photographer>(L, 1);
			photographer.ClearAllFliter();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFliterParams(IntPtr L)
	{
		int result;
		try
		{
			// Three slots: receiver, filter name, and a four-component parameter value.
			ToLua.CheckArgsCount(L, 3);
			Photographer photographer = (Photographer)ToLua.CheckObject<Photographer>(L, 1);
			string fliter = ToLua.CheckString(L, 2);
			// Unlike slot 2, which goes through CheckString, slot 3 is read with ToVector4 rather
			// than a Check call.
			Vector4 _v = ToLua.ToVector4(L, 3);
			photographer.SetFliterParams(fliter, _v);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsNeedShowShareBtn(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Photographer photographer = (Photographer)ToLua.CheckObject<Photographer>(L, 1);
			bool b = photographer.IsNeedShowShareBtn();
			// The bool from the instance is pushed as a Lua boolean, giving the single return
			// value.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowOrHideWeapon(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Photographer photographer = (Photographer)ToLua.CheckObject<Photographer>(L, 1);
			// luaL_checkboolean requires an actual Lua boolean in slot 2.
			bool isShow = LuaDLL.luaL_checkboolean(L, 2);
			photographer.ShowOrHideWeapon(isShow);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsNeedIgnoreCha(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Photographer photographer = (Photographer)ToLua.CheckObject<Photographer>(L, 1);
			// The second argument must be a ClientCha object; anything else fails CheckObject and
			// becomes a Lua error.
			ClientCha owner = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
			bool b = photographer.IsNeedIgnoreCha(owner);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object makes the
			// cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal to
			// null, and two references to the same object compare equal.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_texture(IntPtr L)
	{
		// obj is declared before the try so the catch can hand it to toluaL_exception together
		// with the nil-index message.
		object obj = null;
		int result;
		try
		{
			// The getters take the receiver with ToObject and a plain cast, not CheckObject, so a
			// wrong type surfaces as a cast exception in the catch.
			obj = ToLua.ToObject(L, 1);
			Photographer photographer = (Photographer)obj;
			Texture2D texture = photographer.texture;
			// Texture2D is pushed with PushSealed, while the ife and hdr getters below use the
			// general Push.
			ToLua.PushSealed<Texture2D>(L, texture);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index texture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_inPose(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Photographer photographer = (Photographer)obj;
			bool inPose = photographer.inPose;
			// The field's bool goes onto the stack as a Lua boolean, the single value this getter
			// returns.
			LuaDLL.lua_pushboolean(L, inPose);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index inPose on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ife(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Photographer photographer = (Photographer)obj;
			ImageFilterEffect ife = photographer.ife;
			// The current ImageFilterEffect on the instance is pushed as is, so Lua receives the
			// same object the Photographer holds.
			ToLua.Push(L, ife);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ife on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hdr(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Photographer photographer = (Photographer)obj;
			HDREffect hdr = photographer.hdr;
			// Mirrors get_ife for the HDREffect field: one value pushed, result count 1.
			ToLua.Push(L, hdr);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hdr on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_texture(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Photographer photographer = (Photographer)obj;
			// Uses the non-generic CheckObject with an explicit Type, then casts; a value of
			// another type raises an error before the field is assigned.
			Texture2D texture = (Texture2D)ToLua.CheckObject(L, 2, typeof(Texture2D));
			// Assignment replaces the Photographer's texture reference.
			photographer.texture = texture;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index texture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_inPose(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Photographer photographer = (Photographer)obj;
			// As in ShowOrHideWeapon, the new value must be a real Lua boolean.
			bool inPose = LuaDLL.luaL_checkboolean(L, 2);
			photographer.inPose = inPose;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index inPose on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ife(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Photographer photographer = (Photographer)obj;
			// The new value must pass CheckObject for ImageFilterEffect before it replaces the
			// field.
			ImageFilterEffect ife = (ImageFilterEffect)ToLua.CheckObject<ImageFilterEffect>(L, 2);
			photographer.ife = ife;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ife on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hdr(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Photographer photographer = (Photographer)obj;
			// The new value must pass CheckObject for HDREffect before it replaces the field; the
			// setter pushes nothing and returns 0.
			HDREffect hdr = (HDREffect)ToLua.CheckObject<HDREffect>(L, 2);
			photographer.hdr = hdr;
			result = 0;
		}
		catch (Exception e)
		{
			// The message passed here is the same one get_hdr uses, so a failed read or write of
			// hdr reports the same text.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hdr on a nil value");
		}
		return result;
	}
}
