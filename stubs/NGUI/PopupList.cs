// Stand-in for the NGUI asset (UIPopupList): keeps items and the chosen value; Show builds a plain drop-down of labels whose press picks an item.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the items and the selected value. OnClick calls Show unless openOn is DoubleClick or
/// Manual. Show makes this list current and builds a child under the enclosing panel with a
/// background, a highlight and one label per item. Hovering a label moves the highlight, and
/// pressing one sets value and calls Close. Close is also reached through OnSelect(false) or
/// through the CloseIfUnselected coroutine once the selected object moves away; it destroys the
/// child and clears current.
/// </summary>
public class UIPopupList : UIWidgetContainer
{
    public enum Position { Auto, Above, Below }
    public enum OpenOn { ClickOrTap, RightClick, DoubleClick, Manual }
    public delegate void LegacyEvent(string val);

    public static UIPopupList current;
    protected static GameObject mChild;

    public UIAtlas atlas;
    public UIFont bitmapFont;
    public Font trueTypeFont;
    public int fontSize = 16;
    public FontStyle fontStyle = FontStyle.Normal;
    public string backgroundSprite;
    public string highlightSprite;
    public Sprite background2DSprite;
    public Sprite highlight2DSprite;
    public Position position = Position.Auto;
    public OpenOn openOn = OpenOn.ClickOrTap;
    public NGUIText.Alignment alignment = NGUIText.Alignment.Left;
    public List<string> items = new List<string>();
    public Vector2 padding = new Vector2(4f, 4f);
    public Color textColor = Color.white;
    public Color backgroundColor = Color.white;
    public Color highlightColor = new Color(225f / 255f, 200f / 255f, 150f / 255f, 1f);
    public bool isAnimated = true;
    public bool isLocalized = false;
    public bool separatePanel = true;
    public float overlap = 0f;
    public float animSpeed = 0.15f;
    public GameObject source;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [System.NonSerialized] protected GameObject mSelection;
    [System.NonSerialized] protected int mOpenFrame = 0;
    [SerializeField] protected string mSelectedItem;
    [SerializeField] protected UIPanel mPanel;
    [SerializeField] protected UIBasicSprite mBackground;
    [SerializeField] protected UIBasicSprite mHighlight;
    [SerializeField] protected UILabel mHighlightedLabel = null;
    [SerializeField] protected List<UILabel> mLabelList = new List<UILabel>();
    [SerializeField] protected float mBgBorder = 0f;
    [System.NonSerialized] protected Vector3 startingPosition;

    public bool isValid { get { return bitmapFont != null || trueTypeFont != null; } }
    public int activeFontSize { get { return (trueTypeFont != null || bitmapFont == null) ? fontSize : bitmapFont.defaultSize; } }
    public float activeFontScale { get { return (trueTypeFont != null || bitmapFont == null) ? 1f : fontSize / (float)bitmapFont.defaultSize; } }

    public string value
    {
        get { return mSelectedItem; }
        set
        {
            if (mSelectedItem == value) return;
            mSelectedItem = value;
            if (mSelectedItem != null && current == null)
            {
                UIPopupList old = current;
                current = this;
                EventDelegate.Execute(onChange);
                current = old;
            }
        }
    }

    public void Clear() { items.Clear(); }
    public void AddItem(string text) { items.Add(text); }

    protected void OnItemHover(GameObject go, bool isOver)
    {
        if (isOver) { UILabel lbl = go.GetComponent<UILabel>(); if (lbl != null) Highlight(lbl, false); }
    }

    protected void OnItemPress(GameObject go, bool isPressed)
    {
        if (!isPressed) return;
        UIEventListener ev = go.GetComponent<UIEventListener>();
        if (ev != null) value = ev.parameter as string;
        Close();
    }

    protected void Highlight(UILabel lbl, bool instant)
    {
        // The instant argument is ignored, so the highlight always jumps straight to the label;
        // NGUI's UIPopupList moves it over time unless instant is set.
        if (mHighlight == null) return;
        mHighlightedLabel = lbl;
        mHighlight.cachedTransform.localPosition = GetHighlightPosition();
    }

    protected virtual Vector3 GetHighlightPosition()
    {
        if (mHighlightedLabel == null || mHighlight == null) return Vector3.zero;
        Vector4 border = mHighlight.border;
        return mHighlightedLabel.cachedTransform.localPosition + new Vector3(-border.x, border.w, 1f);
    }

    protected virtual void OnSelect(bool isSelected) { if (!isSelected) Close(); }

    protected virtual void OnClick()
    {
        if (mOpenFrame == Time.frameCount) return;
        if (mChild == null) { if (openOn != OpenOn.DoubleClick && openOn != OpenOn.Manual) Show(); }
        else if (mHighlightedLabel != null) OnItemPress(mHighlightedLabel.gameObject, true);
    }

    public virtual void Close()
    {
        StopCoroutine("CloseIfUnselected");
        mSelection = null;
        mLabelList.Clear();
        if (mChild != null) Destroy(mChild);
        mChild = null;
        mBackground = null;
        mHighlight = null;
        mHighlightedLabel = null;
        if (current == this) current = null;
    }

    protected IEnumerator CloseIfUnselected()
    {
        for (; ; )
        {
            yield return null;
            if (UICamera.selectedObject != mSelection) { Close(); break; }
        }
    }

