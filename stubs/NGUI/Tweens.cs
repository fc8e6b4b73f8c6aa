// Stand-in for the NGUI asset (UITweener, TweenPosition/Scale/Rotation/Color/Alpha/Width, UIPlayTween, UISpriteAnimation, TypewriterEffect): tweens advance with Time, apply their value and run their finish delegates.
using System.Collections.Generic;
using AnimationOrTween;
using UnityEngine;

/// <summary>
/// Time-driven tweens. UITweener.Update moves a 0..1 factor by the frame time over duration, eases
/// it and passes it to each subclass's OnUpdate, which writes a position, scale, rotation, color,
/// alpha or width. A Once tween then clamps the factor, disables itself and runs onFinished with
/// UITweener.current set. Begin reuses a group-0 component on the object or adds one, then restarts
/// it. UIPlayTween plays the tweens of one group and runs its own onFinished after the last one
/// ends. UISpriteAnimation cycles atlas sprites by name prefix, and TypewriterEffect reveals a
/// label's text over time.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
    public enum Method
    {
        Linear, EaseIn, EaseOut, EaseInOut, BounceIn, BounceOut,
        QuadEaseOut, QuadEaseIn, QuadEaseInOut, QuadEaseOutIn,
        ExpoEaseOut, ExpoEaseIn, ExpoEaseInOut, ExpoEaseOutIn,
        CubicEaseOut, CubicEaseIn, CubicEaseInOut, CubicEaseOutIn,
        QuartEaseOut, QuartEaseIn, QuartEaseInOut, QuartEaseOutIn,
        QuintEaseOut, QuintEaseIn, QuintEaseInOut, QuintEaseOutIn,
        CircEaseOut, CircEaseIn, CircEaseInOut, CircEaseOutIn,
        SineEaseOut, SineEaseIn, SineEaseInOut, SineEaseOutIn,
        ElasticEaseOut, ElasticEaseIn, ElasticEaseInOut, ElasticEaseOutIn,
        BounceEaseOut, BounceEaseIn, BounceEaseInOut, BounceEaseOutIn,
        BackEaseOut, BackEaseIn, BackEaseInOut, BackEaseOutIn,
    }

    public enum Style { Once, Loop, PingPong }

    public static UITweener current;

    public Method method = Method.Linear;
    public Style style = Style.Once;
    public AnimationCurve animationCurve = new AnimationCurve(new Keyframe(0f, 0f, 0f, 1f), new Keyframe(1f, 1f, 1f, 0f));
    public bool ignoreTimeScale = true;
    public float delay = 0f;
    public float duration = 1f;
    public int tweenGroup = 0;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    bool mStarted = false;
    float mStartTime = 0f;
    float mDuration = 0f;
    float mAmountPerDelta = 1000f;
    float mFactor = 0f;

    public float amountPerDelta
    {
        get
        {
            if (mDuration != duration)
            {
                mDuration = duration;
                mAmountPerDelta = Mathf.Abs(duration > 0f ? 1f / duration : 1000f) * Mathf.Sign(mAmountPerDelta);
            }
            return mAmountPerDelta;
        }
    }

    public Direction direction { get { return amountPerDelta < 0f ? Direction.Reverse : Direction.Forward; } }

    protected virtual void Start() { Update(); }

    /// <summary>Advances the factor by the (unscaled if asked) frame time, samples, and at the end of a one-shot run fires onFinished.</summary>
    protected void Update()
    {
        float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        float time = ignoreTimeScale ? Time.unscaledTime : Time.time;
        if (!mStarted)
        {
            delta = 0f;
            mStarted = true;
            mStartTime = time + delay;
        }
        if (time < mStartTime) return;
        mFactor += (duration == 0f) ? 1f : amountPerDelta * delta;
        if (style == Style.Loop)
        {
            if (mFactor > 1f) mFactor -= Mathf.Floor(mFactor);
        }
        else if (style == Style.PingPong)
        {
            if (mFactor > 1f) { mFactor = 1f - (mFactor - Mathf.Floor(mFactor)); mAmountPerDelta = -mAmountPerDelta; }
            else if (mFactor < 0f) { mFactor = -mFactor; mFactor -= Mathf.Floor(mFactor); mAmountPerDelta = -mAmountPerDelta; }
        }
        if (style == Style.Once && (duration == 0f || mFactor > 1f || mFactor < 0f))
        {
            mFactor = Mathf.Clamp01(mFactor);
            Sample(mFactor, true);
            enabled = false;
            if (current != this)
            {
                UITweener before = current;
                current = this;
                EventDelegate.Execute(onFinished);
                current = before;
            }
        }
        else Sample(mFactor, false);
    }

    public void AddOnFinished(EventDelegate.Callback del) { EventDelegate.Add(onFinished, del); }

    protected virtual void OnDisable() { mStarted = false; }

    /// <summary>The eased value for a factor: the curve for Linear, otherwise the method's easing, through animationCurve.</summary>
    public float SampleValue(float factor)
    {
        float val = Ease(method, Mathf.Clamp01(factor));
        return animationCurve != null ? animationCurve.Evaluate(val) : val;
    }

    public virtual void Sample(float factor, bool isFinished) { OnUpdate(SampleValue(factor), isFinished); }

    public void PlayForward() { Play(true); }
    public void PlayReverse() { Play(false); }

    public void Play(bool forward)
    {
        mAmountPerDelta = Mathf.Abs(amountPerDelta);
        if (!forward) mAmountPerDelta = -mAmountPerDelta;
        enabled = true;
        Update();
    }

    public void ResetToBeginning()
    {
        mStarted = false;
        mFactor = (amountPerDelta < 0f) ? 1f : 0f;
        Sample(mFactor, false);
    }

    public void Toggle()
    {
        if (mFactor > 0f) mAmountPerDelta = -amountPerDelta;
        else mAmountPerDelta = Mathf.Abs(amountPerDelta);
        enabled = true;
    }

    protected abstract void OnUpdate(float factor, bool isFinished);

    public static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = go.GetComponent<T>();
        if (comp != null && comp.tweenGroup != 0)
        {
            comp = null;
            foreach (T t in go.GetComponents<T>()) if (t != null && t.tweenGroup == 0) { comp = t; break; }
        }
        if (comp == null) comp = go.AddComponent<T>();
        comp.mStarted = false;
        comp.duration = duration;
        comp.mFactor = 0f;
        comp.mAmountPerDelta = Mathf.Abs(comp.amountPerDelta);
        comp.style = Style.Once;
        comp.animationCurve = new AnimationCurve(new Keyframe(0f, 0f, 0f, 1f), new Keyframe(1f, 1f, 1f, 0f));
        comp.onFinished.Clear();
        comp.enabled = true;
        return comp;
    }

    public virtual void SetStartToCurrentValue() { }
    public virtual void SetEndToCurrentValue() { }

    static float In(int family, float t)
    {
        switch (family)
        {
            case 0: return t * t;
            case 1: return t == 0f ? 0f : Mathf.Pow(2f, 10f * (t - 1f));
            case 2: return t * t * t;
            case 3: return t * t * t * t;
            case 4: return t * t * t * t * t;
            case 5: return 1f - Mathf.Sqrt(Mathf.Max(0f, 1f - t * t));
            case 6: return 1f - Mathf.Cos(t * Mathf.PI * 0.5f);
            case 7: return (t == 0f || t == 1f) ? t : -Mathf.Pow(2f, 10f * (t - 1f)) * Mathf.Sin((t - 1.075f) * (2f * Mathf.PI) / 0.3f);
            case 8: return 1f - BounceOut(1f - t);
            default: return t * t * (2.70158f * t - 1.70158f);
        }
    }

    static float BounceOut(float t)
    {
        if (t < 1f / 2.75f) return 7.5625f * t * t;
        if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
        if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
        t -= 2.625f / 2.75f;
        return 7.5625f * t * t + 0.984375f;
    }

    /// <summary>Easing of a 0..1 factor. From QuadEaseOut on, the methods come in families of four: Out, In, InOut, OutIn.</summary>
    public static float Ease(Method m, float t)
    {
        switch (m)
        {
            case Method.Linear: return t;
            case Method.EaseIn: return 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - t));
            case Method.EaseOut: return Mathf.Sin(0.5f * Mathf.PI * t);
            case Method.EaseInOut: return t - Mathf.Sin(t * 2f * Mathf.PI) / (2f * Mathf.PI);
            case Method.BounceIn: return In(8, t);
            case Method.BounceOut: return BounceOut(t);
        }
        int k = (int)m - (int)Method.QuadEaseOut;
        int family = k / 4;
        switch (k % 4)
        {
            case 0: return 1f - In(family, 1f - t);
            case 1: return In(family, t);
            case 2: return t < 0.5f ? In(family, 2f * t) * 0.5f : 1f - In(family, 2f - 2f * t) * 0.5f;
            default: return t < 0.5f ? (1f - In(family, 1f - 2f * t)) * 0.5f : 0.5f + In(family, 2f * t - 1f) * 0.5f;
        }
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;
    public bool worldSpace = false;

    Transform mTrans;
    UIRect mRect;

    public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }

    public Vector3 value
    {
        get { return worldSpace ? cachedTransform.position : cachedTransform.localPosition; }
        set
        {
            if (worldSpace) cachedTransform.position = value;
            else cachedTransform.localPosition = value;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = from * (1f - factor) + to * factor; }

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos) { return Begin(go, duration, pos, false); }

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos, bool worldSpace)
    {
        TweenPosition comp = UITweener.Begin<TweenPosition>(go, duration);
        comp.worldSpace = worldSpace;
        comp.from = comp.value;
        comp.to = pos;
        if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
        return comp;
    }

    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;
    public bool updateTable = false;

    Transform mTrans;
    UITable mTable;

    public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }
    public Vector3 value { get { return cachedTransform.localScale; } set { cachedTransform.localScale = value; } }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = from * (1f - factor) + to * factor;
        if (updateTable)
        {
            if (mTable == null) { mTable = NGUITools.FindInParents<UITable>(gameObject); if (mTable == null) { updateTable = false; return; } }
            mTable.repositionNow = true;
        }
    }

    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        TweenScale comp = UITweener.Begin<TweenScale>(go, duration);
        comp.from = comp.value;
        comp.to = scale;
        if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
        return comp;
    }

    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;
    public bool quaternionLerp = false;

    Transform mTrans;

    public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }
    public Quaternion value { get { return cachedTransform.localRotation; } set { cachedTransform.localRotation = value; } }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = quaternionLerp ? Quaternion.Slerp(Quaternion.Euler(from), Quaternion.Euler(to), factor) :
            Quaternion.Euler(new Vector3(Mathf.Lerp(from.x, to.x, factor), Mathf.Lerp(from.y, to.y, factor), Mathf.Lerp(from.z, to.z, factor)));
    }

    public static TweenRotation Begin(GameObject go, float duration, Quaternion rot)
    {
        TweenRotation comp = UITweener.Begin<TweenRotation>(go, duration);
        comp.from = comp.value.eulerAngles;
        comp.to = rot.eulerAngles;
        if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
        return comp;
    }

    public override void SetStartToCurrentValue() { from = value.eulerAngles; }
    public override void SetEndToCurrentValue() { to = value.eulerAngles; }
}

