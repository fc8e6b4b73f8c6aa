/*
 * Drives a card detail panel. Init clears the panel, fills the shared CardItemBase, then reads the
 * player's card record to set the level-up button text, name color, piece progress and attribute
 * list, and finally shows the arrow buttons. That record comes from the cards array, indexed by
 * card ID minus one, for IDs 1 to 100. Refresh repeats Init for the card CardItemBase currently
 * holds, using the last attribute filter. Level-up and recycle clicks check that record and either
 * open a message box or send a card operation with the zero-based card index; recycle goes through
 * a count UI whose confirm callback sends the chosen amount. Arrow clicks step through the card
 * table's key list and re-run Init on the neighbouring card.
 */
using UnityEngine;
using System.Collections.Generic;
using GCGame.Table;

public class CardItemDetail : MonoBehaviour {

    public CardItemBase cardItemBase;
    public CardTipsGenerater cardTipsGenerater;

    public UITable cardAtbTable;
    public UIScrollView cardAtbScrollView;

    public UIProgressBar cardPiecesProgressBar;
    public UILabel cardPieceLabel;
    public UILabel levelUpButtonLabel;

    public GameObject leftButton;
    public GameObject rightButton;
    /// <summary>
    /// InitCardItemDetail stores the attribute filter here so Refresh can redraw with it; Init's
    /// default of SHOWATTR_ALL overwrites it, so arrow navigation falls back to all attributes.
    /// </summary>
    public CardTipsGenerater.NeedShowAttr currNeedShowAttr = CardTipsGenerater.NeedShowAttr.SHOWATTR_ALL;

    void Awake()
    {
        // Falls back to components on the same GameObject when the Inspector leaves these
        // references unset; the rest of the class null-checks them rather than assuming they
        // exist.
        if (cardItemBase == null)
        {
            cardItemBase = GetComponent<CardItemBase>();
        }

        if (cardTipsGenerater == null)
        {
            cardTipsGenerater = GetComponent<CardTipsGenerater>();
        }
    }

    //刷新卡牌原型的显示
    public void Refresh()
    {
        if (cardItemBase == null)
        {
            return;
        }
        // Re-runs the full Init path, so the attribute rows and arrows are rebuilt rather than
        // patched.
        Init(cardItemBase.cardID, currNeedShowAttr);
    }

    //初始化数据
    void InitCardItemDetail(int _cardID, CardTipsGenerater.NeedShowAttr showAttr = CardTipsGenerater.NeedShowAttr.SHOWATTR_ALL)
    {
        //检查参数
        if (ClientNetMng.GetInstance() == null)
        {
            return;
        }
        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        if (ci == null)
        {
            return;
        }
        if (ci.cardManager == null)
        {
            return;
        }
        if (ci.cardManager.card == null)
        {
            return;
        }
        // Card IDs are 1-based and capped at 100 because the cards array is indexed by ID minus
        // one; for example, card 5 reads cards[4].
        if (_cardID <= 0 || _cardID > 100)
        {
            return;
        }

        currNeedShowAttr = showAttr;

        // A level of 0 or below means the card is not yet obtained, so the button shows dictionary
        // entry 11 instead of 12.
        if (levelUpButtonLabel != null)
        {
            if (ci.cardManager.card.cards[_cardID - 1].cardLevel <= 0)
            {
                levelUpButtonLabel.text = StrDictionary.GetClientDictionaryString(11);
            }
            else
            {
                levelUpButtonLabel.text = StrDictionary.GetClientDictionaryString(12);
            }
        }

        //设置名字
        if (cardItemBase != null && cardItemBase.cardName != null)
        {
            Tab_CardMain cardMainTab = CardManager.GetCardMainTab(_cardID);
            if (cardMainTab != null)
            {
                cardItemBase.cardName.color = CardManager.GetCardColor((CardManager.CardQuality)cardMainTab.Quality);
            }
        }

        //设置卡牌进度
        if (cardPiecesProgressBar != null && cardPieceLabel != null)
        {
            // Pieces are measured against the next level, clamped to the max: at level 2 of max 5
            // the target is level 3, and at level 5 of max 5 it stays 5 instead of 6.
            int lvl = ci.cardManager.card.cards[_cardID - 1].cardLevel + 1;
            if (lvl > ci.cardManager.GetCardMaxLevel(_cardID))
            {
                lvl = ci.cardManager.GetCardMaxLevel(_cardID);
            }
            int needNum = ci.cardManager.GetLevelUpNeedPieces(_cardID, lvl);
            cardPieceLabel.text = string.Format("{0}/{1}", ci.cardManager.card.cards[_cardID - 1].cardPieceNum, needNum);
            // The needNum check avoids dividing when the table gives no requirement; otherwise 6
            // pieces of 12 needed gives 0.5.
            cardPiecesProgressBar.value = needNum <= 0 ? 0 : (float)ci.cardManager.card.cards[_cardID - 1].cardPieceNum / (float)needNum;
        }

        //设置属性
        if (cardTipsGenerater != null)
        {
            // Attribute rows are generated as children of cardAtbTable, which Clear destroys
            // before each Init; the scroll view is then reset so the new list starts from its
            // initial position.
            cardTipsGenerater.GenerateTips(cardAtbTable, _cardID, currNeedShowAttr, CardTipsGenerater.GenerateType.GENERATETYPE_NORMAL);
        }
        if (cardAtbScrollView != null)
        {
            cardAtbScrollView.ResetPosition();
        }
    }

