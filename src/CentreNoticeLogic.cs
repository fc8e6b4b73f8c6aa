/*
 * Passes notices on to the Lua-side UICenterNoticeLogic table. AddNotice either resolves a
 * dictionary ID with arguments or formats a raw string, and AddTypeNotice forwards a typed server
 * notice unchanged. AddFunctionNotOpenNotice is a shortcut that calls AddNotice with a fixed
 * dictionary ID.
 */
using System;
using UnityEngine;
using GCGame;
using GCGame.Table;
using LuaInterface;

public class CentreNoticeLogic
{
    public static void AddFunctionNotOpenNotice() {
        AddNotice(4974);
    }

    /// <summary>
    /// 在顶部添加公告信息, 如果为[00 00 00]，添加颜色不生效
    /// // string[] args = {"1","3","4"};
    /// 红色"[ff0000]#{254}[-]",
    /// 绿色"[0ff00]#{254}[-]",
    /// 紫色"[c91dee]#{254}[-]",
    /// 黄色"[ffff00]#{254}[-]",
    /// 橙色"[ff9000]#{254}[-]",
    /// 青色"[26fff3]#{254}[-]",
    /// 默认"[ffffff]#{32}"
    /// 怪物名称 "[d49a67]怪物名称[-]"
    /// 掉落名称"[26fff3]掉落名称[-]"
    /// </summary>
    /// <param name="dicID">字典ID.</param>
    /// <param name="args">String操作数.</param>
    public static void AddNotice(int dicID, params System.Object[] args) {
        // The ID is wrapped into the "#{id}" key form, so 85 becomes "#{85}", and then resolved
        // with args. An empty result is logged instead of being sent to Lua.
        var notice = "#{" + dicID.ToString() + "}";
        //判断获取长度
        string tempStr = GCGame.Table.StrDictionary.GetClientDictionaryString(notice, args);
        // 非NULL判断
        if (tempStr.Length > 0) {
            LuaTable table = LuaManager.GetInstance().GetLuaTable("UICenterNoticeLogic");
            LuaManager.GetInstance().CallFunction("UICenterNoticeLogic.AddStrNotice", table, tempStr);
        }
        else {
            DebugLogger.LogError("AddNotice dicID is valid");
        }
    }

    public static void AddNotice(string notice, params System.String[] noticeArgs) {
        // 非NULL判断
        if (notice.Length > 0) {
            // String.Format runs only when arguments are given, so a notice that contains literal
            // braces and has no args passes through unchanged.
            if (noticeArgs.Length > 0) {
                notice = String.Format(notice, noticeArgs);
            }
            LuaTable table = LuaManager.GetInstance().GetLuaTable("UICenterNoticeLogic");
            LuaManager.GetInstance().CallFunction("UICenterNoticeLogic.AddStrNotice", table, notice);
        }
        else {
            DebugLogger.LogError("AddNotice notice string is valid");
        }
    }

    /// <summary>
    /// 在顶部添加公告信息, 如果为[00 00 00]，添加颜色不生效
    /// // string[] args = {"1","3","4"};
    /// 红色"[ff0000]#{254}[-]",
    /// 绿色"[0ff00]#{254}[-]",
    /// 紫色"[c91dee]#{254}[-]",
    /// 黄色"[ffff00]#{254}[-]",
    /// 橙色"[ff9000]#{254}[-]",
    /// 青色"[26fff3]#{254}[-]",
    /// 默认"[ffffff]#{32}"
    /// 怪物名称 "[d49a67]怪物名称[-]"
    /// 掉落名称"[26fff3]掉落名称[-]"
    /// </summary>
    /// <param name="nType">服务器通知类型.</param>
    /// <param name="notice">Key string (#{85}).</param>
    /// <param name="nID">类型对应的数字id.</param>
    public static void AddTypeNotice(int nType, string notice, int nID, int nTopTip) {
        // Unlike the AddNotice overloads, this checks that the Lua manager exists and does nothing
        // otherwise; nTopTip is forwarded as it is.
        if (LuaManager.GetInstance() != null) {
            LuaTable table = LuaManager.GetInstance().GetLuaTable("UICenterNoticeLogic");
            LuaManager.GetInstance().CallFunction("UICenterNoticeLogic.AddTypeNotice", table, nType, notice, nID, nTopTip);
        }
    }
}
