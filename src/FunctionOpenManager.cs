/*
 * Answers whether game functions are open for the current character by mapping function ids to
 * server flag indices, built once from the open-flag table, then reading those flags from the
 * player's ClientCI. Flag changes from the server are forwarded to Lua with the function id, and a
 * snapshot of a fixed flag range can be collected for all listed functions.
 */
using GCGame.Table;
using System.Collections.Generic;

public class FunctionOpenManager : Singleton<FunctionOpenManager>
{
    /// <summary>
    /// Table rows keyed by server flag index; this may be null if the table lookup returns none,
    /// which the constructor and the flag handler check.
    /// </summary>
    private Dictionary<int, Tab_GameFunctionOpenFlag> flag2FunctionOpenTableDic;
    private Dictionary<int, int> functionType2FunctionFlagIndex;

    public FunctionOpenManager()
    {
        flag2FunctionOpenTableDic = TableTools.GetFunctionOpenFlagWithFlagIndex();
        functionType2FunctionFlagIndex = new Dictionary<int, int>();

        if (flag2FunctionOpenTableDic != null)
        {
            foreach (var item in flag2FunctionOpenTableDic)
            {
                // Only rows with a positive ServerFlagIndex become reverse lookups, so
                // IsFunctionOpen returns false for the others while HandleFunctionFlagChanged
                // still forwards them.
                if (item.Value != null && item.Value.ServerFlagIndex > 0)
                {
                    functionType2FunctionFlagIndex.Add(item.Value.Id, item.Key);
                }
            }
        }
    }

    /// <summary>
    /// 判断功能是否已开放
    /// </summary>
    /// <param name="functionType">功能类型</param>
    /// <returns>是否已开放</returns>
    public bool IsFunctionOpen(GlobalDefine.FunctionType functionType)
    {
        bool result = false;
        // The enum value is used directly as the table row Id, so it must equal the Id in the
        // open-flag table.
        int functionTypeValue = (int)functionType;

        if (functionType2FunctionFlagIndex.ContainsKey(functionTypeValue) && ObjManager.Instance.PlayerCha != null)
        {
            ClientCI ci = ObjManager.Instance.PlayerCha.GetClientCI();

            if (ci != null)
            {
                result = ci.GetFlag(functionType2FunctionFlagIndex[functionTypeValue]) > 0;
            }
        }

        return result;
    }

    /// <summary>
    /// 处理服务器返回的功能开放标志位变更信息
    /// </summary>
    /// <param name="flagIndex">改变的状态位索引</param>
    /// <param name="flagValue">改变的状态位的值</param>
    public void HandleFunctionFlagChanged(int flagIndex, byte flagValue)
    {
        if (flag2FunctionOpenTableDic == null || !flag2FunctionOpenTableDic.ContainsKey(flagIndex))
        {
            return;
        }

        if (flag2FunctionOpenTableDic[flagIndex] != null && LuaManager.GetInstance() != null)
        {
            LuaManager.GetInstance().CallFunction("HandleFunctionFlagChanged", flag2FunctionOpenTableDic[flagIndex].Id, (int)flagValue);
        }
    }

    public Dictionary<int, bool> GetAllOpenFunctionState()
    {
        Dictionary<int, bool> openFunctionStateDic = new Dictionary<int, bool>();

        if (ObjManager.Instance.PlayerCha != null)
        {
            //当角色未选择时，ci为null
            ClientCI ci = ObjManager.Instance.PlayerCha.GetClientCI();
            if (ci != null)
            {
                // Walks flag indices 571 through 594 inclusive, 24 slots; indices absent from the
                // table are skipped, and a flag value above zero counts as open.
                for (int flagIndex = 571; flagIndex <= 594; flagIndex++)
                {
                    if (flag2FunctionOpenTableDic.ContainsKey(flagIndex))
                    {
                        openFunctionStateDic.Add(flag2FunctionOpenTableDic[flagIndex].Id, ci.GetFlag(flagIndex) > 0);
                    }
                }
            }
        }
        else
        {
            //未选择角色时默认都是关闭状态
            for (int flagIndex = 571; flagIndex <= 594; flagIndex++)
            {
                if (flag2FunctionOpenTableDic.ContainsKey(flagIndex))
                {
                    openFunctionStateDic.Add(flag2FunctionOpenTableDic[flagIndex].Id, false);
                }
            }
        }

        return openFunctionStateDic;
    }
}
