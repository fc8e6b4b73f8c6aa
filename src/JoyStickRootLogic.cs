/*
 * Controls the joystick panel root: it stores itself as a static singleton in Awake and activates
 * its first child in Start. Hide and Show handle the UIAnchor and the UIPlayTween groups the same
 * way as the function panel.
 */
using UnityEngine;

public class JoyStickRootLogic : MonoBehaviour
{
    //单例
    private static JoyStickRootLogic m_Instance = null;

    public GameObject m_FirstChild;

    public static JoyStickRootLogic Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }
    // Use this for initialization
    void Start()
    {
        m_FirstChild.SetActive(true);
    }

    // Close current page
    public void Hide()
    {
        m_FirstChild.GetComponent<UIAnchor>().enabled = false;
        UIPlayTween playTween = GetComponentInChildren<UIPlayTween>();
        playTween.tweenGroup = (int)UIPlayTween.TweenCtol.HIDEUI;
        playTween.onFinished.Clear();
        playTween.Play(true);
    }

    // Show the current page
    public void Show()
    {
        UIPlayTween playTween = GetComponentInChildren<UIPlayTween>();
        playTween.tweenGroup = (int)UIPlayTween.TweenCtol.SHOWUI;
        playTween.Play(true);
        EventDelegate.Callback cb2 = delegate()
        {
            m_FirstChild.GetComponent<UIAnchor>().enabled = true;
        };
        // The joystick is reset before the callback is registered, so it starts from rest while
        // the show tween plays.
        UIJoyStick.Instance.ResetJoyStick();
        EventDelegate.Add(playTween.onFinished, cb2);
    }
}
