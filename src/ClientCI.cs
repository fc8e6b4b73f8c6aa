using GCGame;
using GCGame.Table;
using UnityEngine;
using System;
using System.Collections.Generic;
using AIToolkit;

// A repeat of the enum in src/NetConnectState.cs, with other values; the callers use that one, so this
// one stays out of the build (README: files left out).
#if CLIENTCI_NETCONNECTSTATE
public enum NetConnectState
{
    NetConnect = 0,
    NetDisCOnect = 1,
    NetReconnecting = 2,
}
#endif

public class ClientCI
{
    public static DateTime beginLoadScnTime; // 记录开始跳转场景时间
    public static TimeSpan loadingScnTime; // 记录跳场景花费的时间
    public static bool bWaitingLongPath;
    public List<PlayerSkillUnit> playerSkillUnits;
    List<ushort> m_NeedFastUseItemList = new List<ushort>();

    public float[] WayPoints = new float[256];
    int[] iAtb;
    int[] iBaseAtb;
    long[] iBigAtb;
    ClientCha clientCha;
    int iAtbModelID;
    long nCharID;
    int nCreateTime;
    byte[] bFlag;
    float m_delayTime;
    float m_delayTimeHalf;
    int[] worldFlag;
    private byte[] m_desArray;
    public int[] chaEquipVisual = new int[(int)ITEM_EQUIP_POS.PackEquipMax];
    float delayTimeOneSecond = 0f;
    float delayTimeHalfSecond = 0f;
    public string Name = string.Empty;
    int lastSinValue = 0;
    public Vector3 lastWantDirection = Vector3.zero;

    public int iCurScnID;
    public int iPlayerScnID;
    private bool bBeginLongPath;
    public const int sendFindPathDistance = 25;
    public static bool bFindPathClientOnly;

    public int pushGiftID;
    public int pushGiftEndTime;
    public int pushGiftState;

    public int[] gemSpiritPropertyArray;
    public int[] gemSpiritPropertyIDArray;
    public int[] gemSpiritPropertyLockArray;

    Dictionary<ushort, SItemUnitClient> m_ItemList = new Dictionary<ushort, SItemUnitClient>();
    Dictionary<ushort, SItemUnitClient> m_ItemPosDic = new Dictionary<ushort, SItemUnitClient>();
    Dictionary<ushort, SItemUnitClient>[] m_ItemListOfBags = new Dictionary<ushort, SItemUnitClient>[(int)GlobalDefine.MoveDest.MaxDestBag];

    bool m_IsHaveTongWar = false; 							// UI数据
    uint m_CurServerLv = 0;
    uint m_CurServerOpenDay = 0;

    public bool IsHaveTongWar { get => m_IsHaveTongWar; set => m_IsHaveTongWar = value; }
    public uint CurServerLv { get => m_CurServerLv; set => m_CurServerLv = value; }
    public uint CurServerOpenDay { get => m_CurServerOpenDay; set => m_CurServerOpenDay = value; }
    public bool IsInBattleStatus { get => m_IsInBattleStatus; set => m_IsInBattleStatus = value; }
    public float LeftBattleStatusTimes { get => m_LeftBattleStatusTimes; set => m_LeftBattleStatusTimes = value; }

    bool m_IsInBattleStatus = false;
    float m_LeftBattleStatusTimes = 0.0f;

    private static ClientNetMng m_ClientNetLogic = null;
    int m_nCombatStrengthDisplay = 0;  //战斗力

    public int CombatStrengthDisplay
    {
        get { return m_nCombatStrengthDisplay; }
        set { m_nCombatStrengthDisplay = value; }
    }

    public ClientCI()
    {
        m_CardManager = new CardManager();
        m_SkillManager = new SkillLogicManager();
        m_ClientNetLogic = ClientNetMng.GetInstance();
        m_desArray = new byte[sizeof(int)];
        lastWantDirection = Vector3.zero;

        //宝贝装扮
        gemSpiritPropertyArray = new int[(int)ITEM_EQUIP_POS.gemSpiritMax * (int)ITEM_EQUIP_POS.gemSpiritInfoMax];
        gemSpiritPropertyIDArray = new int[(int)ITEM_EQUIP_POS.gemSpiritMax * (int)ITEM_EQUIP_POS.gemSpiritInfoMax];
        gemSpiritPropertyLockArray = new int[(int)ITEM_EQUIP_POS.gemSpiritMax * (int)ITEM_EQUIP_POS.gemSpiritInfoMax];
    }

    // 是否自动战斗
    public bool isAutoFighting = false;
    // 捡装备时技能栏是否存在该物品
    public bool isHaveSkillLearnOrUp = false;

    // 是否自动跟随
    public bool isAutoFollowing = false;
    public bool isHalfFollowing = false;

    //是否在开启录制视频的状态下
    public bool isRecording = false;

    // 是否自动挖宝
    public bool isAutoMining
    {
        get
        {
            if (clientCha == null)
            {
                return false;
            }
            return clientCha.isAutoMining;
        }
    }

    // 是否自动搜索
    public bool isAutoSearching
    {
        get { return AutoSearchManager.instance.isAutoSearching; }
    }

    public bool isDoingAI
    {
        get { return isAutoFighting || isAutoMining || (isAutoFollowing && !isHalfFollowing); }
    }

    #region **************resolve active data

    public static ClientCI GetClientCI()
    {
        if (m_ClientNetLogic == null)
        {
            return null;
        }
        return m_ClientNetLogic.clientCI;
    }

    #endregion **************resolve active data

    #region 快捷使用相关

    public List<ushort> NeedFastUseItemList
    {
        get { return m_NeedFastUseItemList; }
    }

    public void ClearNeedFastUseItem()
    {
        m_NeedFastUseItemList.Clear();
    }

    public void AddNeedFastUseItem(ushort wID)
    {
        if (iPlayerScnID == -1)
        {
            return;
        }

        SItemUnitClient data = GetItemByID(wID);
        if (data == null)
        {
            return;
        }

        Tab_ItemBase baseItem = TableManager.GetItemBaseByID((int)data.ModelID);
        if (baseItem == null)
        {
            return;
        }

        if (baseItem.IsFastUse < 1)
        {
            return;
        }
        if (SItemUnitClient.IsItemCanUse(data.Type) && (GetAtb((int)GlobalDefine.CharAtb.ChgAtb_Lvl) >= data.NeedLevel))
        {
            m_NeedFastUseItemList.Add(wID);
        }
        else if (SItemUnitClient.IsItemEquip(data.Type))
        {
            if (!GCGame.Utils.CanBeUsedForProfession(baseItem.RoleLimit, GetAtb((int)GlobalDefine.CharAtb.ChgAtb_Cha)))
            {
                return;
            }

            //等级不足
            if (GetAtb((int)GlobalDefine.CharAtb.ChgAtb_Lvl) < data.NeedLevel)
            {
                return;
            }

            bool isInList = false;
            for (int i = 0; i < m_NeedFastUseItemList.Count; ++i)
            {
                SItemUnitClient itemUnit = GetItemByID(m_NeedFastUseItemList[i]);
                if (itemUnit == null)
                {
                    continue;
                }

                if (data.Type == itemUnit.Type)
                {
                    //计算战力
                    uint oldCombatPower = SItemUnitClient.CalcCombatPowerIgnoreExtData(itemUnit);
                    uint newCombatPower = SItemUnitClient.CalcCombatPowerIgnoreExtData(data);

                    if (newCombatPower > oldCombatPower)
                    {
                        m_NeedFastUseItemList[i] = data.ID;
                    }

                    isInList = true;
                }
            }

            if (!isInList)
            {
                m_NeedFastUseItemList.Add(data.ID);
            }
        }
    }

