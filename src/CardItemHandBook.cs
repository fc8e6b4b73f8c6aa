/*
 * Shows a card in the handbook grid, greys it out while the player has not obtained it, and opens
 * the detail panel for it on click.
 */
using UnityEngine;
using GCGame.Table;

public class CardItemHandBook : MonoBehaviour {

    public CardItemBase cardItemBase;
    public UISprite notGetShadow;//灰色的图标

    void Awake()
    {
        if (cardItemBase == null)
        {
            cardItemBase = GetComponent<CardItemBase>();
        }
    }

    //初始化
    public void Init(int _cardID)
    {
        // The base item is filled before the data checks, so the card still displays when the
        // player's card data is unavailable.
        if (cardItemBase != null)
        {
           cardItemBase.Init(_cardID);
        }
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
        if (_cardID <= 0)
        {
            return;
        }
        if (_cardID > 100)
        {
            return;
        }

        if (notGetShadow != null)
        {
            // Level 0 or below means not obtained, so the grey shadow sprite is enabled;
            // cards[_cardID - 1] maps ID 1 to index 0.
            if (ci.cardManager.card.cards[_cardID - 1].cardLevel <= 0)
            {
                notGetShadow.enabled = true;
            }
            else
            {
                notGetShadow.enabled = false;
            }
        }
    }

    //清空
    public void Clear()
    {
        if (cardItemBase != null)
        {
            cardItemBase.Clear();
        }
    }

    //卡牌点击 图鉴
    public void OnCardClick_HandBook()
    {
        if (cardItemBase == null)
        {
            return;
        }
        if (CardMainUILogic.Instance() == null) 
        {
            return;
        }
        if (CardMainUILogic.Instance().cardItemDetail == null)
        {
            return;
        }
        // The container is switched first, then the shared detail panel is filled with this card's
        // ID.
        CardMainUILogic.Instance().ShowContaniner(1, -1);
        CardMainUILogic.Instance().cardItemDetail.Init(cardItemBase.cardID);
    }
}
