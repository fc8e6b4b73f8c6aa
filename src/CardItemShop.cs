/*
 * Displays one of six card-shop slots and handles buying from it. Init reads its slot from the
 * player's shop list and marks the slot sold out when its bit in shopItemsMask is set. For card
 * goods it fills the name, count, price, icon and quality color; other goods types are left
 * untouched. OnBuyClick checks the fight-soul balance and the sold-out bit, and asks for
 * confirmation when the card is already at max level. OnSureBuy then sends a BuyItem operation
 * with the slot index, while OnItemIconClick opens card tips for card goods.
 */
using UnityEngine;
using GCGame.Table;

public class CardItemShop : MonoBehaviour {

    public int itemIndex;
    public int goodsID;

    public UISprite goodsSprite;
    public UILabel goodsNameLabel;
    public UILabel goodsNumLabel;
    public UILabel goodsPriceLabel;
    public UISprite goodsSellOffSprite;
    public GameObject goodsBuyButton;
    public UISprite goodsQulitySprite;

    public void Clear()
    {
        // Resets to an empty slot; itemIndex -1 makes the buy and icon handlers return early until
        // Init sets a valid index.
        goodsNameLabel.text = string.Empty;
        goodsNumLabel.text = string.Empty;
        goodsPriceLabel.text = string.Empty;
        itemIndex = -1;
        goodsID = 0;
        if (goodsSellOffSprite != null)
        {
            goodsSellOffSprite.enabled = false;
        }
        if (goodsQulitySprite != null)
        {
            goodsQulitySprite.gameObject.SetActive(false);
        }
        if (goodsBuyButton != null)
        {
            goodsBuyButton.SetActive(true);
        }
    }

    public void Init(int _itemIndex)
    {
        if (_itemIndex < 0)
        {
            return;
        }
        // Valid slots are 0 to 5.
        if (_itemIndex >= 6)
        {
            return;
        }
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
        if (ci.cardManager.card.shopItems == null)
        {
            return;
        }

        // itemIndex and goodsID are kept for the later buy and icon clicks.
        itemIndex = _itemIndex;
        goodsID = ci.cardManager.card.shopItems[itemIndex].goodID;

        //售完灰色显示
        if ((ci.cardManager.card.shopItemsMask & (1 << itemIndex)) != 0)
        {
            // Reached when bit itemIndex of shopItemsMask is set; for example, mask 4 (binary 100)
            // marks slot 2 sold out, so its sell-off sprite shows and its buy button is hidden.
            if (goodsSellOffSprite != null)
            {
                goodsSellOffSprite.enabled = true;
            }
            if (goodsBuyButton != null)
            {
                goodsBuyButton.SetActive(false);
            }
        }

        //卡牌类型
        if (ci.cardManager.card.shopItems[_itemIndex].goodType == CardManager.GoodsType.GOODSTYPE_CARD)
        {
            Tab_CardMain cardTab = CardManager.GetCardMainTab(ci.cardManager.card.shopItems[_itemIndex].goodID);
            if (cardTab == null)
            {
                return;
            }
            // A negative goodNum switches the label to the name alone and the count to 1;
            // otherwise the name gets the pieces suffix and the count is goodNum.
            string showName = "{0} 碎片";
            int showNum = ci.cardManager.card.shopItems[_itemIndex].goodNum;
            if (ci.cardManager.card.shopItems[_itemIndex].goodNum < 0)//负数不显示碎片，只显示姓名
            {
                showName = "{0}";
                showNum = 1;
            }
            goodsNameLabel.text = string.Format(showName, cardTab.Name);
            goodsNumLabel.text = showNum.ToString();
            goodsPriceLabel.text = ci.cardManager.card.shopItems[_itemIndex].goodPrice.ToString();
            if (goodsSprite != null)
            {
                goodsSprite.spriteName = cardTab.CardHeadPic;
            }
            if (goodsQulitySprite != null)
            {
                goodsQulitySprite.gameObject.SetActive(true);
                goodsQulitySprite.color = CardManager.GetCardColor((CardManager.CardQuality)cardTab.Quality);
            }
        }
        else//道具不处理
        {
        }
    }


    //购买点击
    public void OnBuyClick()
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
        if (itemIndex < 0 || itemIndex >= 6)
        {
            return;
        }

        //战魂不足，需要抽卡获得战魂
        if (ci.cardManager.card.shopItems[itemIndex].goodPrice > ci.cardManager.card.fightSoulNum)
        {
            // Price is checked against fightSoulNum before the sold-out bit, so an unaffordable
            // sold-out slot still shows message 38.
            MessageBoxLogic.OpenOKBox(StrDictionary.GetClientDictionaryString(38), "提示");
            return;//战魂不足不能购买
        }

        //售完灰色显示
        if ((ci.cardManager.card.shopItemsMask & (1 << itemIndex)) != 0)
        {
            // A sold-out slot returns without a message.
            return;
        }

        //策划没有单独设计道具，这里不处理道具
        if (ci.cardManager.card.shopItems[itemIndex].goodType == CardManager.GoodsType.GOODSTYPE_CARD)
        {
            if (goodsID <= 0 || goodsID > 100)
            {
                return;
            }
            //等级已达上限
            if (ci.cardManager.card.cards[goodsID - 1].cardLevel >= ci.cardManager.GetCardMaxLevel(goodsID))
            {
                // A card already at max level asks for confirmation with message 37, using
                // OnSureBuy as the OK action; otherwise the purchase is sent straight away.
                MessageBoxLogic.OpenOKCancelBox(StrDictionary.GetClientDictionaryString(37), "提示", OnSureBuy);
                return;
            }
        }
        else
        {

        }
        OnSureBuy();
    }

    public void OnSureBuy()
    {
        if (ClientNetMng.GetInstance() == null)
        {
            return;
        }
        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        if (ci == null)
        {
            return;
        }
        // The operation carries the slot index, not the goods ID.
        ci.cardManager.SendCardOperation(CG_Card_Operation.CardOperationType.BuyItem, itemIndex);
    }

    public void OnItemIconClick()
    {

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

        if (itemIndex < 0 || itemIndex >= 6)
        {
            return;
        }

        if (ci.cardManager.card.shopItems[itemIndex].goodType == CardManager.GoodsType.GOODSTYPE_CARD)
        {
            if (goodsID <= 0 || goodsID > 100)
            {
                return;
            }
            // Tips are anchored at this slot's world position.
            CardTipsManager.ShowCardTips(goodsID, this.transform.position, CardTipsManager.CardTipsType.CARDTIPSTYPE_SHOP);
        }
        else//策划没有单独设计道具，这里不处理道具
        {

        }
    }
}