    void UpdateFastUse(float deltaTime)
    {
        if ((m_NeedFastUseItemList.Count > 0) && (FastUseItemManager.Instance == null))
        {
            SItemUnitClient data = GetItemByID(m_NeedFastUseItemList[0]);
            if (data == null)
            {
                m_NeedFastUseItemList.RemoveAt(0);
                return;
            }

            if (SItemUnitClient.IsItemEquip(data.Type))
            {
                ushort equipPos = SItemUnitClient.GetFitEquipPos(data.ModelID);
                SItemUnitClient itemUnit = GetItemByPos(equipPos);
                if (itemUnit != null)
                {
                    if (itemUnit.ID == data.ID)
                    {
                        m_NeedFastUseItemList.RemoveAt(0);
                        return;
                    }

                    //计算战力
                    uint oldCombatPower = SItemUnitClient.CalcCombatPowerIgnoreExtData(itemUnit);
                    uint newCombatPower = SItemUnitClient.CalcCombatPowerIgnoreExtData(data);

                    if (oldCombatPower >= newCombatPower)
                    {
                        m_NeedFastUseItemList.RemoveAt(0);
                        return;
                    }
                }
            }

            FastUseItemManager.ShowUI(true);
        }
    }

    #endregion 快捷使用相关

    public void SetEquipVisualData(int[] equipVisualIDs)
    {
        int minSize = 0;
        if ((equipVisualIDs != null) && (chaEquipVisual != null))
        {
            minSize = equipVisualIDs.Length < chaEquipVisual.Length ? equipVisualIDs.Length : chaEquipVisual.Length;
        }

        for (int i = 0; i < minSize; ++i)
        {
            chaEquipVisual[i] = equipVisualIDs[i];
        }
    }

    #region 装备数据

    /// <summary>
    /// 获取玩家已有的物品列表
    /// </summary>
    public Dictionary<ushort, SItemUnitClient> ItemList
    {
        get { return m_ItemList; }
    }

    public Dictionary<ushort, SItemUnitClient> ItemPosDic
    {
        get { return m_ItemPosDic; }
    }

    // 玩家包裹内的物品
    public Dictionary<ushort, SItemUnitClient> BagItemList
    {
        get { return m_ItemListOfBags[(int)GlobalDefine.MoveDest.BagDest]; }
    }

    //玩家仓库内的物品
    public Dictionary<ushort, SItemUnitClient> WareHouseItemList
    {
        get { return m_ItemListOfBags[(int)GlobalDefine.MoveDest.WarehouseDest]; }
    }

    public Dictionary<ushort, SItemUnitClient> QiHunItemList
    {
        get { return m_ItemListOfBags[(int)GlobalDefine.MoveDest.QiHunBag]; }
    }

    public Dictionary<int, int> m_MissionState = new Dictionary<int, int>();

    public Dictionary<int, int> PlayerMissionState
    {
        get { return m_MissionState; }
    }

    bool AddItemToPosPosDic(SItemUnitClient newItem)
    {
        if (newItem == null)
        {
            return false;
        }

        if (m_ItemPosDic.ContainsKey(newItem.Pos))
        {
            m_ItemPosDic.Remove(newItem.Pos);
            if (m_ItemListOfBags[(int)GlobalDefine.MoveDest.BagDest].ContainsKey(newItem.Pos))
            {
                m_ItemListOfBags[(int)GlobalDefine.MoveDest.BagDest].Remove(newItem.Pos);
            }
            if (m_ItemListOfBags[(int)GlobalDefine.MoveDest.WarehouseDest].ContainsKey(newItem.Pos))
            {
                m_ItemListOfBags[(int)GlobalDefine.MoveDest.WarehouseDest].Remove(newItem.Pos);
            }
            if (m_ItemListOfBags[(int)GlobalDefine.MoveDest.QiHunBag].ContainsKey(newItem.Pos))
            {
                m_ItemListOfBags[(int)GlobalDefine.MoveDest.QiHunBag].Remove(newItem.Pos);
            }
        }

        m_ItemPosDic.Add(newItem.Pos, newItem);
        if (SItemUnitClient.IsItemInBag(newItem.Pos))
        {
            m_ItemListOfBags[(int)GlobalDefine.MoveDest.BagDest].Add(newItem.Pos, newItem);
        }

        if (SItemUnitClient.IsItemInWareHouse(newItem.Pos))
        {
            m_ItemListOfBags[(int)GlobalDefine.MoveDest.WarehouseDest].Add(newItem.Pos, newItem);
        }

        if (SItemUnitClient.IsItemInQiHunBag(newItem.Pos))
        {
            m_ItemListOfBags[(int)GlobalDefine.MoveDest.QiHunBag].Add(newItem.Pos, newItem);
        }

        return true;
    }

