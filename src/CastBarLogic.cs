/*
 * Runs one cast bar widget through a static instance. Awake registers the component and hides its
 * GameObject. StartCast shows it and replays the show tween, ChangeCastTime updates the fill and
 * the "current/total" label, and EndCast hides it again. Show and Hide toggle a separate anchor
 * object.
 */
using UnityEngine;

public class CastBarLogic : MonoBehaviour
{
    private static CastBarLogic m_Instance = null;

    public UISprite castSprite;
    public UISprite castSpriteBG;
    public GameObject castSprites;
    public UIProgressBar progressBar;
    public int castSpriteTotalLength;

    public UIPlayTween showHideTween;
    public UILabel castTimeText;

    public GameObject anchor;

    /// <summary>
    /// Returns the component that last ran Awake, or null once it has been destroyed.
    /// </summary>
    public static CastBarLogic Instance()
    {
        return m_Instance;
    }
    void Awake()
    {
        m_Instance = this;
        this.gameObject.SetActive(false);
    }
    void OnDestroy()
    {
        m_Instance = null;
    }
    public void ChangeCastTime(float currTime, float totalTime)
    {
        if (castSprite != null)
        {
            // The fill is the plain ratio: currTime 1.5 and totalTime 3.0 give 0.5 here, and the
            // label below reads "1.5/3.0".
            progressBar.value = currTime / totalTime;
        }
        if (castTimeText != null)
        {
            castTimeText.text = string.Format("{0:F1}/{1:F1}", currTime, totalTime);
        }
    }

    public void StartCast()
    {
        if (showHideTween == null)
        {
            return;
        }

        gameObject.SetActive(true);

        // The tween is reset before playing, so each new cast starts it from the beginning.
        showHideTween.resetOnPlay = true;
        showHideTween.Play(true);
    }

    public void EndCast()
    {
        if (showHideTween == null)
        {
            return;
        }

        gameObject.SetActive(false);
    }

    public void Show()
    {
        if (anchor != null && !anchor.activeSelf)
        {
            anchor.SetActive(true);
        }
    }

    public void Hide()
    {
        if (anchor != null && anchor.activeSelf)
        {
            anchor.SetActive(false);
        }
    }
}