    //初始化按钮
    void InitButtons(int _cardID)
    {
        // Both arrows start hidden, so an invalid ID or an empty table leaves no navigation
        // visible.
        if (leftButton != null)
        {
            leftButton.SetActive(false);
        }
        if (rightButton != null)
        {
            rightButton.SetActive(false);
        }

        if (_cardID <= 0)
        {
            return;
        }
        if (_cardID > 100)
        {
            return;
        }

        Dictionary<int, List<Tab_CardMain>> tabMaps = TableManager.GetCardMain();
        // The arrow order is the enumeration order of the table's keys; the two arrow handlers
        // build the same list, so the visibility set here matches where they can move.
        List<int> cardIDList = new List<int>(tabMaps.Keys);
        if (cardIDList.Count <= 0)
        {
            return;
        }
        // Left shows unless this card is the first key, right unless it is the last; with a single
        // card both stay hidden.
        if (cardIDList[0] != _cardID && leftButton != null)
        {
            leftButton.SetActive(true);
        }
        if (cardIDList[cardIDList.Count - 1] != _cardID && rightButton != null)
        {
            rightButton.SetActive(true);
        }
    }

    //初始化
    public void Init(int _cardID, CardTipsGenerater.NeedShowAttr showAttr = CardTipsGenerater.NeedShowAttr.SHOWATTR_ALL)
    {
        // Clear runs first so the old attribute rows and arrows are gone before the base item,
        // detail data and buttons are filled for the new ID.
        Clear();
        if (cardItemBase != null)
        {
            cardItemBase.Init(_cardID);
        }
        InitCardItemDetail(_cardID, showAttr);
        InitButtons(_cardID);
    }

    //清空
    public void Clear()
    {
        if (cardItemBase != null)
        {
            cardItemBase.Clear();
        }
        if (cardAtbTable != null)
        {
            // The count is taken once and index 0 is destroyed on each pass, because
            // DestroyImmediate removes the child at once and shifts the remaining ones down.
            int childCount = cardAtbTable.transform.childCount;
            for (int i = 0; i < childCount; i++)
            {
                DestroyImmediate(cardAtbTable.transform.GetChild(0).gameObject);
            }
        }
        if (leftButton != null)
        {
            leftButton.SetActive(false);
        }
        if (rightButton != null)
        {
            rightButton.SetActive(false);
        }
    }