    bool RemoveItemFromPosPosDic(SItemUnitClient item)
    {
        if (item == null)
        {
            return false;
        }

        SItemUnitClient o = GetItemByPos(item.Pos);
        if (o == item)
        {
            m_ItemPosDic.Remove(item.Pos);

            SItemUnitClient tempObj = null;
            m_ItemListOfBags[(int)GlobalDefine.MoveDest.BagDest].TryGetValue(item.Pos, out tempObj);
            if (tempObj == item)
            {
                m_ItemListOfBags[(int)GlobalDefine.MoveDest.BagDest].Remove(item.Pos);
            }

            m_ItemListOfBags[(int)GlobalDefine.MoveDest.WarehouseDest].TryGetValue(item.Pos, out tempObj);
            if (tempObj == item)
            {
                m_ItemListOfBags[(int)GlobalDefine.MoveDest.WarehouseDest].Remove(item.Pos);
            }

            m_ItemListOfBags[(int)GlobalDefine.MoveDest.QiHunBag].TryGetValue(item.Pos, out tempObj);
            if (tempObj == item)
            {
                m_ItemListOfBags[(int)GlobalDefine.MoveDest.QiHunBag].Remove(item.Pos);
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// 添加玩家获得的物品
    /// </summary>
    /// <param name="newItem"></param>
    /// <returns></returns>
    public bool AddItem(SItemUnitClient newItem)
    {
        if (newItem == null)
        {
            return false;
        }

        if (m_ItemList.ContainsKey(newItem.ID))
        {
            RemoveItem(newItem.ID);
        }
        m_ItemList.Add(newItem.ID, newItem);

        return true;
    }

    public SItemUnitClient GetItemDataByModelID(int modelID)
    {
        Dictionary<ushort, SItemUnitClient>.ValueCollection vc = this.BagItemList.Values;

        foreach (SItemUnitClient obj in vc)
        {
            if (obj.ModelID == modelID)
            {
                return obj;
            }
        }

        return null;
    }

    public int GetItemNum(int moldeid)
    {
        int num = 0;
        //遍历背包内的物品
        Dictionary<ushort, SItemUnitClient>.Enumerator itr = this.BagItemList.GetEnumerator();
        while (itr.MoveNext())
        {
            if (itr.Current.Value.ModelID == moldeid)
            {
                num += itr.Current.Value.Num;
            }
        }
        return num;
    }

    public int GetItemNum(int modelID, byte bindType)
    {
        if (bindType == (byte)EBindType.ALL)
        {
            return GetItemNum(modelID);
        }

        int num = 0;
        Dictionary<ushort, SItemUnitClient>.Enumerator itr = this.BagItemList.GetEnumerator();
        while (itr.MoveNext())
        {
            if (itr.Current.Value.ModelID == modelID)
            {
                if (itr.Current.Value.BindType == bindType)
                {
                    num += itr.Current.Value.Num;
                }
            }
        }
        return num;
    }

    public int GetItemNum(int modelID, byte bindType, GlobalDefine.MoveDest destBag)
    {
        int num = 0;
        if (destBag < GlobalDefine.MoveDest.BagDest || destBag >= GlobalDefine.MoveDest.MaxDestBag)
        {
            return 0;
        }
        Dictionary<ushort, SItemUnitClient>.Enumerator itr = m_ItemListOfBags[(int)destBag].GetEnumerator();
        while (itr.MoveNext())
        {
            if (itr.Current.Value.ModelID != modelID)
            {
                continue;
            }
            if (bindType == (byte)EBindType.ALL)
            {
                num += itr.Current.Value.Num;
            }
            else if (itr.Current.Value.BindType == bindType)
            {
                num += itr.Current.Value.Num;
            }
        }
        return num;
    }

    /// <summary>
    /// 删除一个物品
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public bool RemoveItem(ushort id)
    {
        SItemUnitClient item = GetItemByID(id);
        if (item != null)
        {
            m_ItemList.Remove(id);
            RemoveItemFromPosPosDic(item);
            return true;
        }
        return false;
    }

    /// <summary>
    /// 更改一个物品的GlobalPos
    /// </summary>
    /// <param name="item"></param>
    /// <param name="newGlobalPos"></param>
    public void ChangeItemPos(SItemUnitClient item, ushort newGlobalPos)
    {
        if (item != null)
        {
            RemoveItemFromPosPosDic(item);
            item.Pos = newGlobalPos;
            AddItemToPosPosDic(item);
        }
    }

    /// <summary>
    /// 通过物品ID获取物品数据结构
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public SItemUnitClient GetItemByID(ushort id)
    {
        SItemUnitClient item = null;
        m_ItemList.TryGetValue(id, out item);
        return item;
    }

    public SItemUnitClient GetItemByPos(ushort _pos)
    {
        SItemUnitClient item = null;
        m_ItemPosDic.TryGetValue(_pos, out item);

        //宝贝装备
        if ((_pos >= (ushort)(ITEM_BAG_POS.gemSpirit1) && _pos <= (ushort)(ITEM_BAG_POS.gemSpirit8)) && item != null)
        {
            int[] propertyIDArray = gemSpiritPropertyIDArray;
            int equipIndex = _pos - (int)ITEM_BAG_POS.gemSpirit1;
            for (int i = 0; i < (int)ITEM_EQUIP_POS.gemSpiritInfoMax; ++i)
            {
                int arrayIndex = equipIndex * (int)ITEM_EQUIP_POS.gemSpiritInfoMax + i;
                item.gemSpiritInfo[i] = propertyIDArray[arrayIndex];
            }
        }

        return item;
    }

    #endregion 装备数据

    #region 卡牌管理器

    private CardManager m_CardManager = null;

    public CardManager cardManager
    {
        get { return m_CardManager; }
        set { m_CardManager = value; }
    }

    #endregion 卡牌管理器

    #region 技能管理器

    private SkillLogicManager m_SkillManager = null;

    public SkillLogicManager SkillManager
    {
        get { return m_SkillManager; }
        set { m_SkillManager = value; }
    }

    #endregion 技能管理器

    #region interface memeber
    public int atbModelID
    {
        get { return iAtbModelID; }
    }

    public void InitWhenCreate()
    {
        iCurScnID = -1;
        iPlayerScnID = -1;

        for (int i = 0; i < m_ItemListOfBags.Length; ++i)
        {
            m_ItemListOfBags[i] = new Dictionary<ushort, SItemUnitClient>();
        }

        InitAtb();
        InitBigtAtb();
        InitFlag();
        m_delayTime = 0.0f;

        if (LuaManager.GetInstance())
        {
            LuaManager.GetInstance().CallFunction("ClientCI.InitWhenCreate");
        }

        GameManager.gameManager.BeginReqServerTimeLoop();
    }
    void UpdateOneSecond()
    {
        if (cardManager != null)
        {
            cardManager.UpdateOneSecond();
        }
    }
    void UpdateHalfSecond()
    {
        GameManager.gameManager.ItemEventMgr.Update();
    }
    public void Update(float delta)
    {
        UpdateFastUse(delta);

        SkillManager.Update(delta);

        UpdateItemCDLogic(delta);

        m_delayTime += delta;
        m_delayTimeHalf += delta;

        if (m_delayTimeHalf > GlobalDefine.DEFINE_30_SECOND_TIME)
        {
            if (GetClientCha() != null)
            {
                m_delayTimeHalf -= GlobalDefine.DEFINE_30_SECOND_TIME;
                GetClientCha().SetMainPlayerNetSpeed();
            }
        }

        if (m_delayTime > GlobalDefine.DEFINE_MINUTE_TIME)
        {
            m_delayTime -= GlobalDefine.DEFINE_MINUTE_TIME;
            //这里所有进入游戏内到现在的聊天记录都保存一遍, 聊天记录保存
            LuaManager.GetInstance().BetterCallFunction("RelationDataManager.SaveChatHistory", GetCharID().ToString());
        }

        //在线奖励相关, 需要优化, 放在每秒更新
        Games.DJReward.RewardOnlieItemManager.Instance.OnlineTimes += UnityEngine.Time.deltaTime;

        delayTimeOneSecond += delta;
        if (delayTimeOneSecond >= 1.0f)
        {
            int value = (int)delayTimeOneSecond;
            for (int i = 0; i < value; i++)
            {
                UpdateOneSecond();
            }
            delayTimeOneSecond -= value;
        }
        delayTimeHalfSecond += delta;
        if (delayTimeHalfSecond >= 0.5f)
        {
            for (float i = 0.0f; i < delayTimeHalfSecond; i += 0.5f)
            {
                UpdateHalfSecond();
                delayTimeHalfSecond -= 0.5f;
            }
        }

        UpdateUnitPosision();

        if (clientCha && clientCha.PathFinderIns != null && !clientCha.PathFinderIns.IsAutoPath())
        {
            clientCha.ResetShadow();
        }
    }

    public void UpdateUnitPosision()
    {
        if (clientCha == null || clientCha.PathFinderIns == null)
        {
            return;
        }

        if (!clientCha.PathFinderIns.IsAutoPath() && !clientCha.IsDie())
        {
            Navigation.SetUnitPosition(
                                     (uint)(clientCha.objID),
                                     clientCha.transCached.position.x,
                                     clientCha.transCached.position.y,
                                     clientCha.transCached.position.z,
                                     clientCha.transCached.rotation.eulerAngles.y * Mathf.Deg2Rad);
        }

        UpdateFollowingLongPath();
    }
    public void InitSkillUnit(int skillUnitNum)
    {
        playerSkillUnits = new List<PlayerSkillUnit>();
    }
    public bool AddSkillUnit(short skillID, short skillLevel, short skillPosition)
    {
        playerSkillUnits.Add(new PlayerSkillUnit(skillID, skillLevel, skillPosition));
        return true;
    }

    public void InitAtb()
    {
        iAtb = new int[(int)GlobalDefine.CharAtb.ChgAtb_Count];
        iBaseAtb = new int[(int)GlobalDefine.CharAtb.ChgAtb_Count];

        for (int i = 0; i < (int)GlobalDefine.CharAtb.ChgAtb_Count; ++i)
        {
            iAtb[i] = 0;
            iBaseAtb[i] = 0;
        }
    }

    public void SetAtb(int iType, int iData, int iBaseData = -1)
    {
        if (iType < 0 || iType >= (int)GlobalDefine.CharAtb.ChgAtb_Count)
        {
            return;
        }

        int iOldData = iAtb[iType];
        iAtb[iType] = iData;
        if (iBaseData != -1)
        {
            iBaseAtb[iType] = iBaseData;
        }

        if (clientCha != null)
        {
            clientCha.SetChaAtb(iType, iData, false);
        }

        LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "AtbChangedManager", null, "OnAtbChangedHandeler", (GlobalDefine.CharAtb)iType, iData);

        if (iType == (int)GlobalDefine.CharAtb.ChgAtb_Sin)
        {
            if (iAtb[iType] >= lastSinValue)
            {
                ShowSinTips();
            }
            lastSinValue = iAtb[iType];
        }
        else if (iType == (int)GlobalDefine.CharAtb.ChgAtb_Dander || iType == (int)GlobalDefine.CharAtb.ChgAtb_Hatred)
        {
            if (SkillBarLogic.Instance() != null)
            {
                SkillBarLogic.Instance().ChangeRage(
                    GetAtb(GlobalDefine.CharAtb.ChgAtb_Dander),
                    GetAtb(GlobalDefine.CharAtb.ChgAtb_MaxDander));
            }

            if (NewBieSkillBarLogic.Instance() != null)
            {
                NewBieSkillBarLogic.Instance().ChangeRage(
                    GetAtb(GlobalDefine.CharAtb.ChgAtb_Dander),
                    GetAtb(GlobalDefine.CharAtb.ChgAtb_MaxDander));
            }
        }
    }

    public int GetAtb(int iType)
    {
        if (iType < 0 || iType >= (int)GlobalDefine.CharAtb.ChgAtb_Count)
        {
            return 0;
        }

        return iAtb[iType];
    }

    public int GetBaseAtb(int iType)
    {
        if (iType < 0 || iType >= (int)GlobalDefine.CharAtb.ChgAtb_Count)
        {
            return 0;
        }

        return iBaseAtb[iType];
    }

    public int GetAtb(GlobalDefine.CharAtb atbType)
    {
        int iType = (int)atbType;
        return GetAtb(iType);
    }

    public int GetBaseAtb(GlobalDefine.CharAtb atbType)
    {
        int iType = (int)atbType;
        return GetBaseAtb(iType);
    }

    public void InitBigtAtb()
    {
        if (iBigAtb == null)
        {
            iBigAtb = new long[(int)GlobalDefine.CharBigAtb.ChgBigAtb_Count];
        }
        else
        {
            Array.Clear(iBigAtb, 0, (int)GlobalDefine.CharBigAtb.ChgBigAtb_Count);
        }
    }

    public void SetBigtAtb(int iType, long iData)
    {
        if (iType < 0 || iType >= (int)GlobalDefine.CharBigAtb.ChgBigAtb_Count)
        {
            return;
        }
        bool flag = (iData - iBigAtb[iType] > 0);
        iBigAtb[iType] = iData;

        LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "BigAtbChangeManager", null, "OnBigAtbChangedHandeler", (GlobalDefine.CharBigAtb)iType, iData.ToString(), flag);
    }

    public long GetBigtAtb(int iType)
    {
        if (iType < 0 || iType >= (int)GlobalDefine.CharBigAtb.ChgBigAtb_Count)
        {
            return 0;
        }

        return iBigAtb[iType];
    }

    public long GetBigtAtb(GlobalDefine.CharBigAtb bigAtbType)
    {
        int iType = (int)bigAtbType;
        return GetBigtAtb(iType);
    }

    public ClientCha GetClientCha()
    {
        return clientCha;
    }

    public long GetCharID()
    {
        return nCharID;
    }

    public string GetClientCICharIDForLua()
    {
        return nCharID.ToString();
    }

    public bool IsMyself(long id)
    {
        if (id <= 0)
        {//-1或者小于等于0
            return false;
        }

        if (GetCharID() == id)
        {
            return true;
        }

        return false;
    }

    public void SetClientCha(ClientCha _clientCha)
    {
        this.clientCha = _clientCha;
        OnMainChaReady();

        if (LoadingWindow.oldSceneID == GlobalDefine.SCENE_DEFINE.SCENE_MIWUXUNBAO)
        {
            if (GlobalFunction.IsActivityBegin((int)GlobalDefine.ActivityId.treasureHunting))
            {
                Singleton<ClientGroupManager>.Instance.PlayerQuitGroup();
            }
        }

        if (LoadingWindow.nextSceneID == GlobalDefine.SCENE_DEFINE.SCENE_ZHUYAOYINGDI)
        {
            clientCha.SetChaRotation(new UnityEngine.Vector3(0.0f, 30.0f, 0.0f), true);
        }

        if (LoadingWindow.oldSceneID == GlobalDefine.SCENE_DEFINE.SCENE_SHENWU1)
        {
            Tab_GreenWeaponUnlockStory greenWeaponUnlockStory1 = TableManager.GetGreenWeaponUnlockStoryByID(1, 0);
            int godweaponUnlock = greenWeaponUnlockStory1.UnlockFlag;
            byte unlockValue = GetFlag(godweaponUnlock);
            if (unlockValue == 2)
            {
                Singleton<NewBieGuideManager>.Instance.StartGuideGroup(57);
            }
        }

        LoadingWindow.oldSceneID = LoadingWindow.nextSceneID;
        LuaManager.GetInstance().CallFunction("ClientCI.OnMainChaReady", GameManager.gameManager.RunningScene);
    }

    public void SetClientChaNull()
    {
        this.clientCha = null;
    }

    public void Init(GC_Init_ClientCI initData)
    {
        this.iAtbModelID = initData.NAtbModelID;
        this.nCharID = initData.NCharID;
        this.nCreateTime = initData.NCreateTime;

        if (initData.HasNServerTimeZoneS)
        {
            AIToolkit.GameTimer.ServerTimeZone = initData.NServerTimeZoneS;
        }

        bFindPathClientOnly = false;  //网络连接时缺省为“服务器导航”
        bWaitingServerPosition = false;

        // 当前网络状态
        bNetConnectState = NetConnectState.NetConnect;
        InitWhenCreate();
    }

    public void OnMainChaReady()
    {
        if (SceneMng.GetInstance().bLocalCopyScn)
        {
            clientCha.ResetAtbs(iAtb);

            if (MonsterGenerator.Instance != null)
            {
                MonsterGenerator.Instance.OnMainPlayerReady();
            }
        }

        clientCha.InitScnOK();
        clientCha.SearchEnemDistance = 20.0f;

        if (AutoSearchManager.instance != null)
        {
            AutoSearchManager.instance.OnMainPlayerReady();
        }

        if (isAutoFighting)
        {
            StopAutoFight();
        }

        if (isAutoMining)
        {
            StopAutoMining();
        }

        EngineEffectsInterface.MainPlayerTrans = ObjManager.GetInstance().PlayerCha.transform;
    }

    public void SendGameStartEvent()
    {
        if (!GameManager.gameManager.isSDKGameStart)
        {
            if (GetClientCha() == null)
            {
                return;
            }
            GameManager.gameManager.isSDKGameStart = true;
            string roleID = GetCharID().ToString();
            string roleNames = GetClientCha().Name;
            int roleLevel = GetClientCha().chaLevel;
            string guildName;
            if (GetClientCha().TongInfo != null)
            {
                guildName = GetClientCha().TongInfo.tongName;
            }
            else
            {
                guildName = string.Empty;
            }

            int roleVIP = (int)GetBigtAtb(GlobalDefine.CharBigAtb.ChgBigAtb_YuanBao);
            int powerLevel = GetFlag((int)GlobalDefine.PelreraFlag.VipLevel);
            SDKCallback.Instance().GameStarted(roleID, roleNames, roleLevel, guildName, roleVIP, powerLevel, nCreateTime);
        }
    }

   
    #region New Flag System

    void InitFlag()
    {
        if (bFlag == null)
        {
            bFlag = new byte[(int)GlobalDefine.PelreraFlag.Count];
        }
        else
        {
            Array.Clear(bFlag, 0, (int)GlobalDefine.PelreraFlag.Count);
        }

        LuaManager.GetInstance().CallFunction("ClientCIFlagManager.Clear");

        // world flag
        if (worldFlag == null)
        {
            worldFlag = new int[(int)GlobalDefine.WorldFlag.WorldFlagMax];
        }
        else
        {
            Array.Clear(worldFlag, 0, (int)GlobalDefine.WorldFlag.WorldFlagMax);
        }
        LuaManager.GetInstance().CallFunction("WorldFlagManager.CleanUp");

    }

    public void SetWorldFlag(int index, int value)
    {
        if (index < 0 || index >= (int)GlobalDefine.WorldFlag.WorldFlagMax)
        {
            return;
        }

        worldFlag[index] = value;
        LuaManager.GetInstance().CallFunction("WorldFlagManager.SetFlag", index, value);
    }

    public int GetWorldFlag(int index)
    {
        if (index < 0 || index >= (int)GlobalDefine.WorldFlag.WorldFlagMax)
        {
            return 0;
        }

        return worldFlag[index];
    }

    public void SetFlag(int index, byte bValue)
    {
        if (index < 0 || index >= (int)GlobalDefine.PelreraFlag.Count)
        {
            return;
        }

        bFlag[index] = bValue;
        LuaManager.GetInstance().CallFunction("ClientCIFlagManager.SyncFlagFromNative", index, (int)bValue);
        LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "FlagChangedManager", null, "OnFlagChangedHandeler", (GlobalDefine.PelreraFlag)index, bValue);

        if (index >= (int)GlobalDefine.PelreraFlag.TongSkillPearTree && index <= (int)GlobalDefine.PelreraFlag.TongSkillCultivation)
        {
            NotifyTongSkillUpdate(index - (int)GlobalDefine.PelreraFlag.TongSkillPearTree, GetFlag(index));
        }

        if ((index >= 571 && index <= 594) || index == 1504)
        {
            Singleton<FunctionOpenManager>.Instance.HandleFunctionFlagChanged(index, bValue);
        }

        if (index == (int)GlobalDefine.PelreraFlag.AbandonMissionCount)
        {
            if (LuaManager.GetInstance() != null)
            {
                LuaManager.GetInstance().CallFunction("MissionManager.SetMissionTongAbandonCount", bValue);
            }
        }

        if (index == (int)GlobalDefine.PelreraFlag.AbandonMissionStartTimeTick)
        {
            int count = GetFlags(GlobalDefine.PelreraFlag.AbandonMissionStartTimeTick, sizeof(int));
            LuaManager.GetInstance().CallFunction("MissionManager.SetMissionTongAbandonTime", count);
        }

        if (index == (int)GlobalDefine.PelreraFlag.SkillGuide)
        {
            if (LuaManager.GetInstance() != null)
            {
                LuaManager.GetInstance().CallFunction("SkillGuideManager.SetSkillGuideFlag", bValue);
            }
        }

        // 签到红点提示     
        if (index >= (int)GlobalDefine.PelreraFlag.KeepSignInStatus && index <= (int)GlobalDefine.PelreraFlag.MancipationDay)
        {
            if (LuaManager.GetInstance() != null)
            {
                bool isRedPoint = false;
                int needRefreshIndex = GetFlag((int)GlobalDefine.PelreraFlag.KeepSignInStatus);
                int maxRedPoint = (needRefreshIndex / 20);
                for (int i = 0; i < maxRedPoint; ++i)
                {
                    if (GetFlag((int)GlobalDefine.PelreraFlag.KeepSignInStatus + 1 + i) <= 0)
                    {
                        isRedPoint = true;
                        break;
                    }
                }
                LuaManager.GetInstance().BetterCallFunction("FunctionRootLogic.OnChangeActiveBonusRedPoint", isRedPoint);
            }
        }

        // 每周签到红点 
        if ((index >= (int)GlobalDefine.PelreraFlag.WNewWeekState && index <= (int)GlobalDefine.PelreraFlag.WWeeklyCheckinStatus3)
            || (index >= (int)GlobalDefine.PelreraFlag.WWelfareCheckinDailyState && index <= (int)GlobalDefine.PelreraFlag.WWelfareVipDailyState))
        {
            if (LuaManager.GetInstance() != null)
            {
                LuaManager.GetInstance().BetterCallFunction("FunctionRootLogic.OnChangeActiveBonusWeeklyRedPoint", true);
            }
        }

        if (index == ((int)GlobalDefine.PelreraFlag.VipLevel))
        {
            LuaManager.GetInstance().CallFunction("PlayerFrameLogic.ChangeVIP");

            if (GetClientCha() != null)
            {
                GetClientCha().headInfoHodler.RefreshVIP(bValue);
            }
        }

        //VIP新标志
        if (index >= (int)GlobalDefine.PelreraFlag.VIPFirst && index <= (int)GlobalDefine.PelreraFlag.VIPLast)
        {
            LuaManager.GetInstance().CallFunction("VIPUILogic.RefreshVIPUnit");

        }

        if (index == (int)GlobalDefine.PelreraFlag.TongPacketNum)
        {
            LuaManager.GetInstance().CallFunction("TongMain.SetRedPacketNum");
            LuaManager.GetInstance().CallFunction("TongWalfare.RefreshTongSign");
        }
        if (index == (int)GlobalDefine.PelreraFlag.LingYunBuffID || index == (int)GlobalDefine.PelreraFlag.FaXiangBuffID)
        {
            if (EquipPosModuelManager.Instance != null)
            {
                EquipPosModuelManager.Instance.SetRefineEffect(GetFlag(GlobalDefine.PelreraFlag.LingYunBuffID), GetFlag((GlobalDefine.PelreraFlag.FaXiangBuffID)));
            }
            GameManager.gameManager.PlayerDataPool.currentRoleData.nLingYunBuffID = GetFlag(GlobalDefine.PelreraFlag.LingYunBuffID);
            GameManager.gameManager.PlayerDataPool.currentRoleData.nFaXiangBuffID = GetFlag(GlobalDefine.PelreraFlag.FaXiangBuffID);
        }

        //美人红点
        if (index == (int)GlobalDefine.PelreraFlag.NBeautyRedPointState)
        {
            if (UIManager.Instance().IsUIShow(UIInfo.Beauty))
            {
                LuaManager.GetInstance().CallFunction("Beauty.SetRedPointState");
            }
        }
    }

