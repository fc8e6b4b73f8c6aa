/*
 * Shows a scrolling list of gems under a header row, sorted from the highest gem level down.
 * InitItemCellGrid instantiates a fixed set of MaxShowItemNum cells in PageGrid and stores the
 * position filter. RefreshItem gathers the client's items that pass that filter and an optional
 * type filter, then sorts them, but it does not redraw. RefreshUI has to follow: it shows the
 * header plus one cell per item and hides the rest. SelectFirstItem and GetCurFirstCell read the
 * redrawn cells, so they follow RefreshUI.
 */
using System.Collections.Generic;
using UnityEngine;

public class GemInfoGridManager : ItemContainer
{
    // 宝石列表的头文件
    [System.Serializable]
    public struct GemListHeadInfo
    {
        public UILabel OperateTips;
        public UILabel IncomeTips;

        public void SetData(string optTips, string incomeTips)
        {
            OperateTips.text = optTips;
            IncomeTips.text = incomeTips;
        }
    }
    public GemListHeadInfo GemListHead;

    // 列表预设体
    public UIGrid PageGrid;
    public UIScrollView PageScrollView;
    public GameObject ChildPrefab;

    // 显示条目的最大个数，暂时设置为一个固定值
    // 从UIGrid名为1的子物体开始计算，因为名字为0的子物体为宝石列表的头文件
    public const int MaxShowItemNum = 20;

    // 过滤器，用于筛选物品，让某些物品只显示在某些孔位
    SItemUnitClient.IsItemFunc m_PosFilter = null;

    // 当前所有能显示的物品
    List<SItemUnitClient> m_CurItemList = new List<SItemUnitClient>();

    public virtual void InitItemCellGrid(ItemCell.ItemCellType cellType, SItemUnitClient.IsItemFunc posFilter)
    {
        if (ChildPrefab == null || posFilter == null)
        {
            // A missing prefab or filter builds no cells and leaves m_PosFilter unchanged.
            return;
        }

        // RefreshItem applies this filter to every item's position, so this call must succeed
        // first.
        m_PosFilter = posFilter;

        // 根据实际个数实例化物品
        for (int i = 0; i < MaxShowItemNum; i++)
        {
            // Cells are named from 1 upward, leaving child 0 as the header row.
            GameObject cellGo = (GameObject)Instantiate(ChildPrefab, PageGrid.transform);
            ItemCellBase itemCell = cellGo.GetComponent<ItemCellBase>();

            cellGo.transform.localPosition = Vector3.zero;
            cellGo.transform.localScale = Vector3.one;
            cellGo.name = (i + 1).ToString();
            itemCell.slotPos = i;
            itemCell.cellType = cellType;

            AddItemCell(itemCell.slotPos, itemCell);
        }
    }

    public void SetHeadInfo(string optTips, string incomeTips)
    {
        GemListHead.SetData(optTips, incomeTips);
    }

    public void RefreshUI()
    {
        // 首先重置子物体的数量和显示
        // 根据战斗力排序后的个数，设置子物体显示的数量
        int showNumOfChild = 1;
        // Counts the header plus one row per item, capped at the children actually in the grid.
        // For example, 3 gems in a grid with a header and 20 cells activate children 0 to 3 and
        // hide 4 to 20.
        showNumOfChild += m_CurItemList.Count;
        int creatNumOfChild = PageGrid.transform.childCount;
        if (showNumOfChild > creatNumOfChild)
        {
            showNumOfChild = creatNumOfChild;
        }
        for (int i = 0; i < showNumOfChild; ++i)
        {
            Transform child = PageGrid.GetChild(i);
            if (!child.gameObject.activeSelf)
            {
                child.gameObject.SetActive(true);
            }
        }
        for (int i = showNumOfChild; i < creatNumOfChild; ++i)
        {
            Transform child = PageGrid.GetChild(i);
            if (child.gameObject.activeSelf)
            {
                child.gameObject.SetActive(false);
            }
        }
        // 留下来的物体进行更新
        for (int i = 0; i < MaxShowItemNum; i++)
        {
            // All MaxShowItemNum cells are updated, and those past the item count get null and
            // show empty. Items beyond that count are never shown.
            ItemCellBase slot = GetItemCellDirect((ushort)(i + globalPosStart));

            SItemUnitClient item = null;
            if (i < m_CurItemList.Count)
            {
                item = m_CurItemList[i];
            }
            if (slot != null)
            {
                slot.SetData(item);
                slot.UpdateCell();
            }
        }
    }

