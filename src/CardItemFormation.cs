/*
 * Shows a card in the formation list with an on-battle marker, and lets a click put the card into
 * battle. Init hides the marker, fills the shared CardItemBase, and shows the marker when the card
 * manager reports the card as on battle. The click sends a Battle operation for the card.
 */
using UnityEngine;

public class CardItemFormation : MonoBehaviour {

    public CardItemBase cardItemBase;
    public UISprite onBattleSprite; 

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
        // Clear runs first so the marker stays hidden unless the new card is on battle.
        Clear();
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
        if (ci.cardManager.IsOnBattle(_cardID) && onBattleSprite != null)
        {
            onBattleSprite.gameObject.SetActive(true);
        }
    }

    //清空
    public void Clear()
    {
        if (cardItemBase != null)
        {
            cardItemBase.Clear();
        }
        if (onBattleSprite != null)
        {
            onBattleSprite.gameObject.SetActive(false);
        }
    }

    //卡牌点击 格子阵容
    public void OnCardClick_Formation()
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
        if (cardItemBase == null)
        {
            return;
        }
        if (cardItemBase.IsCardIDValid() == false)
        {
            return;
        }

        if (ci.cardManager.card.cards[cardItemBase.cardID - 1].cardLevel <= 0)//未领取不能设置阵容
        {
            return ;
        }

        // The card is sent by zero-based index, so card 3 goes out as 2.
        ci.cardManager.SendCardOperation(CG_Card_Operation.CardOperationType.Battle, cardItemBase.cardID - 1);
    }
}