    public byte GetFlag(int index)
    {
        if (index < 0 || index >= (int)GlobalDefine.PelreraFlag.Count)
        {
            return 0;
        }

        return bFlag[index];
    }

    public byte GetFlag(GlobalDefine.PelreraFlag flagIndex)
    {

        int iFlagIndex = (int)flagIndex;
        return GetFlag(iFlagIndex);
    }

    public int GetFlags(int startIndex, int byteSize)
    {
        if (startIndex < 0 || (startIndex + byteSize - 1) >= (int)GlobalDefine.PelreraFlag.Count)
        {
            return 0;
        }

        if (m_desArray.Length < byteSize)
        {
            return 0;
        }

        for (int i = 0; i < m_desArray.Length; ++i)
        {
            m_desArray[i] = 0;
        }

        Buffer.BlockCopy(bFlag, startIndex, m_desArray, 0, byteSize);
        int value = BitConverter.ToInt32(m_desArray, 0);
        return value;
    }

    public int GetFlags(GlobalDefine.PelreraFlag flagIndex, int byteSize)
    {
        int iFlagIndex = (int)flagIndex;
        return GetFlags(iFlagIndex, byteSize);
    }

    #endregion New Flag System

    #region  帮会技能
    public void NotifyTongSkillUpdate(int skillIndex, int skillLevel)
    {
    }

