/*
 * Forwards buff add and remove events to the Lua table UIBuffState, passing type, time and guid on
 * add and type and guid on remove; nothing is sent while LuaManager.GetInstance() returns null.
 */
using UnityEngine;

public class UIBuffState
{
    /// <summary>
 	// 增加HUD状态
 	/// </summary>
    public static void AddBuff(Buff buffObj)
    {
        if (LuaManager.GetInstance() != null)
            LuaManager.GetInstance().CallFunction("UIBuffState.AddOneBuffState", LuaManager.GetInstance().GetLuaTable("UIBuffState"),
            buffObj.buffType, buffObj.time, buffObj.guid);
    }

    /// <summary>
	/// 移除buff状态
	/// </summary>
	/// <param name="buffObj">移除的Buff</param>
    public static void RemoveBuff(Buff buffObj)
    {
        if (LuaManager.GetInstance() != null)
            LuaManager.GetInstance().CallFunction("UIBuffState.RemoveBuffState", LuaManager.GetInstance().GetLuaTable("UIBuffState"),
            buffObj.buffType, buffObj.guid);
    }
};