    protected void AnimateColor(UIWidget widget)
    {
        Color c = widget.color;
        widget.color = new Color(c.r, c.g, c.b, 0f);
        TweenColor.Begin(widget.gameObject, animSpeed, c).method = UITweener.Method.EaseOut;
    }

    protected virtual void AnimatePosition(UIWidget widget, bool placeAbove, float bottom)
    {
        Vector3 target = widget.cachedTransform.localPosition;
        Vector3 start = placeAbove ? new Vector3(target.x, bottom, target.z) : new Vector3(target.x, 0f, target.z);
        widget.cachedTransform.localPosition = start;
        TweenPosition.Begin(widget.gameObject, animSpeed, target).method = UITweener.Method.EaseOut;
    }

    protected void AnimateScale(UIWidget widget, bool placeAbove, float bottom)
    {
        GameObject go = widget.gameObject;
        Transform t = widget.cachedTransform;
        float minHeight = activeFontSize * activeFontScale + mBgBorder * 2f;
        t.localScale = new Vector3(1f, minHeight / widget.height, 1f);
        TweenScale.Begin(go, animSpeed, Vector3.one).method = UITweener.Method.EaseOut;
        if (placeAbove)
        {
            Vector3 pos = t.localPosition;
            t.localPosition = new Vector3(pos.x, pos.y - widget.height + minHeight, pos.z);
            TweenPosition.Begin(go, animSpeed, pos).method = UITweener.Method.EaseOut;
        }
    }

    protected void Animate(UIWidget widget, bool placeAbove, float bottom)
    {
        AnimateColor(widget);
        AnimatePosition(widget, placeAbove, bottom);
    }

    /// <summary>Opens the list under this control: a background, a highlight and one label per item, each answering hover and press.</summary>
    public virtual void Show()
    {
        // Show never reads isAnimated, position, separatePanel, overlap or the 2D sprites, and
        // never calls Animate, so the list always opens downward from the control with no tween,
        // unlike NGUI's UIPopupList.
        if (!enabled || !NGUITools.GetActive(gameObject) || mChild != null || !isValid || items.Count == 0) { OnSelect(false); return; }
        mLabelList.Clear();
        StopCoroutine("CloseIfUnselected");
        UICamera.selectedObject = (UICamera.hoveredObject ?? gameObject);
        mSelection = UICamera.selectedObject;
        source = mSelection;
        mOpenFrame = Time.frameCount;
        if (mPanel == null) { mPanel = UIPanel.Find(transform); if (mPanel == null) return; }
        mChild = new GameObject("Drop-down List");
        mChild.layer = gameObject.layer;
        current = this;
        Transform t = mChild.transform;
        t.parent = mPanel.cachedTransform;
        t.localPosition = mPanel.cachedTransform.InverseTransformPoint(transform.position);
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;
        StartCoroutine("CloseIfUnselected");

        int depth = NGUITools.CalculateNextDepth(mPanel.gameObject);
        mBackground = NGUITools.AddSprite(mChild, atlas, backgroundSprite, depth);
        mBackground.pivot = UIWidget.Pivot.TopLeft;
        mBackground.color = backgroundColor;
        mHighlight = NGUITools.AddSprite(mChild, atlas, highlightSprite, ++depth);
        mHighlight.pivot = UIWidget.Pivot.TopLeft;
        mHighlight.color = highlightColor;

        float lineHeight = activeFontSize * activeFontScale + padding.y;
        float y = -padding.y, width = 0f;
        for (int i = 0; i < items.Count; ++i)
        {
            string s = items[i];
            UILabel lbl = NGUITools.AddWidget<UILabel>(mChild, mBackground.depth + 2);
            lbl.name = i.ToString();
            lbl.pivot = UIWidget.Pivot.TopLeft;
            lbl.bitmapFont = bitmapFont;
            lbl.trueTypeFont = trueTypeFont;
            lbl.fontSize = fontSize;
            lbl.fontStyle = fontStyle;
            lbl.overflowMethod = UILabel.Overflow.ResizeFreely;
            lbl.text = isLocalized ? Localization.Get(s) : s;
            lbl.color = textColor;
            lbl.alignment = alignment;
            lbl.cachedTransform.localPosition = new Vector3(padding.x, y, -1f);
            width = Mathf.Max(width, lbl.printedSize.x);
            y -= lineHeight;
            UIEventListener listener = UIEventListener.Get(lbl.gameObject);
            listener.onHover = OnItemHover;
            listener.onPress = OnItemPress;
            listener.parameter = s;
            if (mSelectedItem == s || (i == 0 && string.IsNullOrEmpty(mSelectedItem))) Highlight(lbl, true);
            mLabelList.Add(lbl);
        }
        mBackground.width = Mathf.RoundToInt(width + padding.x * 2f);
        mBackground.height = Mathf.RoundToInt(-y + padding.y);
        mHighlight.width = mBackground.width;
        mHighlight.height = Mathf.RoundToInt(lineHeight);
        foreach (UILabel lbl in mLabelList)
        {
            lbl.overflowMethod = UILabel.Overflow.ShrinkContent;
            lbl.width = Mathf.RoundToInt(width);
            NGUITools.AddWidgetCollider(lbl.gameObject);
        }
    }
}
