/*
 * Shows an item list as swipeable pages of cells on NGUI widgets, where UIWrapContent recycles a
 * small fixed set of page objects to stand for any number of logical pages. Init sizes the base
 * cell array, InitItemCellGrid builds the cells, and RefreshItem or RefreshItemEx fills
 * m_CurItemList from the client item dictionary. RefreshUI, or the wrap callback OnPageChanged,
 * then paints pages through RefreshPage. Each recycled page is tracked as a real/wrap index pair,
 * and RealIndexToLogicIndex folds a real index plus m_RealPageIndexOffset into a logical page.
 * GoToPage jumps by changing that offset rather than by scrolling.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GCGame.Table;
using GCGame;



public class ItemCellGridManager : ItemContainer
{
    // UI Drag and Drop element
    public UIScrollView ScrollView;
    public UIGrid PageGrid;
    public UIWrapContent WrapContent;
    public PageSignGroup PageSign;
    public UICenterOnChild CenterOnChild;
    public GameObject prototype;

    /// <summary>
    /// Overwritten with PageGrid's child count by InitItemCellGrid.
    /// </summary>
    protected int m_iTotalWrapPage = 3;   //为了循环滑动实际创建的Page数目                                   
    /// <summary>
    /// Set by InitItemCellGrid; RefreshItem and RefreshItemEx call it without a null check, so they
    /// need InitItemCellGrid to have run first.
    /// </summary>
    protected SItemUnitClient.IsItemFunc m_PosFilter;
    protected List<SItemUnitClient> m_CurItemList = new List<SItemUnitClient>();

    // 用于记录GridManager当前的page index
    // 由于wrapcontent组件的每个index是一个Grid 0:0,1:1,2:2,3:0,4:1,5:2. realpage->page 真实grid id到逻辑page index的转换    
    protected List<PageInfo> m_RealPageIndexList = new List<PageInfo>();
    /// <summary>
    /// Type predicate used in RefreshPage: the cell of a matching item is drawn as filtered.
    /// </summary>
    protected SItemUnitClient.IsItemFunc m_TypeFilter;
    /// <summary>
    /// When true, every occupied cell is drawn filtered, whatever m_TypeFilter says.
    /// </summary>
    protected bool m_FilterAll = false;
    /// <summary>
    /// Item positions at or above this count are drawn locked; it starts at 0, so every cell is
    /// locked until SetUnLockedSlotNum is called.
    /// </summary>
    protected int m_curUnLockSlotNum;
    /// <summary>
    /// Logical page count from Init; RealIndexToLogicIndex divides by it, so it must be at least 1
    /// before any nonzero index is converted.
    /// </summary>
    protected int m_totalPageNum;
    /// <summary>
    /// Shift added to every real index before it is folded into a logical page; only GoToPage
    /// changes it.
    /// </summary>
    protected int m_RealPageIndexOffset = 0;

    /// <summary>
    /// Pairs a recycled page's real index with its wrap (child) index; List.Contains compares both
    /// fields through default struct equality, while sorting orders by realIndex only.
    /// </summary>
    public struct PageInfo : IComparable<PageInfo>
    {
        public int realIndex;
        public int wrapIndex;

        public PageInfo(int _realIndex, int _wrapIndex)
        {
            realIndex = _realIndex;
            wrapIndex = _wrapIndex;
        }

        public int CompareTo(PageInfo other)
        {
            return this.realIndex - other.realIndex;
        }
    }

    /// <summary>
    /// Hooks the wrap and center callbacks so that scrolling drives page painting and the page
    /// sign; either component may be absent.
    /// </summary>
    private void Awake()
    {
        if (WrapContent)
        {
            WrapContent.onInitializeItem = this.OnPageChanged;
        }
        if (CenterOnChild)
        {
            CenterOnChild.onCenter = this.OnCenterCallback;
        }
    }


    /// <summary>
    /// 初始化基类
    /// </summary>
    /// <param name="_totalNum">逻辑所有格子数目</param>
    /// <param name="_numPerPage"></param>
    /// <param name="_globalPosStart"></param>
    public override void Init(int _totalNum, int _numPerPage, ushort _globalPosStart)
    {
        base.Init(_totalNum, _numPerPage, _globalPosStart);

        // Integer division, so 45 cells at 20 per page give 2 pages.
        m_totalPageNum = _totalNum / _numPerPage;
        ResetWrapContenIndexLimit();
    }

    /// <summary>
    /// 实际grid条数不一定会大于等于逻辑条数，
    /// 例：store有两个grid，但当前只有一个detachModelbutton开启解锁
    /// </summary>
    protected virtual void ResetWrapContenIndexLimit()
    {
        // Sets the scroll range so that it covers exactly m_totalPageNum real indices, shifted by
        // the offset. Horizontal real indices grow to the right: 3 pages with offset 1 give -1 to
        // 1. Vertical ones grow negative downward: 3 pages with offset 0 give -2 to 0.
        if (WrapContent)
        {
            if (ScrollView.movement == UIScrollView.Movement.Horizontal)
            {
                WrapContent.minIndex = -m_RealPageIndexOffset;
                WrapContent.maxIndex = m_totalPageNum - 1 - m_RealPageIndexOffset;
            }
            else if (ScrollView.movement == UIScrollView.Movement.Vertical)
            {
                WrapContent.minIndex = -m_totalPageNum + 1 - m_RealPageIndexOffset;
                WrapContent.maxIndex = -m_RealPageIndexOffset;
            }
        }
    }

    /// <summary>
    /// Callback function of page changed.  Page grid 滚动时会触发该function
    /// </summary>
    /// <param name="go"></param> 设置的childform game object.
    /// <param name="wrapIndex"></param> 当前go实际的wrapIndex
    /// <param name="realIndex"></param> 当前go将要被set到的值    

    void OnPageChanged(GameObject go, int wrapIndex, int realIndex)
    {
        // An already recorded pair is skipped, so that page is not repainted. Otherwise the stale
        // entry for this wrap index is dropped, the new pair is stored in realIndex order, and the
        // page is painted with the logical page it now maps to.
        PageInfo info = new PageInfo(realIndex, wrapIndex);

        if (m_RealPageIndexList.Contains(info) == false)
        {
            RemoveOldIndex(realIndex, wrapIndex);

            m_RealPageIndexList.Add(info);
            m_RealPageIndexList.Sort();

            int logicIndex = RealIndexToLogicIndex(realIndex);
            RefreshPage(logicIndex, wrapIndex);
        }
    }

    /// <summary>
    /// Drops the recorded pair whose wrap index matches, so that each page object maps to a single
    /// real index.
    /// </summary>
    private void RemoveOldIndex(int newRealIndex, int newWrapIndex)
    {
        for (int i = 0; i < m_RealPageIndexList.Count; i++)
        {
            if (m_RealPageIndexList[i].wrapIndex == newWrapIndex)
            {
                m_RealPageIndexList.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// Cells from wrapIndex*numPerPage onward receive items from logicPageIndex*numPerPage onward.
    /// With 20 per page, logical page 2 on wrap page 1 puts items 40 to 59 into cells 20 to 39;
    /// slots past the end of the list get null data.
    /// </summary>
    protected virtual void RefreshPage(int logicPageIndex, int wrapIndex)
    {
        int itemNum = m_CurItemList.Count;
        int startItemIndex = logicPageIndex * numPerPage;
        int startCellIndex = wrapIndex * numPerPage;
        for (int i = 0; i < numPerPage; ++i)
        {
            ItemCellBase cell = GetCell((ushort)(startCellIndex + i));
            int itemIndex = startItemIndex + i;
            SItemUnitClient itemData = null;
            if (itemIndex < itemNum)
            {
                itemData = m_CurItemList[itemIndex];
            }

            if (cell != null)
            {
                cell.SetData(itemData);
                cell.UpdateCell();
                // Lock state follows the item position, so empty slots below the unlocked count
                // are still drawn unlocked.
                if (itemIndex < m_curUnLockSlotNum)
                {
                    cell.SetLocked(false);
                }
                else
                {
                    cell.SetLocked(true);
                }
            }
            // Filter and selection state are set only for cells that hold an item; empty cells
            // keep whatever state they last had.
            if (itemData != null && cell != null)
            {
                if (m_FilterAll
                    || (m_TypeFilter != null && m_TypeFilter(itemData.Type) == true)
                )
                    cell.SetFiltered(true);
                else
                    cell.SetFiltered(false);

                if (m_SelectedItemID.Contains(itemData.ID))
                {
                    cell.SetSelected(true);
                }
                else
                {
                    cell.SetSelected(false);
                }
            }
            // else do nothing
        }
    }

    /// <summary>
    /// 初始化grid的格子
    /// </summary>
    /// <param name="cellType">格子类型</param>
    /// <param name="posFilter">位置过滤</param>
    public virtual void InitItemCellGrid(
        ItemCell.ItemCellType cellType,
        SItemUnitClient.IsItemFunc posFilter)
    {
        // Init must run first, since AddItemCell reads cellList; without a prototype or a position
        // filter nothing is built.
        if (prototype == null || posFilter == null)
        {
            return;
        }
        m_PosFilter = posFilter;
        // Every child of PageGrid is a page object, and its child order fixes its wrap index.
        m_iTotalWrapPage = PageGrid.transform.childCount;
        for (int i = 0; i < m_iTotalWrapPage; ++i)
        {
            Transform page = PageGrid.transform.GetChild(i);
            // Existing cells are destroyed first, so a second call rebuilds the cells rather than
            // appending to them.
            NGUITools.DestroyChildren(page);
            for (int j = 0; j < numPerPage; ++j)
            {
                GameObject go = UnityEngine.Object.Instantiate<GameObject>(prototype, page);

                ItemCellBase itemCell;
                itemCell = go.GetComponent<ItemCellBase>();

                go.transform.localScale = Vector3.one;
                go.transform.localPosition = Vector3.zero;
                // Numbering matches RefreshPage: page i holds cells i*numPerPage onward.
                // AddItemCell drops any slot at or past totalNum.
                itemCell.slotPos = i * numPerPage + j;
                itemCell.cellType = cellType;
                AddItemCell(itemCell.slotPos, itemCell);
            }
            page.GetComponent<UIGrid>().Reposition();
        }
    }

    /// <summary>
    /// Only stores the filters; cells show them after the next RefreshPage or RefreshUI.
    /// </summary>
    public void AddFilterToCell(bool filterAll, SItemUnitClient.IsItemFunc typeFilter)
    {
        m_FilterAll = filterAll;
        m_TypeFilter = typeFilter;
    }

    /// <summary>
    /// The result depends on the select type: with None nothing is stored, and with OnlyOne only
    /// the last match remains. Cells are not repainted here.
    /// </summary>
    public void SelectItem(SItemUnitClient.IsItemFunc selectFunc, int selectNum = 0)
    {
        ClearSelectItemList();
        for (int i = 0; i < m_CurItemList.Count; ++i)
        {
            SItemUnitClient itemData = m_CurItemList[i];
            if (selectFunc != null && selectFunc(itemData.Type))
            {
                AddSelectedItem(itemData.ID);
            }
            // Checked after every item, so with selectNum 3 the loop ends right after the third ID
            // is stored.
            if (selectNum > 0 && m_SelectedItemID.Count >= selectNum)
                return;
        }
    }

    /// <summary>
    /// Items without an item table row are skipped, so selectAll picks only the items that have
    /// one.
    /// </summary>
    public void SelectItemByQuality(bool selectAll, SItemUnitClient.IsItemFunc qualityFilter)
    {
        ClearSelectItemList();
        for (int i = 0; i < m_CurItemList.Count; ++i)
        {
            SItemUnitClient itemData = m_CurItemList[i];
            Tab_ItemBase itemBase = TableManager.GetItemBaseByID((int)itemData.ModelID, 0);
            if (itemBase == null)
                continue;
            if (selectAll
                || (qualityFilter != null && qualityFilter((ushort)itemBase.Quality))
            )
            {
                AddSelectedItem(itemData.ID);
            }
        }
    }

    /// <summary>
    /// Repaints every recorded page object from the current item list, filters and selection.
    /// </summary>
    public virtual void RefreshUI()
    {

        for (int i = 0; i < m_RealPageIndexList.Count; ++i)
        {
            RefreshPage(RealIndexToLogicIndex(m_RealPageIndexList[i].realIndex), m_RealPageIndexList[i].wrapIndex);
        }
    }

    /// <summary>
    /// 装备&背包格子数据初始化
    /// </summary>
    /// <param name="filter">类型过滤 Return true:符合条件</param>
    public virtual void RefreshItem(SItemUnitClient.IsItemFunc filter)
    {
        // Rebuilds the list without repainting. If the client data or its item list is missing,
        // the previous list is left untouched.
        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        if (ci == null)
            return;
        if (ci.ItemList == null)
            return;
        Dictionary<ushort, SItemUnitClient> oldList = ci.ItemList;
        m_CurItemList.Clear();
        foreach (SItemUnitClient itemData in oldList.Values)
        {
            if (m_PosFilter(itemData.Pos) == true
                && (filter == null || filter(itemData.Type))
            )
            {
                m_CurItemList.Add(itemData);
            }
        }
        // Sorts by the items' own comparison, which decides which item lands on which page.
        m_CurItemList.Sort();
    }

    /// <summary>
    /// Same as RefreshItem, except that the filter receives the whole item instead of only its
    /// type.
    /// </summary>
    public void RefreshItemEx(SItemUnitClient.IsItemFuncEx filter)
    {
        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        if (ci == null)
            return;
        if (ci.ItemList == null)
            return;
        Dictionary<ushort, SItemUnitClient> oldList = ci.ItemList;
        m_CurItemList.Clear();
        foreach (SItemUnitClient itemData in oldList.Values)
        {
            if (m_PosFilter(itemData.Pos) == true
                && (filter == null || filter(itemData))
            )
            {
                m_CurItemList.Add(itemData);
            }
        }
        m_CurItemList.Sort();
    }

    /// <summary>
    /// Returns the live list, so any change the caller makes alters what the pages show.
    /// </summary>
    public List<SItemUnitClient> GetCurItemList()
    {
        return m_CurItemList;
    }

    public int GetCurItemNum()
    {
        return m_CurItemList.Count;
    }

    /// <summary>
    /// Returns null for positions outside the cell array; cells that were never added are null as
    /// well.
    /// </summary>
    public ItemCellBase GetCell(ushort localPos)
    {
        if (localPos < 0 || localPos >= this.cellList.Length)
            return null;
        return this.cellList[localPos];
    }

    public void SetUnLockedSlotNum(int iCurUnLockedBagSlotNum)
    {
        m_curUnLockSlotNum = iCurUnLockedBagSlotNum;
    }

    #region GrdiPageView

    /// <summary>
    /// Horizontally, going from page 0 to page 2 raises the offset by 2, so the centered real index
    /// r now maps to r + 2, which is page 2. Vertically the sign is flipped because the vertical
    /// mapping runs backward. Does nothing for an out-of-range page, before any page is recorded,
    /// or when that page is already centered.
    /// </summary>
    public void GoToPage(int desLogicPageIndex)
    {
        if (desLogicPageIndex < 0 || desLogicPageIndex >= m_totalPageNum)
        {
            return;
        }

        if (m_RealPageIndexList.Count == 0)
            return;

        int curPageIndex = GetCurCenterPageLogicPageIndex();
        if (curPageIndex == desLogicPageIndex)
            return;

        if (ScrollView.movement == UIScrollView.Movement.Horizontal)
        {
            m_RealPageIndexOffset += desLogicPageIndex - curPageIndex;
        }
        else if (ScrollView.movement == UIScrollView.Movement.Vertical)
        {
            m_RealPageIndexOffset += curPageIndex - desLogicPageIndex;
        }

        // The offset is already updated here, so the sign shows the destination page.
        UpdatePageSign();
        // The limits move with the offset, so the reachable real range still covers each logical
        // page once.
        ResetWrapContenIndexLimit();
        if (WrapContent)
            WrapContent.WrapContent();
        if (CenterOnChild != null)
        {
            ScrollView.Scroll(-1);
            CenterOnChild.Recenter();
        }
    }

    /// <summary>
    /// With 3 pages horizontally, -1 gives 2, -3 gives 0 and 4 gives 1. Vertically, -4 gives 1, 1
    /// gives 2 and 3 gives 0, so moving down increases the logical page.
    /// </summary>
    public int RealIndexToLogicIndex(int realIndex)
    {
        realIndex += m_RealPageIndexOffset;
        if (ScrollView.movement == UIScrollView.Movement.Horizontal)
        {
            if (realIndex < 0)
            {
                if (realIndex % m_totalPageNum != 0)
                {
                    realIndex = m_totalPageNum - ((-realIndex) % m_totalPageNum);
                }
                else
                {
                    realIndex = 0;
                }
            }
            else if (realIndex > 0)
            {
                realIndex = realIndex % m_totalPageNum;
            }
        }
        else if (ScrollView.movement == UIScrollView.Movement.Vertical)
        {
            if (realIndex < 0)
            {
                realIndex = (-realIndex) % m_totalPageNum;
            }
            else if (realIndex > 0)
            {
                if (realIndex % m_totalPageNum != 0)
                {
                    realIndex = m_totalPageNum - (realIndex) % m_totalPageNum;
                }
                else
                {
                    realIndex = 0;
                }
            }
        }
        return realIndex;
    }

    /// <summary>
    /// Returns -1 without CenterOnChild. The centered object's name must parse as an integer (its
    /// wrap index) or Int32.Parse throws; with no centered object, wrap index 0 is used. Without
    /// wrap content, the wrap index is taken as the logical page.
    /// </summary>
    public int GetCurCenterPageLogicPageIndex()
    {
        int pageIndex = -1;
        if (CenterOnChild == null)
        {
            return pageIndex;
        }
        GameObject centeredObject = CenterOnChild.centeredObject;

        int wrapIndex = 0;
        if (centeredObject != null)
        {
            wrapIndex = Int32.Parse(centeredObject.name);
        }

        // 使用WrapContent的情况下需要进行index转换
        if (WrapContent)
        {
            for (int i = 0; i < m_RealPageIndexList.Count; ++i)
            {
                if (m_RealPageIndexList[i].wrapIndex == wrapIndex)
                {
                    pageIndex = m_RealPageIndexList[i].realIndex;
                    break;
                }
            }
            pageIndex = RealIndexToLogicIndex(pageIndex);
        }
        else
        {
            pageIndex = wrapIndex;
        }

        return pageIndex;
    }

    /// <summary>
    /// Returns 0 when there is no CenterOnChild or no centered object.
    /// </summary>
    private int GetCurCenterPageWrapPageIndex()
    {
        int wrapIndex = 0;
        if (CenterOnChild == null)
        {
            return wrapIndex;
        }
        GameObject centeredObject = CenterOnChild.centeredObject;


        if (centeredObject != null)
        {
            wrapIndex = Int32.Parse(centeredObject.name);
        }

        return wrapIndex;        
    }

    /// <summary>
    /// With wrap index 2 and 20 per page this returns cell 40; it returns null only when the parsed
    /// name is negative.
    /// </summary>
    public ItemCellBase GetCurFirstCell()
    {
        int pageIndex = GetCurCenterPageWrapPageIndex();
        if (pageIndex < 0)  // 中间事件Page播放中
        {
            return null; 
        }
        ItemCellBase firstCell = GetCell((ushort)(pageIndex * numPerPage));
        return firstCell;
    }

    /// <summary>
    /// Keeps the page sign in step each time a page is centered.
    /// </summary>
    void OnCenterCallback(GameObject centeredObject)
    {
        UpdatePageSign();
    }

    void UpdatePageSign()
    {
        if (PageSign != null)
        {
            int pageIndex = GetCurCenterPageLogicPageIndex();
            PageSign.SetPage(pageIndex);
        }
    }

    public void DisableSpring()
    {
        ScrollView.DisableSpring();
    }
    #endregion GrdiPageView
}
