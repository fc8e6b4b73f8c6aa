// Stand-in for the NGUI asset (UIWidgetContainer, UIButtonColor, UIButton, UIImageButton, UIToggle, UIProgressBar, UISlider, UIInput, UIDragObject, UIDragScrollView): controls keep their state and call the delegates they hold.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// UIButton.OnClick and the setters of UIToggle, UIProgressBar and UIInput run their onClick or
/// onChange list through EventDelegate.Execute with the class's static current set to the control.
/// They skip the run when current is already set, so a change made inside a handler does not notify
/// again. UIButtonColor picks a colour for each State, and UIButton adds a sprite for each State on
/// top of it. UIToggle keeps a static list of enabled toggles, which it uses to switch off the
/// others in the same group.
/// </summary>
public abstract class UIWidgetContainer : MonoBehaviour { }

public class UIButtonColor : UIWidgetContainer
{
    public enum State { Normal, Hover, Pressed, Disabled }

    public GameObject tweenTarget;
    public bool ScaleChange = false;
    public Color hover = new Color(225f / 255f, 200f / 255f, 150f / 255f, 1f);
    public Color pressed = new Color(183f / 255f, 163f / 255f, 123f / 255f, 1f);
    public Color disabledColor = Color.grey;
    public float duration = 0.2f;

    [System.NonSerialized] protected Color mStartingColor;
    [System.NonSerialized] protected Color mDefaultColor;
    [System.NonSerialized] protected bool mInitDone = false;
    [System.NonSerialized] protected UIWidget mWidget;
    [System.NonSerialized] protected State mState = State.Normal;

    public State state { get { return mState; } set { SetState(value, false); } }

    public Color defaultColor
    {
        get { if (!mInitDone) OnInit(); return mDefaultColor; }
        set
        {
            if (!mInitDone) OnInit();
            mDefaultColor = value;
            if (mState == State.Normal) UpdateColor(true);
        }
    }

    public virtual bool isEnabled { get { return enabled; } set { enabled = value; } }

    public void ResetDefaultColor() { defaultColor = mStartingColor; }
    public void CacheDefaultColor() { if (!mInitDone) OnInit(); }

    /// <summary>
    /// Only a UIWidget on the tween target supplies the starting colour, and white is used
    /// otherwise; NGUI also reads a renderer's material colour or a light's colour.
    /// </summary>
    protected virtual void OnInit()
    {
        mInitDone = true;
        if (tweenTarget == null) tweenTarget = gameObject;
        mWidget = tweenTarget.GetComponent<UIWidget>();
        mDefaultColor = mWidget != null ? mWidget.color : Color.white;
        mStartingColor = mDefaultColor;
    }

    protected virtual void Start() { if (!mInitDone) OnInit(); if (!isEnabled) SetState(State.Disabled, true); }

    protected virtual void OnHover(bool isOver) { if (isEnabled) SetState(isOver ? State.Hover : State.Normal, false); }

    protected virtual void OnPress(bool isPressed)
    {
        if (!isEnabled || UICamera.currentTouch == null) return;
        if (isPressed) SetState(State.Pressed, false);
        else SetState(UICamera.currentTouch.current == gameObject ? State.Hover : State.Normal, false);
    }

    protected virtual void OnDragOver() { if (isEnabled) SetState(State.Pressed, false); }

    public virtual void SetState(State state, bool instant)
    {
        if (!mInitDone) OnInit();
        if (mState == state) return;
        mState = state;
        UpdateColor(instant);
    }

    public void UpdateColor(bool instant)
    {
        if (!mInitDone) OnInit();
        if (tweenTarget == null) return;
        Color c = mState == State.Hover ? hover : mState == State.Pressed ? pressed : mState == State.Disabled ? disabledColor : mDefaultColor;
        if (instant || duration <= 0f)
        {
            if (mWidget != null) mWidget.color = c;
            TweenColor tc = tweenTarget.GetComponent<TweenColor>();
            if (tc != null) { tc.value = c; tc.enabled = false; }
        }
        else TweenColor.Begin(tweenTarget, duration, c);
    }
}

