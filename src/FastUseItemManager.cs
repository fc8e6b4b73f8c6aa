/*
 * Pops up a quick-use prompt for the item IDs queued in the client's NeedFastUseItemList, one item
 * at a time. ShowUI(true) opens the window only when no instance exists. Its init callback
 * positions the window, sets m_IsStarted and runs UpdataUI at once, and Update keeps polling while
 * started. When no item is on display, the head of the queue is taken and shown if ShowNextItem
 * accepts it. The sure, close and time-up handlers act on m_CurItem, and every close path stops
 * polling and goes through DelayCloseUI.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GCGame.Table;


public class FastUseItemManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake. ShowUI checks it so that a second window is not opened.
    /// </summary>
    private static FastUseItemManager m_Instance = null;
    public static FastUseItemManager Instance
    {
        get { return m_Instance; }
    }
    // 更新数据的时间间隔
    private const float m_UpdateStep = 1f;
    private const float m_TotalTime = 5f;

    /// <summary>
    /// Item currently on display. A null value makes UpdataUI take the next queue entry.
    /// </summary>
    private SItemUnitClient m_CurItem;
    /// <summary>
    /// Gates UpdataUI, so the window advances the queue only while this is true.
    /// </summary>
    private bool m_IsStarted = false;

    private string m_CurBtnName = string.Empty;
    private string m_CurTitle = string.Empty;

    // UI相关
    [System.Serializable]
    public struct FastUseItemUIParam
    {
        public ItemCell itemIconCell;
        public UILabel title;
        public UILabel btnName;
    }

    public FastUseItemUIParam fastUseItemUIParam;
    /// <summary>
    /// ID of the last item ShowNextItem displayed. Being static, it outlives the window.
    /// </summary>
    public static ushort lastItemID = 0;

    void Awake()
    {
        m_Instance = this;
    }

    void Start()
    {
        // Clicking the icon opens item tips for whatever item the cell holds.
        fastUseItemUIParam.itemIconCell.OnItemCellBeClicked = OnIemCellClick;
    }

    private void OnIemCellClick(ItemCellBase itemCell)
    {
        // Unity's bool conversion also treats a destroyed cell as false.
        if (!itemCell)
        {
            return;
        }

        if (itemCell.itemData != null)
        {
            ItemTipsCmpManager.ShowUI(itemCell.itemData, itemCell.transform.position, 2);
        }
    }

    void Update()
    {
        UpdataUI();
    }

    void UpdataUI()
    {
        // Polling stays idle until OnInitWindow or RefreshUIOnItemChange sets the flag.
        if (!m_IsStarted)
        {
            return;
        }

        // 当前没有显示的物品时，取队列中的下一个物品显示
        if (m_CurItem == null)
        {
            ClientCI client = ClientNetMng.GetInstance().clientCI;
            // An empty queue stops polling and starts the delayed close.
            if (client.NeedFastUseItemList.Count <= 0)
            {
                // 关闭UI
                SetStarted(false);
                StartCoroutine("DelayCloseUI");
                return;
            }
            // A head ID with no matching item yields null, which ShowNextItem rejects.
            SItemUnitClient curItem = client.GetItemByID(client.NeedFastUseItemList[0]);

            if (ShowNextItem(curItem) == true)
            {
                m_CurItem = curItem;
            }

            // The head is dropped whether or not it was shown, so a rejected entry is skipped and
            // the next frame tries the following one.
            client.NeedFastUseItemList.RemoveAt(0);
        }
    }

    public void RefreshUIOnItemChange()
    {
        ClientCI client = ClientNetMng.GetInstance().clientCI;
        if (client.NeedFastUseItemList.Count <= 0)
        {
            // 关闭UI
            SetStarted(false);
            StartCoroutine("DelayCloseUI");
            return;
        }
        // Unlike UpdataUI, this path keeps a valid head in the queue. It drops only heads whose
        // items no longer exist.
        SItemUnitClient curItem = client.GetItemByID(client.NeedFastUseItemList[0]);

        // Each missing item is removed and m_CurItem is cleared. If the queue runs dry, the window
        // closes instead.
        while(curItem == null)
        {
            client.NeedFastUseItemList.RemoveAt(0);
            SetStarted(true);
            m_CurItem = null;
            if(client.NeedFastUseItemList.Count <=0)
            {
                SetStarted(false);
                StartCoroutine("DelayCloseUI");
                return;
            }
            curItem = client.GetItemByID(client.NeedFastUseItemList[0]);
        }

        if (ShowNextItem(curItem) == true)
        {
            m_CurItem = curItem;
        }
    }

    IEnumerator DelayCloseUI()
    {
        // The panel is first moved to y 2000, then closed a tenth of a second later.
        Vector3 pos = transform.localPosition;
        pos.y = 2000;
        transform.localPosition = pos;
        yield return new WaitForSeconds(0.1f);
        ShowUI(false);
    }

    public void SetStarted(bool boStart = true)
    {
        m_IsStarted = boStart;
    }

    private void RefreshUI(SItemUnitClient curItem, string title, string btnName = "")
    {
        // The icon cell is filled and redrawn before the labels change.
        fastUseItemUIParam.itemIconCell.SetData(curItem);
        fastUseItemUIParam.itemIconCell.UpdateCell();
        fastUseItemUIParam.title.text = title;
        fastUseItemUIParam.btnName.text = btnName;
    }

    private static void OnInitWindow(bool success, object param)
    {
        if (success && Instance != null)
        {
            // Starting here lets Update poll, and the immediate UpdataUI shows the first entry
            // without waiting a frame.
            Instance.SetStarted(true);
            GameObject curGo = Instance.gameObject;
            Vector3 localPos = curGo.transform.localPosition;

            // 设置UI的位置(仅仅这里可不设置)
            localPos.x = 167;
            localPos.y = -127;

            // Places the window at local position (167, -127).
            curGo.transform.localPosition = localPos;
            Instance.UpdataUI();
        }
    }

    public bool ShowNextItem(SItemUnitClient curItem)
    {
        ClientCI client = ClientNetMng.GetInstance().clientCI;
        if (curItem == null)
        {
            return false;
        }

        // Equipment is shown only when it beats the item in its matching slot by combat power,
        // with extra data ignored.
        if (SItemUnitClient.IsItemEquip(curItem.Type))
        {
            ushort posNeedRefresh = SItemUnitClient.GetFitEquipPos(curItem.ModelID);
            SItemUnitClient posItem = client.GetItemByPos(posNeedRefresh);
            if (posItem != null)
            {
                uint posPower = SItemUnitClient.CalcCombatPowerIgnoreExtData(posItem);
                uint curPower = SItemUnitClient.CalcCombatPowerIgnoreExtData(curItem);

                // Equal or lower power rejects the item. For example, 800 equipped against 1000
                // offered passes, and the title ends with 200.
                if (posPower >= curPower)
                {
                    return false;
                }

                m_CurBtnName = TableManager.GetStrDictionaryByID(1005, 0).StrDictionary;
                m_CurTitle = TableManager.GetStrDictionaryByID(1007, 0).StrDictionary + (curPower - posPower);
            }
            else
            {
                // An empty slot always accepts the item, and the title shows the item's full
                // combat power.
                m_CurBtnName = TableManager.GetStrDictionaryByID(1004, 0).StrDictionary;
                m_CurTitle = TableManager.GetStrDictionaryByID(1007, 0).StrDictionary + curItem.CombatPower;
            }
        }
        else if (SItemUnitClient.IsItemCanUse(curItem.Type))
        {
            // The button text defaults to string entry 1006. An item whose IsFastUse value is
            // above 1 uses that string entry instead.
            int itemCommonStr = 1006;
            Tab_ItemBase tbItem = TableManager.GetItemBaseByID((int)curItem.ModelID, 0);
            if (tbItem != null && tbItem.IsFastUse > 1)
            {
                itemCommonStr = tbItem.IsFastUse;
            }
            m_CurBtnName = TableManager.GetStrDictionaryByID(itemCommonStr, 0).StrDictionary;
            m_CurTitle = SItemUnitClient.GetItemName((int)curItem.ModelID);
        }

        // An item that is neither equipment nor usable keeps the button text and title set for the
        // previous item.
        lastItemID = curItem.ID;
        RefreshUI(curItem, m_CurTitle, GetBtnText());

        return true;
    }

    private string GetBtnText()
    {
        return m_CurBtnName;
    }

    public void ResetTime()
    {
    }

    public static void ShowUI(bool boShow = true)
    {
        if (boShow)
        {
            if (Instance == null)
            {
                // If the window already exists, the call does nothing and its polling continues as
                // is.
                UIManager.ShowUI(UIInfo.FastUseItemUI, OnInitWindow);
            }
        }
        else
        {
            UIManager.CloseUI(UIInfo.FastUseItemUI);
        }
    }

    public void OnTimeUp()
    {
        // Acts only on an item still found by ID. Usable items send operation type 1 with data 1,
        // and equipment sends a bag-to-slot request with slot data 0.
        if (m_CurItem != null)
        {
            ClientCI client = ClientNetMng.GetInstance().clientCI;
            SItemUnitClient curItem = client.GetItemByID(m_CurItem.ID);
            if (curItem == null)
            {
                return;
            }
            if (SItemUnitClient.IsItemCanUse(curItem.Type))
            {
                CG_Item_Operate_Req packet = (CG_Item_Operate_Req)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
                packet.SetWID(curItem.ID);
                packet.SetNOptType(1);
                packet.SetNData1(1);

                packet.SendPacket();
            }
            else if (SItemUnitClient.IsItemEquip(curItem.Type))
            {
                CG_Item_Operate_Req packet = (CG_Item_Operate_Req)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
                packet.SetWID(curItem.ID);
                packet.SetNOptType((uint)GlobalDefine.EItemOption.eItemOpt_Bag2Pos);
                packet.SetNData1(0);

                packet.SendPacket();
            }
        }
    }

    public void OnSureBtnClicked()
    {
        // The item is fetched again by ID, so one that has left the bag since it was displayed is
        // ignored.
        if (m_CurItem != null)
        {
            ClientCI client = ClientNetMng.GetInstance().clientCI;
            SItemUnitClient curItem = client.GetItemByID(m_CurItem.ID);
            if (curItem != null)
            {
                if (SItemUnitClient.IsItemCanUse(curItem.Type))
                {
                     // Usable items go to the shared use flow in ItemTipsManager.
                     ItemTipsManager.HandleTipsUseItemPrepare(curItem);
                }
                else if (SItemUnitClient.IsItemEquip(curItem.Type))
                {
                    //判断是否通灵装备
                    if (curItem.BindType == (int)GlobalDefine.ITEMBINDTYPE.ITEMBINDTYPE_AFTER)
                    {
                        // Items with the after-bind type need confirmation, so polling pauses
                        // while the box is open. OK sends the equip request and closes the window,
                        // and Cancel resumes polling.
                        SetStarted(false);
                        MessageBoxLogic.OpenOKCancelBox(5453, 1000, delegate ()
                        {
                            CG_Item_Operate_Req packet = (CG_Item_Operate_Req)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
                            packet.SetWID(curItem.ID);
                            packet.SetNOptType((uint)GlobalDefine.EItemOption.eItemOpt_Bag2Pos);
                            packet.SetNData1(0);

                            packet.SendPacket();
                            SetStarted(false);
                            StartCoroutine("DelayCloseUI");
                        },
                          delegate ()
                          {
                              SetStarted(true);
                          }, MessageBoxLogic.PASSWORD.INVALID);
                        // Returning here keeps m_CurItem and the window alive until the box is
                        // answered.
                        return;
                    }
                    //约定equipPos参数为0

                    CG_Item_Operate_Req packet_ = (CG_Item_Operate_Req)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
                    packet_.SetWID(curItem.ID);
                    packet_.SetNOptType((uint)GlobalDefine.EItemOption.eItemOpt_Bag2Pos);
                    packet_.SetNData1(0);

                    packet_.SendPacket();
                }
            }
        }

        // Every other path clears the current item and closes the window.
        m_CurItem = null;
        SetStarted(false);
        StartCoroutine("DelayCloseUI");
    }

    private void SetTotalDalayTime(float delay = m_UpdateStep)
    {
    }

    // 用户没有赶上操作，自己点击取消按钮，关闭UI重新计次数
    public void OnCloseBtnClicked()
    {
        if (m_CurItem != null)
        {
            ClientCI client = ClientNetMng.GetInstance().clientCI;
            if (client != null)
            {
                if (client.NeedFastUseItemList.Count > 0)
                {
                    // Every queued copy of the current item's ID is removed, so the same item does
                    // not pop up again right away.
                    uint itemID = m_CurItem.ID;
                    for (int i = 0; i < client.NeedFastUseItemList.Count; i++)
                    {
                        if (i >= 0)
                        {
                            uint neddItemID = client.NeedFastUseItemList[i];
                            if (i >= 0 && itemID == neddItemID)
                            {
                                client.NeedFastUseItemList.RemoveAt(i);
                                // Stepping back re-checks the entry that shifted into index i
                                // after the removal.
                                i--;
                            }
                        }
                    }
                }
            }
        }
        SetStarted(false);
        StartCoroutine("DelayCloseUI");
    }
}
