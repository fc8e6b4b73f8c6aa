/*
 * Keeps the client's achievement and title state in a lazily created singleton and exchanges it
 * with the server. The constructor indexes every achievement row three ways: by id, by ShowType
 * for the tab lists, and by Type for progress updates. All three indexes share the same
 * AchievementData object, so progress set through one index shows in the others. The title chain
 * is built once by following NextID links from title 1. Request methods build and send packets,
 * while the Recive methods apply server replies and then refresh whichever UI singletons currently
 * exist.
 */
using System.Collections.Generic;
using GCGame.Table;

public class AchievementDataManager
{
    static AchievementDataManager _instance;
    Dictionary<int, AchievementData> allAchieveTableData;
    Dictionary<int, List<AchievementData>> allAchieveSortedData;
    Dictionary<int, List<AchievementData>> allAchievementDataByType;

    /// <summary>
    /// Achievement points available for title upgrades. Server replies replace this value, and it
    /// is compared against the next title's Point before an upgrade request is sent.
    /// </summary>
    public long CurrentAchievementPoint = 1000;
    /// <summary>
    /// Achievement title level. Any value of zero or below counts as having no title, so lookups
    /// return null and upgrades target title 1.
    /// </summary>
    public int CurrentAchievementTitleId = -1;
    public List<Tab_PELRERATitle> AllAchievementTitle;
    public Dictionary<int, long> AllAchievementTitlePower;
    /// <summary>
    /// Id of the head title currently worn, kept separate from the achievement title level.
    /// ReciveUpgradeAchievementTitleRes compares it with the achievement title's HeadTitle.
    /// </summary>
    private int currentTitleId = -2;
    /// <summary>
    /// Ids of all owned head titles. ReciveAllTitle replaces this with a new copy.
    /// </summary>
    public List<int> CurrentTitles = new List<int>();

    public AchievementDataManager()
    { 
        allAchieveTableData = new Dictionary<int,AchievementData>();
        allAchieveSortedData = new Dictionary<int,List<AchievementData>>();
        allAchievementDataByType = new Dictionary<int, List<AchievementData>>();
        Dictionary<int, List<Tab_PELRERAAchievement>> pelreraAchievementTable = GCGame.Table.TableManager.GetPELRERAAchievement();
        if(pelreraAchievementTable != null)
        {
            Tab_PELRERAAchievement temp = null;
            foreach(int id in pelreraAchievementTable.Keys)
            {
                // Only the first row under each id is used.
                temp = pelreraAchievementTable[id][0];
                allAchieveTableData.Add(id,new AchievementData(temp));
                // The same data object goes into its ShowType group, which backs the tab lists
                // returned by GetAchievementDataByType.
                if(allAchieveSortedData.ContainsKey(temp.ShowType))
                {
                    allAchieveSortedData[temp.ShowType].Add(allAchieveTableData[id]);
                }
                else
                {
                    allAchieveSortedData.Add(temp.ShowType,new List<AchievementData>());
                    allAchieveSortedData[temp.ShowType].Add(allAchieveTableData[id]);
                }

                // Type groups collect achievements that share one server counter, and value
                // updates are pushed to every member of a group.
                if (allAchievementDataByType.ContainsKey(temp.Type))
                {
                    allAchievementDataByType[temp.Type].Add(allAchieveTableData[id]);
                }
                else
                {
                    allAchievementDataByType.Add(temp.Type, new List<AchievementData>());
                    allAchievementDataByType[temp.Type].Add(allAchieveTableData[id]);
                }
            }
        }
        AllAchievementTitle = new List<Tab_PELRERATitle>();
        Dictionary<int, List<Tab_PELRERATitle>> pelreraTitleTable = GCGame.Table.TableManager.GetPELRERATitle();
        // The chain starts at title 1 and ends when a NextID lookup returns null, so
        // AllAchievementTitle runs from the first level upward.
        if(pelreraTitleTable.ContainsKey(1))
        {
            Tab_PELRERATitle temp = pelreraTitleTable[1][0];
            while(temp != null)
            {
                AllAchievementTitle.Add(temp);
                temp = GCGame.Table.TableManager.GetPELRERATitleByID(temp.NextID,0);
            }
        }
        // Filled lazily by GetAchievementTitlePower as a cache of computed power per title id.
        AllAchievementTitlePower = new Dictionary<int, long>();
    }
     