    public int ItemCmpFunc(SItemUnitClient itemL, SItemUnitClient itemR)
    {
        // Nulls sort before items, and items without an ItemBase row sort before those that have
        // one.
        if (itemL == null && itemR == null)
        {
            return 0;
        }
        if (itemL == null)
        {
            return -1;
        }
        if (itemR == null)
        {
            return 1;
        }
        GCGame.Table.Tab_ItemBase itemConfigL = GCGame.Table.TableManager.GetItemBaseByID((int)itemL.ModelID, 0);
        GCGame.Table.Tab_ItemBase itemConfigR = GCGame.Table.TableManager.GetItemBaseByID((int)itemR.ModelID, 0);

        if (itemConfigL == null && itemConfigR == null)
        {
            return 0;
        }
        if (itemConfigL == null)
        {
            return -1;
        }
        if (itemConfigR == null)
        {
            return 1;
        }

        // Subtracting left from right puts higher gem levels first. For example, left level 3
        // against right level 5 returns 2, placing the level-5 gem ahead.
        return itemConfigR.GemLv - itemConfigL.GemLv;
    }

    public void SelectFirstItem()
    {
        ClearSelectItemList();
        ItemCellBase slot = GetItemCellDirect((ushort)globalPosStart);
        if (slot != null    // 如果存在第一个物体，选中该物体
            && slot.itemData != null)
        {
            // Selection is cleared first, so at most this one item ends up selected.
            AddSelectedItem(slot.itemData.ID);
        }
    }

    public virtual void RefreshItem(SItemUnitClient.IsItemFunc filter)
    {
        ClientCI client = ClientNetMng.GetInstance().clientCI;

        if (client == null)
        {
            return;
        }

        if (client.ItemList == null)
        {
            return;
        }

        Dictionary<ushort, SItemUnitClient> itemList = client.ItemList;
        m_CurItemList.Clear();
        foreach (var item in itemList.Values)
        {
            //只取满足filter的物品
            if (m_PosFilter(item.Pos) == true)
            {
                // A null type filter accepts every type.
                if (filter == null || filter(item.Type) == true)
                {
                    m_CurItemList.Add(item);
                }
            }
        }
        m_CurItemList.Sort(ItemCmpFunc);
    }

    public int GetCurItemNum()
    {
        return m_CurItemList.Count;
    }

    public int GetCurItemNumNormal()
    {
        int curNum = 0;
        for (int i = 0; i < m_CurItemList.Count; ++ i)
        {
            // Counts items whose Type lies in 1001 to 1010 inclusive. GetCurItemNumZhuan does the
            // same for 1021 to 1030.
            if (m_CurItemList[i].Type >= 1001 && m_CurItemList[i].Type <= 1010)
            {
                ++curNum;
            }
        }
        return curNum;
    }
    public int GetCurItemNumZhuan()
    {
        int curNum = 0;
        for (int i = 0; i < m_CurItemList.Count; ++i)
        {
            if (m_CurItemList[i].Type >= 1021 && m_CurItemList[i].Type <= 1030)
            {
                ++curNum;
            }
        }
        return curNum;
    }

    public void ResetPosition()
    {
        // Repositions the grid before recomputing scroll bounds, so the view snaps back within the
        // new content.
        PageGrid.Reposition();
        PageScrollView.InvalidateBounds();
        PageScrollView.RestrictWithinBounds(true);
        PageScrollView.restrictWithinPanel = true;
        PageScrollView.ResetPosition();
    }

    public ItemCellBase GetCurFirstCell()
    {
        ItemCellBase slot = GetItemCellDirect(globalPosStart);

        return slot;
    }
}
