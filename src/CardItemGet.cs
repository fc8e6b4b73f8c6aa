/*
 * Plays a card-acquisition reveal. Init fills the base card item and name label, hides the
 * acquisition effect and rewinds the tweens. A coroutine then waits the given delay before playing
 * the tweens forward and showing the effect. Calling Init again restarts the sequence for the new
 * card.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GCGame.Table;

public class CardItemGet : MonoBehaviour {

    public CardItemBase cardItemBase;

    public UILabel cardNameLabel;

    public GameObject cardGetEffect;


    //需要播放的动画
    public UITweener[] playTweens;

    
    //cardName 姓名\n碎片×N显示
    //cardNum=1显示碎片×1
    //cardNum=-1只显示姓名，不显示多余信息
    //cardNum>1显示碎片×N
    public void Init(int _cardID, int _cardNum, float delayTime = 0.0f)
    {
        if (_cardID > 0 && _cardID <= 100)
        {
            if (cardItemBase != null)
            {
              cardItemBase.Init(_cardID);
            }
            if (cardNameLabel != null)
            {
                Tab_CardMain cardMainTab = CardManager.GetCardMainTab(_cardID);
                if (cardMainTab != null)
                {
                    string labelText = string.Empty;
                    // Any negative count shows the name only; 0 or more adds a pieces line, so 3
                    // shows the name followed by ×3.
                    if (_cardNum < 0)
                    {
                        labelText = cardMainTab.Name;
                    }
                    else
                    {
                        labelText = string.Format("{0}\n碎片×{1}", cardMainTab.Name, _cardNum);
                    }
                    cardNameLabel.text = labelText;
                }
            }
            if (cardGetEffect != null)
            {
                if (cardGetEffect.activeSelf)
                {
                    cardGetEffect.SetActive(false);
                }
            }

            // StopAllCoroutines cancels a DelayPlay still pending from an earlier Init, so its
            // delay cannot play the tweens or show the effect over the new card.
            ResetTweens();
            StopAllCoroutines();
            StartCoroutine(DelayPlay(delayTime));
        }
    }

    IEnumerator DelayPlay(float delayTime)
    {
        // Even with a delay of 0, WaitForSeconds still yields, so playback begins no earlier than
        // a later frame.
        yield return new WaitForSeconds(delayTime);
        PlayTweens();

        if (cardGetEffect != null)
        {
            cardGetEffect.SetActive(true);
        }
    }

    void ResetTweens()
    {
        if (playTweens == null)
        {
            return;
        }
        for (int i = 0; i < playTweens.Length; i++)
        {
            if (playTweens[i] == null)
            {
                continue;
            }
            playTweens[i].ResetToBeginning();
            // Tweens are disabled after rewinding so they stay at their start until PlayTweens
            // calls PlayForward.
            playTweens[i].enabled = false; ;
        }
    }
    void PlayTweens()
    {
        if (playTweens == null)
        {
            return;
        }
        for (int i = 0; i < playTweens.Length; i++)
        {
            
            if (playTweens[i] == null)
            {
                continue;
            }
            playTweens[i].PlayForward();
        }
    }

    void Awake()
    {
        if (cardItemBase == null)
        {
            cardItemBase = GetComponent<CardItemBase>();
        }
    }
}
