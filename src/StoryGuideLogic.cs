/*
 * Plays a story intro. NewPlayerGuide picks the text set for a guide index and starts a countdown,
 * and OnTypeEffectFinish moves through the labels one by one. OnClick closes the UI and reports a
 * click to the guide manager under the StoryGuideLogic function type. That close happens when no
 * further label can be shown or when the countdown runs out.
 */
using UnityEngine;

public class StoryGuideLogic : MonoBehaviour
{
    public static StoryGuideLogic Instance;
    public UITexture Texture;
    public UILabel[] Labels;
    public TypewriterEffect[] LabelEffects;
    int currentLabelIndex;
    string[] allText;
    /// <summary>
    /// Holds the enum default 0 until NewPlayerGuide sets it; only Invalid (-1) stops OnClick from
    /// closing.
    /// </summary>
    public NewPlayerGuideEnum currentGuideIndex;
    public enum NewPlayerGuideEnum
    {
        Invalid = -1,
        NewBieCopyScene = 1,
    }
    
    bool startRecordTime;
    /// <summary>
    /// Seconds before the automatic close, counted down in FixedUpdate.
    /// </summary>
    float waitTime = 4;

    public void Awake()
    {
        Instance = this;
        currentLabelIndex = 0;
    }

    public void NewPlayerGuide(int index)
    {
        // Any index other than NewBieCopyScene still starts the countdown but leaves allText as it
        // was.
        currentGuideIndex = (NewPlayerGuideEnum)index;
        startRecordTime = true;
        switch (currentGuideIndex)
        {
            case NewPlayerGuideEnum.NewBieCopyScene:
                {
                    allText = new string[] { "纣\n魔\n封\n印\n四\n十\n九\n年",
                                             "荧\n惑\n守\n心", "心\n宿\n渐\n微",
                                             "预\n示\n大\n祸\n降\n临\n.\n.\n."};
                }
                break;
        }
    }

    public void FixedUpdate()
    {
        if (startRecordTime)
        {
            // Inside FixedUpdate, Time.deltaTime returns the fixed step, so the countdown still
            // tracks seconds.
            waitTime -= Time.deltaTime;
            // Once the timer runs out it is stopped and reset before OnClick, so the close fires once.
            if (waitTime < 0)
            {
                startRecordTime = false;
                waitTime = 4;
                OnClick();
            }
        }
    }
    
    public void SkipPlayerGuide(object obj)
    {

    }

    public void OnClick()
    {
        if (currentGuideIndex != NewPlayerGuideEnum.Invalid)
        {
            UIManager.CloseUI(UIInfo.StoryGuideLogic);
            Singleton<NewBieGuideManager>.Instance.ClickEvent_Trigger(NewBieGuideManager.StoryGuideLogic, (int)currentGuideIndex);
        }
    }

    public void OnTypeEffectFinish()
    {
        // Example: with four texts and at least four labels, finishing label 3 asks for index 4,
        // which fails the bounds check and closes the window.
        currentLabelIndex++;
        if (!StartEffect(currentLabelIndex))
        {
            OnClick();
        }

    }

    private bool StartEffect(int index)
    {
        // The shorter of Labels and allText decides how many lines play.
        if (index < Labels.Length && index < allText.Length)
        {
            LabelEffects[index].enabled = true;
            Labels[index].text = allText[index];
            Labels[index].enabled = true;
            LabelEffects[index].Update();
            return true;
        }
        return false;
    }
}
