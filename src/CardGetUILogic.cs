/*
 * Shows the result of a card draw. The static ShowCardGet stores the received list in a static
 * field and asks UIManager to open the card-get UI, and OnLoadFinish then finds that UI's
 * component and calls Init. Init reuses pooled CardItemGet entries, creates more from the prefab
 * when the list is longer, and hides leftovers. The continue button requests another draw of the
 * same kind, gated by a shared cooldown that ShowCardGet clears and OnContinueClick sets.
 */
using GCGame;
using GCGame.Table;
using System.Collections.Generic;
using UnityEngine;


public class CardGetUILogic : MonoBehaviour
{
    /// <summary>
    /// Static so the list carries over from ShowCardGet to the load callback; Init reads whichever
    /// list was stored last.
    /// </summary>
    static IList<SCardGet> cardGetList;

    public List<CardItemGet> cardItems = new List<CardItemGet>();

    public UIGrid cardItemGetGrid;
    public GameObject cardItemGetPrefab;

    public UILabel continueButtonLabel;

    public static void ShowCardGet(IList<SCardGet> _cardGetList)
    {
        // The cooldown is cleared even for null or empty input, so continue clicks are allowed
        // again.
        CardManager.getCardCoolDown = 0;

        if (_cardGetList == null)
        {
            return;
        }
        if (_cardGetList.Count <= 0)
        {
            return;
        }
        cardGetList = _cardGetList;
        UIManager.ShowUI(UIInfo.CardGetUI, OnLoadFinish);
    }

    public static void OnLoadFinish(bool bSuccess, object param)
    {
        if (bSuccess == false)
        {
            return;
        }

        GameObject go = UIManager.Instance().GetUIGameObject(UIInfo.CardGetUI);
        if (go == null)
        {
            return;
        }
        CardGetUILogic logic = go.GetComponent<CardGetUILogic>();
        logic.Init();
    }

    void Init()
    {
        if (cardGetList == null)
        {
            return;
        }
        if (cardGetList.Count <= 0)
        {
            return;
        }
        if (cardItemGetGrid == null)
        { 
            return;
        }
        if (cardItemGetPrefab == null)
        {
            return;
        }
        if (cardItems == null)
        {
            return;
        }
        float delayTime = 0f;

        // Loops over the longer of the two lists so surplus pooled items get hidden; for example,
        // 3 cards and 5 items show 3 and deactivate items 3 and 4.
        int maxCount = cardGetList.Count > cardItems.Count ? cardGetList.Count : cardItems.Count;
        for (int i = 0; i < maxCount; i++)
        {
            if (i < cardGetList.Count)
            {
                if (cardGetList[i] == null)
                {
                    continue;
                }
                CardItemGet ciGet = null;
                if (i < cardItems.Count)
                {
                    ciGet = cardItems[i];
                }
                else
                { 
                    GameObject go = NGUITools.AddChild(cardItemGetGrid.gameObject, cardItemGetPrefab);
                    if (go == null)
                    {
                        continue;
                    }
                    ciGet = go.GetComponent<CardItemGet>();
                    if (ciGet == null)
                    {
                        continue;
                    }
                    cardItems.Add(ciGet);
                }
                if (ciGet == null)
                {
                    continue;
                }
                if (ciGet.gameObject.activeSelf == false)
                {
                    ciGet.gameObject.SetActive(true);
                }
                // The card index is passed shifted up by one, and each item's delay grows by 0.2
                // seconds: 0, 0.2, 0.4 and so on.
                ciGet.Init(cardGetList[i].BIndex + 1, cardGetList[i].WPiecesNum, delayTime);
                delayTime += 0.2f;
            }
            else
            {
                if (i < cardItems.Count && cardItems[i] != null)
                {
                    cardItems[i].gameObject.SetActive(false);
                }
            }
            
        }
        
        cardItemGetGrid.repositionNow = true;
        if (continueButtonLabel != null)
        {
            // Client string 30 is used when more than one card was shown, 28 for a single card.
            if (cardGetList.Count > 1)
            {
                continueButtonLabel.text = StrDictionary.GetClientDictionaryString(30);
            }
            else
            { 
                continueButtonLabel.text = StrDictionary.GetClientDictionaryString(28);
            }
        }
    }

    public void CloseUI()
    {
        UIManager.CloseUI(UIInfo.CardGetUI);
    }

    public void OnContinueClick()
    {
        if (CardManager.getCardCoolDown > 0)
        {
            return;
        }
        if (ClientNetMng.GetInstance() == null)
        {
            return;
        }
        ClientCI clientCI = ClientNetMng.GetInstance().clientCI;
        if (clientCI == null)
        {
            return;
        }
        if (clientCI.cardManager == null)
        {
            return;
        }
        if (clientCI.cardManager.card == null)
        {
            return;
        }
        // Repeats the kind of draw just shown. Multiple cards request GetMulti, which needs
        // attribute 3 to be at least 2700. A single card with freeGetTime above zero needs at
        // least 300 and sends GetOne; otherwise GetOne goes out with an extra argument of 1.
        if (cardGetList.Count > 1)
        {
            if (2700L > clientCI.GetBigtAtb(3))
            {
                return;
            }
            clientCI.cardManager.SendCardOperation(CG_Card_Operation.CardOperationType.GetMulti);
        }
        else
        {
            if (clientCI.cardManager.card.freeGetTime > 0)
            {
                if (300L > clientCI.GetBigtAtb(3))
                {
                    return;
                }
                clientCI.cardManager.SendCardOperation(CG_Card_Operation.CardOperationType.GetOne);
            }
            else
            {
                clientCI.cardManager.SendCardOperation(CG_Card_Operation.CardOperationType.GetOne, 1);
            }
        }
        // Blocks further clicks until ShowCardGet resets it; the early returns above leave it
        // unchanged.
        CardManager.getCardCoolDown = 1;
    }
}
