/*
 * Exposes UIHeadInfoHolder to Lua through ToLua. Each static callback receives the Lua state,
 * reads its arguments from the Lua stack, calls the matching C# member and returns how many values
 * it pushed back. Instance calls made with Lua's colon syntax put the holder at stack index 1, so
 * argument counts and indices include it. Overloads are chosen purely by that count. Every
 * callback catches C# exceptions and turns them into Lua errors so they do not cross the native
 * boundary. Register binds the callbacks, a constructor named New, a __tostring metamethod and
 * getter/setter pairs for nine fields into one Lua class; the callbacks are reachable from Lua
 * only after it has run.
 */
using System;
using LuaInterface;

public class UIHeadInfoHolderWrap
{
	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native Lua code under ahead-of-time
	/// compilation such as IL2CPP, and the same attribute precedes every callback below. The
	/// returned int is the number of results left on the Lua stack for the caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUIHeadInfoHolder(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack. New takes none, so
			// UIHeadInfoHolder.New() yields 0, and passing any argument at all sends the call to
			// the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UIHeadInfoHolder obj = new UIHeadInfoHolder();
				// PushObject wraps the new holder as Lua userdata, and returning 1 tells Lua that
				// one result is on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message. Its return value is passed back
				// only to satisfy the callback signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UIHeadInfoHolder.New");
			}
		}
		catch (Exception e)
		{
			// Converts any C# exception thrown above into a Lua error so it does not escape into
			// native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CacheHeadInfoData(IntPtr L)
	{
		try
		{
			// This is a static method, so no holder sits at index 1:
			// UIHeadInfoHolder.CacheHeadInfoData(data) has exactly one argument, and
			// CheckArgsCount raises a Lua error for any other count.
			ToLua.CheckArgsCount(L, 1);
			HeadInfoHolderData obj = (HeadInfoHolderData)ToLua.CheckObject<HeadInfoHolderData>(L, 1);
			UIHeadInfoHolder.CacheHeadInfoData(obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNameBoardVisible(IntPtr L)
	{
		try
		{
			// Counts include the holder: obj:SetNameBoardVisible(true) puts obj at index 1 and the
			// flag at index 2, giving the required 2. The same self-at-index-1 layout holds for
			// every instance callback below.
			ToLua.CheckArgsCount(L, 2);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetNameBoardVisible(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ValidCommandQueue(IntPtr L)
	{
		try
		{
			// Only the holder itself is expected, so the count must be exactly 1.
			ToLua.CheckArgsCount(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			obj.ValidCommandQueue();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNameBoardAndBloodState(IntPtr L)
	{
		try
		{
			// Self plus two flags makes 3. arg0 comes from index 2 and arg1 from index 3, so
			// argument order in Lua maps straight onto the C# parameters.
			ToLua.CheckArgsCount(L, 3);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetNameBoardAndBloodState(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowAtbChange(IntPtr L)
	{
		try
		{
			// The overloads are told apart by argument count alone: 3 (self, number, attribute)
			// selects the two-parameter ShowAtbChange, and 4 adds the change type.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				// The Lua number is read as a double and the cast truncates it toward zero, so
				// 12.9 becomes 12 and -1.5 becomes -1. Every (int) read in this file behaves the
				// same way.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Enum values arrive as boxed objects and are unboxed by the cast to
				// GlobalDefine.CharAtb.
				GlobalDefine.CharAtb arg1 = (GlobalDefine.CharAtb)ToLua.CheckObject(L, 3, typeof(GlobalDefine.CharAtb));
				obj.ShowAtbChange(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				GlobalDefine.CharAtb arg1 = (GlobalDefine.CharAtb)ToLua.CheckObject(L, 3, typeof(GlobalDefine.CharAtb));
				GC_ShowAtbChangeEffect.AtbChange_Type arg2 = (GC_ShowAtbChangeEffect.AtbChange_Type)ToLua.CheckObject(L, 4, typeof(GC_ShowAtbChangeEffect.AtbChange_Type));
				obj.ShowAtbChange(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any count other than 3 or 4 reaches here, including a call made with a dot
				// instead of a colon that leaves out the holder and shifts every argument down one
				// index.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIHeadInfoHolder.ShowAtbChange");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateHeadInfo(IntPtr L)
	{
		try
		{
			// There are three overloads keyed by count: 3 passes any Lua value as object, 4 passes
			// a string and a color, and 5 adds an int.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				// ToVarObject accepts any Lua value. So with 3 arguments, even a string at index 3
				// goes to the object overload; the string overload is chosen only when a fourth
				// argument (the color) is present.
				object arg1 = ToLua.ToVarObject(L, 3);
				obj.CreateHeadInfo(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				string arg1 = ToLua.CheckString(L, 3);
				// ToColor reads the value at index 4 into a UnityEngine.Color struct.
				UnityEngine.Color arg2 = ToLua.ToColor(L, 4);
				obj.CreateHeadInfo(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				string arg1 = ToLua.CheckString(L, 3);
				UnityEngine.Color arg2 = ToLua.ToColor(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.CreateHeadInfo(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIHeadInfoHolder.CreateHeadInfo");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNameSuffix(IntPtr L)
	{
		try
		{
			// Expects exactly the holder plus one string.
			ToLua.CheckArgsCount(L, 2);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetNameSuffix(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReleaseHeadInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			obj.ReleaseHeadInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeHeadInfoShowState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ChangeHeadInfoShowState(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateHeadInfoPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			obj.UpdateHeadInfoPosition();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateHeadAttachDeltHeight(IntPtr L)
	{
		try
		{
			// A count of 1 calls the parameterless UpdateHeadAttachDeltHeight, and a count of 2
			// passes a float height.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				obj.UpdateHeadAttachDeltHeight();
				return 0;
			}
			else if (count == 2)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				// The Lua double is narrowed to float, so a value such as 0.1 keeps only single
				// precision.
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				obj.UpdateHeadAttachDeltHeight(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIHeadInfoHolder.UpdateHeadAttachDeltHeight");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshClientChaNameBoard(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			obj.RefreshClientChaNameBoard();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeAttachPointToModel(IntPtr L)
	{
		try
		{
			// Expects the holder plus one number, which is narrowed from double to float before
			// the call.
			ToLua.CheckArgsCount(L, 2);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeAttachPointToModel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeAttachPointToChaRoot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			obj.ChangeAttachPointToChaRoot();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshNameBoardNotClientCha(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Five arguments (self, int, string, int, color) pick the four-parameter overload, and
			// six add a trailing bool.
			if (count == 5)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Color arg3 = ToLua.ToColor(L, 5);
				obj.RefreshNameBoardNotClientCha(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Color arg3 = ToLua.ToColor(L, 5);
				// This bool exists only in the six-argument form. With five arguments, the C#
				// overload without it is used.
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				obj.RefreshNameBoardNotClientCha(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIHeadInfoHolder.RefreshNameBoardNotClientCha");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshBlood(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With only the holder, the parameterless RefreshBlood runs. A second argument is read
			// as a boolean flag and selects the one-parameter overload.
			if (count == 1)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				obj.RefreshBlood();
				return 0;
			}
			else if (count == 2)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.RefreshBlood(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIHeadInfoHolder.RefreshBlood");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshVIP(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// obj:RefreshVIP(n) gives a count of 2. obj:RefreshVIP(n, flag) gives 3 and calls the
			// two-parameter overload.
			if (count == 2)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.RefreshVIP(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.RefreshVIP(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIHeadInfoHolder.RefreshVIP");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshEscortIcon(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Counts of 2, 3 and 4 add zero, one or two trailing booleans after the int. A fifth
			// argument is rejected.
			if (count == 2)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.RefreshEscortIcon(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.RefreshEscortIcon(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.RefreshEscortIcon(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIHeadInfoHolder.RefreshEscortIcon");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshCaption(IntPtr L)
	{
		try
		{
			// Expects the holder plus one boolean.
			ToLua.CheckArgsCount(L, 2);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.RefreshCaption(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshFSBangMonsterHeadInfo(IntPtr L)
	{
		try
		{
			// Expects the holder plus one number, truncated to int.
			ToLua.CheckArgsCount(L, 2);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RefreshFSBangMonsterHeadInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshMissionNPCMissionSprite(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			// CheckNumberArray<int> converts the Lua array at index 2 into an int[], taking each
			// element as an int.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.RefreshMissionNPCMissionSprite(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshOverHeadMark(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			obj.RefreshOverHeadMark();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshFarmOverHeadMark(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A count of 2 passes just the int, and a count of 3 adds a bool.
			if (count == 2)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.RefreshFarmOverHeadMark(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.RefreshFarmOverHeadMark(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIHeadInfoHolder.RefreshFarmOverHeadMark");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshTitle(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// RefreshTitle takes a string, then optionally an int, then optionally a bool. Since
			// dispatch is by count, the bool can only be given if the int is given too.
			if (count == 2)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.RefreshTitle(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.RefreshTitle(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.RefreshTitle(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIHeadInfoHolder.RefreshTitle");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDefaultTongAndPostFontStyle(IntPtr L)
	{
		try
		{
			// Takes the holder plus a NameBordType. The int result is pushed and 1 is returned, so
			// Lua receives it as the call's value.
			ToLua.CheckArgsCount(L, 2);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			NameBordType arg0 = (NameBordType)ToLua.CheckObject(L, 2, typeof(NameBordType));
			int o = obj.GetDefaultTongAndPostFontStyle(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDefaultNameFontStyle(IntPtr L)
	{
		try
		{
			// Takes three arguments: the holder, the board type, and a bool that the C# method
			// receives by ref.
			ToLua.CheckArgsCount(L, 3);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			NameBordType arg0 = (NameBordType)ToLua.CheckObject(L, 2, typeof(NameBordType));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			// arg1 is passed by ref, so the method may overwrite it. The value it holds after the
			// call, not the one read from Lua, is what gets pushed.
			int o = obj.GetDefaultNameFontStyle(arg0, ref arg1);
			LuaDLL.lua_pushinteger(L, o);
			LuaDLL.lua_pushboolean(L, arg1);
			// Returns two results, which Lua receives in push order, as in local style, flag =
			// obj:GetDefaultNameFontStyle(t, b).
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDefaultTitleFontStyle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			NameBordType arg0 = (NameBordType)ToLua.CheckObject(L, 2, typeof(NameBordType));
			int o = obj.GetDefaultTitleFontStyle(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNameDepth(IntPtr L)
	{
		try
		{
			// Same shape as GetDefaultTongAndPostFontStyle: the holder and a board type go in and
			// one integer comes out. GetTitleDepth and GetTongAndPostDepth below follow the same
			// pattern.
			ToLua.CheckArgsCount(L, 2);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			NameBordType arg0 = (NameBordType)ToLua.CheckObject(L, 2, typeof(NameBordType));
			int o = obj.GetNameDepth(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTitleDepth(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			NameBordType arg0 = (NameBordType)ToLua.CheckObject(L, 2, typeof(NameBordType));
			int o = obj.GetTitleDepth(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTongAndPostDepth(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			NameBordType arg0 = (NameBordType)ToLua.CheckObject(L, 2, typeof(NameBordType));
			int o = obj.GetTongAndPostDepth(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckIsEnemy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			// The bool result is pushed as a Lua boolean and returned as the single value.
			bool o = obj.CheckIsEnemy();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshTongAndPost(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A count of 2 passes the ClientChaTongInfo alone, and 3 adds a bool. RefreshTongFlag
			// below uses the same scheme.
			if (count == 2)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				ClientChaTongInfo arg0 = (ClientChaTongInfo)ToLua.CheckObject<ClientChaTongInfo>(L, 2);
				obj.RefreshTongAndPost(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				ClientChaTongInfo arg0 = (ClientChaTongInfo)ToLua.CheckObject<ClientChaTongInfo>(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.RefreshTongAndPost(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIHeadInfoHolder.RefreshTongAndPost");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshTongFlag(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				ClientChaTongInfo arg0 = (ClientChaTongInfo)ToLua.CheckObject<ClientChaTongInfo>(L, 2);
				obj.RefreshTongFlag(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
				ClientChaTongInfo arg0 = (ClientChaTongInfo)ToLua.CheckObject<ClientChaTongInfo>(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.RefreshTongFlag(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIHeadInfoHolder.RefreshTongFlag");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshSpeechBubble(IntPtr L)
	{
		try
		{
			// Expects the holder, a string and a table, in that order.
			ToLua.CheckArgsCount(L, 3);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// CheckLuaTable wraps the table at index 3 as a LuaTable reference, which is handed to
			// the C# method.
			LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.RefreshSpeechBubble(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Die(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			obj.Die();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshPkModel(IntPtr L)
	{
		try
		{
			// RefreshPkModel is an instance method taking only the holder. RefreshPKModel below
			// differs only in capitalisation and is a separate Lua entry, because Lua names are
			// case-sensitive.
			ToLua.CheckArgsCount(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 1);
			obj.RefreshPkModel();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshPKModel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// This is static: the single argument at index 1 is a ClientCha, not a holder, so Lua
			// calls it as UIHeadInfoHolder.RefreshPKModel(cha).
			ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			UIHeadInfoHolder.RefreshPKModel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_headInfoObtainObj(IntPtr L)
	{
		// o is declared outside the try so the catch can forward whatever index 1 produced,
		// including null.
		object o = null;

		try
		{
			// ToObject does no type check. If index 1 is nil, obj is null and reading the field
			// throws, and the catch reports that with the nil-index message. Every instance getter
			// and setter below follows this pattern.
			o = ToLua.ToObject(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)o;
			object ret = obj.headInfoObtainObj;
			// Push chooses how to represent the value from its runtime type, since the field is
			// typed as object.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The receiver and the message are forwarded so the Lua error can name this field when
			// it was indexed on nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headInfoObtainObj on a nil value" );
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_headAttachObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)o;
			UnityEngine.Transform ret = obj.headAttachObj;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headAttachObj on a nil value" );
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_headInfoAttachPointName(IntPtr L)
	{
		try
		{
			// This is a static field: no receiver is read, and the value is shared by all holders.
			string ret = UIHeadInfoHolder.headInfoAttachPointName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bHasLoadUIPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)o;
			bool ret = obj.bHasLoadUIPrefab;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bHasLoadUIPrefab on a nil value" );
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bAttachInModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)o;
			bool ret = obj.bAttachInModel;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bAttachInModel on a nil value" );
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_headInfoData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)o;
			HeadInfoHolderData ret = obj.headInfoData;
			// PushObject pushes the data as userdata, the same way New pushes a holder.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headInfoData on a nil value" );
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameBoardType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)o;
			// The enum value is pushed through Push, which matches how set_nameBoardType reads it
			// back with CheckObject and typeof(NameBordType).
			NameBordType ret = obj.nameBoardType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameBoardType on a nil value" );
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bReleaseHeadInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)o;
			bool ret = obj.bReleaseHeadInfo;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bReleaseHeadInfo on a nil value" );
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bNameBoardVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)o;
			bool ret = obj.bNameBoardVisible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bNameBoardVisible on a nil value" );
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_headInfoObtainObj(IntPtr L)
	{
		object o = null;

		try
		{
			// In setters, index 1 is the holder being assigned to and index 2 is the new value.
			o = ToLua.ToObject(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)o;
			// Any Lua value is accepted here, mirroring the object-typed overload of
			// CreateHeadInfo.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.headInfoObtainObj = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headInfoObtainObj on a nil value" );
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_headAttachObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)o;
			// Only a Transform is accepted for headAttachObj.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.headAttachObj = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headAttachObj on a nil value" );
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_headInfoAttachPointName(IntPtr L)
	{
		try
		{
			// The static setter reads the value from index 2 and ignores index 1. The new name
			// applies to every holder at once.
			string arg0 = ToLua.CheckString(L, 2);
			UIHeadInfoHolder.headInfoAttachPointName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bHasLoadUIPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)o;
			// The field is written directly, and no method of the holder runs as part of the
			// assignment.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.bHasLoadUIPrefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bHasLoadUIPrefab on a nil value" );
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bAttachInModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.bAttachInModel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bAttachInModel on a nil value" );
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_headInfoData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)o;
			// Only a HeadInfoHolderData is accepted, checked through
			// CheckObject<HeadInfoHolderData>.
			HeadInfoHolderData arg0 = (HeadInfoHolderData)ToLua.CheckObject<HeadInfoHolderData>(L, 2);
			obj.headInfoData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headInfoData on a nil value" );
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameBoardType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)o;
			// The enum is read back as a boxed NameBordType and unboxed, mirroring how the getter
			// pushes it.
			NameBordType arg0 = (NameBordType)ToLua.CheckObject(L, 2, typeof(NameBordType));
			obj.nameBoardType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameBoardType on a nil value" );
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bReleaseHeadInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.bReleaseHeadInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bReleaseHeadInfo on a nil value" );
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bNameBoardVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIHeadInfoHolder obj = (UIHeadInfoHolder)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Writes the field directly. SetNameBoardVisible is a separate method entry, and this
			// assignment does not call it.
			obj.bNameBoardVisible = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bNameBoardVisible on a nil value" );
		}
	}

	/// <summary>
	/// Must run on the LuaState before Lua code uses UIHeadInfoHolder. Every registration between
	/// BeginClass and EndClass attaches to that one class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Registers the class with System.Object as its base type.
		L.BeginClass(typeof(UIHeadInfoHolder), typeof(System.Object));
		// Each RegFunction binds a Lua-visible name to a callback above. These names are the keys
		// Lua code looks up, so renaming one here changes what Lua callers must write.
		L.RegFunction("CacheHeadInfoData", CacheHeadInfoData);
		L.RegFunction("SetNameBoardVisible", SetNameBoardVisible);
		L.RegFunction("ValidCommandQueue", ValidCommandQueue);
		L.RegFunction("SetNameBoardAndBloodState", SetNameBoardAndBloodState);
		L.RegFunction("ShowAtbChange", ShowAtbChange);
		L.RegFunction("CreateHeadInfo", CreateHeadInfo);
		L.RegFunction("SetNameSuffix", SetNameSuffix);
		L.RegFunction("ReleaseHeadInfo", ReleaseHeadInfo);
		L.RegFunction("ChangeHeadInfoShowState", ChangeHeadInfoShowState);
		L.RegFunction("UpdateHeadInfoPosition", UpdateHeadInfoPosition);
		L.RegFunction("UpdateHeadAttachDeltHeight", UpdateHeadAttachDeltHeight);
		L.RegFunction("RefreshClientChaNameBoard", RefreshClientChaNameBoard);
		L.RegFunction("ChangeAttachPointToModel", ChangeAttachPointToModel);
		L.RegFunction("ChangeAttachPointToChaRoot", ChangeAttachPointToChaRoot);
		L.RegFunction("RefreshNameBoardNotClientCha", RefreshNameBoardNotClientCha);
		L.RegFunction("RefreshBlood", RefreshBlood);
		L.RegFunction("RefreshVIP", RefreshVIP);
		L.RegFunction("RefreshEscortIcon", RefreshEscortIcon);
		L.RegFunction("RefreshCaption", RefreshCaption);
		L.RegFunction("RefreshFSBangMonsterHeadInfo", RefreshFSBangMonsterHeadInfo);
		L.RegFunction("RefreshMissionNPCMissionSprite", RefreshMissionNPCMissionSprite);
		L.RegFunction("RefreshOverHeadMark", RefreshOverHeadMark);
		L.RegFunction("RefreshFarmOverHeadMark", RefreshFarmOverHeadMark);
		L.RegFunction("RefreshTitle", RefreshTitle);
		L.RegFunction("GetDefaultTongAndPostFontStyle", GetDefaultTongAndPostFontStyle);
		L.RegFunction("GetDefaultNameFontStyle", GetDefaultNameFontStyle);
		L.RegFunction("GetDefaultTitleFontStyle", GetDefaultTitleFontStyle);
		L.RegFunction("GetNameDepth", GetNameDepth);
		L.RegFunction("GetTitleDepth", GetTitleDepth);
		L.RegFunction("GetTongAndPostDepth", GetTongAndPostDepth);
		L.RegFunction("CheckIsEnemy", CheckIsEnemy);
		L.RegFunction("RefreshTongAndPost", RefreshTongAndPost);
		L.RegFunction("RefreshTongFlag", RefreshTongFlag);
		L.RegFunction("RefreshSpeechBubble", RefreshSpeechBubble);
		L.RegFunction("Die", Die);
		L.RegFunction("RefreshPkModel", RefreshPkModel);
		L.RegFunction("RefreshPKModel", RefreshPKModel);
		// New is the Lua constructor and maps to _CreateUIHeadInfoHolder, so
		// UIHeadInfoHolder.New() creates a holder.
		L.RegFunction("New", _CreateUIHeadInfoHolder);
		// __tostring lets tostring(holder) in Lua produce a string through ToLua's shared
		// op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter and a setter, so holder.field reads and holder.field = v writes go
		// through the callbacks above.
		L.RegVar("headInfoObtainObj", get_headInfoObtainObj, set_headInfoObtainObj);
		L.RegVar("headAttachObj", get_headAttachObj, set_headAttachObj);
		// headInfoAttachPointName is static on the C# side but is registered the same way as the
		// instance fields.
		L.RegVar("headInfoAttachPointName", get_headInfoAttachPointName, set_headInfoAttachPointName);
		L.RegVar("bHasLoadUIPrefab", get_bHasLoadUIPrefab, set_bHasLoadUIPrefab);
		L.RegVar("bAttachInModel", get_bAttachInModel, set_bAttachInModel);
		L.RegVar("headInfoData", get_headInfoData, set_headInfoData);
		L.RegVar("nameBoardType", get_nameBoardType, set_nameBoardType);
		L.RegVar("bReleaseHeadInfo", get_bReleaseHeadInfo, set_bReleaseHeadInfo);
		L.RegVar("bNameBoardVisible", get_bNameBoardVisible, set_bNameBoardVisible);
		// EndClass finishes the class opened by BeginClass.
		L.EndClass();
	}
}