    //升级点击
    public void OnLevelupClick()
    {
        //检查参数
        if (ClientNetMng.GetInstance() == null)
        {
            return;
        }
        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        if (ci == null)
        {
            return;
        }
        if (ci.cardManager == null)
        {
            return;
        }
        if (ci.cardManager.card == null)
        {
            return;
        }
        if (cardItemBase == null)
        {
            return;
        }
        // The check passes only when IsCardIDValid returns true.
        if (cardItemBase.IsCardIDValid() == false)
        {
            return;
        }

        // A card already at its max level cannot level up; message 47 is shown and nothing is
        // sent.
        if (ci.cardManager.card.cards[cardItemBase.cardID - 1].cardLevel >= ci.cardManager.GetCardMaxLevel(cardItemBase.cardID))
        {
            MessageBoxLogic.OpenOKBox(StrDictionary.GetClientDictionaryString(47), "提示");
            return;
        }
        // Pieces required for the next level; a negative value aborts without a message.
        int needPieces = ci.cardManager.GetLevelUpNeedPieces(cardItemBase.cardID, ci.cardManager.card.cards[cardItemBase.cardID - 1].cardLevel + 1);
        if (needPieces < 0)
        {
            return;
        }
        if (ci.cardManager.card.cards[cardItemBase.cardID - 1].cardPieceNum < needPieces)
        {
            // Not enough pieces: the prompt differs for an unobtained card (18) and an owned one
            // (43), and both use OnNoPiecesOK as the OK action.
            if (ci.cardManager.card.cards[cardItemBase.cardID - 1].cardLevel <= 0)
            {
                MessageBoxLogic.OpenOKCancelBox(StrDictionary.GetClientDictionaryString(18), "提示", OnNoPiecesOK);
            }
            else
            {
                MessageBoxLogic.OpenOKCancelBox(StrDictionary.GetClientDictionaryString(43), "提示", OnNoPiecesOK);
            }
            return;
        }
        // The operation carries the zero-based index, so card 5 is sent as 4.
        ci.cardManager.SendCardOperation(CG_Card_Operation.CardOperationType.LevelUp, cardItemBase.cardID - 1);
    }

    //碎片不足确定以后，跳转到商店购买
    public void OnNoPiecesOK()
    {
        if (CardMainUILogic.Instance() == null)
        {
            return;
        }
        // Confirming the shortage prompt triggers the main card UI's ten-draw action.
        CardMainUILogic.Instance().OnTenDrawButtonClick();
    }

    //回收点击
    public void OnRecycleClick()
    {
        //检查参数
        if (ClientNetMng.GetInstance() == null)
        {
            return;
        }
        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        if (ci == null)
        {
            return;
        }
        if (ci.cardManager == null)
        {
            return;
        }
        if (ci.cardManager.card == null)
        {
            return;
        }
        if (cardItemBase == null)
        {
            return;
        }
        if (cardItemBase.IsCardIDValid() == false)
        {
            return;
        }
        // With no pieces there is nothing to recycle, so message 46 is shown and the count UI is
        // not opened.
        if (ci.cardManager.card.cards[cardItemBase.cardID - 1].cardPieceNum <= 0)
        {
            MessageBoxLogic.OpenOKBox(StrDictionary.GetClientDictionaryString(46), "提示");
            return;
        }
        // OnOpenCountUI is passed as the callback that configures the counter once the UI has been
        // shown.
        UIManager.ShowUI(UIInfo.CountUI, OnOpenCountUI);//打开滑动计数块
    }