public class UIButton : UIButtonColor
{
    public static UIButton current;

    public bool dragHighlight = false;
    public string hoverSprite;
    public string pressedSprite;
    public string disabledSprite;
    public List<EventDelegate> onClick = new List<EventDelegate>();

    [System.NonSerialized] UISprite mSprite;
    [System.NonSerialized] string mNormalSprite;
    bool mEnabled = true;

    public string normalSprite
    {
        get { if (!mInitDone) OnInit(); return mNormalSprite; }
        set
        {
            if (!mInitDone) OnInit();
            mNormalSprite = value;
            if (mState == State.Normal && mSprite != null) mSprite.spriteName = value;
        }
    }

    /// <summary>Enabled, not switched off through isEnabled, and its collider (if it has one) enabled.</summary>
    public override bool isEnabled
    {
        get
        {
            if (!enabled || !mEnabled) return false;
            Collider col = GetComponent<Collider>();
            return col == null || col.enabled;
        }
        set
        {
            mEnabled = value;
            Collider col = GetComponent<Collider>();
            if (col != null) col.enabled = value;
            SetState(value ? State.Normal : State.Disabled, false);
        }
    }

    protected override void OnInit()
    {
        base.OnInit();
        mSprite = mWidget as UISprite;
        if (mSprite != null) mNormalSprite = mSprite.spriteName;
    }

    protected virtual void OnClick()
    {
        if (current == null && isEnabled)
        {
            current = this;
            EventDelegate.Execute(onClick);
            current = null;
        }
    }

    public override void SetState(State state, bool immediate)
    {
        base.SetState(state, immediate);
        if (mSprite == null) return;
        string sp = state == State.Hover ? hoverSprite : state == State.Pressed ? pressedSprite : state == State.Disabled ? disabledSprite : null;
        mSprite.spriteName = string.IsNullOrEmpty(sp) ? mNormalSprite : sp;
    }
}

/// <summary>
/// Only the sprite names are held here. Unlike NGUI's UIImageButton, nothing reacts to hover, press
/// or enabling, so target's sprite never changes.
/// </summary>
public class UIImageButton : MonoBehaviour
{
    public UISprite target;
    public string normalSprite;
    public string hoverSprite;
    public string pressedSprite;
    public string disabledSprite;
}

public class UIToggle : UIWidgetContainer
{
    public delegate bool Validate(bool choice);

    public static BetterList<UIToggle> list = new BetterList<UIToggle>();
    public static UIToggle current;

    public int group = 0;
    public UIWidget activeSprite;
    public bool startsActive = false;
    public bool optionCanBeNone = false;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public Validate validator;

    [System.NonSerialized] bool mIsActive = true;
    [System.NonSerialized] bool mStarted = false;

    public bool value { get { return mStarted ? mIsActive : startsActive; } set { if (!mStarted) startsActive = value; else if (group == 0 || value || optionCanBeNone || !mIsActive) Set(value); } }

    protected virtual void OnEnable() { list.Add(this); }
    protected virtual void OnDisable() { list.Remove(this); }

    protected virtual void Start()
    {
        if (mStarted) return;
        mStarted = true;
        mIsActive = !startsActive;
        Set(startsActive);
    }

    protected virtual void OnClick() { if (enabled) value = !value; }

    /// <summary>Switches the toggle, turns off the others of its group and runs onChange with current set to this toggle.</summary>
    public void Set(bool state)
    {
        if (validator != null && !validator(state)) return;
        if (!mStarted)
        {
            mIsActive = state;
            startsActive = state;
            if (activeSprite != null) activeSprite.alpha = state ? 1f : 0f;
            return;
        }
        if (mIsActive == state) return;
        if (group != 0 && state)
        {
            for (int i = 0; i < list.size; )
            {
                UIToggle cb = list[i];
                if (cb != this && cb.group == group) cb.Set(false);
                if (list.size != 0 && i < list.size && list[i] != cb) continue;
                ++i;
            }
        }
        mIsActive = state;
        if (activeSprite != null) activeSprite.alpha = state ? 1f : 0f;
        if (current == null)
        {
            UIToggle tog = current;
            current = this;
            EventDelegate.Execute(onChange);
            current = tog;
        }
    }
}