    public int GetTongSkillLevel(int skillIndex)
    {
        if (skillIndex >= 0 && skillIndex < (int)GlobalDefine.TongFlagSkill.TongSkillMax)
        {
            return GetFlag((int)GlobalDefine.PelreraFlag.TongSkillPearTree + skillIndex);
        }

        return 0;
    }
    #endregion

    #region 场景线的跳转

    public int GetScnTongID()
    {
        int lineID = ClientCha.CurLine;
        int ScnTongID = 0;

        Tab_SceneInfo info = TableManager.GetSceneInfoByID(GameManager.gameManager.RunningScene);
        if (info == null)
        {
            return 0;
        }

        if (SceneMng.IsTongScene(info))
        {
            for (int i = 0; i < SceneLineInfoData.Instance().LineIndex.Count; i++)
            {
                if (SceneLineInfoData.Instance().LineIndex[i] == lineID)
                {
                    ScnTongID = SceneLineInfoData.Instance().UniqLineId[i];
                    break;
                }
            }
        }

        return ScnTongID;
    }

    public int GetScnLineUniqID()
    {
        int lineID = ClientCha.CurLine;
        int UniqueID = 0;

        for (int i = 0; i < SceneLineInfoData.Instance().LineIndex.Count; i++)
        {
            if (SceneLineInfoData.Instance().LineIndex[i] == lineID)
            {
                UniqueID = SceneLineInfoData.Instance().UniqLineId[i];
                break;
            }
        }

        return UniqueID;
    }