public class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;

    bool mCached = false;
    UIWidget mWidget;
    Material mMat;

    void Cache()
    {
        mCached = true;
        mWidget = GetComponent<UIWidget>();
        if (mWidget != null) return;
        Renderer ren = GetComponent<Renderer>();
        if (ren != null) mMat = ren.material;
    }

    public Color value
    {
        get
        {
            if (!mCached) Cache();
            if (mWidget != null) return mWidget.color;
            if (mMat != null) return mMat.color;
            return Color.black;
        }
        set
        {
            if (!mCached) Cache();
            if (mWidget != null) mWidget.color = value;
            else if (mMat != null) mMat.color = value;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = Color.Lerp(from, to, factor); }

    public static TweenColor Begin(GameObject go, float duration, Color color)
    {
        TweenColor comp = UITweener.Begin<TweenColor>(go, duration);
        comp.from = comp.value;
        comp.to = color;
        if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
        return comp;
    }

    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    bool mCached = false;
    UIRect mRect;

    public float value
    {
        get { if (!mCached) { mCached = true; mRect = GetComponent<UIRect>(); } return mRect != null ? mRect.alpha : 1f; }
        set { if (!mCached) { mCached = true; mRect = GetComponent<UIRect>(); } if (mRect != null) mRect.alpha = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }

    public static TweenAlpha Begin(GameObject go, float duration, float alpha)
    {
        TweenAlpha comp = UITweener.Begin<TweenAlpha>(go, duration);
        comp.from = comp.value;
        comp.to = alpha;
        if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
        return comp;
    }

    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenWidth : UITweener
{
    public int from = 100;
    public int to = 100;
    public bool updateTable = false;

    UIWidget mWidget;

    public UIWidget cachedWidget { get { if (mWidget == null) mWidget = GetComponent<UIWidget>(); return mWidget; } }
    public int value { get { return cachedWidget != null ? cachedWidget.width : 0; } set { if (cachedWidget != null) cachedWidget.width = value; } }

    protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.RoundToInt(from * (1f - factor) + to * factor); }

    public static TweenWidth Begin(UIWidget widget, float duration, int width)
    {
        TweenWidth comp = UITweener.Begin<TweenWidth>(widget.gameObject, duration);
        comp.from = widget.width;
        comp.to = width;
        if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
        return comp;
    }

    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class UIPlayTween : MonoBehaviour
{
    /// <summary>Tween groups of this game's hide and show animations.</summary>
    public enum TweenCtol { SHOWUI = 1, HIDEUI = 2 }

    public static UIPlayTween current;

    public GameObject tweenTarget;
    public int tweenGroup = 0;
    public Direction playDirection = Direction.Forward;
    public bool resetOnPlay = false;
    public bool resetIfDisabled = false;
    public EnableCondition ifDisabledOnPlay = EnableCondition.DoNothing;
    public DisableCondition disableWhenFinished = DisableCondition.DoNotDisable;
    public bool includeChildren = false;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    UITweener[] mTweens;
    int mActive = 0;

    /// <summary>Plays every tween of tweenGroup on the target (and its children if asked) and runs onFinished once the last one ends.</summary>
    public void Play(bool forward)
    {
        mActive = 0;
        GameObject go = tweenTarget != null ? tweenTarget : gameObject;
        if (!NGUITools.GetActive(go))
        {
            if (ifDisabledOnPlay != EnableCondition.EnableThenPlay) return;
            NGUITools.SetActive(go, true);
        }
        mTweens = includeChildren ? go.GetComponentsInChildren<UITweener>(true) : go.GetComponents<UITweener>();
        if (mTweens.Length == 0)
        {
            if (disableWhenFinished != DisableCondition.DoNotDisable) NGUITools.SetActive(go, false);
            return;
        }
        if (playDirection == Direction.Reverse) forward = !forward;
        foreach (UITweener tw in mTweens)
        {
            if (tw.tweenGroup != tweenGroup) continue;
            if (!NGUITools.GetActive(tw.gameObject))
            {
                if (ifDisabledOnPlay != EnableCondition.EnableThenPlay) continue;
                NGUITools.SetActive(tw.gameObject, true);
            }
            ++mActive;
            EventDelegate.Add(tw.onFinished, OnFinished, true);
            if (playDirection == Direction.Toggle) tw.Toggle();
            else
            {
                if (resetOnPlay || (resetIfDisabled && !tw.enabled))
                {
                    tw.Play(forward);
                    tw.ResetToBeginning();
                }
                tw.Play(forward);
            }
        }
    }

    void OnFinished()
    {
        if (--mActive != 0 || current != null) return;
        current = this;
        EventDelegate.Execute(onFinished);
        if (disableWhenFinished != DisableCondition.DoNotDisable && UITweener.current != null && (int)UITweener.current.direction == (int)disableWhenFinished)
            NGUITools.SetActive(UITweener.current.gameObject, false);
        current = null;
    }
}

public class UISpriteAnimation : MonoBehaviour
{
    public int framesPerSecond = 30;
    public string namePrefix = "";
    public bool loop = true;

    UISprite mSprite;
    float mDelta = 0f;
    int mIndex = 0;
    bool mActive = true;
    List<string> mSpriteNames = new List<string>();

    protected virtual void Start() { RebuildSpriteList(); }

    /// <summary>Steps through the atlas sprites whose names start with namePrefix, framesPerSecond a second.</summary>
    protected virtual void Update()
    {
        if (!mActive || mSpriteNames.Count < 2 || framesPerSecond <= 0) return;
        mDelta += Mathf.Min(1f, Time.unscaledDeltaTime);
        float rate = 1f / framesPerSecond;
        while (rate < mDelta)
        {
            mDelta = (rate > 0f) ? mDelta - rate : 0f;
            if (++mIndex >= mSpriteNames.Count) { mIndex = 0; mActive = loop; }
            if (mActive) mSprite.spriteName = mSpriteNames[mIndex];
        }
    }

    public void RebuildSpriteList()
    {
        if (mSprite == null) mSprite = GetComponent<UISprite>();
        mSpriteNames.Clear();
        if (mSprite == null || mSprite.atlas == null) return;
        foreach (UISpriteData s in mSprite.atlas.spriteList)
            if (string.IsNullOrEmpty(namePrefix) || s.name.StartsWith(namePrefix)) mSpriteNames.Add(s.name);
        mSpriteNames.Sort();
    }

    public void Play() { mActive = true; }
}

public class TypewriterEffect : MonoBehaviour
{
    public static TypewriterEffect current;

    public int charsPerSecond = 20;
    /// <summary>
    /// fadeInTime and keepFullDimensions are not read in this stub, so characters appear at once
    /// and the label is never sized for the whole text. NGUI's TypewriterEffect fades each
    /// character in over fadeInTime and can keep the label at the full text's dimensions.
    /// </summary>
    public float fadeInTime = 0f;
    public bool keepFullDimensions = false;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    UILabel mLabel;
    string mFullText = "";
    string mShown;
    int mCurrentOffset = 0;
    float mNextChar = 0f;
    bool mReset = true;
    bool mActive = false;

    public void ResetToBeginning()
    {
        mReset = true;
        mActive = true;
        mNextChar = 0f;
        mCurrentOffset = 0;
        Update();
    }

    protected virtual void OnEnable() { mReset = true; mActive = true; }

    void Show()
    {
        mShown = mFullText.Substring(0, mCurrentOffset);
        mLabel.text = mShown;
    }

    /// <summary>Shows the label's text a character at a time (symbols such as [ff0000] at once); a text set from outside starts over.</summary>
    public void Update()
    {
        if (!mActive) return;
        if (mLabel == null) mLabel = GetComponent<UILabel>();
        if (mLabel == null) return;
        if (!mReset && mLabel.text != mShown) mReset = true;
        if (mReset)
        {
            mCurrentOffset = 0;
            mReset = false;
            mFullText = mLabel.text;
            mNextChar = 0f;
        }
        float now = Time.unscaledTime;
        while (mCurrentOffset < mFullText.Length && mNextChar <= now)
        {
            charsPerSecond = Mathf.Max(1, charsPerSecond);
            if (mFullText[mCurrentOffset] == '[')
            {
                int close = mFullText.IndexOf(']', mCurrentOffset);
                if (close > 0 && NGUIText.StripSymbols(mFullText.Substring(mCurrentOffset, close - mCurrentOffset + 1)).Length == 0) mCurrentOffset = close;
            }
            ++mCurrentOffset;
            mNextChar = (mNextChar == 0f ? now : mNextChar) + 1f / charsPerSecond;
        }
        Show();
        if (mCurrentOffset >= mFullText.Length)
        {
            mActive = false;
            current = this;
            EventDelegate.Execute(onFinished);
            current = null;
        }
    }
}
