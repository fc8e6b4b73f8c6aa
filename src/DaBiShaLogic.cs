/*
 * Shows a timed popup: SetShow reactivates the object, zeroes the fill and plays the first child
 * scale tween, while Update keeps growing the background fill. The finished-methods chain scale
 * tweens 1 and 2 and then the alpha fade, which hides the object. FixedUpdate hides the object
 * sooner once the timeout elapses.
 */
using UnityEngine;

public class DaBiShaLogic : MonoBehaviour
{
    public UISprite backGroudSpr;
    private static float curCloseTime = 0;
    public TweenScale[] scale;
    public TweenAlpha alpha;
    public float autoCloseWindowTime;
    public float speed;
    static DaBiShaLogic m_instance;
    private bool isShow = true;

    public static DaBiShaLogic Instance()
    {
        return m_instance;
    }

    void Awake()
    {
        m_instance = this;
    }

    void Start()
    {
        backGroudSpr.fillAmount = 0;
        // Replaces any inspector-set array with every child scale tween, inactive ones included.
        // Indices 0 to 2 are played in turn.
        scale = this.gameObject.GetComponentsInChildren<TweenScale>(true);
        this.gameObject.transform.localScale = new Vector3(1.5f, 1.5f, 1);
        this.gameObject.SetActive(false);
    }

    void Update()
    {
        backGroudSpr.fillAmount += Time.deltaTime * speed;
    }

    void FixedUpdate()
    {
        if(isShow)
        {
            AutoCloseWindow();
        }
    }

    public void SetShow()
    {
        isShow = true;
        curCloseTime = 0;
        this.gameObject.SetActive(true);
        backGroudSpr.fillAmount = 0;
        if (scale != null && scale.Length >= 3)
        {
            scale[0].ResetToBeginning();
            scale[0].Play(true);
        }
    }

    private void AutoCloseWindow()
    {
        if (curCloseTime >= autoCloseWindowTime)
        {
            curCloseTime = 0;
            this.gameObject.SetActive(false);
        }
        else
        {
            // Inside FixedUpdate, Time.deltaTime returns the fixed step. With a 0.02 s step and a
            // 3 s timeout, the window closes after about 150 fixed steps.
            curCloseTime += Time.deltaTime;
        }
    }

    public void Scale1Finished()
    {
        if (scale != null && scale.Length >= 3)
        {
            scale[1].ResetToBeginning();
            scale[1].Play(true);
        }
    }

    public void Scale2Finished()
    {
        if (scale != null && scale.Length >= 3)
        {
            scale[2].ResetToBeginning();
            scale[2].Play(true);
        }
    }

    public void Scale3Finished()
    {
        alpha.ResetToBeginning();
        alpha.Play(true);
    }

    public void AlphaFinished()
    {
        isShow = false;
        this.gameObject.SetActive(false);
    }
}