public class UIProgressBar : UIWidgetContainer
{
    public delegate void OnDragFinished();

    public static UIProgressBar current;

    public OnDragFinished onDragFinished;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] protected UIWidget mFG;
    [SerializeField] protected float mValue = 1f;


    /// <summary>Value in 0..1; a change fills a filled foreground sprite and runs onChange.</summary>
    public float value
    {
        get { return mValue; }
        // Only a Filled foreground sprite follows the value here; NGUI also resizes foreground
        // widgets of other kinds.
        set
        {
            float val = Mathf.Clamp01(value);
            if (mValue == val) return;
            mValue = val;
            UIBasicSprite sp = mFG as UIBasicSprite;
            if (sp != null && sp.type == UIBasicSprite.Type.Filled) sp.fillAmount = val;
            if (current == null)
            {
                current = this;
                EventDelegate.Execute(onChange);
                current = null;
            }
        }
    }

    protected virtual void OnDragEnd() { if (onDragFinished != null) onDragFinished(); }
}

public class UISlider : UIProgressBar { }

public class UIInput : MonoBehaviour
{
    public delegate char OnValidate(string text, int charIndex, char addedChar);

    public static UIInput current;

    public UILabel label;
    public int characterLimit = 0;
    public string defaultText = "";
    public OnValidate onValidate;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] protected string mValue;

    /// <summary>Text of the field: each character passes onValidate (0 drops it), the limit is kept, the label shows it and onChange runs.</summary>
    public string value
    {
        get { return mValue ?? ""; }
        set
        {
            string s = value ?? "";
            if (onValidate != null)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (int i = 0; i < s.Length; ++i)
                {
                    char c = onValidate(sb.ToString(), sb.Length, s[i]);
                    if (c != 0) sb.Append(c);
                }
                s = sb.ToString();
            }
            if (characterLimit > 0 && s.Length > characterLimit) s = s.Substring(0, characterLimit);
            if (s == mValue) return;
            mValue = s;
            if (label != null) label.text = string.IsNullOrEmpty(s) ? defaultText : s;
            if (current == null)
            {
                current = this;
                EventDelegate.Execute(onChange);
                current = null;
            }
        }
    }
}

public class UIDragObject : MonoBehaviour
{
    public enum DragEffect { None, Momentum, MomentumAndSpring }

    public Transform target;
    public UIPanel panelRegion;
    public Vector3 scrollMomentum = Vector3.zero;
    public bool restrictWithinPanel = false;
    public UIRect contentRect = null;
    public DragEffect dragEffect = DragEffect.MomentumAndSpring;
    public float momentumAmount = 35f;
    public Vector3 dragMovement = Vector3.one;

    /// <summary>Moves the target by the drag, scaled per axis by dragMovement.</summary>
    protected virtual void OnDrag(Vector2 delta)
    {
        if (!enabled || target == null) return;
        // The screen delta moves the target directly in local units. NGUI instead projects the
        // touch onto a plane through the camera, builds scrollMomentum, and honours dragEffect and
        // restrictWithinPanel; none of that happens here.
        target.localPosition += Vector3.Scale(new Vector3(delta.x, delta.y, 0f), dragMovement);
    }

    public void CancelMovement() { scrollMomentum = Vector3.zero; }
    /// <summary>
    /// Empty in this stub; NGUI switches off the target's SpringPosition.
    /// </summary>
    public void CancelSpring() { }
}

public class UIDragScrollView : MonoBehaviour
{
    public UIScrollView scrollView;

    UIScrollView Find() { if (scrollView == null) scrollView = NGUITools.FindInParents<UIScrollView>(gameObject); return scrollView; }
    protected virtual void OnPress(bool pressed) { if (Find() != null && enabled) scrollView.Press(pressed); }
    protected virtual void OnDrag(Vector2 delta) { if (Find() != null && enabled) scrollView.Drag(delta); }
}
