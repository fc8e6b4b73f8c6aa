/*
 * Shows a card tooltip in three asynchronous steps. ShowCardTips stores the card ID, position and
 * tip type in static fields and opens the tooltip UI. OnToolTipsLoadFinish then loads the card
 * tips head item, and OnLoadTipsHeadFinish instantiates it and calls Init on its CardTipsManager.
 * Init reparents the new object into the tooltip's table, fills the card item and attribute rows
 * from the static fields, then resizes and positions the tooltip. Because the request data travels
 * through statics, Init uses whatever values the latest ShowCardTips call stored.
 */
using System;
using UnityEngine;
using GCGame.Table;
using GCGame;

public class CardTipsManager : MonoBehaviour {
    public enum CardTipsType {
        CARDTIPSTYPE_BATTLE,    // 战斗中的佣兵TIPS
        CARDTIPSTYPE_SHOP       // 商店中的佣兵TIPS
    }

    /// <summary>
    /// This request state is written in ShowCardTips and read later by Init, once loading has
    /// finished.
    /// </summary>
    public static int currCardID = 0;
    public static Vector3 showPosition = Vector3.zero;

    public ToolTipsManager toolTipsManager;
    public CardItemBase cardItemBase;
    public CardTipsGenerater cardTipsGenerater;

    public static CardTipsManager instance;

    public static CardTipsType currTipsType;

    public static void ShowCardTips(int cardID, Vector3 showPos, CardTipsType tipsType = CardTipsType.CARDTIPSTYPE_BATTLE) {
        // IDs outside 1 to 100 are dropped here, the same range that GenerateTips accepts.
        if (cardID <= 0 || cardID > 100) {
            return;
        }
        
        currCardID = cardID;
        showPosition = showPos;
        currTipsType = tipsType;
        UIManager.ShowUI(UIInfo.ToolTipsUI, OnToolTipsLoadFinish, cardID);
    }

    public static void OnToolTipsLoadFinish(bool bSuccess, System.Object param) {
        if (!bSuccess) {
            return;
        }

        GameObject go = UIManager.Instance().GetUIGameObject(UIInfo.ToolTipsUI);
        if (go == null) {
            return;
        }

        ToolTipsManager tipsManager = go.GetComponent<ToolTipsManager>();
        // If the opened UI has no ToolTipsManager, it is closed again, so no empty tooltip stays
        // open.
        if (tipsManager == null) {
            UIManager.CloseUI(UIInfo.ToolTipsUI);
            return;
        }

        // The ToolTipsManager is passed as the callback parameter, and OnLoadTipsHeadFinish casts
        // it back.
        UIManager.LoadItem(UIInfo.CardTipsHead, OnLoadTipsHeadFinish, tipsManager, true);
    }

    public static void OnLoadTipsHeadFinish(GameObject resItem, System.Object param1) {
        if (resItem == null) {
            return;
        }

        ToolTipsManager tipsManager = (ToolTipsManager)param1;
        if (tipsManager == null) {
            return;
        }

        GameObject go = (GameObject)GameObject.Instantiate(resItem);
        if (go == null) {
            return;
        }

        UIItemBundleControl itemBundleUI = go.GetComponent<UIItemBundleControl>();
        if (itemBundleUI == null) {
            // When the head prefab has no UIItemBundleControl, one is added and given the
            // CardTipsHead path info.
            itemBundleUI = go.AddComponent<UIItemBundleControl>();
            itemBundleUI.SetUIPathDataInfo(UIInfo.CardTipsHead);
        }

        CardTipsManager cardTipsManager = go.GetComponent<CardTipsManager>();
        if (cardTipsManager == null) {
            // A head object that has no CardTipsManager, or whose Init fails, is destroyed rather
            // than left outside the tooltip.
            GameObject.Destroy(go);
            return;
        }

        if (!cardTipsManager.Init(tipsManager)) {
            GameObject.Destroy(go);
            return;
        }
    }

    public bool Init(ToolTipsManager tipsManager) {
        if (tipsManager == null) {
            return false;
        }

        if (cardTipsGenerater == null) {
            return false;
        }

        if (cardItemBase == null) {
            return false;
        }

        if (tipsManager.ItemTips_UITable == null) {
            return false;
        }

        toolTipsManager = tipsManager;
        // Clearing first keeps content from an earlier tooltip out of this one. With sorting set
        // to None, the head and the generated rows keep the order in which they are added.
        toolTipsManager.ClearAllContent();

        tipsManager.ItemTips_UITable.sorting = UITable.Sorting.None;
        tipsManager.ItemTips_UITable.cellAlignment = UIWidget.Pivot.TopLeft;
        tipsManager.ItemTips_UITable.padding.y = 5;

        // The head becomes a child of the table at its origin with no rotation and unit scale, so
        // the table lays it out together with the generated rows.
        this.transform.parent = tipsManager.ItemTips_UITable.transform;
        this.transform.localPosition = Vector3.zero;
        this.transform.localRotation = Quaternion.identity;
        this.transform.localScale = Vector3.one;

        cardItemBase.Init(currCardID);

        // Only the basic, active and yoke sections are requested. Shop tips use the gray path and
        // force the card item's level label to "0".
        CardTipsGenerater.NeedShowAttr showAttr = CardTipsGenerater.NeedShowAttr.SHOWATTR_BASIC | CardTipsGenerater.NeedShowAttr.SHOWATTR_ACTIVE | CardTipsGenerater.NeedShowAttr.SHOWATTR_YOKE;
        if (currTipsType == CardTipsType.CARDTIPSTYPE_BATTLE) {
            cardTipsGenerater.GenerateTips(tipsManager.ItemTips_UITable, currCardID, showAttr, CardTipsGenerater.GenerateType.GENERATETYPE_NORMAL);
        } else {
            cardTipsGenerater.GenerateTips(tipsManager.ItemTips_UITable, currCardID, showAttr, CardTipsGenerater.GenerateType.GENERATETYPE_GRAY);
            if (cardItemBase.cardLevelNum != null) {
                cardItemBase.cardLevelNum.text = "0";
            }
        }
        
        toolTipsManager.AutoResizeTooTipsSize();
        toolTipsManager.RePosition(showPosition);

        //设置层次，方便显示
        NGUITools.SetChildLayer(cardTipsGenerater.transform, cardTipsGenerater.gameObject.layer);

        return true;
    }

    void Awake() {
        // When the inspector references are empty, they fall back to components on the same
        // object.
        if (cardItemBase == null) {
            cardItemBase = this.GetComponent<CardItemBase>();
        }

        if (cardTipsGenerater == null) {
            cardTipsGenerater = this.GetComponent<CardTipsGenerater>();
        }
    }
}
