/*
 * Exposes the Unity component ChatLoopScrollView, a MonoBehaviour, to Lua scripts through ToLua
 * bindings. Every static method here is a native callback that reads its arguments from the Lua
 * stack, with slot 1 holding the ChatLoopScrollView instance, calls the matching member on that
 * instance, pushes any result and returns how many values it pushed. Register has to run against a
 * LuaState before Lua code can use any of these callbacks; it binds the method wrappers, the
 * equality and string metamethods, and a getter/setter pair for each exposed field. The class
 * holds no state of its own, and every callback catches C# exceptions and turns them into Lua
 * errors through LuaDLL.toluaL_exception.
 */
using System;
using Games.DJChat;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Static holder for the callbacks. Nothing here is instantiated, so the only shared state is the
/// ChatLoopScrollView instance Lua passes in slot 1 of each call.
/// </summary>
public class Games_DJChat_ChatLoopScrollViewWrap
{
	/// <summary>
	/// Unity's AOT builds need MonoPInvokeCallback on any static method handed to native code as a
	/// delegate. Without it the LuaCSFunction casts in Register can fail at runtime on those
	/// platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetChatLockScreenUI(IntPtr L)
	{
		try
		{
			// The count includes the instance itself, so with Lua's colon syntax
			// (view:SetChatLockScreenUI(ui)) the stack holds two values. Any other count throws,
			// and the catch below turns that into a Lua error.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject checks the type of stack slot 1, so calling with dot syntax and leaving
			// out the instance fails here rather than inside ChatLoopScrollView.
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			ChatLockScreenUI @object = (ChatLockScreenUI)ToLua.CheckObject<ChatLockScreenUI>(L, 2);
			chatLoopScrollView.SetChatLockScreenUI(@object);
			// Returning 0 tells Lua the call produced no results. The value must match what was
			// actually pushed, or the Lua stack gets out of step.
			return 0;
		}
		catch (Exception exception)
		{
			// The exception is turned into a Lua error here, so it never unwinds through the
			// native Lua frames. The same pattern closes every callback in this class.
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SeClipRegion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			// The Vector4 read from slot 2 is passed unchanged to SeClipRegion. The Lua-side name
			// keeps that spelling, set by the string in Register.
			var v4 = ToLua.ToVector4(L, 2);
			chatLoopScrollView.SeClipRegion(v4);
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetInitItemsCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			// Lua numbers arrive as doubles, and the cast truncates toward zero, so 3.7 becomes 3
			// and -2.5 becomes -2. A value outside the int range gives an unspecified int in C#'s
			// unchecked context rather than an error.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			chatLoopScrollView.SetInitItemsCount(num);
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetChatItemManager(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			ChatItemManager chatItemManager = chatLoopScrollView.GetChatItemManager();
			// The manager is pushed as a ToLua object, and returning 1 makes it the single value
			// Lua receives from GetChatItemManager.
			ToLua.PushObject(L, chatItemManager);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			chatLoopScrollView.clear();
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			chatLoopScrollView.reset();
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int scrollViewResetPostion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			chatLoopScrollView.scrollViewResetPostion();
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int removeItem(IntPtr L)
	{
		try
		{
			// Three slots are required: the view, the ChatItem to remove, and a boolean that is
			// forwarded as the second argument of removeItem.
			ToLua.CheckArgsCount(L, 3);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			ChatItem o = (ChatItem)ToLua.CheckObject<ChatItem>(L, 2);
			// luaL_checkboolean reads slot 3, and the value goes through unchanged as removeItem's
			// flag.
			bool boolean = LuaDLL.luaL_checkboolean(L, 3);
			chatLoopScrollView.removeItem(o, boolean);
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int initEndItemList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			// The count is truncated from a Lua number the same way as in SetInitItemsCount, so
			// 4.9 reaches initEndItemList as 4.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			chatLoopScrollView.initEndItemList(num);
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int initItemList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			chatLoopScrollView.initItemList();
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			chatLoopScrollView.UpdateData();
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowNewChat(IntPtr L)
	{
		try
		{
			// Argument order on the Lua side is view, number, boolean. This is the reverse of
			// updateUnreadMessageText, which takes the boolean first.
			ToLua.CheckArgsCount(L, 3);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			bool boolean = LuaDLL.luaL_checkboolean(L, 3);
			// ShowNewChat receives the truncated integer first and the flag second, exactly as
			// they sat in slots 2 and 3.
			chatLoopScrollView.ShowNewChat(num, boolean);
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InsertItemToList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			chatLoopScrollView.InsertItemToList();
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getInsertListIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			// The int result is pushed with lua_pushinteger, and returning 1 hands Lua that one
			// value. Lua code gets the index exactly as ChatLoopScrollView computed it.
			int value = chatLoopScrollView.getInsertListIndex(num);
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetItemObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			// GetItemObject gets an index truncated from the Lua number in slot 2, so 2.0 and 2.9
			// both ask for item 2.
			var gameObject = chatLoopScrollView.GetItemObject(num);
			// The result is pushed through the sealed GameObject path, and returning 1 makes it
			// the only value Lua sees.
			ToLua.PushSealed<GameObject>(L, gameObject);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int updateUnreadMessageText(IntPtr L)
	{
		try
		{
			// Slot order here is view, boolean, number. Lua code written by analogy with
			// ShowNewChat (number first) fails the boolean check on slot 2.
			ToLua.CheckArgsCount(L, 3);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			bool boolean = LuaDLL.luaL_checkboolean(L, 2);
			// The count is truncated toward zero before updateUnreadMessageText sees it, so 0.9
			// arrives as 0.
			int num = (int)LuaDLL.luaL_checknumber(L, 3);
			chatLoopScrollView.updateUnreadMessageText(boolean, num);
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int clickUnreadMessageButton(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			chatLoopScrollView.clickUnreadMessageButton();
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int lockScreenReverse(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			chatLoopScrollView.lockScreenReverse();
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int lockScreenReset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)ToLua.CheckObject<ChatLoopScrollView>(L, 1);
			chatLoopScrollView.lockScreenReset();
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			// Both operands must be present. Register installs this as the __eq metamethod, so
			// Lua's == on two bound objects lands here.
			ToLua.CheckArgsCount(L, 2);
			// ToObject does not type-check. The cast throws InvalidCastException for anything that
			// is not a UnityEngine.Object, and the catch below turns that into a Lua error.
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object3 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object's overloaded ==, so a destroyed component
			// compares equal to null, not only to itself.
			bool boolean = object2 == object3;
			LuaDLL.lua_pushboolean(L, boolean);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_ListTable(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception, together with the nil-index message for this field. The same layout
		// repeats in every getter and setter below.
		object obj = null;
		try
		{
			// Getters and setters skip CheckArgsCount. They cast slot 1 directly, so a value of
			// the wrong type throws InvalidCastException inside the try.
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			var m_ListTable = chatLoopScrollView.m_ListTable;
			// The field's GameObject goes out through the sealed GameObject push, and returning 1
			// makes it the property value Lua reads.
			ToLua.PushSealed<GameObject>(L, m_ListTable);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index m_ListTable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrollView(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			var scrollView = chatLoopScrollView.scrollView;
			// The upcast to UnityEngine.Object selects the general Push overload, used here for
			// the UIScrollView field rather than the sealed GameObject path.
			ToLua.Push(L, (UnityEngine.Object)scrollView);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index scrollView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_chatContentItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			var chatContentItem = chatLoopScrollView.chatContentItem;
			ToLua.PushSealed<GameObject>(L, chatContentItem);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index chatContentItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_chatSelfContentItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			var chatSelfContentItem = chatLoopScrollView.chatSelfContentItem;
			ToLua.PushSealed<GameObject>(L, chatSelfContentItem);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index chatSelfContentItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_chatTimeStampItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			var chatTimeStampItem = chatLoopScrollView.chatTimeStampItem;
			ToLua.PushSealed<GameObject>(L, chatTimeStampItem);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index chatTimeStampItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_chatContentAtItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			var chatContentAtItem = chatLoopScrollView.chatContentAtItem;
			ToLua.PushSealed<GameObject>(L, chatContentAtItem);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index chatContentAtItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_chatContentSystemItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			var chatContentSystemItem = chatLoopScrollView.chatContentSystemItem;
			ToLua.PushSealed<GameObject>(L, chatContentSystemItem);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index chatContentSystemItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_chatOtherRedPacketItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			var chatOtherRedPacketItem = chatLoopScrollView.chatOtherRedPacketItem;
			ToLua.PushSealed<GameObject>(L, chatOtherRedPacketItem);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index chatOtherRedPacketItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_chatSelfRedPacketItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			var chatSelfRedPacketItem = chatLoopScrollView.chatSelfRedPacketItem;
			ToLua.PushSealed<GameObject>(L, chatSelfRedPacketItem);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index chatSelfRedPacketItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_unReadMessageLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			var unReadMessageLabel = chatLoopScrollView.unReadMessageLabel;
			// The UILabel field goes out through the same UnityEngine.Object overload as
			// scrollView.
			ToLua.Push(L, (UnityEngine.Object)unReadMessageLabel);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index unReadMessageLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_unReadMessageObject(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			var unReadMessageObject = chatLoopScrollView.unReadMessageObject;
			ToLua.PushSealed<GameObject>(L, unReadMessageObject);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index unReadMessageObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_chatLockScreenUI(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			var m_chatLockScreenUI = chatLoopScrollView.m_chatLockScreenUI;
			// The ChatLockScreenUI field is also pushed as a UnityEngine.Object. The setter later
			// in this class checks the value against ChatLockScreenUI itself.
			ToLua.Push(L, (UnityEngine.Object)m_chatLockScreenUI);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index m_chatLockScreenUI on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_clipOffset(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			var clipOffset = chatLoopScrollView.clipOffset;
			// Push picks its overload from the field's static type. The setter fills the field
			// from ToVector2, so reads and writes exchange the same vector shape.
			ToLua.Push(L, clipOffset);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index clipOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_ListTable(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			// Slot 2 is checked against GameObject before assignment, so a wrong type raises a Lua
			// error and leaves the field as it was.
			GameObject m_ListTable = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			chatLoopScrollView.m_ListTable = m_ListTable;
			// Setters return 0 because a Lua property assignment expects no results.
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index m_ListTable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrollView(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			// This setter uses the generic CheckObject<UIScrollView> form, where the GameObject
			// setters pass typeof(GameObject). In both forms the field is only written after the
			// check succeeds.
			UIScrollView scrollView = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			chatLoopScrollView.scrollView = scrollView;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index scrollView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_chatContentItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			GameObject chatContentItem = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			chatLoopScrollView.chatContentItem = chatContentItem;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index chatContentItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_chatSelfContentItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			GameObject chatSelfContentItem = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			chatLoopScrollView.chatSelfContentItem = chatSelfContentItem;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index chatSelfContentItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_chatTimeStampItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			GameObject chatTimeStampItem = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			chatLoopScrollView.chatTimeStampItem = chatTimeStampItem;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index chatTimeStampItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_chatContentAtItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			GameObject chatContentAtItem = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			chatLoopScrollView.chatContentAtItem = chatContentAtItem;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index chatContentAtItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_chatContentSystemItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			GameObject chatContentSystemItem = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			chatLoopScrollView.chatContentSystemItem = chatContentSystemItem;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index chatContentSystemItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_chatOtherRedPacketItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			GameObject chatOtherRedPacketItem = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			chatLoopScrollView.chatOtherRedPacketItem = chatOtherRedPacketItem;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index chatOtherRedPacketItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_chatSelfRedPacketItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			GameObject chatSelfRedPacketItem = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			chatLoopScrollView.chatSelfRedPacketItem = chatSelfRedPacketItem;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index chatSelfRedPacketItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_unReadMessageLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			// The label must pass the UILabel check on slot 2 before it replaces the current
			// unReadMessageLabel.
			UILabel unReadMessageLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			chatLoopScrollView.unReadMessageLabel = unReadMessageLabel;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index unReadMessageLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_unReadMessageObject(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			GameObject unReadMessageObject = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			chatLoopScrollView.unReadMessageObject = unReadMessageObject;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index unReadMessageObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_chatLockScreenUI(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			// The field is assigned directly here. The SetChatLockScreenUI wrapper goes through
			// the instance method with the same argument type instead.
			ChatLockScreenUI m_chatLockScreenUI = (ChatLockScreenUI)ToLua.CheckObject<ChatLockScreenUI>(L, 2);
			chatLoopScrollView.m_chatLockScreenUI = m_chatLockScreenUI;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index m_chatLockScreenUI on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_clipOffset(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatLoopScrollView chatLoopScrollView = (ChatLoopScrollView)obj;
			// The Vector2 read from slot 2 is stored as the new clipOffset, and the getter pushes
			// it back with the overload for that type.
			var clipOffset = ToLua.ToVector2(L, 2);
			chatLoopScrollView.clipOffset = clipOffset;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, obj, "attempt to index clipOffset on a nil value");
		}
	}

	/// <summary>
	/// All RegFunction and RegVar calls must sit between BeginClass and EndClass, or they attach to
	/// whatever class is currently open. Naming MonoBehaviour as the base ties this class to that
	/// type's binding in ToLua's hierarchy.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ChatLoopScrollView), typeof(MonoBehaviour), null);
		// The string is the name Lua code uses. Renaming the C# wrapper has no effect on Lua
		// callers, but changing this string breaks every script that calls the old name.
		L.RegFunction("SetChatLockScreenUI", (LuaCSFunction)SetChatLockScreenUI);
		L.RegFunction("SeClipRegion", (LuaCSFunction)SeClipRegion);
		L.RegFunction("SetInitItemsCount", (LuaCSFunction)SetInitItemsCount);
		L.RegFunction("GetChatItemManager", (LuaCSFunction)GetChatItemManager);
		L.RegFunction("clear", (LuaCSFunction)clear);
		L.RegFunction("reset", (LuaCSFunction)reset);
		L.RegFunction("scrollViewResetPostion", (LuaCSFunction)scrollViewResetPostion);
		L.RegFunction("removeItem", (LuaCSFunction)removeItem);
		L.RegFunction("initEndItemList", (LuaCSFunction)initEndItemList);
		L.RegFunction("initItemList", (LuaCSFunction)initItemList);
		L.RegFunction("UpdateData", (LuaCSFunction)UpdateData);
		L.RegFunction("ShowNewChat", (LuaCSFunction)ShowNewChat);
		L.RegFunction("InsertItemToList", (LuaCSFunction)InsertItemToList);
		L.RegFunction("getInsertListIndex", (LuaCSFunction)getInsertListIndex);
		L.RegFunction("GetItemObject", (LuaCSFunction)GetItemObject);
		L.RegFunction("updateUnreadMessageText", (LuaCSFunction)updateUnreadMessageText);
		L.RegFunction("clickUnreadMessageButton", (LuaCSFunction)clickUnreadMessageButton);
		L.RegFunction("lockScreenReverse", (LuaCSFunction)lockScreenReverse);
		L.RegFunction("lockScreenReset", (LuaCSFunction)lockScreenReset);
		// __eq makes Lua's == use Unity's object equality, as in op_Equality. __tostring reuses
		// ToLua's shared op_ToString rather than a wrapper from this class.
		L.RegFunction("__eq", (LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		// RegVar pairs each getter with its setter, so reading view.m_ListTable runs
		// get_m_ListTable and assigning to it runs set_m_ListTable.
		L.RegVar("m_ListTable", (LuaCSFunction)get_m_ListTable, (LuaCSFunction)set_m_ListTable);
		L.RegVar("scrollView", (LuaCSFunction)get_scrollView, (LuaCSFunction)set_scrollView);
		L.RegVar("chatContentItem", (LuaCSFunction)get_chatContentItem, (LuaCSFunction)set_chatContentItem);
		L.RegVar("chatSelfContentItem", (LuaCSFunction)get_chatSelfContentItem, (LuaCSFunction)set_chatSelfContentItem);
		L.RegVar("chatTimeStampItem", (LuaCSFunction)get_chatTimeStampItem, (LuaCSFunction)set_chatTimeStampItem);
		L.RegVar("chatContentAtItem", (LuaCSFunction)get_chatContentAtItem, (LuaCSFunction)set_chatContentAtItem);
		L.RegVar("chatContentSystemItem", (LuaCSFunction)get_chatContentSystemItem, (LuaCSFunction)set_chatContentSystemItem);
		L.RegVar("chatOtherRedPacketItem", (LuaCSFunction)get_chatOtherRedPacketItem, (LuaCSFunction)set_chatOtherRedPacketItem);
		L.RegVar("chatSelfRedPacketItem", (LuaCSFunction)get_chatSelfRedPacketItem, (LuaCSFunction)set_chatSelfRedPacketItem);
		L.RegVar("unReadMessageLabel", (LuaCSFunction)get_unReadMessageLabel, (LuaCSFunction)set_unReadMessageLabel);
		L.RegVar("unReadMessageObject", (LuaCSFunction)get_unReadMessageObject, (LuaCSFunction)set_unReadMessageObject);
		L.RegVar("m_chatLockScreenUI", (LuaCSFunction)get_m_chatLockScreenUI, (LuaCSFunction)set_m_chatLockScreenUI);
		L.RegVar("clipOffset", (LuaCSFunction)get_clipOffset, (LuaCSFunction)set_clipOffset);
		// EndClass closes the registration that BeginClass opened. Without it, later bindings
		// would attach to ChatLoopScrollView.
		L.EndClass();
	}
}