    public void SendChangeSceneForLua(int changeScnType, int ScnID, int lineID, int nWorldMapID = -1)
    {
        SendChangeScene((CG_ChangeScene.TYPE)changeScnType, ScnID, lineID, nWorldMapID);
    }

    public bool SendChangeScene(CG_ChangeScene.TYPE changeScnType, int ScnID, int lineID, int nWorldMapID = -1, bool stopAutoSearch = true)
    {
        if (ScnID <= 0 && lineID <= 0)
        {
            return false;
        }

        if (changeScnType == CG_ChangeScene.TYPE.ExitFB)
        {
        }
        else
        {
            if (ScnID > 0 && lineID > 0)
            {
                if (ScnID == GameManager.gameManager.RunningScene && lineID == ClientCha.CurLineUniqueID)
                {
                    CentreNoticeLogic.AddNotice(5190);
                    return true;
                }
            }
            else if (ScnID > 0)
            {
                if (ScnID == GameManager.gameManager.RunningScene)
                {
                    CentreNoticeLogic.AddNotice(5190);
                    return true;
                }
            }
            else if (lineID > 0)
            {
                if (lineID == ClientCha.CurLineUniqueID)
                {
                    CentreNoticeLogic.AddNotice(5190);
                    return true;
                }
            }

            if (!GCGame.Utils.IsSceneCanTransfer())
            {
                CentreNoticeLogic.AddNotice(9562);
                return false;
            }

            if (!GCGame.Utils.IsSceneCanChange(ScnID))
            {
                return false;
            }
        }

        CG_ChangeScene csPacket = (CG_ChangeScene)PacketDistributed.CreatePacket(MessageID.PACKET_CG_CHANGESCENE);
        csPacket.SetNType((int)changeScnType);

        if (ScnID > 0)
        {
            csPacket.SetNSceneID(ScnID);
        }

        if (lineID > 0)
        {
            csPacket.SetNLineUniqID(lineID);
        }

        if (nWorldMapID > 0)
        {
            csPacket.SetNWorldMapID(nWorldMapID);
        }

        if (stopAutoSearch)
        {
            AutoSearchManager.instance.StopSearch();
        }

        StopAutoFight();
        csPacket.SendPacket();
        return true;
    }
    #endregion

    #region 仇人操作

    public Dictionary<long, long> hatredInfoList = new Dictionary<long, long>();

    public void AddHatred(long charId)
    {
        if (GetClientCha() == null || GetClientCha().GetPKMode != (int)GlobalDefine.PKMode.PVP_ALL_MODE)
        {
            return;
        }
        if (!IsInHatredList(charId))
        {
            hatredInfoList.Add(charId, charId);
        }
    }

    public void RemoveHatred(long charId)
    {
        hatredInfoList.Remove(charId);
    }

    public bool IsInHatredList(long charId)
    {
        return hatredInfoList.ContainsKey(charId);
    }

    #endregion

    #region CombatStrength

    public void DealGCNotifyCombatStrengthModify(int nOldValue, int nNewValue)
    {
    }

    #endregion


    public bool IsSmallSin()
    {
        int iSin = GetAtb((int)GlobalDefine.CharAtb.ChgAtb_Sin);

        if (iSin > 0 && iSin < GlobalDefine.MID_SIN_VALUE)
        {
            return true;
        }

        return false;
    }


    public bool IsBigSin()
    {
        int iSin = GetAtb((int)GlobalDefine.CharAtb.ChgAtb_Sin);

        if (iSin >= GlobalDefine.MID_SIN_VALUE)
        {
            return true;
        }

        return false;
    }

    public void ShowSinTips()
    {
        if (this.IsBigSin())
        {
            CentreNoticeLogic.AddNotice(5322);
        }
    }

    public Dictionary<int, float> m_ItemCDList = new Dictionary<int, float>();

    public void SetItemCD(int nCDType, float fCDTime)
    {
        if (m_ItemCDList.ContainsKey(nCDType))
        {
            m_ItemCDList[nCDType] = fCDTime;
        }
        else
        {
            m_ItemCDList.Add(nCDType, fCDTime);
        }
    }

    public float GetItemCD(int nCDType)
    {
        if (m_ItemCDList.ContainsKey(nCDType))
        {
            return m_ItemCDList[nCDType];
        }
        return 0.0f;
    }

    private Queue<int> _tmpCDKeys = new Queue<int>();

