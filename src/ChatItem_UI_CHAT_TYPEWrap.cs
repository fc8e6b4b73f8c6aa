/*
 * Exposes the ChatItem.UI_CHAT_TYPE enum to Lua. Register opens an enum table on the Lua state and
 * binds one read-only getter per member, plus IntToEnum and EnumToInt. It then closes the table
 * and installs the type-check and push delegates used for this enum. Each getter and converter
 * pushes exactly one value and returns 1, which is the number of results Lua receives.
 */
using System;
using LuaInterface;

public class ChatItem_UI_CHAT_TYPEWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ChatItem.UI_CHAT_TYPE));
		// Passing null as the setter makes each member read-only from Lua.
		L.RegVar("UI_CHAT_INVALID", ChatItem_UI_CHAT_TYPEWrap.get_UI_CHAT_INVALID, null);
		L.RegVar("UI_CHAT_OTHER", ChatItem_UI_CHAT_TYPEWrap.get_UI_CHAT_OTHER, null);
		L.RegVar("UI_CHAT_SELF", ChatItem_UI_CHAT_TYPEWrap.get_UI_CHAT_SELF, null);
		L.RegVar("UI_CHAT_TIME_STAMP", ChatItem_UI_CHAT_TYPEWrap.get_UI_CHAT_TIME_STAMP, null);
		L.RegVar("UI_CHAT_AT", ChatItem_UI_CHAT_TYPEWrap.get_UI_CHAT_AT, null);
		L.RegVar("UI_CHAT_SYSTEM", ChatItem_UI_CHAT_TYPEWrap.get_UI_CHAT_SYSTEM, null);
		L.RegVar("UI_CHAT_OHTER_REDPACKET", ChatItem_UI_CHAT_TYPEWrap.get_UI_CHAT_OHTER_REDPACKET, null);
		L.RegVar("UI_CHAT_SELF_REDPACKET", ChatItem_UI_CHAT_TYPEWrap.get_UI_CHAT_SELF_REDPACKET, null);
		L.RegFunction("IntToEnum", new LuaCSFunction(ChatItem_UI_CHAT_TYPEWrap.IntToEnum));
		L.RegFunction("EnumToInt", new LuaCSFunction(ChatItem_UI_CHAT_TYPEWrap.EnumToInt));
		L.EndEnum();
		// Once these delegates are set, code that is generic over UI_CHAT_TYPE checks and pushes
		// values through CheckType and Push below.
		TypeTraits<ChatItem.UI_CHAT_TYPE>.Check = new Func<IntPtr, int, bool>(ChatItem_UI_CHAT_TYPEWrap.CheckType);
		StackTraits<ChatItem.UI_CHAT_TYPE>.Push = new Action<IntPtr, ChatItem.UI_CHAT_TYPE>(ChatItem_UI_CHAT_TYPEWrap.Push);
	}

	private static void Push(IntPtr L, ChatItem.UI_CHAT_TYPE arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ChatItem.UI_CHAT_TYPE), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UI_CHAT_INVALID(IntPtr L)
	{
		// Lua sees the member as a property of the enum table, so reading it calls this getter
		// each time.
		ToLua.Push(L, ChatItem.UI_CHAT_TYPE.UI_CHAT_INVALID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UI_CHAT_OTHER(IntPtr L)
	{
		ToLua.Push(L, ChatItem.UI_CHAT_TYPE.UI_CHAT_OTHER);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UI_CHAT_SELF(IntPtr L)
	{
		ToLua.Push(L, ChatItem.UI_CHAT_TYPE.UI_CHAT_SELF);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UI_CHAT_TIME_STAMP(IntPtr L)
	{
		ToLua.Push(L, ChatItem.UI_CHAT_TYPE.UI_CHAT_TIME_STAMP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UI_CHAT_AT(IntPtr L)
	{
		ToLua.Push(L, ChatItem.UI_CHAT_TYPE.UI_CHAT_AT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UI_CHAT_SYSTEM(IntPtr L)
	{
		ToLua.Push(L, ChatItem.UI_CHAT_TYPE.UI_CHAT_SYSTEM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UI_CHAT_OHTER_REDPACKET(IntPtr L)
	{
		ToLua.Push(L, ChatItem.UI_CHAT_TYPE.UI_CHAT_OHTER_REDPACKET);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UI_CHAT_SELF_REDPACKET(IntPtr L)
	{
		ToLua.Push(L, ChatItem.UI_CHAT_TYPE.UI_CHAT_SELF_REDPACKET);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber returns a double, and the cast truncates toward zero, so 2.7 becomes 2. A
		// non-numeric argument gives 0.
		int value = (int)LuaDLL.lua_tonumber(L, 1);
		// There is no range check, so an integer with no matching member, such as 99, is still
		// pushed as (UI_CHAT_TYPE)99.
		ChatItem.UI_CHAT_TYPE chatType = (ChatItem.UI_CHAT_TYPE)value;
		ToLua.Push(L, chatType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnumToInt(IntPtr L)
	{
		// CheckObject validates argument 1 against the enum type before the unboxing cast.
		ChatItem.UI_CHAT_TYPE chatType = (ChatItem.UI_CHAT_TYPE)ToLua.CheckObject(L, 1, typeof(ChatItem.UI_CHAT_TYPE));
		// Converting to the underlying integer makes this the inverse of IntToEnum.
		object value = (int)chatType;
		ToLua.Push(L, value);
		return 1;
	}
}