    //打开滑动计数块以后
    public void OnOpenCountUI(bool bSuccess, object param)
    {
        //检查参数
        if (ClientNetMng.GetInstance() == null)
        {
            return;
        }
        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        if (ci == null)
        {
            return;
        }
        if (ci.cardManager == null)
        {
            return;
        }
        if (ci.cardManager.card == null)
        {
            return;
        }
        if (cardItemBase == null)
        {
            return;
        }
        if (cardItemBase.IsCardIDValid() == false)
        {
            return;
        }
        // Nothing is configured if the UI reports that it failed to open.
        if (bSuccess == false)
        {
            return;
        }

        if (UINumberCounter.Instance() != null)
        {
            // The counter is deactivated while it is configured and its transform is reset under
            // its parent, then reactivated.
            UINumberCounter.Instance().gameObject.SetActive(false);
            // The selectable range is 1 to the current piece count; the card table's
            // RecoveryFightSoul value is passed to the counter along with dictionary entry 19.
            int sumCount = ci.cardManager.card.cards[cardItemBase.cardID - 1].cardPieceNum;
            float getFightSoul = CardManager.GetCardMainTab(cardItemBase.cardID).RecoveryFightSoul;
            UINumberCounter.Instance().SetUp(1, sumCount, OnSureDelegate, OnCancelDelegate, string.Empty, StrDictionary.GetClientDictionaryString(19), getFightSoul, string.Empty);
            
            UINumberCounter.Instance().gameObject.transform.localPosition = Vector3.zero;//reset localPos to correct position
            UINumberCounter.Instance().gameObject.transform.localScale = Vector3.one;
            UINumberCounter.Instance().gameObject.transform.localRotation = Quaternion.identity;

            UINumberCounter.Instance().gameObject.SetActive(true);
        }
    }

    public void OnSureDelegate(object param1)
    {
        //检查参数
        if (ClientNetMng.GetInstance() == null)
        {
            return;
        }
        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        if (ci == null)
        {
            return;
        }
        if (ci.cardManager == null)
        {
            return;
        }
        if (cardItemBase == null)
        {
            return;
        }
        if (cardItemBase.IsCardIDValid() == false)
        {
            return;
        }

        // param1 is the count chosen in the counter and is re-checked against the current piece
        // total; with 7 pieces, only 1 to 7 are sent.
        int recycleNum = (int)param1;
        if (recycleNum <= 0 || recycleNum > ci.cardManager.card.cards[cardItemBase.cardID - 1].cardPieceNum)
        {
            return;
        }

        ci.cardManager.SendCardOperation(CG_Card_Operation.CardOperationType.Recycle, cardItemBase.cardID - 1, recycleNum);
    }

    /// <summary>
    /// Cancelling the counter sends nothing.
    /// </summary>
    public void OnCancelDelegate(object param1)
    {

    }

    //左箭头点击
    public void OnLeftArrowClick()
    {
        if (cardItemBase == null)
        {
            return;
        }
        if (cardItemBase.IsCardIDValid() == false)
        {
            return;
        }

        // Finds the current card's position in the key list and moves to the previous key; at the
        // first position, or if the ID is not in the list, nothing changes.
        Dictionary<int, List<Tab_CardMain>> tabMaps = TableManager.GetCardMain();
        List<int> cardIDList = new List<int>(tabMaps.Keys);
        if (cardIDList.Count <= 0)
        {
            return;
        }
        for (int i = 0; i < cardIDList.Count; i++)
        {
            if (cardIDList[i] == cardItemBase.cardID)
            {
                if (i > 0)
                {
                    // Init is called without a filter, so the attribute view reverts to
                    // SHOWATTR_ALL.
                    Init(cardIDList[i - 1]);
                }
                break;
            }
        }
    }

    //右箭头点击
    public void OnRightArrawClick()
    {
        if (cardItemBase == null)
        {
            return;
        }
        if (cardItemBase.IsCardIDValid() == false)
        {
            return;
        }

        // Mirrors the left arrow: moves to the next key unless the card is the last one.
        Dictionary<int, List<Tab_CardMain>> tabMaps = TableManager.GetCardMain();
        List<int> cardIDList = new List<int>(tabMaps.Keys);
        if (cardIDList.Count <= 0)
        {
            return;
        }
        for (int i = 0; i < cardIDList.Count; i++)
        {
            if (cardIDList[i] == cardItemBase.cardID)
            {
                if (i < cardIDList.Count - 1)
                {
                    Init(cardIDList[i + 1]);
                }
                break;
            }
        }
    }
}