    public void UpdateItemCDLogic(float delta)
    {
        if (m_ItemCDList.Count <= 0)
        {
            return;
        }
        var cdEnum = m_ItemCDList.GetEnumerator();
        while (cdEnum.MoveNext())
        {
            _tmpCDKeys.Enqueue(cdEnum.Current.Key);
        }

        while (_tmpCDKeys.Count > 0)
        {
            int cdType = _tmpCDKeys.Dequeue();
            if (m_ItemCDList[cdType] > 0)
            {
                m_ItemCDList[cdType] -= delta;
                if (m_ItemCDList[cdType] < 0.0f)
                {
                    m_ItemCDList.Remove(cdType);
                }
            }
        }
    }

    public void BeginAutoMining()
    {
        if (isAutoFollowing)
        {
            CentreNoticeLogic.AddNotice(9678);
            return;
        }

        // 停止自动搜索
        AutoSearchManager.instance.StopSearch();

        // 停止自动战斗
        StopAutoFight();

        // 停止自动跟随
        StopAutoFollow();

        if (clientCha != null)
        {
            clientCha.IsDoingAI = true;
            clientCha.isAutoMining = true;

            if (clientCha.aiEntity != null)
            {
                clientCha.aiEntity.SetBehaviourType(BehaviorType.AUTO_MINING);
                clientCha.aiEntity.Reset();
                clientCha.aiEntity.SetBBValue("InitPosition", clientCha.transCached.position);
            }
        }
    }

    public void StopAutoMining()
    {
        if (clientCha != null)
        {
            clientCha.StopRun();
            clientCha.IsDoingAI = false;
            clientCha.isAutoMining = false;
        }
    }

    public void BeginAutoFight(ClientCha tAITargetCha = null)
    {
        if (isAutoFollowing)
        {
            CentreNoticeLogic.AddNotice(9678);
            return;
        }
        if (clientCha != null && clientCha.buffManager != null && clientCha.buffManager.GetBuff((int)GlobalDefine.BuffType.Status_Dead) != null)
            return;

        // 停止自动搜索
        AutoSearchManager.instance.StopSearch();

        // 停止自动挖宝
        StopAutoMining();

        // 停止自动跟随
        StopAutoFollow();

        if (clientCha != null)
        {
            clientCha.IsDoingAI = true;
            isAutoFighting = true;

            if (clientCha.aiEntity != null)
            {
                clientCha.aiEntity.SetBehaviourType(BehaviorType.AUTO_FIGHT);
                clientCha.aiEntity.Reset();
                clientCha.aiEntity.SetBBValue("InitPosition", clientCha.transCached.position);
            }
        }
    }

    public void StopAutoFight()
    {
        isAutoFighting = false;
        if (clientCha != null)
        {
            clientCha.StopRun();
            clientCha.IsDoingAI = false;
        }
    }

    public void BeginAutoFollow()
    {
        // 停止自动搜索
        AutoSearchManager.instance.StopSearch();

        StopAutoMining();

        // 停止自动战斗
        StopAutoFight();

        isAutoFollowing = true;
        isHalfFollowing = false;

        if (clientCha != null)
        {
            clientCha.IsDoingAI = true;
            if (clientCha.aiEntity != null)
            {
                clientCha.aiEntity.SetBehaviourType(BehaviorType.AUTO_FOLLOW_AND_FIGHT);
                clientCha.aiEntity.Reset();
            }
        }
    }

    public void StopAutoFollow()
    {
        if (!isAutoFollowing && !isHalfFollowing)
        {
            return;
        }
        isAutoFollowing = false;
        isHalfFollowing = false;

        if (clientCha != null)
        {
            clientCha.StopRun();
            clientCha.IsDoingAI = false;
            if (clientCha.aiEntity != null)
            {
                clientCha.aiEntity.Reset();
            }
        }
    }

    public void BeginHalfFollow()
    {
        // 停止自动搜索
        AutoSearchManager.instance.StopSearch();
        StopAutoMining();

        // 停止自动战斗
        StopAutoFight();

        isHalfFollowing = true;

        if (clientCha != null)
        {
            clientCha.IsDoingAI = false;
        }
    }

    public void StopHalfFollow()
    {
        isHalfFollowing = false;

        if (clientCha != null)
        {
            clientCha.IsDoingAI = true;
        }
    }

    public bool IsInDuelScn()
    {
        Tab_SceneInfo sceneInfo = TableManager.GetSceneInfoByID(GameManager.gameManager.RunningScene);
        if (sceneInfo == null)
        {
            return false;
        }

        return SceneMng.IsDuelScn(sceneInfo);
    }

    public double GetChangeSceneTime()
    {
        return loadingScnTime.TotalSeconds;
    }

    #region 长路径代码

    private List<Vector3> mainPlayerPointList = new List<Vector3>();
    private float[] mainPlayerPath = new float[200];
    public Vector3[] GetMainPlayerPathPoint()
    {
        return mainPlayerPointList.ToArray();
    }

    public System.Collections.IEnumerator WaitPathToSendMove()
    {
        yield return new WaitForEndOfFrame();

        if (ObjManager.GetInstance().PlayerCha != null)
        {
            uint id = (uint)ObjManager.GetInstance().PlayerCha.objID;
            mainPlayerPointList.Clear();
            Array.Clear(mainPlayerPath, 0, mainPlayerPath.Length);
            Navigation.GetCurrentPath(id, mainPlayerPath, 200);

            if (mainPlayerPath.Length > 0 && clientCha.IsMainPlayer())
            {
                for (int i = 0; i < mainPlayerPath.Length; i += 2)
                {
                    if (mainPlayerPath[i] == 0)
                        break;
                    mainPlayerPointList.Add(new Vector3(mainPlayerPath[i], PathFinder.GetHeight(mainPlayerPath[i], mainPlayerPath[i + 1]), mainPlayerPath[i + 1]));
                }
                mainPlayerPointList.Add(ObjManager.GetInstance().PlayerCha.gameObject.transform.position);
            }

            if (mainPlayerPointList.Count > 0)
            {
                MakePathSection(mainPlayerPointList);
                bBeginLongPath = true;
                UpdateFollowingLongPath();
            }
        }
    }

    public bool IsFollowingLongPath()
    {
        return bBeginLongPath;
    }

    public void OnLongPathEnd()
    {
        targetPointIndex = -1;
        bBeginLongPath = false;
        bFindPathClientOnly = false;
        mainPlayerPointList.Clear();
    }

    private void MakePathSection(List<Vector3> _waypoints)
    {
        _points.Clear();
        // 从这一条路径的最后一个路标到第一个路标
        for (int i = _waypoints.Count - 1; i >= 0; i--)
        {
            _points.Add(_waypoints[i]);
        }

        if (_points.Count > 1)
        {
            targetPointIndex = 0;
        }

        waypointsList.Clear();
        Vector3 dot = Vector3.zero;
        // 当前的主角坐标
        if (_points.Count > 0)
        {
            dot = _points[0];
        }


        dot.y = 0.0f;
        waypointsList.Add(dot);

        var dLen = 0f;
        var isOneSeg = false;
        for (var i = 0; i < _points.Count;)
        {
            var p = _points[i];
            Vector3 p1 = Vector3.zero;
            if (i + 1 < _points.Count)
            {
                p1 = _points[i + 1];
            }
            else
            {
                waypointsList.Add(p);
                break;
            }

            if (!isOneSeg)
            {
                p = dot;
            }

            p.y = 0f;
            p1.y = 0f;

            var seg = p1 - p;
            seg.y = 0f;
            var slen = seg.magnitude;
            if (slen > sendFindPathDistance)
            {
                dot = p + seg.normalized * (sendFindPathDistance - dLen);
                dot.y = 0f;
                waypointsList.Add(dot);

                dLen = 0f;
                isOneSeg = false;
            }
            else if (dLen + slen < sendFindPathDistance)
            {
                dLen += slen;
                i++;
                isOneSeg = true;
            }
            else if (dLen + slen >= sendFindPathDistance)
            {
                dot = p + seg.normalized * (sendFindPathDistance - dLen);
                dot.y = 0f;
                waypointsList.Add(dot);

                dLen = 0f;
                isOneSeg = false;
            }
        }
    }

