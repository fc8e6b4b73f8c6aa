/*
 * Base for item slot widgets: subclasses supply drawing, data, selection, filtering and locking,
 * while click handling lives here. A click within 0.2 seconds of the previous click or
 * double-click is ignored. Otherwise the OnItemCellBeClicked callback runs first. After that, any
 * cell whose type is not None returns after calling Lua's ItemCellLuaExt.OnClick, except
 * IgnoreClick cells, which return before it. Only a None-type cell reaches the item tips, and it
 * does so even after the callback ran.
 */
using UnityEngine;

public abstract class ItemCellBase : MonoBehaviour
{
    public static bool Touch3DEnable
    {
        set { _Touch3DEnable = value; }
    }

    public delegate void OnItemCellClicked(ItemCellBase cell);

    public int slotPos;
    public ItemCell.ItemCellType cellType;
    public SItemUnitClient itemData;
    public OnItemCellClicked OnItemCellBeClicked;

    /// <summary>
    /// Shared by OnClick and OnDoubleClick, so a double-click also restarts the debounce window.
    /// </summary>
    private float m_LastClickTime = 0.0f;
    static private bool _Touch3DEnable = true;

    ///<summary>
    ///设置选中
    ///</summary>
    public abstract void SetSelected(bool selected);

	///<summary>
	///设置过滤
	///</summary>
	public abstract void SetFiltered (bool selected);

    ///<summary>
    ///刷新物品格子显示
    ///</summary>
    public abstract void UpdateCell();

    ///<summary>
    ///设置道具信息
    ///</summary>
    public abstract bool SetData(SItemUnitClient item);

    ///<summary>
    ///是否锁定
    ///</summary>
    public abstract bool IsLocked();

    ///<summary>
    ///设置锁定
    ///</summary>
    public abstract void SetLocked(bool isLocked);

    private void OnClick()
    {
        // Example: clicks at 1.00 and 1.15 seconds are 0.15 apart, so the second is dropped.
        if(Time.time - m_LastClickTime < 0.2f)
        {
            return;
        }

        m_LastClickTime = Time.time;
        bool boUsed = false;

        if(OnItemCellBeClicked != null)
        {
            OnItemCellBeClicked(this);
            boUsed = true;
        }

        if (cellType != ItemCell.ItemCellType.None)
        {
            // 如果该UI不响应点击事件
            if (cellType == ItemCell.ItemCellType.CellType_ItemCell_IgnoreClick)
                return;

            // 没有OnItemCellBeClicked的response
            LuaManager.GetInstance().CallFunction("ItemCellLuaExt.OnClick", gameObject);
            boUsed = true;
            
            if( boUsed == true )
                return;
        }

        // 没有匹配的，弹tips
        if (itemData != null)
        {
            ItemTipsCmpManager.ShowUI(itemData, transform.position, 3);
        }
        
    }

    private void OnDoubleClick()
    {
        bool boUsed = false;

        m_LastClickTime = Time.time;
        // Non-None cells pass double-clicks to Lua; None cells ignore them.
        if (cellType != ItemCell.ItemCellType.None)
        {
            // 双击直接传给lua处理
            LuaManager.GetInstance().CallFunction("ItemCellLuaExt.OnDoubleClick", gameObject);
            boUsed = true;

            if (boUsed == true)
                return;

        }

    }
}
