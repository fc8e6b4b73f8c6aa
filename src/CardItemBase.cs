/*
 * Renders one card slot from the card table and the player's card data. Init checks that the ID is
 * between 1 and 100, looks up the table row, and fills a head sprite, a half-body texture or a
 * full-body texture according to picType. It switches between the quality tint sprite and the
 * quality frame sprite, then shows the player's level for that card as a number and lit stars.
 * Clear empties the slot.
 */
using GCGame;
using GCGame.Table;
using UnityEngine;


public class CardItemBase : MonoBehaviour
{
    public UILabel cardName;

    public UISprite cardPicSprite;
    public UITexture cardPicTexture;
    public UISprite cardQulityPic;
    public UISprite cardQulityFrame;
    public GameObject[] levelStars;

    public UILabel cardLevelNum;

    /// <summary>
    /// Chooses which picture and quality marker Init fills: HEAD and FULL tint cardQulityPic, while
    /// HALF uses cardQulityFrame.
    /// </summary>
    public enum CardPictureType
    {
        PICTURETYPE_HEAD = 0,
        PICTURETYPE_HALF,
        PICTURETYPE_FULL,
    }

    /// <summary>
    /// Init assigns it only after its range check; Clear sets it to 0.
    /// </summary>
    public int cardID;
    public CardPictureType picType;

    /// <summary>
    /// Returns true when cardID is in the usable range 1 to 100 and false otherwise.
    /// </summary>
    public bool IsCardIDValid()
    {
        if (cardID <= 0)
        {
            return false;
        }
        if (cardID > 100)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Resets to ID 0 so IsCardIDValid returns false and clicks on an empty slot are ignored.
    /// </summary>
    public void Clear()
    {
        cardID = 0;
        // Level 0 hides every star and shows 0 in the level label.
        SetCardLevelStar(0);
        if (cardQulityPic != null)
        {
            cardQulityPic.enabled = false;
        }
    }

    public void Init(int _cardID)
    {
        // A missing client, card manager or card data aborts before cardID changes, so the
        // previous slot contents stay.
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
        if (_cardID <= 0)
        {
            return;
        }
        if (_cardID > 100)
        {
            return;
        }
        // cardID is assigned before the table lookup, so a missing row leaves the new ID set over
        // the previous card's visuals.
        cardID = _cardID;
        Tab_CardMain card = TableManager.GetCardMainByID(cardID, 0);
        if (card == null)
        {
            return;
        }
        switch (picType)
        {
            case CardPictureType.PICTURETYPE_HEAD:
                {
                    if (cardPicSprite != null)
                    {
                        cardPicSprite.spriteName = card.CardHeadPic;
                    }
                    if (cardQulityPic != null)
                    {
                        cardQulityPic.enabled = true;
                        cardQulityPic.color = CardManager.GetCardColor((CardManager.CardQuality)card.Quality);
                    }
                    if (cardQulityFrame != null)
                    {
                        cardQulityFrame.enabled = false;
                    }
                }
                break;
            case CardPictureType.PICTURETYPE_HALF:
                {
                    if (cardPicTexture != null)
                    {
                        // Half and full pictures are loaded by path under Texture/Card/ using the
                        // name from the table row.
                        cardPicTexture.mainTexture = ResourceManager.LoadResource("Texture/Card/" + card.CardHalfPic, typeof(Texture)) as Texture;
                    }
                    if (cardQulityFrame != null)
                    {
                        cardQulityFrame.enabled = true;
                        cardQulityFrame.spriteName = CardManager.GetCardQualitySpriteName((CardManager.CardQuality)card.Quality);
                    }
                    if (cardQulityPic != null)
                    {
                        cardQulityPic.enabled = false;
                    }
                }
                break;
            case CardPictureType.PICTURETYPE_FULL:
                {
                    if (cardPicTexture != null)
                    {
                        cardPicTexture.mainTexture = ResourceManager.LoadResource("Texture/Card/" + card.CardFullPic, typeof(Texture)) as Texture;
                    }
                    if (cardQulityPic != null)
                    {
                        cardQulityPic.enabled = true;
                        cardQulityPic.color = CardManager.GetCardColor((CardManager.CardQuality)card.Quality);
                    }
                    if (cardQulityFrame != null)
                    {
                        cardQulityFrame.enabled = false;
                    }
                }
                break;
        }
        if (cardName != null)
        {
            cardName.text = card.Name;
        }
        // The player's card array is zero-based, so ID 1 reads cards[0] and ID 100 reads
        // cards[99].
        SetCardLevelStar(clientCI.cardManager.card.cards[_cardID - 1].cardLevel);
    }

    void SetCardLevelStar(int level)
    {
        if (cardLevelNum != null)
        {
            cardLevelNum.text = level.ToString();
        }
        if (levelStars != null)
        {
            // Stars fill from the left; with 5 stars, level 3 activates indices 0 to 2 and
            // deactivates 3 and 4.
            for (int i = 0; i < levelStars.Length; i++)
            {
                if (i < level)
                {
                    levelStars[i].SetActive(true);
                }
                else
                {
                    levelStars[i].SetActive(false);
                }
            }
        }
    }
}