    private List<Vector3> waypointsList = new List<Vector3>();    
    private List<Vector3> _points = new List<Vector3>();

    private int targetPointIndex = -1;
    void UpdateFollowingLongPath()
    {
        // 沿着这个战点跑
        if (bBeginLongPath && targetPointIndex != -1
            && targetPointIndex < waypointsList.Count && clientCha)
        {
            var distance = GlobalFunction.GetDistance2D(clientCha.transCached.position, waypointsList[targetPointIndex]);
            if (distance < GameManager.gameManager.LongPathPreSendLong)
            {
                targetPointIndex++;
                if (targetPointIndex >= waypointsList.Count)
                {
                    targetPointIndex = -1;
                    return;
                }
                Vector3 nextPoint = waypointsList[targetPointIndex];
                clientCha.PathFinderIns.FindPathForLongPath(nextPoint);
            }
        }
    }

    public static bool CalcComBatStrengthByAtbChange(int nAtbType, int nAtbTypeValue, ref long nDiffValue, bool bIgnoreType = false)
    {
        for (int nTabKey = 1; nTabKey <= TableManager.GetCombatStrength().Count; ++nTabKey)
        {
            Tab_CombatStrength info = TableManager.GetCombatStrengthByID(nTabKey);
            if (info != null && info.AtbId == nAtbType)
            {
                if (info.IsRoleCount == 1 || bIgnoreType)
                {
                    nDiffValue += nAtbTypeValue * info.ConverRatio;
                    return true;
                }
            }
        }
        return false;
    }

    public static bool CalcComBatStrengthByAtbChange(int nAtbType, int nAtbTypeValue, ref float fDiffValue, bool bIgnoreType = false)
    {
        for (int nTabKey = 1; nTabKey <= TableManager.GetCombatStrength().Count; ++nTabKey)
        {
            Tab_CombatStrength info = TableManager.GetCombatStrengthByID(nTabKey);
            if (info != null && info.AtbId == nAtbType)
            {
                if (info.IsRoleCount == 1 || bIgnoreType)
                {
                    fDiffValue += nAtbTypeValue * info.ConverRatio;
                    return true;
                }
            }
        }
        return false;
    }


    #endregion
    #region 自动小怪请求网络中断检测

    // 记录当前的网络连接状态, 只在进入游戏时设置为初始化状态
    public static NetConnectState bNetConnectState = NetConnectState.NetConnect;

    public static void OnNetBreak()
    {
        bWaitingServerPosition = true;
        if (AutoSearchManager.instance && AutoSearchManager.instance.isAutoSearching)
        {
            AutoSearchManager.instance.StopSearch();
        }
    }
    #endregion

    //即将被强制拖回服务器坐标作为主角的新位置
    public static bool bWaitingServerPosition = false;

    public static void OnNetReConnected()
    {
        ClientCha cci = ClientCI.GetClientCI().GetClientCha();
        if (cci)
        {
            float direction = 0.0f;

            //通知服务器掉线位置
            CG_Client_Obj_Move cgOM = (CG_Client_Obj_Move)PacketDistributed.CreatePacket(MessageID.PACKET_CG_CLIENT_OBJ_MOVE);
            cgOM.Posx = (uint)(cci.transCached.position.x * 100.0f);
            cgOM.Posz = (uint)(cci.transCached.position.z * 100.0f);
            cgOM.FDirRad = (uint)(direction * 100.0f);
            cgOM.MoveType = 24;
            cgOM.Frame = 0;
            //代表掉线坐标的Move包
            cgOM.SendPacket();

            CG_Client_Obj_Move cgOM2 = (CG_Client_Obj_Move)PacketDistributed.CreatePacket(MessageID.PACKET_CG_CLIENT_OBJ_MOVE);
            cgOM2.Posx = (uint)(cci.transCached.position.x * 100.0f);
            cgOM2.Posz = (uint)(cci.transCached.position.z * 100.0f);

            cgOM2.FDirRad = (uint)(direction * 100.0f);
            cgOM2.Frame = 0;
            cgOM2.MoveType = (uint)ClientCha.MoveTypeDataDef.MoveTypeValue_Stop;
            //代表掉线坐标的Move包(重复的), 用于通知服务器发生了瞬移
            cgOM2.SendPacket();
        }

        LuaManager.GetInstance().CallFunction("ReCalcTimeZoneD");
    }

    public static void OnServerPullBackPosition()
    {
        bWaitingServerPosition = false;
    }

    public static void ClearNetBreak()
    {
        bWaitingServerPosition = false;
    }

    GameObject m_screenFlashObject;

    private void loadScreenFlashEffectOver(string modelName, UnityEngine.Object resObj, object param1, object param2, object param3 = null)
    {
        GameObject mainCamera = GameObject.FindWithTag("MainCamera");
        if (mainCamera == null)
        {
            return;
        }

        m_screenFlashObject = UnityEngine.Object.Instantiate(resObj) as GameObject;
        m_screenFlashObject.transform.SetParent(mainCamera.transform);
        m_screenFlashObject.transform.localPosition = new UnityEngine.Vector3(0.0f, 0.0f, 10.0f);
        m_screenFlashObject.transform.localScale = UnityEngine.Vector3.one;
        m_screenFlashObject.transform.localRotation = Quaternion.identity;

        Renderer renderer = m_screenFlashObject.GetComponent<Renderer>();
        Color colorValue = (Color)param1;
        renderer.material.SetColor("_Color", colorValue);

        BundleManager.IncreaseBundleAssetsRef(modelName);
    }

    public void ShowScreenFlash(int r = 255, int g = 255, int b = 255, int a = 123)
    {
        if (m_screenFlashObject != null)
        {
            return;
        }

        BundleManager.LoadEffectInQueue(
            "FlashTexturePlane",
            true,
            new BundleManager.LoadSingleFinish(loadScreenFlashEffectOver),
            (Color)new Color((float)r / 255.0f, (float)g / 255.0f, (float)b / 255.0f, (float)a / 255.0f),
            null
#if UNITY_EDITOR
            , null
#endif
            );
    }

    public void DestroyScreenFlash()
    {
        if (m_screenFlashObject != null)
        {
            UnityEngine.Object.Destroy(m_screenFlashObject);
            m_screenFlashObject = null;
            BundleManager.DecreaseBundleAssetsRef("FlashTexturePlane");
        }
    }
    public bool IsHasBuff(GlobalDefine.BuffType buffType)
    {
        if (clientCha && clientCha.buffManager != null)
        {
            return clientCha.buffManager.HasBuff((int)buffType);
        }

        return false;
    }

        public bool IsSelfEquip(SItemUnitClient itemdata)
    {
        SItemUnitClient item = null;
        m_ItemList.TryGetValue(itemdata.ID, out item);
        if (item == null)
        {
            return false;
        }
        return true;
    }
    #endregion
}