     /// <summary>
     /// Reading Instance creates the manager on first use. The setter can replace or clear it, and
     /// a cleared instance is rebuilt on the next read.
     /// </summary>
     public static AchievementDataManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new AchievementDataManager();
            }

            return _instance;
        }
        set
        {
            _instance = value;
        }
    }

    public int CurrentTitleId
    {
        set
        {
            currentTitleId = value;
        }
        get
        {
            return currentTitleId;
        }
    }

    /// <summary>
    /// Without sortAllData, only the ShowType list named by achivementType is sorted, and an
    /// unknown type does nothing. With sortAllData, the type is ignored and every ShowType list is
    /// sorted in place by ascending Id.
    /// </summary>
    public void SortAchivementData(int achivementType = -1, bool sortAllData = false)
    {
        if(!sortAllData)
        {
            if(allAchieveSortedData.ContainsKey(achivementType))
            {
                allAchieveSortedData[achivementType].Sort(Comparison);
            }
            
        }
        else
        {
            foreach(List<AchievementData> tempList in allAchieveSortedData.Values)
            {
                tempList.Sort(Comparison);
            }
        }
    }

    /// <summary>
    /// Orders by ascending table Id. For example, Id 3 comes before Id 7 because 3 - 7 is negative.
    /// </summary>
    int Comparison(AchievementData left, AchievementData right)
    {
        return left.AchievementTableInfo.Id - right.AchievementTableInfo.Id;
    }

    /// <summary>
    /// Unknown ids log a message and return null, so callers must check the result.
    /// </summary>
    public AchievementData GetAchievementData(int achievementId)
    {
        if(allAchieveTableData.ContainsKey(achievementId))
        {
            return allAchieveTableData[achievementId];
        }
        DebugLogger.Log("achievementtableData don't has achievementid {0}",achievementId);
        return null;
    }

    //获取成功数据
    public  List<AchievementData>  GetAchievementDataByType(AchievementCommand achieveDataType)
    {
         // All builds a fresh merged list. Any other value is matched against the ShowType keys
         // and returns the live internal list, so sorting or changing it affects later calls. An
         // unmatched value returns a new empty list.
         if(achieveDataType == AchievementCommand.All)
         {
             return GetAllAchievementDataType();
         }
         if(allAchieveSortedData.ContainsKey((int)achieveDataType))
         {
             return allAchieveSortedData[(int)achieveDataType];
         }
         return new List<AchievementData>();
    }
     //获取所有成就
    public List<AchievementData> GetAllAchievementDataType()
    {
        // Concatenates every ShowType group and sorts the copy by Id, leaving the stored groups in
        // their own order.
        List<AchievementData> allData = new List<AchievementData>();
        foreach(List<AchievementData> tempList in allAchieveSortedData.Values)
        {
            allData.AddRange(tempList);
        }
        allData.Sort(Comparison);
        return allData;
    }

    //获取升级成就称号需要的点数
    public int GetUpgrateAchievementTitleNeedPoint()
    {
        // With a current title, the cost is the Point of its NextID row, or -1 once the chain has
        // no next level. With no title, the cost is title 1's Point, or -1 if that row is missing.
        Tab_PELRERATitle titleData = GetCurrentAchievementTitleTableData();
        if(titleData != null)
        {
            titleData = TableManager.GetPELRERATitleByID(titleData.NextID,0);
            if(titleData != null)
            {
                return titleData.Point;
            }
            else
            {
                return -1;
            }
        }
        else
        {
            titleData = TableManager.GetPELRERATitleByID(1, 0);
            if(titleData != null)
            {
                return titleData.Point;
            }
        }
        return -1;
    }

    public Tab_PELRERATitle GetCurrentAchievementTitleTableData()
    {
        // Ids of zero or below, including the starting -1, return null without a table lookup.
        int titleId = CurrentAchievementTitleId;
        if(titleId >0)
        {
            Tab_PELRERATitle titleData = GCGame.Table.TableManager.GetPELRERATitleByID(titleId,0);
            return titleData;
        }
        return null;
    }

    public int GetAchievementTitleCount()
    {
        return AllAchievementTitle.Count;
    }

    public Tab_PELRERATitle GetAchievementTitle(int index)
    {
        if(index < AllAchievementTitle.Count && index >= 0)
        {
            return AllAchievementTitle[index];
        }
        return null;
    }

    public int GetCurrentAchievementTitleIndex()
    {
        // Returns the position of the current row in the NextID chain, or -1 when no title is set
        // or the row is not found in that list.
        Tab_PELRERATitle tempTitle = GetCurrentAchievementTitleTableData();
        if(tempTitle != null)
        {
            return AllAchievementTitle.IndexOf(tempTitle);
        }
        return -1;
    }

    public long GetCurrentAchievementTitlePower()
    {
        return GetAchievementTitlePower(CurrentAchievementTitleId);
    }

    public long GetAchievementTitlePower(int titleId)
    {
        // Computed power is cached per id. A missing table row returns 0 and is not cached, so it
        // is looked up again on the next call.
        if (AllAchievementTitlePower.ContainsKey(titleId))
        {
            return AllAchievementTitlePower[titleId];
        }
        Tab_PELRERATitle info = GCGame.Table.TableManager.GetPELRERATitleByID(titleId, 0);
        if (info != null)
        {
            int count = info.getAttrCount();
            long power = 0;
            for (int i = 0; i < count; i++)
            {
                // Attributes with a negative amount are skipped, and each remaining one adds its
                // contribution into power through the ref argument.
                int num = info.GetNumbyIndex(i);
                if (num < 0)
                {
                    continue;
                }
                
                ClientCI.CalcComBatStrengthByAtbChange(info.GetAttrbyIndex(i), num, ref power, false);

            }
            AllAchievementTitlePower.Add(titleId, power);
            return power;
        }
        return 0;
    }

    public Tab_HeadTitle GetTitle(int titleId)
    {
        Tab_HeadTitle tabTitle = TableManager.GetHeadTitleByID(titleId, 0);
        return tabTitle;
    }

    public int GetAchievementType(int achievementId)
    {
        // Unknown ids give 0 rather than an error.
        if(allAchieveTableData.ContainsKey(achievementId))
        {
            AchievementData data = allAchieveTableData[achievementId];
            return data.AchievementTableInfo.Type;
        }
        return 0;
    }

    //请求所有成就信息
    public void RequestAllAchievementInfo()
    {
        CG_AskallAchievementInfo packet = (CG_AskallAchievementInfo)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ASKALLACHIEVEMENTINFO);
        packet.SendPacket(true);
    }

    public void ReciveAchievementPointChanged(long achievementPoint)
    {
        CurrentAchievementPoint = achievementPoint;
        if(UIAchievementTitleLogic.Instance != null)
        {
            UIAchievementTitleLogic.Instance.UpdateAchievementPoint();
        }
    }

    public void ReciveAchievementComplete(int achievementId, long currentValue, int completeTime)
    {
        // If the value reaches the target, hasComplete is set here and the loop below skips this
        // entry.
        AchievementData data = GetAchievementData(achievementId);
        if(data != null)
        {
            data.CurrentValue = currentValue;
            data.servetTime = completeTime;
            if(PlayerFrameUINotice.Instance != null)
            {
                PlayerFrameUINotice.Instance.ShowPlayerFrameNotice(UIInfo.AchievementCompleteNotice, data.AchievementTableInfo);
            }
            // Every still-incomplete achievement of the same Type receives the same counter.
            // Example: with targets 10, 50 and 100 and a value of 10, the first is complete and
            // the others sit at Percent 0.2 and 0.1.
            List<AchievementData> sameTypeList = allAchievementDataByType[data.AchievementTableInfo.Type];
            for(int i = 0; i < sameTypeList.Count; i++)
            {
                if(sameTypeList[i].hasComplete)
                {
                    continue;
                }
                sameTypeList[i].CurrentValue = currentValue;
                if(UIAchievementLogic.Instance != null)
                {
                    UIAchievementLogic.Instance.UpdateAchievementState(sameTypeList[i].AchievementTableInfo.Id);
                }
            }
        }
    }

    public void ReciveAchievementValueChanged(int achievementType, long currentValue)
    {
        // achievementType must be a Type present in the table, because the dictionary indexer
        // throws for any other key. Completed entries are skipped, so their clamped value and
        // finish time are never overwritten.
        List<AchievementData> sameTypeList = allAchievementDataByType[achievementType];
        for(int i = 0; i < sameTypeList.Count; i++)
        {
            if(sameTypeList[i].hasComplete)
            {
                continue;
            }
            sameTypeList[i].CurrentValue = currentValue;
            if(UIAchievementLogic.Instance != null)
            {
                UIAchievementLogic.Instance.UpdateAchievementState(sameTypeList[i].AchievementTableInfo.Id);
            }
        }
    }

    public void ReciveAllAchievementInfo(IList<GC_AchievementInfo> allData)
    {
        // Members of a Type share one counter, so only the first reply entry of each Type is
        // applied and later entries of that Type are ignored. Ids not in the table are skipped
        // after GetAchievementData logs them.
        List<int> updatedTypes = new List<int>();
        for(int i = 0; i < allData.Count; i++)
        {
            AchievementData data = GetAchievementData(allData[i].NID);
            if(data != null)
            {
                int type = data.AchievementTableInfo.Type;
                if(!updatedTypes.Contains(type))
                {
                    ReciveAchievementValueChanged(type, allData[i].NCurrentschedule);
                    updatedTypes.Add(data.AchievementTableInfo.Type);
                }
            }
        }
        // Re-selecting the current tab redraws the list once, after all types are updated.
        if(UIAchievementLogic.Instance != null)
        {
            UIAchievementLogic.Instance.SetSelectedType(UIAchievementLogic.Instance.CurrentSelectedButton);
        }
    }

    public void UpdateAchievementFinshTime(int achievementId, long currentValue, int serverTime = 0)
    {
        AchievementData data = GetAchievementData(achievementId);
        if(data != null)
        {
            // A server value lower than the client's is logged and ignored, so progress never
            // moves backwards here. With the default serverTime of 0, time becomes the text 0.
            if(data.CurrentValue > currentValue)
            {
                DebugLogger.LogError("set achievement {0} value error, client value {1} bigger than server value {2}", achievementId, data.CurrentValue, currentValue);
            }
            else
            {
                data.CurrentValue = currentValue;
                data.servetTime = serverTime;
            }
        }
    }

    //请求升级成就称号
    public void RequestUpgradeAchievementTitle()
    {
        CG_Levelup_Title_ByID packet = (CG_Levelup_Title_ByID)PacketDistributed.CreatePacket(MessageID.PACKET_CG_LEVELUP_TITLE_BYID);
        bool hasSend = false;
        if(packet != null)
        {
            // With no title (zero or below), the request asks for title 1; otherwise it names the
            // current title's NextID.
            if(CurrentAchievementTitleId <= 0)
            {
                packet.NID = 1;
            }
            else
            {
                Tab_PELRERATitle currentTitle = GetCurrentAchievementTitleTableData();
                if(currentTitle != null)
                {
                    packet.NID = currentTitle.NextID;
                }
            }
        }
        // The request is sent only when the target row exists and CurrentAchievementPoint reaches
        // its Point. Otherwise a message box is shown, or nothing happens if the row is missing.
        Tab_PELRERATitle nextTitle = TableManager.GetPELRERATitleByID(packet.NID, 0);
        if(nextTitle != null)
        {
            if(CurrentAchievementPoint < nextTitle.Point)
            {
                MessageBoxLogic.OpenOKCancelBox(5456, 1000, () =>
                {
                    CentreNoticeLogic.AddFunctionNotOpenNotice();
                }, null, MessageBoxLogic.PASSWORD.INVALID);
            }
            else
            {
                packet.SendPacket(true);
                hasSend = true;
            }
        }
        // Packets that were not sent are handed back through ResetAndRecycle; sent packets are not
        // touched here.
        if(!hasSend)
        {
            packet.ResetAndRecycle();
        }
    }

    public void ReciveUpgradeAchievementTitleRes(int id, int nState, long achievementPoint)
    {
        if(nState == 0)
        {
            // Whether the worn head title matches the current achievement title must be read
            // before CurrentAchievementTitleId changes. Reading it afterwards would compare
            // against the new level.
            bool isUsingAchievementTitle = false;
            Tab_PELRERATitle titleData = GetCurrentAchievementTitleTableData();
            if(titleData != null)
            {
                isUsingAchievementTitle = titleData.HeadTitle == currentTitleId;
            }
            CurrentAchievementPoint = achievementPoint;
            CurrentAchievementTitleId = id;
            // If the old title was worn, a change request for the new level's HeadTitle keeps the
            // displayed title in step with the upgrade.
            if(isUsingAchievementTitle)
            {
                titleData = GetCurrentAchievementTitleTableData();
                if(titleData != null)
                {
                    SendChangeTitle(titleData.HeadTitle);
                }
            }
            if(UIAchievementTitleLogic.Instance != null)
            {
                UIAchievementTitleLogic.Instance.UpdateAchievementInfo();
            }
        }
        else
        {
            string reason = string.Empty;
            // Only codes -3, -6 and -2 show a notice; any other failure code is silent.
            switch(nState)
            {
                case -3:
                    reason = "配表错误";
                    CentreNoticeLogic.AddNotice(string.Format("升级成就称号失败，{0}", reason));
                    break;
                case -6:
                    reason = "当前级别比较高";
                    CentreNoticeLogic.AddNotice(string.Format("升级成就称号失败，{0}", reason));
                    break;
                case -2:
                    CentreNoticeLogic.AddNotice(5456);
                    break;
            }
        }
    }

    public void RequestAchievementTitleInfo(int ntype)
    {
        CG_AskTitle packet = (CG_AskTitle)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ASKTITLE);
        packet.SetType(ntype);
        packet.SendPacket(true);
    }

    public void ReciveAchievementTitleInfoRst(int currentTitleId, long achievementPoint)
    {
        if(CurrentAchievementTitleId != currentTitleId)
        {
            CurrentAchievementTitleId = currentTitleId;
        }
        CurrentAchievementPoint = achievementPoint;
        if(UIAchievementTitleLogic.Instance != null)
        {
            UIAchievementTitleLogic.Instance.RefreshAllData();
            UIAchievementTitleLogic.Instance.UpdateAchievementInfo();
        }
    }

    public void SendChangeTitle(int titleId)
    {
        CG_ChangeTitle packet = (CG_ChangeTitle)PacketDistributed.CreatePacket(MessageID.PACKET_CG_CHANGETITLE);
        // The type value is fixed at 2 for every change request sent from here.
        packet.TitleID = titleId;
        packet.Ntype = 2;
        packet.SendPacket(true);
    }

    public void ReciveChangeTitleRst(int titleId, int nState)
    {
        if(nState == 0)
        {
            // The UI is re-initialised only when the worn title actually changed. A failure shows
            // nState in the notice text.
            if(CurrentTitleId != titleId)
            {
                CurrentTitleId = titleId;
                if(UITitleSelectItem.Instance != null)
                {
                    UITitleSelectItem.Instance.Init(currentTitleId);
                }
            }
        }
        else
        {
            CentreNoticeLogic.AddNotice(string.Format("切换称号失败,失败id为{0}", nState));
        }
    }

    public void RequestAllHeadTitle()
    {
        CG_AskAllHeadTitle packet = (CG_AskAllHeadTitle)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ASKALLHEADTITLE);
        packet.SendPacket(true);
    }

    public void ReciveAllTitle(int currentTitleId, IList<int> allTitleId)
    {
        // Takes a copy, so this list stays unchanged if the caller's list is reused.
        CurrentTitles = new List<int>(allTitleId);
        CurrentTitleId = currentTitleId;
        if(UITitleSelectItem.Instance != null)
        {
            UITitleSelectItem.Instance.Init(currentTitleId);
        }
    }
}
