using UnityEngine;

/// <summary>
/// The frame of a tooltip window: a scrolling content table, a fixed (unscrolled) table and a button
/// grid that the tip makers fill. Each added part is named after its load index so the tables keep
/// the parts in the order they were asked for, whatever order they arrive in. The background is sized
/// to the content (not narrower than ItemTipsMinWidth) and the tip is placed where it was asked for.
/// </summary>
public class ToolTipsManager : MonoBehaviour
{
    public UITable ItemTips_UITable;
    public UITable ItemTips_UnScrollUITable;
    public UIGrid ItemTips_BtnGrid;
    public UIWidget ItemTipsBg;
    public UISprite ItemQualityBg;
    public UISprite ItemEquipedStateBg;
    public int ItemTipsMinWidth = 0;

    public void AddChildObjToUITable(GameObject obj, int index)
    {
        AddChild(ItemTips_UITable, obj, index);
    }

    public void AddChildObjToUnScrollUITable(GameObject obj, int index)
    {
        AddChild(ItemTips_UnScrollUITable, obj, index);
    }

    public void AddChildObjToBtnGrid(GameObject obj, int index)
    {
        AddChild(ItemTips_BtnGrid, obj, index);
    }

    public void ClearAllContent()
    {
        Clear(ItemTips_UITable);
        Clear(ItemTips_UnScrollUITable);
        Clear(ItemTips_BtnGrid);
        if (ItemEquipedStateBg != null)
        {
            ItemEquipedStateBg.enabled = false;
        }
    }

    public void AutoResizeTooTipsSize()
    {
        if (ItemTips_UnScrollUITable != null) ItemTips_UnScrollUITable.Reposition();
        if (ItemTips_UITable != null) ItemTips_UITable.Reposition();
        if (ItemTips_BtnGrid != null) ItemTips_BtnGrid.Reposition();
        if (ItemTipsBg == null)
        {
            return;
        }
        float width = ItemTipsMinWidth, height = 0f;
        foreach (MonoBehaviour part in new MonoBehaviour[] { ItemTips_UnScrollUITable, ItemTips_UITable, ItemTips_BtnGrid })
        {
            if (part == null) continue;
            Bounds b = NGUIMath.CalculateRelativeWidgetBounds(part.transform);
            width = Mathf.Max(width, b.size.x);
            height += b.size.y;
        }
        ItemTipsBg.width = Mathf.CeilToInt(width);
        ItemTipsBg.height = Mathf.CeilToInt(height);
    }

    public void RePosition(Vector3 position)
    {
        transform.position = position;
    }

    static void AddChild(MonoBehaviour container, GameObject obj, int index)
    {
        if (container == null || obj == null)
        {
            return;
        }
        NGUITools.AddChild(container.gameObject, obj.transform);
        obj.name = index.ToString("D3") + "_" + obj.name;
    }

    static void Clear(MonoBehaviour container)
    {
        if (container == null)
        {
            return;
        }
        Transform t = container.transform;
        for (int i = t.childCount - 1; i >= 0; --i)
        {
            GameObject child = t.GetChild(i).gameObject;
            child.SetActive(false);
            Destroy(child);
        }
    }
}
