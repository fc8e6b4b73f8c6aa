/*
 * Base for item containers: a fixed-size cell array indexed by local position, plus a list of
 * selected item IDs. Init must run before cells are added or repainted, because Init is what
 * allocates cellList. AddSelectedItem follows the select type set through SetCellSelectType, and
 * UpdateSelectedCell repaints the selection state of every cell.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GCGame.Table;
using GCGame;

/// <summary>
/// Item 容器基类 -包含对格子选择类型的逻辑
/// subclass：
/// PlayerEquipContainer（无深拷贝） PlayerBagContainer（无深拷贝/）
/// RecycleContainer（无深拷贝）/ StoreContainer（无深拷贝） / StoreDetachmodelContainer(无深拷贝)
/// </summary>
public class ItemContainer : MonoBehaviour
{
    public enum ItemSelectType
    {
        None,       // 无选择功能
        OnlyOne,    // 单选
        Many        // 可多选
    };

    /// <summary>
    /// Cell count, which becomes the size of cellList in Init.
    /// </summary>
    protected int totalNum;
    protected int numPerPage;
    /// <summary>
    /// Global position of local slot 0.
    /// </summary>
    protected ushort globalPosStart;
    /// <summary>
    /// 内部无进行materialItem的深拷贝，使用的均为ClientCI的引用，因此会多ClientCI的itemList造成修改
    /// 针对相关的container现在有三种方式进行深拷贝处理。
    /// 1. Cell本身会存储一份，因此Cell层完成了相应的深拷贝。
    /// 2. 通过需求中 logicid+bind = match条件，因此获取到符合条件的单位后，对logicid+bind进行存储，不需要使用实际的id
    /// 3. recycle的item是直接进行了拷贝构造。
    /// 注：item只存在于背包/装备栏/寄存栏/回收栏四种情况下。
    /// </summary>
    protected ItemCellBase[] cellList;          // Item容器的格子列表

    protected ItemSelectType itemSelectedType = ItemSelectType.None;
    /// <summary>
    /// Holds item IDs, not cell positions, and persists across repaints until it is cleared.
    /// </summary>
    protected List<ushort> m_SelectedItemID = new List<ushort>();

    /// <summary>
    /// Unlike Init, this constructor does not allocate cellList.
    /// </summary>
    public ItemContainer(int _totalNum, int _numPerPage, ushort _globalPosStart)
    {
        totalNum = _totalNum;
        numPerPage = _numPerPage;
        globalPosStart = _globalPosStart;
    }

    public ItemContainer() { }

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="_totalNum"></param>
    public virtual void Init(int _totalNum, int _numPerPage, ushort _globalPosStart)
    {
        totalNum = _totalNum;
        numPerPage = _numPerPage;
        globalPosStart = _globalPosStart;
        cellList = new ItemCellBase[totalNum];
    }

    /// <summary>
    /// 向ItemContainer中添加Cell格子，只要不遗漏全集，指定那几个cell存储进该container都能正常运行
    /// 因为对Cell的访问都是有序访问，并且在访问前通过update进行判空/是不是包含
    /// </summary>
    /// <param name="localPos">必须是从0开始连续的，是否包含该cell在container中的局部编号 </param>
    /// <param name="cell"></param>
    public void AddItemCell(int localPos, ItemCellBase cell)
    {
        // Out-of-range positions and null cells are ignored; a later call for the same position
        // replaces the earlier cell.
        if (localPos < 0 || localPos >= cellList.Length || cell == null)
            return;
        cellList[localPos] = cell;
        cell.slotPos = localPos;
    }

    /// <summary>
    /// Start 100 and global position 105 give slot 5; positions outside the array give null.
    /// </summary>
    protected virtual ItemCellBase GetItemCellDirect(ushort _globalPos)
    {
        int index = _globalPos - globalPosStart;
        if (index < 0 || index >= cellList.Length)
            return null;
        return cellList[index];
    }

    /// <summary>
    /// 将格子唯一索引添加至选择列表
    /// </summary>
    /// <param name="wID"></param>
    public void AddSelectedItem(ushort wID)
    {
        // None stores nothing and OnlyOne replaces the selection. Many toggles the ID, so adding
        // an ID that is already selected deselects it.
        if (itemSelectedType == ItemSelectType.OnlyOne)
        {
            ClearSelectItemList();
            m_SelectedItemID.Add(wID);
        }
        else if (itemSelectedType == ItemSelectType.Many)
        {
            if (m_SelectedItemID.Contains(wID) == false)
                m_SelectedItemID.Add(wID);
            else
                m_SelectedItemID.Remove(wID);
        }
    }

    public void RemoveSelectedItem(ushort wID)
    {
        if (m_SelectedItemID.Contains(wID))
            m_SelectedItemID.Remove(wID);
    }

    /// <summary>
    /// 清除所有已选中的格子
    /// </summary>
    public void ClearSelectItemList()
    {
        m_SelectedItemID.Clear();
    }

    /// <summary>
    /// Returns the live list, not a copy.
    /// </summary>
    public List<ushort> GetSelectItemList()
    {
        return m_SelectedItemID;
    }
    /// <summary>
    /// 状态刷新 - 对选中的格子执行选中表现
    /// </summary>
    public virtual void UpdateSelectedCell()
    {
        // Cells without an item are always shown unselected.
        for (int i = 0; i < cellList.Length; ++i)
        {
            ItemCellBase icb = cellList[i];
            if (icb != null)
            {
                if (icb.itemData != null)
                {
                    if (m_SelectedItemID.Contains(icb.itemData.ID))
                    {
                        icb.SetSelected(true);
                    }
                    else
                    {
                        icb.SetSelected(false);
                    }
                }
                else
                {
                    // 物品为空
                    icb.SetSelected(false);
                }
            }
        }
    }

    /// <summary>
    /// 设置格子选择类型
    /// </summary>
    /// <param name="selectType"></param>
    public void SetCellSelectType(ItemSelectType selectType)
    {
        this.itemSelectedType = selectType;
    }
}
