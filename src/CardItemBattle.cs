/*
 * Wraps a CardItemBase for a battle slot, switching between the filled and empty object groups. On
 * click it opens battle card tips when the slot holds a valid ID.
 */
using GCGame;
using GCGame.Table;
using UnityEngine;


public class CardItemBattle : MonoBehaviour
{
    public CardItemBase cardItemBase;
    public GameObject activeItems;
    public GameObject deactiveItems;

    /// <summary>
    /// Falls back to a CardItemBase on the same GameObject when none is assigned.
    /// </summary>
    void Awake()
    {
        if (cardItemBase == null)
        {
            cardItemBase = GetComponent<CardItemBase>();
        }
    }

    public void Init(int _cardID)
    {
        if (_cardID > 0)
        {
            if (cardItemBase != null)
            {
                cardItemBase.Init(_cardID);
            }
            activeItems.SetActive(true);
            deactiveItems.SetActive(false);
        }
        else
        {
            // Zero or negative IDs clear the base, so its ID becomes 0 and later clicks do
            // nothing.
            Clear();
            activeItems.SetActive(false);
            deactiveItems.SetActive(true);
        }
    }

    public void Clear()
    {
        if (cardItemBase != null)
        {
            cardItemBase.Clear();
        }
    }

    public void OnCardClick_Battle()
    {
        if (cardItemBase == null)
        {
            return;
        }

        // Tips open only for IDs 1 to 100, the range IsCardIDValid returns true for.
        if (!cardItemBase.IsCardIDValid())
        {
            return;
        }
        CardTipsManager.ShowCardTips(cardItemBase.cardID, transform.position, CardTipsManager.CardTipsType.CARDTIPSTYPE_BATTLE);
    }
}
