/*
 * Opens the item tooltip panel and, for equipment that can be compared, pairs the item with the
 * one in its matching equipped slot. ShowUI picks the path and asks UIManager to open the panel.
 * The open callback then instantiates tooltip prefabs under it: one for a plain item, or two side
 * by side for a comparison. Arrow buttons forward clicks to a static delegate. Looking up the
 * equipped item also fills its gem data from a client-wide array.
 */
using UnityEngine;
using GCGame;
using GCGame.Table;

public class ItemTipsCmpManager : MonoBehaviour
{
    public GameObject tooltipuiPrefab;

    public GameObject leftArrowBtn;
    public GameObject rightArrowBtn;

    /// <summary>
    /// Chosen by AdjustArrowButtonPos: the RightSingle pair for a non-negative x, and the
    /// LeftSingle pair otherwise.
    /// </summary>
    public Vector3 RightSingleRightPos, RightSingleLetfPos, LeftSingleRightPos, LeftSingleLetfPos;


    public delegate void OnArrowButtonClicked(int arrowDir);
    /// <summary>
    /// Static, so all instances share one handler; it receives 0 for the left arrow and 1 for the
    /// right.
    /// </summary>
    public static OnArrowButtonClicked onArrowButtonClicked = null;

    /// <summary>
    /// Single-tooltip path: shows the arrows when the style has the arrow flag, adds one tooltip
    /// under the panel, and places the arrows by the born position.
    /// </summary>
    static void OnItemTipsOpen(bool bSuccess, object param)
    {
        if (bSuccess == false)
            return;

        ItemTipsManager.ShowItemTipsParam itemTipsParam = (ItemTipsManager.ShowItemTipsParam)param;
        GameObject toolTipsCmpGo= UIManager.Instance().GetUIGameObject(UIInfo.ItemTipsCmpUI);
        ItemTipsCmpManager itemtipsCmpMgr = toolTipsCmpGo.GetComponent<ItemTipsCmpManager>();
        itemtipsCmpMgr.ShowArrowButton((itemTipsParam.Style & (int)ItemTipsManager.ItemTipsStyle.Flag_Show_ArrowButton) != 0);
        GameObject toolTipsObj = NGUITools.AddChild(toolTipsCmpGo, itemtipsCmpMgr.tooltipuiPrefab);
        ItemTipsManager tooltipUI = toolTipsObj.AddComponent<ItemTipsManager>();
        tooltipUI.InitContent(itemTipsParam.ItemData, itemTipsParam.ItemDataCmp, itemTipsParam.BornPosition, itemTipsParam.Style);
        itemtipsCmpMgr.AdjustArrowButtonPos(itemTipsParam.BornPosition);
    }

    void Awake()
    {

    }
    void Start()
    {
        // Closes the panel when another UI or an empty area is clicked.
        UIEventDefaultHandler.RegisterClickEmptyAreaToCloseUI(
            UIEventDefaultHandler.ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyArea, UIInfo.ItemTipsCmpUI);
    }
    void OnDestroy()
    {
    }

    public void OnLeftArrowBtnClick()
    {
        
        if (onArrowButtonClicked != null)
            onArrowButtonClicked(0);
    }
    public void OnRightArrowBtnClick()
    {
        if (onArrowButtonClicked != null)
            onArrowButtonClicked(1);
    }
    public void ShowArrowButton(bool isShow)
    {
        leftArrowBtn.SetActive(isShow);
        rightArrowBtn.SetActive(isShow);
    }

    public void AdjustArrowButtonPos(Vector3 pos)
    {
        if(pos.x >=0)
        {
            leftArrowBtn.transform.localPosition = this.RightSingleLetfPos;
            rightArrowBtn.transform.localPosition = this.RightSingleRightPos;
        }
        else
        {
            leftArrowBtn.transform.localPosition = this.LeftSingleLetfPos;
            rightArrowBtn.transform.localPosition = this.LeftSingleRightPos;
        }
    }

    static void OnItemTipsCmpOpen(bool bSuccess, object param)
    {
        if (bSuccess == false)
            return;
        OnLoadToolTipsPrefabFinish(param);
    }

    /// <summary>
    /// When a compared item exists, a left tooltip shows it against the new item, icon style only,
    /// shifted left by the minimum width plus 30. The right tooltip shows the new item, shifted 30
    /// left when paired, or by the width plus 30 when alone. With width 300, a pair sits at -330
    /// and -30.
    /// </summary>
    static void OnLoadToolTipsPrefabFinish(object param)
    {
        ItemTipsManager.ShowItemTipsParam itemTipsParam = (ItemTipsManager.ShowItemTipsParam)param;
        GameObject toolTipsCmpGo = UIManager.Instance().GetUIGameObject(UIInfo.ItemTipsCmpUI);
        ItemTipsCmpManager itemTipsCmpMgr = toolTipsCmpGo.GetComponent<ItemTipsCmpManager>();


        itemTipsCmpMgr.ShowArrowButton((itemTipsParam.Style & (int)ItemTipsManager.ItemTipsStyle.Flag_Show_ArrowButton) != 0);

        bool HasDoubleComparive = false;
        if (itemTipsParam.ItemDataCmp != null)
        {
            HasDoubleComparive = true;
            GameObject leftToolTipsObj = NGUITools.AddChild(toolTipsCmpGo, itemTipsCmpMgr.tooltipuiPrefab);
            ItemTipsManager  leftToolTipUI = leftToolTipsObj.AddComponent<ItemTipsManager>();

            UnityEngine.Vector3 pos = leftToolTipsObj.transform.localPosition;
            pos.x -= leftToolTipsObj.GetComponent<ToolTipsManager>().ItemTipsMinWidth + 30;
            leftToolTipsObj.transform.localPosition = pos;
            leftToolTipUI.InitContent(itemTipsParam.ItemDataCmp, itemTipsParam.ItemData, leftToolTipUI.transform.position, (int)(ItemTipsManager.ItemTipsStyle.ItemIcon));

        }

        // A missing compared item is replaced with an empty one in the parameter object before the
        // right tooltip reads it.
        if(itemTipsParam.ItemDataCmp == null)
        {
            itemTipsParam.ItemDataCmp = new SItemUnitClient();
        }
        GameObject rightToolTipsObj = NGUITools.AddChild(toolTipsCmpGo, itemTipsCmpMgr.tooltipuiPrefab);
        ItemTipsManager rightToolTipUI = rightToolTipsObj.AddComponent<ItemTipsManager>();
        UnityEngine.Vector3 pos1 = rightToolTipsObj.transform.localPosition;

        if (HasDoubleComparive == true)
            pos1.x += -30;
        else
            pos1.x -= rightToolTipUI.GetComponent<ToolTipsManager>().ItemTipsMinWidth + 30;

        rightToolTipsObj.transform.localPosition = pos1;
        rightToolTipUI.InitContent(itemTipsParam.ItemData, itemTipsParam.ItemDataCmp, rightToolTipUI.transform.position, itemTipsParam.Style);
    }

