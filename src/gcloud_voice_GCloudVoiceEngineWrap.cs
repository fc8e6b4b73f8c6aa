/*
 * Exposes the engine class gcloud_voice.GCloudVoiceEngine to Lua scripts through ToLua. Register
 * builds a Lua class table for it, with IGCloudVoice as the base type, and binds each name to one
 * of the static wrappers. Each wrapper gets the Lua state and reads its arguments from the stack,
 * where the engine instance sits at slot 1. It then calls the matching engine member, pushes the
 * result and returns how many values it pushed. Overloads are picked by argument count, and by
 * slot types where counts collide. Exceptions become Lua errors, and the event properties turn Lua
 * add and remove requests into delegate subscriptions.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own. Every member is static and touches only the Lua stack and the engine
/// passed on it, so the same wrappers serve every engine instance created from Lua.
/// </summary>
public class gcloud_voice_GCloudVoiceEngineWrap
{
	/// <summary>
	/// Wrapper for obj:SetAppInfo(a, b, c). The attribute marks the method as a callback that
	/// native code may invoke, which ahead-of-time compiled builds need for static methods handed
	/// to the Lua runtime. Exactly four stack slots are required: the engine, then three strings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAppInfo(IntPtr L)
	{
		// An exception from an argument check or from the engine lands in the catch. There
		// toluaL_exception reports it as a Lua error instead of letting a managed exception unwind
		// through native Lua frames. Every wrapper below repeats this pattern.
		try
		{
			// Any other stack size fails here, so a missing or extra argument is reported before
			// the engine is touched.
			ToLua.CheckArgsCount(L, 4);
			// Slot 1 is the receiver; Lua colon syntax obj:SetAppInfo(...) places obj there. A
			// value that is not an engine, or a call made with a dot and no receiver, fails this
			// check.
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = ToLua.CheckString(L, 2);
			var a2 = ToLua.CheckString(L, 3);
			var a3 = ToLua.CheckString(L, 4);
			// Arguments are passed in stack order: slot 2 becomes the first parameter, slot 3 the
			// second, slot 4 the third.
			var ret = self.SetAppInfo(a1, a2, a3);
			// The engine's integer result goes back to Lua unchanged. One value is pushed, hence
			// the return of 1, which tells Lua how many results the call produced.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Same shape as SetAppInfo with a single string: two slots, the engine and then the string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetServerInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = ToLua.CheckString(L, 2);
			var ret = self.SetServerInfo(a1);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Takes only the receiver, so obj:Init() passes and obj:Init(x) fails the count check. The
	/// integer result is returned to Lua as is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.Init();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Two slots: the engine and a mode value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			// The non-generic CheckObject tests slot 2 against the GCloudVoiceMode enum type and
			// returns an object, hence the cast. Lua must supply a value that ToLua's check
			// accepts for that enum.
			var a1 = (gcloud_voice.GCloudVoiceMode)ToLua.CheckObject(L, 2, typeof(gcloud_voice.GCloudVoiceMode));
			var ret = self.SetMode(a1);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Three slots: the engine, a byte buffer and an integer. It is the only instance wrapper that
	/// pushes an object rather than an integer or pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NoticeMessage_ParseFrom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			// CheckByteBuffer reads slot 2 as a byte array for the engine to parse.
			var a1 = ToLua.CheckByteBuffer(L, 2);
			// The (int) cast truncates the Lua number toward zero, so 10.7 becomes 10 and -2.5
			// becomes -2. Every int argument read this way below behaves the same.
			var a2 = (int)LuaDLL.luaL_checknumber(L, 3);
			var ret = self.NoticeMessage_ParseFrom(a1, a2);
			// PushObject hands whatever the engine returned to Lua as a ToLua object reference.
			// Lua scripts then reach its members through that type's own registration, not through
			// this class.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Receiver-only wrapper. The engine's integer result is pushed back without interpretation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Poll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.Poll();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Receiver-only, like Poll. Pause and Resume below share this exact shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Pause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.Pause();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Resume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.Resume();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Overloaded. The branch is chosen only from lua_gettop, which also counts the receiver.
	/// obj:JoinTeamRoom(s, n) gives 3 and the two-parameter overload. obj:JoinTeamRoom(s1, s2, n1,
	/// n2) gives 5 and the four-parameter overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JoinTeamRoom(IntPtr L)
	{
		try
		{
			// The count is read before any slot is checked, so each branch validates exactly the
			// slots its own overload needs.
			var count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
				var a1 = ToLua.CheckString(L, 2);
				// In the short form, slot 3 must be a number; a string there raises a Lua error
				// through luaL_checknumber.
				var a2 = (int)LuaDLL.luaL_checknumber(L, 3);
				var ret = self.JoinTeamRoom(a1, a2);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else if (count == 5)
			{
				var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
				var a1 = ToLua.CheckString(L, 2);
				var a2 = ToLua.CheckString(L, 3);
				var a3 = (int)LuaDLL.luaL_checknumber(L, 4);
				var a4 = (int)LuaDLL.luaL_checknumber(L, 5);
				var ret = self.JoinTeamRoom(a1, a2, a3, a4);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else
			{
				// Any other count, such as 4, ends here with a Lua error naming the method, and
				// the engine is never called.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: gcloud_voice.GCloudVoiceEngine.JoinTeamRoom");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Counts 4 and 6 select the overloads. The role sits at slot 3 in the short form and at slot 5
	/// in the long one, so the argument order differs between them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JoinNationalRoom(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
				var a1 = ToLua.CheckString(L, 2);
				// The role is checked against GCloudVoiceRole with the same non-generic
				// CheckObject used for enums elsewhere.
				var a2 = (gcloud_voice.GCloudVoiceRole)ToLua.CheckObject(L, 3, typeof(gcloud_voice.GCloudVoiceRole));
				var a3 = (int)LuaDLL.luaL_checknumber(L, 4);
				var ret = self.JoinNationalRoom(a1, a2, a3);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else if (count == 6)
			{
				var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
				var a1 = ToLua.CheckString(L, 2);
				var a2 = ToLua.CheckString(L, 3);
				var a3 = (int)LuaDLL.luaL_checknumber(L, 4);
				var a4 = (gcloud_voice.GCloudVoiceRole)ToLua.CheckObject(L, 5, typeof(gcloud_voice.GCloudVoiceRole));
				// In the six-slot form, number slots 4 and 6 surround the role at slot 5. A role
				// passed at slot 4 would fail luaL_checknumber.
				var a5 = (int)LuaDLL.luaL_checknumber(L, 6);
				var ret = self.JoinNationalRoom(a1, a2, a3, a4, a5);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: gcloud_voice.GCloudVoiceEngine.JoinNationalRoom");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Takes one GCloudVoiceRole after the receiver, read the same way as the role in
	/// JoinNationalRoom.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeRole(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = (gcloud_voice.GCloudVoiceRole)ToLua.CheckObject(L, 2, typeof(gcloud_voice.GCloudVoiceRole));
			var ret = self.ChangeRole(a1);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Exactly a string and a number after the receiver; the number is truncated to an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JoinFMRoom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = ToLua.CheckString(L, 2);
			var a2 = (int)LuaDLL.luaL_checknumber(L, 3);
			var ret = self.JoinFMRoom(a1, a2);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Same three-slot layout as JoinFMRoom: string, then truncated int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuitRoom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = ToLua.CheckString(L, 2);
			var a2 = (int)LuaDLL.luaL_checknumber(L, 3);
			var ret = self.QuitRoom(a1, a2);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Receiver-only toggle. OpenMic, CloseMic, OpenSpeaker and CloseSpeaker all share this shape
	/// and return the engine's integer status.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenMic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.OpenMic();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseMic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.CloseMic();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Same shape as OpenMic, applied to the speaker.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenSpeaker(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.OpenSpeaker();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseSpeaker(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.CloseSpeaker();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Two overloads told apart by count. obj:ApplyMessageKey(n) gives 2 and passes one int.
	/// obj:ApplyMessageKey(s, n1, n2) gives 4 and passes a string and two ints. A count of 3
	/// matches neither and raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ApplyMessageKey(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
				var a1 = (int)LuaDLL.luaL_checknumber(L, 2);
				var ret = self.ApplyMessageKey(a1);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else if (count == 4)
			{
				var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
				var a1 = ToLua.CheckString(L, 2);
				var a2 = (int)LuaDLL.luaL_checknumber(L, 3);
				var a3 = (int)LuaDLL.luaL_checknumber(L, 4);
				var ret = self.ApplyMessageKey(a1, a2, a3);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: gcloud_voice.GCloudVoiceEngine.ApplyMessageKey");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// One truncated int after the receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMaxMessageLength(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			var ret = self.SetMaxMessageLength(a1);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// One string after the receiver; StopRecording below takes none.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartRecording(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = ToLua.CheckString(L, 2);
			var ret = self.StartRecording(a1);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopRecording(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.StopRecording();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Counts 3 and 4 differ only by a trailing boolean. An explicit trailing nil still raises the
	/// count to 4, which selects the boolean branch and its luaL_checkboolean check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UploadRecordedFile(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
				var a1 = ToLua.CheckString(L, 2);
				var a2 = (int)LuaDLL.luaL_checknumber(L, 3);
				var ret = self.UploadRecordedFile(a1, a2);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else if (count == 4)
			{
				var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
				var a1 = ToLua.CheckString(L, 2);
				var a2 = (int)LuaDLL.luaL_checknumber(L, 3);
				// luaL_checkboolean reads slot 4 as the boolean for the three-parameter overload.
				var a3 = LuaDLL.luaL_checkboolean(L, 4);
				var ret = self.UploadRecordedFile(a1, a2, a3);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: gcloud_voice.GCloudVoiceEngine.UploadRecordedFile");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Two strings and an int, plus an optional trailing boolean that selects the longer overload
	/// by count: 4 slots for the short form, 5 for the long.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DownloadRecordedFile(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
				var a1 = ToLua.CheckString(L, 2);
				var a2 = ToLua.CheckString(L, 3);
				var a3 = (int)LuaDLL.luaL_checknumber(L, 4);
				var ret = self.DownloadRecordedFile(a1, a2, a3);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else if (count == 5)
			{
				var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
				var a1 = ToLua.CheckString(L, 2);
				var a2 = ToLua.CheckString(L, 3);
				var a3 = (int)LuaDLL.luaL_checknumber(L, 4);
				var a4 = LuaDLL.luaL_checkboolean(L, 5);
				var ret = self.DownloadRecordedFile(a1, a2, a3, a4);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: gcloud_voice.GCloudVoiceEngine.DownloadRecordedFile");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// One string after the receiver. StopPlayFile below takes only the receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayRecordedFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = ToLua.CheckString(L, 2);
			var ret = self.PlayRecordedFile(a1);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopPlayFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.StopPlayFile();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Six overloads share one Lua name. Counts 2, 3, 5 and 6 pick an overload by count alone.
	/// Count 4 fits both (string, string, int) and (string, int, int), so the type of slot 3
	/// decides.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SpeechToText(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
				var a1 = ToLua.CheckString(L, 2);
				var ret = self.SpeechToText(a1);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else if (count == 3)
			{
				var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
				var a1 = ToLua.CheckString(L, 2);
				var a2 = (int)LuaDLL.luaL_checknumber(L, 3);
				var ret = self.SpeechToText(a1, a2);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else if (count == 4&&TypeChecker.CheckTypes<string, int>(L, 3))
			{
				var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
				var a1 = ToLua.CheckString(L, 2);
				// Plain ToString and lua_tonumber are enough here because TypeChecker has already
				// confirmed what slots 3 and 4 hold.
				var a2 = ToLua.ToString(L, 3);
				var a3 = (int)LuaDLL.lua_tonumber(L, 4);
				var ret = self.SpeechToText(a1, a2, a3);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else if (count == 4&&TypeChecker.CheckTypes<int, int>(L, 3))
			{
				var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
				var a1 = ToLua.CheckString(L, 2);
				var a2 = (int)LuaDLL.lua_tonumber(L, 3);
				var a3 = (int)LuaDLL.lua_tonumber(L, 4);
				var ret = self.SpeechToText(a1, a2, a3);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else if (count == 5)
			{
				var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
				var a1 = ToLua.CheckString(L, 2);
				var a2 = ToLua.CheckString(L, 3);
				// Count 5 goes back to the Check* readers, because slot 3 must be a string here
				// and only the count has been verified.
				var a3 = (int)LuaDLL.luaL_checknumber(L, 4);
				var a4 = (int)LuaDLL.luaL_checknumber(L, 5);
				var ret = self.SpeechToText(a1, a2, a3, a4);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else if (count == 6)
			{
				var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
				var a1 = ToLua.CheckString(L, 2);
				var a2 = ToLua.CheckString(L, 3);
				var a3 = (int)LuaDLL.luaL_checknumber(L, 4);
				var a4 = (int)LuaDLL.luaL_checknumber(L, 5);
				var a5 = (int)LuaDLL.luaL_checknumber(L, 6);
				var ret = self.SpeechToText(a1, a2, a3, a4, a5);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else
			{
				// Reached for counts 1, 7 and above, and for four-slot calls whose types matched
				// neither pair.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: gcloud_voice.GCloudVoiceEngine.SpeechToText");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// An int followed by a strict boolean; exactly three slots including the receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForbidMemberVoice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			var a2 = LuaDLL.luaL_checkboolean(L, 3);
			var ret = self.ForbidMemberVoice(a1, a2);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// One boolean after the receiver, read with luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnableLog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = LuaDLL.luaL_checkboolean(L, 2);
			var ret = self.EnableLog(a1);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// The trailing boolean is optional. Count 1 calls the parameterless overload and count 2
	/// passes the boolean, so obj:GetMicLevel() and obj:GetMicLevel(true) both work.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMicLevel(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
				var ret = self.GetMicLevel();
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else if (count == 2)
			{
				var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
				var a1 = LuaDLL.luaL_checkboolean(L, 2);
				var ret = self.GetMicLevel(a1);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: gcloud_voice.GCloudVoiceEngine.GetMicLevel");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Receiver-only; the level comes back as an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpeakerLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.GetSpeakerLevel();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// One truncated int after the receiver, so a volume of 55.9 reaches the engine as 55.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSpeakerVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			var ret = self.SetSpeakerVolume(a1);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Receiver-only; the integer result is pushed as is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TestMic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.TestMic();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Four slots: the engine, a string, then two number arrays read with CheckNumberArray, as
	/// int[] and float[] respectively.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFileParam(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = ToLua.CheckString(L, 2);
			var a2 = ToLua.CheckNumberArray<int>(L, 3);
			var a3 = ToLua.CheckNumberArray<float>(L, 4);
			var ret = self.GetFileParam(a1, a2, a3);
			// Only the integer result is placed on the stack; this wrapper pushes nothing from the
			// two arrays.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Five slots. Three numbers are cast to uint and slot 5 is read as a uint array. The casts
	/// drop fractional parts, so 3.9 becomes 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int invoke(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			var a2 = (uint)LuaDLL.luaL_checknumber(L, 3);
			var a3 = (uint)LuaDLL.luaL_checknumber(L, 4);
			var a4 = ToLua.CheckNumberArray<uint>(L, 5);
			var ret = self.invoke(a1, a2, a3, a4);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// One boolean after the receiver. EnableReverb and EnableNativeBGMPlay below share this shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnableSpeakerOn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = LuaDLL.luaL_checkboolean(L, 2);
			var ret = self.EnableSpeakerOn(a1);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// One truncated int after the receiver, like SetSpeakerVolume.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMicVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			var ret = self.SetMicVolume(a1);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Slot 2 is checked against the SoundEffects enum type, the same way SetMode checks its mode.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVoiceEffects(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = (gcloud_voice.SoundEffects)ToLua.CheckObject(L, 2, typeof(gcloud_voice.SoundEffects));
			var ret = self.SetVoiceEffects(a1);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// The result reaches Lua as an integer, not a boolean. Since 0 is truthy in Lua, scripts must
	/// compare it with a number rather than test it directly in an if.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSpeaking(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.IsSpeaking();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnableReverb(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = LuaDLL.luaL_checkboolean(L, 2);
			var ret = self.EnableReverb(a1);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// The engine returns a pointer, pushed as light userdata. Lua receives a bare address with no
	/// ToLua object wrapper, so scripts can only store it, compare it or pass it back to native
	/// code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetExtensionPluginContext(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.GetExtensionPluginContext();
			LuaDLL.lua_pushlightuserdata(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// One truncated int after the receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetReverbMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			var ret = self.SetReverbMode(a1);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Receiver-only; the integer result is pushed as is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetVoiceIdentify(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.GetVoiceIdentify();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// One string after the receiver. The BGM wrappers that follow take the receiver only, except
	/// SetBGMVol and EnableNativeBGMPlay.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBGMPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = ToLua.CheckString(L, 2);
			var ret = self.SetBGMPath(a1);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Receiver-only. Stop, pause and resume below have the same shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartBGMPlay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.StartBGMPlay();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopBGMPlay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.StopBGMPlay();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PauseBGMPlay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.PauseBGMPlay();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResumeBGMPlay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.ResumeBGMPlay();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// One truncated int after the receiver, like the other volume setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBGMVol(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			var ret = self.SetBGMVol(a1);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Receiver-only; the state comes back as an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBGMPlayState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var ret = self.GetBGMPlayState();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// One boolean after the receiver, read with luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnableNativeBGMPlay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = LuaDLL.luaL_checkboolean(L, 2);
			var ret = self.EnableNativeBGMPlay(a1);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// One truncated int after the receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBitRate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var self = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject<gcloud_voice.GCloudVoiceEngine>(L, 1);
			var a1 = (int)LuaDLL.luaL_checknumber(L, 2);
			var ret = self.SetBitRate(a1);
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Bound to the Lua name New. It accepts only an empty stack, so it must be called as
	/// GCloudVoiceEngine.New() with a dot. Colon syntax pushes the class table, gives a count of 1
	/// and ends at the error branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Creategcloud_voice_GCloudVoiceEngine(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				gcloud_voice.GCloudVoiceEngine obj = new gcloud_voice.GCloudVoiceEngine();
				// PushObject gives Lua a reference to the new engine. The instance wrappers later
				// receive that reference at slot 1.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: gcloud_voice.GCloudVoiceEngine.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a constant string without reading the stack, so every instance and the class table
	/// return the same value. It is registered with no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LibName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "GCloudVoice");
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The event getters have no try block and never read the instance. Each call returns a fresh
	/// EventObject carrying only the handler type, so reading the property never exposes the
	/// current subscribers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnJoinRoomComplete(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(gcloud_voice.IGCloudVoice.JoinRoomCompleteHandler)));
		return 1;
	}

	/// <summary>
	/// Same getter pattern, typed for QuitRoomCompleteHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnQuitRoomComplete(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(gcloud_voice.IGCloudVoice.QuitRoomCompleteHandler)));
		return 1;
	}

	/// <summary>
	/// Same getter pattern, typed for MemberVoiceHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnMemberVoice(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(gcloud_voice.IGCloudVoice.MemberVoiceHandler)));
		return 1;
	}

	/// <summary>
	/// Same getter pattern, typed for ApplyMessageKeyCompleteHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnApplyMessageKeyComplete(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(gcloud_voice.IGCloudVoice.ApplyMessageKeyCompleteHandler)));
		return 1;
	}

	/// <summary>
	/// Same getter pattern, typed for UploadReccordFileCompleteHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnUploadReccordFileComplete(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(gcloud_voice.IGCloudVoice.UploadReccordFileCompleteHandler)));
		return 1;
	}

	/// <summary>
	/// Same getter pattern, typed for DownloadRecordFileCompleteHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnDownloadRecordFileComplete(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(gcloud_voice.IGCloudVoice.DownloadRecordFileCompleteHandler)));
		return 1;
	}

	/// <summary>
	/// Same getter pattern, typed for PlayRecordFilCompleteHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnPlayRecordFilComplete(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(gcloud_voice.IGCloudVoice.PlayRecordFilCompleteHandler)));
		return 1;
	}

	/// <summary>
	/// Same getter pattern, typed for SpeechToTextHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnSpeechToText(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(gcloud_voice.IGCloudVoice.SpeechToTextHandler)));
		return 1;
	}

	/// <summary>
	/// Same getter pattern, typed for StreamSpeechToTextHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnStreamSpeechToText(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(gcloud_voice.IGCloudVoice.StreamSpeechToTextHandler)));
		return 1;
	}

	/// <summary>
	/// Same getter pattern, typed for StatusUpdateHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnStatusUpdate(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(gcloud_voice.IGCloudVoice.StatusUpdateHandler)));
		return 1;
	}

	/// <summary>
	/// Exposed as OnRoleChangeComplete but typed with ChangeRoleCompleteHandler, the delegate type
	/// the matching setter casts to.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnRoleChangeComplete(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(gcloud_voice.IGCloudVoice.ChangeRoleCompleteHandler)));
		return 1;
	}

	/// <summary>
	/// Setter for the event property. Slot 1 is the engine and slot 2 must be userdata holding an
	/// EventObject whose op and func fields say what to do. A plain function in slot 2 is not
	/// userdata, so direct assignment such as obj.OnJoinRoomComplete = f is refused with the error
	/// below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnJoinRoomComplete(IntPtr L)
	{
		try
		{
			// This non-generic CheckObject applies the same receiver check as the method wrappers.
			gcloud_voice.GCloudVoiceEngine obj = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject(L, 1, typeof(gcloud_voice.GCloudVoiceEngine));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// There is no type test before the cast. Userdata that is not an EventObject makes
				// this cast or the following field reads throw, and the catch reports that as a
				// Lua error.
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.GCloudVoiceEngine.OnJoinRoomComplete' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.GCloudVoiceEngine'");
			}

			// Add subscribes and Sub unsubscribes. op.func is cast to the exact handler type, so a
			// delegate of another type throws. Any other op value leaves the event untouched and
			// still returns 0.
			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoice.JoinRoomCompleteHandler ev = (gcloud_voice.IGCloudVoice.JoinRoomCompleteHandler)op.func;
				obj.OnJoinRoomComplete += ev;
			}
			else if (op.op == EventOp.Sub)
			{
                gcloud_voice.IGCloudVoice.JoinRoomCompleteHandler ev = (gcloud_voice.IGCloudVoice.JoinRoomCompleteHandler)op.func;
                // Removing a delegate that was never added leaves the event's list unchanged, as
                // C# event removal does.
                obj.OnJoinRoomComplete -= ev;
			}

			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same add and remove logic as set_OnJoinRoomComplete, applied to OnQuitRoomComplete with
	/// QuitRoomCompleteHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnQuitRoomComplete(IntPtr L)
	{
		try
		{
			gcloud_voice.GCloudVoiceEngine obj = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject(L, 1, typeof(gcloud_voice.GCloudVoiceEngine));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.GCloudVoiceEngine.OnQuitRoomComplete' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.GCloudVoiceEngine'");
			}

			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoice.QuitRoomCompleteHandler ev = (gcloud_voice.IGCloudVoice.QuitRoomCompleteHandler)op.func;
				obj.OnQuitRoomComplete += ev;
			}
			else if (op.op == EventOp.Sub)
			{
                gcloud_voice.IGCloudVoice.QuitRoomCompleteHandler ev = (gcloud_voice.IGCloudVoice.QuitRoomCompleteHandler)op.func;
                obj.OnQuitRoomComplete -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same add and remove logic, applied to OnMemberVoice with MemberVoiceHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnMemberVoice(IntPtr L)
	{
		try
		{
			gcloud_voice.GCloudVoiceEngine obj = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject(L, 1, typeof(gcloud_voice.GCloudVoiceEngine));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.GCloudVoiceEngine.OnMemberVoice' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.GCloudVoiceEngine'");
			}

			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoice.MemberVoiceHandler ev = (gcloud_voice.IGCloudVoice.MemberVoiceHandler)op.func;
				obj.OnMemberVoice += ev;
			}
			else if (op.op == EventOp.Sub)
			{
                gcloud_voice.IGCloudVoice.MemberVoiceHandler ev = (gcloud_voice.IGCloudVoice.MemberVoiceHandler)op.func;
                obj.OnMemberVoice -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same add and remove logic, applied to OnApplyMessageKeyComplete.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnApplyMessageKeyComplete(IntPtr L)
	{
		try
		{
			gcloud_voice.GCloudVoiceEngine obj = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject(L, 1, typeof(gcloud_voice.GCloudVoiceEngine));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.GCloudVoiceEngine.OnApplyMessageKeyComplete' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.GCloudVoiceEngine'");
			}

			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoice.ApplyMessageKeyCompleteHandler ev = (gcloud_voice.IGCloudVoice.ApplyMessageKeyCompleteHandler)op.func;
				obj.OnApplyMessageKeyComplete += ev;
			}
			else if (op.op == EventOp.Sub)
			{
                gcloud_voice.IGCloudVoice.ApplyMessageKeyCompleteHandler ev = (gcloud_voice.IGCloudVoice.ApplyMessageKeyCompleteHandler)op.func;
                obj.OnApplyMessageKeyComplete -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same add and remove logic, applied to OnUploadReccordFileComplete; the name is used as
	/// spelled on the engine.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnUploadReccordFileComplete(IntPtr L)
	{
		try
		{
			gcloud_voice.GCloudVoiceEngine obj = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject(L, 1, typeof(gcloud_voice.GCloudVoiceEngine));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.GCloudVoiceEngine.OnUploadReccordFileComplete' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.GCloudVoiceEngine'");
			}

			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoice.UploadReccordFileCompleteHandler ev = (gcloud_voice.IGCloudVoice.UploadReccordFileCompleteHandler)op.func;
				obj.OnUploadReccordFileComplete += ev;
			}
			else if (op.op == EventOp.Sub)
			{
                gcloud_voice.IGCloudVoice.UploadReccordFileCompleteHandler ev = (gcloud_voice.IGCloudVoice.UploadReccordFileCompleteHandler)op.func;
                obj.OnUploadReccordFileComplete -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same add and remove logic, applied to OnDownloadRecordFileComplete.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnDownloadRecordFileComplete(IntPtr L)
	{
		try
		{
			gcloud_voice.GCloudVoiceEngine obj = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject(L, 1, typeof(gcloud_voice.GCloudVoiceEngine));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.GCloudVoiceEngine.OnDownloadRecordFileComplete' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.GCloudVoiceEngine'");
			}

			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoice.DownloadRecordFileCompleteHandler ev = (gcloud_voice.IGCloudVoice.DownloadRecordFileCompleteHandler)op.func;
				obj.OnDownloadRecordFileComplete += ev;
			}
			else if (op.op == EventOp.Sub)
			{
                gcloud_voice.IGCloudVoice.DownloadRecordFileCompleteHandler ev = (gcloud_voice.IGCloudVoice.DownloadRecordFileCompleteHandler)op.func;
                obj.OnDownloadRecordFileComplete -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same add and remove logic, applied to OnPlayRecordFilComplete.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnPlayRecordFilComplete(IntPtr L)
	{
		try
		{
			gcloud_voice.GCloudVoiceEngine obj = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject(L, 1, typeof(gcloud_voice.GCloudVoiceEngine));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.GCloudVoiceEngine.OnPlayRecordFilComplete' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.GCloudVoiceEngine'");
			}

			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoice.PlayRecordFilCompleteHandler ev = (gcloud_voice.IGCloudVoice.PlayRecordFilCompleteHandler)op.func;
				obj.OnPlayRecordFilComplete += ev;
			}
			else if (op.op == EventOp.Sub)
			{
                gcloud_voice.IGCloudVoice.PlayRecordFilCompleteHandler ev = (gcloud_voice.IGCloudVoice.PlayRecordFilCompleteHandler)op.func;
                obj.OnPlayRecordFilComplete -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same add and remove logic, applied to OnSpeechToText.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnSpeechToText(IntPtr L)
	{
		try
		{
			gcloud_voice.GCloudVoiceEngine obj = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject(L, 1, typeof(gcloud_voice.GCloudVoiceEngine));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.GCloudVoiceEngine.OnSpeechToText' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.GCloudVoiceEngine'");
			}

			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoice.SpeechToTextHandler ev = (gcloud_voice.IGCloudVoice.SpeechToTextHandler)op.func;
				obj.OnSpeechToText += ev;
			}
			else if (op.op == EventOp.Sub)
			{
                gcloud_voice.IGCloudVoice.SpeechToTextHandler ev = (gcloud_voice.IGCloudVoice.SpeechToTextHandler)op.func;
                obj.OnSpeechToText -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same add and remove logic, applied to OnStreamSpeechToText.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnStreamSpeechToText(IntPtr L)
	{
		try
		{
			gcloud_voice.GCloudVoiceEngine obj = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject(L, 1, typeof(gcloud_voice.GCloudVoiceEngine));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.GCloudVoiceEngine.OnStreamSpeechToText' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.GCloudVoiceEngine'");
			}

			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoice.StreamSpeechToTextHandler ev = (gcloud_voice.IGCloudVoice.StreamSpeechToTextHandler)op.func;
				obj.OnStreamSpeechToText += ev;
			}
			else if (op.op == EventOp.Sub)
			{
                gcloud_voice.IGCloudVoice.StreamSpeechToTextHandler ev = (gcloud_voice.IGCloudVoice.StreamSpeechToTextHandler)op.func;
                obj.OnStreamSpeechToText -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same add and remove logic, applied to OnStatusUpdate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnStatusUpdate(IntPtr L)
	{
		try
		{
			gcloud_voice.GCloudVoiceEngine obj = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject(L, 1, typeof(gcloud_voice.GCloudVoiceEngine));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.GCloudVoiceEngine.OnStatusUpdate' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.GCloudVoiceEngine'");
			}

			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoice.StatusUpdateHandler ev = (gcloud_voice.IGCloudVoice.StatusUpdateHandler)op.func;
				obj.OnStatusUpdate += ev;
			}
			else if (op.op == EventOp.Sub)
			{
                gcloud_voice.IGCloudVoice.StatusUpdateHandler ev = (gcloud_voice.IGCloudVoice.StatusUpdateHandler)op.func;
                obj.OnStatusUpdate -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same add and remove logic, applied to OnRoleChangeComplete. The delegate type here is
	/// ChangeRoleCompleteHandler, matching the getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnRoleChangeComplete(IntPtr L)
	{
		try
		{
			gcloud_voice.GCloudVoiceEngine obj = (gcloud_voice.GCloudVoiceEngine)ToLua.CheckObject(L, 1, typeof(gcloud_voice.GCloudVoiceEngine));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'gcloud_voice.GCloudVoiceEngine.OnRoleChangeComplete' can only appear on the left hand side of += or -= when used outside of the type 'gcloud_voice.GCloudVoiceEngine'");
			}

			if (op.op == EventOp.Add)
			{
				gcloud_voice.IGCloudVoice.ChangeRoleCompleteHandler ev = (gcloud_voice.IGCloudVoice.ChangeRoleCompleteHandler)op.func;
				obj.OnRoleChangeComplete += ev;
			}
			else if (op.op == EventOp.Sub)
			{
                gcloud_voice.IGCloudVoice.ChangeRoleCompleteHandler ev = (gcloud_voice.IGCloudVoice.ChangeRoleCompleteHandler)op.func;
                obj.OnRoleChangeComplete -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds the class to a LuaState. Every RegFunction and RegVar call must come between BeginClass
	/// and EndClass, which open and close the class table being built. A wrapper left out of this
	/// list cannot be reached from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		// IGCloudVoice is passed as the base type of the registered class.
		L.BeginClass(typeof(gcloud_voice.GCloudVoiceEngine), typeof(gcloud_voice.IGCloudVoice));
		// The Lua names match the engine member names, so a script calls obj:SetAppInfo(...) to
		// reach the wrapper of that name.
		L.RegFunction("SetAppInfo", SetAppInfo);
		L.RegFunction("SetServerInfo", SetServerInfo);
		L.RegFunction("Init", Init);
		L.RegFunction("SetMode", SetMode);
		L.RegFunction("NoticeMessage_ParseFrom", NoticeMessage_ParseFrom);
		L.RegFunction("Poll", Poll);
		L.RegFunction("Pause", Pause);
		L.RegFunction("Resume", Resume);
		L.RegFunction("JoinTeamRoom", JoinTeamRoom);
		L.RegFunction("JoinNationalRoom", JoinNationalRoom);
		L.RegFunction("ChangeRole", ChangeRole);
		L.RegFunction("JoinFMRoom", JoinFMRoom);
		L.RegFunction("QuitRoom", QuitRoom);
		L.RegFunction("OpenMic", OpenMic);
		L.RegFunction("CloseMic", CloseMic);
		L.RegFunction("OpenSpeaker", OpenSpeaker);
		L.RegFunction("CloseSpeaker", CloseSpeaker);
		L.RegFunction("ApplyMessageKey", ApplyMessageKey);
		L.RegFunction("SetMaxMessageLength", SetMaxMessageLength);
		L.RegFunction("StartRecording", StartRecording);
		L.RegFunction("StopRecording", StopRecording);
		L.RegFunction("UploadRecordedFile", UploadRecordedFile);
		L.RegFunction("DownloadRecordedFile", DownloadRecordedFile);
		L.RegFunction("PlayRecordedFile", PlayRecordedFile);
		L.RegFunction("StopPlayFile", StopPlayFile);
		L.RegFunction("SpeechToText", SpeechToText);
		L.RegFunction("ForbidMemberVoice", ForbidMemberVoice);
		L.RegFunction("EnableLog", EnableLog);
		L.RegFunction("GetMicLevel", GetMicLevel);
		L.RegFunction("GetSpeakerLevel", GetSpeakerLevel);
		L.RegFunction("SetSpeakerVolume", SetSpeakerVolume);
		L.RegFunction("TestMic", TestMic);
		L.RegFunction("GetFileParam", GetFileParam);
		// The lowercase name is kept as it stands, so Lua scripts call obj:invoke(...).
		L.RegFunction("invoke", invoke);
		L.RegFunction("EnableSpeakerOn", EnableSpeakerOn);
		L.RegFunction("SetMicVolume", SetMicVolume);
		L.RegFunction("SetVoiceEffects", SetVoiceEffects);
		L.RegFunction("IsSpeaking", IsSpeaking);
		L.RegFunction("EnableReverb", EnableReverb);
		L.RegFunction("GetExtensionPluginContext", GetExtensionPluginContext);
		L.RegFunction("SetReverbMode", SetReverbMode);
		L.RegFunction("GetVoiceIdentify", GetVoiceIdentify);
		L.RegFunction("SetBGMPath", SetBGMPath);
		L.RegFunction("StartBGMPlay", StartBGMPlay);
		L.RegFunction("StopBGMPlay", StopBGMPlay);
		L.RegFunction("PauseBGMPlay", PauseBGMPlay);
		L.RegFunction("ResumeBGMPlay", ResumeBGMPlay);
		L.RegFunction("SetBGMVol", SetBGMVol);
		L.RegFunction("GetBGMPlayState", GetBGMPlayState);
		L.RegFunction("EnableNativeBGMPlay", EnableNativeBGMPlay);
		L.RegFunction("SetBitRate", SetBitRate);
		// The constructor is exposed under the Lua name New rather than under the wrapper's own
		// name.
		L.RegFunction("New", _Creategcloud_voice_GCloudVoiceEngine);
		// __tostring is a Lua metamethod, so tostring(obj) in a script goes through ToLua's
		// generic formatter.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter with a setter. LibName has only a getter, so it behaves as a
		// read-only property.
		L.RegVar("LibName", get_LibName, null);
		// Each event gets both accessors: the getter hands out a typed EventObject and the setter
		// applies an add or remove carried by one.
		L.RegVar("OnJoinRoomComplete", get_OnJoinRoomComplete, set_OnJoinRoomComplete);
		L.RegVar("OnQuitRoomComplete", get_OnQuitRoomComplete, set_OnQuitRoomComplete);
		L.RegVar("OnMemberVoice", get_OnMemberVoice, set_OnMemberVoice);
		L.RegVar("OnApplyMessageKeyComplete", get_OnApplyMessageKeyComplete, set_OnApplyMessageKeyComplete);
		L.RegVar("OnUploadReccordFileComplete", get_OnUploadReccordFileComplete, set_OnUploadReccordFileComplete);
		L.RegVar("OnDownloadRecordFileComplete", get_OnDownloadRecordFileComplete, set_OnDownloadRecordFileComplete);
		L.RegVar("OnPlayRecordFilComplete", get_OnPlayRecordFilComplete, set_OnPlayRecordFilComplete);
		L.RegVar("OnSpeechToText", get_OnSpeechToText, set_OnSpeechToText);
		L.RegVar("OnStreamSpeechToText", get_OnStreamSpeechToText, set_OnStreamSpeechToText);
		L.RegVar("OnStatusUpdate", get_OnStatusUpdate, set_OnStatusUpdate);
		L.RegVar("OnRoleChangeComplete", get_OnRoleChangeComplete, set_OnRoleChangeComplete);
		L.EndClass();
	}
}
