/*
 * Static helpers that read game tables through TableManager and reshape them. Two methods scan the
 * teleport and qinggong point tables, check the first row under each id and keep rows whose scene
 * matches. The others parse a dash-separated color string, return client monster generators only
 * for scenes flagged as local copies, pass a guide group lookup through, or rebuild the function
 * open flags keyed by server flag index.
 */
#region using
using System.Collections.Generic;
using GCGame.Table;
using UnityEngine;
#endregion

public class TableTools
{
    /// <summary>
    /// 通过场景Id获取传送门
    /// </summary>
    /// <param name="sceneId"></param>
    /// <returns></returns>
    public static List<Tab_Teleport> GetSenceTeleport(int sceneId)
    {
        List<Tab_Teleport> tabTeleportList = new List<Tab_Teleport>();

        Dictionary<int, List<Tab_Teleport>> teleport = TableManager.GetTeleport();
        // Only the first row of each id's list is tested and kept; later rows under the same id
        // are ignored. Result order follows dictionary enumeration.
        foreach (int id in teleport.Keys)
        {
            if (teleport[id][0].SrcSceneID == sceneId)
            {
                tabTeleportList.Add(teleport[id][0]);
            }
        }
        return tabTeleportList;
    }

    /// <summary>
    /// 通过场景Id获取轻功点
    /// </summary>
    /// <param name="sceneId"></param>
    /// <returns></returns>
    public static List<Tab_QingGongPoint> GetSenceQingGongPoint(int sceneId)
    {
        List<Tab_QingGongPoint> tabQingGongPointList = new List<Tab_QingGongPoint>();

        Dictionary<int, List<Tab_QingGongPoint>> teleport = TableManager.GetQingGongPoint();
        // Same first-row rule as the teleport scan, matched on PointSceneID instead.
        foreach (int id in teleport.Keys)
        {
            if (teleport[id][0].PointSceneID == sceneId)
            {
                tabQingGongPointList.Add(teleport[id][0]);
            }
        }
        return tabQingGongPointList;
    }

    /// <summary>
    /// 把表中读出来的颜色分量信息字符串表达成颜色
    /// </summary>
    /// <param name="colorString"></param>
    /// <returns></returns>
    public static Color ConvertStringToColor(string colorString)
    {
        Color c = new Color();

        // "1-0.5-0" gives (1, 0.5, 0, 1), with alpha defaulting to 1. Fewer than three parts
        // return the default all-zero Color, and five or more parts also leave alpha at 1.
        // float.Parse throws FormatException on a non-numeric or empty part.
        string[] colorStringArray = colorString.Split('-');

        if (colorStringArray.Length >= 3)
        {
            c.r = float.Parse(colorStringArray[0]);
            c.g = float.Parse(colorStringArray[1]);
            c.b = float.Parse(colorStringArray[2]);

            if (colorStringArray.Length == 4)
            {
                c.a = float.Parse(colorStringArray[3]);
            }
            else
            {
                c.a = 1;
            }
        }
        return c;
    }

    /// <summary>
    /// 通过场景Id获取场景中只在客户端实现生成的客户端怪物heap表的数据列表
    /// </summary>
    /// <param name="sceneId"></param>
    /// <returns></returns>
    public static List<Tab_ClientMonsterGenerator> GetClientMonstersBySceneId(int sceneId)
    {
        Tab_SceneInfo sceneInfo = TableManager.GetSceneInfoByID(sceneId, 0);
        // A scene missing from the table, or one with LocalCopyScn of 0, yields a new empty list
        // rather than null.
        if(sceneInfo != null && sceneInfo.LocalCopyScn != 0)
        {
            List<Tab_ClientMonsterGenerator> result = TableManager.GetClientMonsterGeneratorByID(sceneId);
            return result;
        }
        return new List<Tab_ClientMonsterGenerator>();
    }

    /// <summary>
    /// 根据引导组的Id获取引导表的数据列表
    /// </summary>
    /// <param name="groupId"></param>
    /// <returns></returns>
    public static List<Tab_StageGuideDate> GetStateGuideGroupByGroupId(int groupId)
    {
        return TableManager.GetStageGuideDateByID(groupId);
    }

    /// <summary>
    /// 获取游戏功能开放标志表中以数据中ServerFlagIndex作为键值的字典
    /// </summary>
    /// <returns></returns>
    public static Dictionary<int, Tab_GameFunctionOpenFlag> GetFunctionOpenFlagWithFlagIndex()
    {
        Dictionary<int, Tab_GameFunctionOpenFlag> result = new Dictionary<int, Tab_GameFunctionOpenFlag>();

        Dictionary<int, List<Tab_GameFunctionOpenFlag>> flagDic = TableManager.GetGameFunctionOpenFlag();
        foreach (List<Tab_GameFunctionOpenFlag> flagList in flagDic.Values)
        {
            // Empty lists and rows with ServerFlagIndex of 0 or less are skipped. Two rows sharing
            // an index make Add throw ArgumentException.
            if (flagList.Count > 0 && flagList[0].ServerFlagIndex > 0)
            {
                result.Add(flagList[0].ServerFlagIndex, flagList[0]);
            }
        }
        return result;
    }
}
