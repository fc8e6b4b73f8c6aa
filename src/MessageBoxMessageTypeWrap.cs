/*
 * Makes the MessageBoxMessageType enum usable from Lua. Register opens an enum table and adds
 * read-only getters for AchievementRewardAddToBag, AchievementNumberNotEnough and
 * YuanBaoNotEnough. It also adds the two int converters and closes the table. It then sets
 * TypeTraits and StackTraits delegates, so generic code checks and pushes this enum through
 * CheckType and Push.
 */
using System;
using LuaInterface;

public class MessageBoxMessageTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(MessageBoxMessageType));
		L.RegVar("AchievementRewardAddToBag", get_AchievementRewardAddToBag, null);
		L.RegVar("AchievementNumberNotEnough", get_AchievementNumberNotEnough, null);
		L.RegVar("YuanBaoNotEnough", get_YuanBaoNotEnough, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		TypeTraits<MessageBoxMessageType>.Check = CheckType;
		StackTraits<MessageBoxMessageType>.Push = Push;
	}
	
	static void Push(System.IntPtr L, MessageBoxMessageType arg) 
	{
		ToLua.Push(L, arg);
    }
    
	static bool CheckType(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(MessageBoxMessageType), L, pos);
    }
    
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AchievementRewardAddToBag(System.IntPtr L)
	{
		ToLua.Push(L, MessageBoxMessageType.AchievementRewardAddToBag);
        return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AchievementNumberNotEnough(System.IntPtr L)
	{
		ToLua.Push(L, MessageBoxMessageType.AchievementNumberNotEnough);
        return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YuanBaoNotEnough(System.IntPtr L)
	{
		ToLua.Push(L, MessageBoxMessageType.YuanBaoNotEnough);
        return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber reads stack slot 1 with no type check, and the int cast truncates, so 1.9
		// yields 1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		MessageBoxMessageType o = (MessageBoxMessageType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnumToInt(System.IntPtr L)
	{
		// CheckObject validates that argument 1 is this enum type before the cast. The int is
		// boxed so it goes out through the object overload of Push.
		MessageBoxMessageType arg0 = (MessageBoxMessageType)ToLua.CheckObject(L, 1, typeof(MessageBoxMessageType));
		int o = (int)arg0;
		ToLua.Push(L, (object)o);
		return 1;
	}
}