    /// <summary>
    /// Null items are ignored. Without a comparison, the born position is replaced: a positive x
    /// moves the tip to x = -1.1 - LeftMargin, and any other x to x = 0, both at y = -0.2.
    /// </summary>
    public static void ShowUI(SItemUnitClient itemData, Vector3 BornWorldPos, int itemTipsStyle, float LeftMargin = 0 )
    {
        if (itemData == null)
            return;

        if (IsNeedCompareTrait(itemData) == true)
        {
           SItemUnitClient cmpItemData = null;

            cmpItemData = GetCmpItemData(itemData);
            UIManager.ShowUI(UIInfo.ItemTipsCmpUI, OnItemTipsCmpOpen, new ItemTipsManager.ShowItemTipsParam(itemData, cmpItemData, BornWorldPos, itemTipsStyle));
        }
        else
        {
            if (BornWorldPos.x > 0)
                BornWorldPos = new UnityEngine.Vector3(-1.1f - LeftMargin, -0.2f, 0);
            else
                BornWorldPos = new UnityEngine.Vector3(0, -0.2f, 0);

            UIManager.ShowUI(UIInfo.ItemTipsCmpUI, OnItemTipsOpen, new ItemTipsManager.ShowItemTipsParam(itemData, null, BornWorldPos, itemTipsStyle));
        }
    }

    /// <summary>
    /// Closes only the comparison panel, while CloseUI also asks ItemTipsManager to close its own.
    /// </summary>
    public static void TryCloseUI()
    {
        UIManager.CloseUI(UIInfo.ItemTipsCmpUI);
    }
    public static void CloseUI()
    {
        UIManager.CloseUI(UIInfo.ItemTipsCmpUI);
        ItemTipsManager.TryCloseUI();
    }


    /// <summary>
    /// Returns true only for equipment that is not an equipped item with a positive ID, that the
    /// player's profession can use, and that has an item in the slot it fits. Its last check calls
    /// GetCmpItemData, so it also fills that item's gem data.
    /// </summary>
    public static bool IsNeedCompareTrait(SItemUnitClient itemData)
    {
        if (itemData == null)
            return false;


        //个条件直接返回，不需要进行判断
        if (SItemUnitClient.IsItemEquip(itemData.Type) == false)
            return false;

        if (SItemUnitClient.IsItemEquiped(itemData.Pos) == true && itemData.ID > 0)
            return false;

        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        if (ci == null)
            return false;

        Tab_ItemBase itemBase = TableManager.GetItemBaseByID((int)itemData.ModelID, 0);
        if (itemBase == null)
            return false;

        //需求确定的
        if (Utils.CanBeUsedForProfession(itemBase.RoleLimit, ci.GetAtb(GlobalDefine.CharAtb.ChgAtb_Profesion)) == false)
            return false;


        if (GetCmpItemData(itemData) == null)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns null for non-equipment, for an equipped item with a positive ID, when client data is
    /// missing, or when the fitting slot is empty.
    /// </summary>
    public static SItemUnitClient GetCmpItemData(SItemUnitClient srcItemData)
    {
        if (srcItemData == null)
            return null;

        //个条件直接返回，不需要进行判断
        if (SItemUnitClient.IsItemEquip(srcItemData.Type) == false)
            return null;

        if (SItemUnitClient.IsItemEquiped(srcItemData.Pos) == true && srcItemData.ID > 0)
            return null;

        ushort fitEquipPos = SItemUnitClient.GetFitEquipPos(srcItemData.ModelID);

        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        if (ci == null)
            return null;
        SItemUnitClient cmpItemData = ci.GetItemByPos(fitEquipPos);
        

        if(cmpItemData != null)
        {
            // Copies 16 values into the returned item from a block of the shared array chosen by
            // the item's position: position 551 reads indices 0 to 15, and position 553 reads 32
            // to 47.
            int[] totalProps = ClientCI.GetClientCI().gemSpiritPropertyIDArray;

            for (int i = 0; i < 16; ++i)
            {                
                
                int j = ((int)cmpItemData.Pos - 551) * 4 * 4 + i;

                cmpItemData.gemSpiritInfo[i] = totalProps[j];
            }
        }

        return cmpItemData;
        }
}
