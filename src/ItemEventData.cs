/*
 * Decides when to show the item-event UI and reports the chosen event to the server. ItemEventMgr
 * builds one ItemEventCondition per item-event table entry when it is constructed. Update then
 * polls Check for each condition in order, shows ItemEventUI for the first one that passes and
 * remembers its ID, and SendItemEvent sends that ID in a CG_ItemEvent packet. Check reads the
 * player, the current target, the scene, inventory and flags from client singletons, and asks the
 * Lua MissionManager about mission state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Games.GlobeDefine;
using UnityEngine;
using GCGame.Table;

/// <summary>
/// One flag requirement: Check passes it only when the client's value for flag equals flagValue
/// exactly.
/// </summary>
public class ItemEventFlagData 
{
    public ItemEventFlagData()
    {
        flag = 0;
        flagValue = -1;
    }
    public int flag;
    public int flagValue;
}

/// <summary>
/// Numeric requirements default to -1, or to 0 for needTongLoopRandomID, and Check skips any
/// requirement that is not positive, so an unset field imposes nothing.
/// </summary>
public class ItemEventCondition
{
    public ItemEventCondition()
    {
        needScn = -1;
        needPosX = -1;
        needPosZ = -1;
        needDis = -1;
        needTarRolrAttrID = -1;
        needItemID = -1;
        needItemNum = -1;
        tarActivity = -1;
    }
    /// <summary>
    /// 道具名
    /// </summary>
    public string itemName;
    /// <summary>
    /// 任务ID
    /// </summary>
    public List<int> needMissionList = new List<int>();
    /// <summary>
    /// 任务锁定环FlagID
    /// </summary>
    public int needTongLoopRandomID;
    /// <summary>
    /// 地图ID
    /// </summary>
    public int needScn;
    /// <summary>
    /// 坐标X
    /// </summary>
    public int needPosX;
    /// <summary>
    /// 坐标Z
    /// </summary>
    public int needPosZ;
    /// <summary>
    /// 与目标点距离
    /// </summary>
    public int needDis;
    /// <summary>
    /// 目标类型
    /// </summary>
    public int needTarRolrAttrID;
    /// <summary>
    /// 需要道具ID
    /// </summary>
    public int needItemID;
    /// <summary>
    /// 需要道具数量
    /// </summary>
    public int needItemNum;
    /// <summary>
    /// 限时活动ID
    /// </summary>
    public int tarActivity;
    /// <summary>
    ///  道具描述
    /// </summary>
    public string useDesc;
    /// <summary>
    /// FlagID
    /// </summary>
    public List<ItemEventFlagData> flagValues = new List<ItemEventFlagData>();
}

public class ItemEventMgr
{
    public ItemEventMgr()
    {
        InitData();
    }

    /// <summary>
    /// Only the first row of each table list is used. The table key is not stored, so an event's ID
    /// is its position in ConditionList plus one, following the dictionary's enumeration order.
    /// </summary>
    private void InitData()
    {
        Dictionary<int, List<Tab_ItemEvent>> dic = TableManager.GetItemEvent();
        foreach (KeyValuePair<int, List<Tab_ItemEvent>> l in dic)
        {
            if (l.Value == null)
            {
                continue;
            }

            if (l.Value.Count <= 0)
            {
                continue;
            }

            Tab_ItemEvent itemEvent = l.Value[0];
            if (itemEvent == null)
            {
                continue;
            }

            ItemEventCondition itemEventCondition = new ItemEventCondition();
            itemEventCondition.itemName = itemEvent.ItemName;
            itemEventCondition.useDesc = itemEvent.UseDesc;
            
            if (itemEvent.NeedMission.Length > 0)
            {
                for (int index = 0; index < itemEvent.NeedMission.Length; index++)
                {
                    itemEventCondition.needMissionList.Add(itemEvent.NeedMission[index]);
                }
            }
            
            itemEventCondition.needTongLoopRandomID = itemEvent.NeedTongLoopRandomID;
            itemEventCondition.needScn = itemEvent.NeedScn;
            // NeedPos is read only when it has exactly three values, taken as X, Z and radius; for
            // example [100, 200, 5] gives a target at (100, 0, 200) within 5 units. Any other
            // length leaves all three at -1.
            if (itemEvent.NeedPos.Length == 3)
            {
                itemEventCondition.needPosX = itemEvent.NeedPos[0];
                itemEventCondition.needPosZ = itemEvent.NeedPos[1];
                itemEventCondition.needDis = itemEvent.NeedPos[2];
            }
            
            itemEventCondition.needTarRolrAttrID = itemEvent.NeedTarAttr;
            // NeedItem is read only when it has exactly two values, item ID then count.
            if (itemEvent.NeedItem.Length == 2)
            {
                itemEventCondition.needItemID = itemEvent.NeedItem[0];
                itemEventCondition.needItemNum = itemEvent.NeedItem[1];
            }
            
            // FlagValue is read as flag and value pairs: [3, 1, 7, 0] gives flag 3 = 1 and flag 7
            // = 0.
            for (int i = 0; i < itemEvent.FlagValue.Length; i += 2 )
            {
                ItemEventFlagData flagData = new ItemEventFlagData();
                flagData.flag = itemEvent.FlagValue[i];
                flagData.flagValue = itemEvent.FlagValue[i + 1];
                itemEventCondition.flagValues.Add(flagData);
            }

            itemEventCondition.tarActivity = itemEvent.TarActivity;

            ConditionList.Add(itemEventCondition);
        }
    }
    
    /// <summary>
    /// Polls the conditions in list order and stops at the first one that passes, so earlier
    /// entries win when several match.
    /// </summary>
    public void Update()
    {
        bool bNeedShow = false;
        for (int i = 0; i < ConditionList.Count; i++ )
        {
            bNeedShow = Check(i+1);
            if (bNeedShow)
            {
                itemEventID = i + 1;
                break;
            }
        }

        if(bNeedShow)
        {
            if (!UIManager.Instance().IsUIShow(UIInfo.ItemEventUI))
            {
                UIManager.ShowUI(UIInfo.ItemEventUI, null, null);
            }
        }
        else
        {
            // When nothing matches, itemEventID goes back to -1 only if an open UI is closed here;
            // otherwise it keeps its last value.
            if (UIManager.Instance() && UIManager.Instance().IsUIShow(UIInfo.ItemEventUI))
            {
                UIManager.CloseUI(UIInfo.ItemEventUI);
                itemEventID = -1;
            }
        }
        
    }

    /// <summary>
    /// eventID is one-based. Requirements are checked in order and any failure returns false at
    /// once. The result becomes true only when the mission, loop, flag or activity check sets it,
    /// so an event that configures none of those never shows, even when target, scene, position and
    /// item all pass.
    /// </summary>
    public bool Check(int eventID)
    {
        bool bNeedShow = false;
        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        if (ci == null)
        {
            return false;
        }
        ClientCha mainCha = Singleton<ObjManager>.Instance.PlayerCha;
        if (null == mainCha)
        {
            return false;
        }

        if ((eventID - 1) < ConditionList.Count)
        {
            ItemEventCondition itemEvent = ConditionList[eventID - 1];

            if (itemEvent.needTarRolrAttrID > 0)
            {
                ClientCha tarCha = mainCha.GetTargetCha();
                if (null == tarCha)
                {
                    return bNeedShow;
                }
                if (tarCha.objAttrID != itemEvent.needTarRolrAttrID)
                {
                    return bNeedShow;
                }
            }
            
            if (itemEvent.needScn > 0)
            {
                if (GameManager.gameManager.RunningScene != itemEvent.needScn)
                {
                    return bNeedShow;
                }
            }
            
            if (itemEvent.needPosX > 0 && itemEvent.needPosZ > 0 && itemEvent.needDis > 0)
            {
                // Distance is measured on the ground plane because the player's height is zeroed.
                // A player at (103, y, 204) against a target at (100, 0, 200) is 5 away, which
                // still passes with a radius of 5.
                Vector3 tarCrdnt = new Vector3((float)itemEvent.needPosX, 0, (float)itemEvent.needPosZ);
                Vector3 mainPos = mainCha.transform.position;
                mainPos.y = 0;
                float dis = Mathf.Abs(Vector3.Distance(mainPos, tarCrdnt));
                if (dis > itemEvent.needDis)
                {
                    return bNeedShow;
                }
            }

            if (itemEvent.needItemID > 0 && itemEvent.needItemNum > 0)
            {
                if (ci.GetItemNum(itemEvent.needItemID) < itemEvent.needItemNum)
                {
                    return bNeedShow;
                }
            }

            if (itemEvent.needMissionList.Count > 0)
            {
                foreach (int missionId in itemEvent.needMissionList)
                {
                    // The first listed mission whose Lua state is 1 satisfies this check, and its
                    // ID is stored in MissionID for the loop check below.
                    object[] parameters = LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "MissionManager", null, "GetMissionState", new object[] { missionId });
                    if (Convert.ToInt32(parameters[0]) == 1)
                    {
                        //当前任务
                        bNeedShow = true;
                        MissionID = missionId;
                        break;
                    }
                }

                if (!bNeedShow)
                {
                    return bNeedShow;
                }
            }

            if (itemEvent.needTongLoopRandomID > 0)
            {
                // Uses MissionID from the mission check; when there is no mission list, it keeps
                // whatever an earlier Check call stored.
                object[] parameters = LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "MissionManager", null, "GetLoopRandomID", new object[] { MissionID });
                if (Convert.ToInt32(parameters[0]) == itemEvent.needTongLoopRandomID)
                {
                    bNeedShow = true;
                }
                else
                {
                    return false;
                }
            }

            if(itemEvent.flagValues.Count > 0)
            {
                // Every flag must match, and one mismatch rejects the event.
                for (int i = 0; i < itemEvent.flagValues.Count; i++ )
                {
                    if (ci.GetFlag(itemEvent.flagValues[i].flag) == itemEvent.flagValues[i].flagValue)
                    {
                        bNeedShow = true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            if(itemEvent.tarActivity > 0)
            {
                if (GlobalFunction.IsActivityBegin(itemEvent.tarActivity))
                {
                    bNeedShow = true;
                }
                else
                {
                    return false;
                }
            }
        }

        return bNeedShow;
    }

    public void SendItemEvent()
    {
        CG_ItemEvent packet = (CG_ItemEvent)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ITEMEVENT);
        packet.SetItemEventID(itemEventID);
        packet.SendPacket(true);
    }

    /// <summary>
    /// Set by Update and sent by SendItemEvent; it becomes -1 when the UI is closed because nothing
    /// matched.
    /// </summary>
    public int itemEventID;
    List<ItemEventCondition> ConditionList = new List<ItemEventCondition>();

    private int MissionID;
}
