// Stand-in for the NGUI asset (UIRect, UIWidget, UIBasicSprite, UISprite, UITexture, UI2DSprite, UILabel): widgets keep their state; labels measure plain text.
using System.Collections.Generic;
using UnityEngine;

public abstract class UIRect : MonoBehaviour, ICustomTick
{
    GameObject mGo;
    Transform mTrans;
    int mTickIndex = -1;
    protected Transform mAnchorTarget;

    public GameObject cachedGameObject { get { if (mGo == null) mGo = gameObject; return mGo; } }
    public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }
    public abstract float alpha { get; set; }
    public abstract Vector3[] worldCorners { get; }

    public int GetIndex() { return mTickIndex; }
    public void SetIndex(int index) { mTickIndex = index; }
    public void OnCustomUpdate() { OnUpdate(); }
    public void OnCustomLateUpdate() { }
    protected virtual void OnUpdate() { }

    protected virtual void OnEnable() { CustomTick<UIRect>.UIRectInstace.AddScript(this); }

    protected virtual void OnDisable()
    {
        if (mTickIndex != -1) CustomTick<UIRect>.UIRectInstace.RemoveScript(this);
    }

    /// <summary>
    /// Only records the target's transform; NGUI's SetAnchor(GameObject) also points all four side
    /// anchors at it and updates them.
    /// </summary>
    public void SetAnchor(GameObject go) { mAnchorTarget = (go != null) ? go.transform : null; }
}

public class UIWidget : UIRect
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }
    public delegate void OnDimensionsChanged();
    public delegate void OnPostFillCallback(UIWidget widget, int bufferOffset, List<Vector3> verts, List<Vector2> uvs, List<Color> cols);
    public delegate bool HitCheck(Vector3 worldPos);

    [SerializeField] protected Color mColor = Color.white;
    [SerializeField] protected Pivot mPivot = Pivot.Center;
    [SerializeField] protected int mWidth = 100;
    [SerializeField] protected int mHeight = 100;
    [SerializeField] protected int mDepth = 0;

    public OnDimensionsChanged onChange;
    public UIDrawCall.OnRenderCallback onRender;
    public bool autoResizeBoxCollider = false;
    public UIDrawCall drawCall;
    public UIPanel panel;

    public Color color { get { return mColor; } set { mColor = value; } }
    public override float alpha { get { return mColor.a; } set { mColor.a = value; } }
    public virtual int depth { get { return mDepth; } set { mDepth = value; } }
    public virtual Pivot pivot { get { return mPivot; } set { mPivot = value; } }
    public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(mPivot); } }
    public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }
    public virtual Vector4 border { get { return Vector4.zero; } }

    public int width
    {
        get { return mWidth; }
        set { SetDimensions(value, mHeight); }
    }

    public int height
    {
        get { return mHeight; }
        set { SetDimensions(mWidth, value); }
    }

    protected void SetDimensions(int w, int h)
    {
        w = Mathf.Max(w, 2);
        h = Mathf.Max(h, 2);
        if (w == mWidth && h == mHeight) return;
        mWidth = w;
        mHeight = h;
        OnDimensionsSet();
        if (autoResizeBoxCollider) ResizeCollider();
        if (onChange != null) onChange();
    }

    protected virtual void OnDimensionsSet() { }

    /// <summary>Widget rectangle in its own local space: x, y of the bottom-left corner, then the top-right.</summary>
    public Vector4 drawingDimensions
    {
        get
        {
            Vector2 o = pivotOffset;
            float x0 = -o.x * mWidth, y0 = -o.y * mHeight;
            return new Vector4(x0, y0, x0 + mWidth, y0 + mHeight);
        }
    }

    public Vector3[] localCorners
    {
        get
        {
            Vector4 d = drawingDimensions;
            return new Vector3[] { new Vector3(d.x, d.y), new Vector3(d.x, d.w), new Vector3(d.z, d.w), new Vector3(d.z, d.y) };
        }
    }

    public override Vector3[] worldCorners
    {
        get
        {
            Vector3[] c = localCorners;
            Transform t = cachedTransform;
            for (int i = 0; i < 4; ++i) c[i] = t.TransformPoint(c[i]);
            return c;
        }
    }

    /// <summary>
    /// Empty in this stub; in NGUI it flags the widget so that its panel rebuilds its geometry.
    /// </summary>
    public virtual void MarkAsChanged() { }

    public virtual void MakePixelPerfect()
    {
        Vector3 pos = cachedTransform.localPosition;
        pos.x = Mathf.Round(pos.x);
        pos.y = Mathf.Round(pos.y);
        cachedTransform.localPosition = pos;
    }

    public void ResizeCollider()
    {
        BoxCollider box = GetComponent<BoxCollider>();
        if (box == null) return;
        Vector4 d = drawingDimensions;
        box.center = new Vector3((d.x + d.z) * 0.5f, (d.y + d.w) * 0.5f, box.center.z);
        box.size = new Vector3(d.z - d.x, d.w - d.y, box.size.z);
    }
}

public abstract class UIBasicSprite : UIWidget
{
    public enum Type { Simple, Sliced, Tiled, Filled, Advanced }

    [SerializeField] protected Type mType = Type.Simple;
    [SerializeField] protected float mFillAmount = 1f;

    public Type type { get { return mType; } set { mType = value; } }
    public float fillAmount { get { return mFillAmount; } set { mFillAmount = Mathf.Clamp01(value); } }
    public bool hasBorder { get { Vector4 b = border; return b.x != 0f || b.y != 0f || b.z != 0f || b.w != 0f; } }
}

public class UISprite : UIBasicSprite
{
    [SerializeField] UIAtlas mAtlas;
    [SerializeField] string mSpriteName;

    public UIAtlas atlas { get { return mAtlas; } set { mAtlas = value; } }
    public string spriteName { get { return mSpriteName; } set { mSpriteName = value; } }
    public UISpriteData GetAtlasSprite() { return mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null; }

    public override Vector4 border
    {
        get
        {
            UISpriteData sp = GetAtlasSprite();
            return sp == null ? Vector4.zero : new Vector4(sp.borderLeft, sp.borderBottom, sp.borderRight, sp.borderTop);
        }
    }

    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        UISpriteData sp = GetAtlasSprite();
        if (sp != null && (mType == Type.Simple || mType == Type.Filled))
        {
            float ps = mAtlas.pixelSize;
            SetDimensions(Mathf.RoundToInt(ps * (sp.width + sp.paddingLeft + sp.paddingRight)), Mathf.RoundToInt(ps * (sp.height + sp.paddingTop + sp.paddingBottom)));
        }
    }
}

public class UITexture : UIBasicSprite
{
    [SerializeField] Texture mTexture;

    public Texture mainTexture { get { return mTexture; } set { mTexture = value; } }

    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        if (mTexture != null && mType == Type.Simple) SetDimensions(mTexture.width, mTexture.height);
    }
}

public class UI2DSprite : UIBasicSprite
{
    [SerializeField] Sprite mSprite;
    public Sprite sprite2D { get { return mSprite; } set { mSprite = value; } }
}

public class UILabel : UIWidget
{
    public enum Effect { None, Shadow, Outline, Outline8 }
    public enum Overflow { ShrinkContent, ClampContent, ResizeFreely, ResizeHeight }
    public delegate string ModifierFunc(string s);

    [SerializeField] string mText = "";
    [SerializeField] UIFont mFont;
    [SerializeField] Font mTrueTypeFont;
    [SerializeField] int mFontSize = 16;
    [SerializeField] FontStyle mFontStyle = FontStyle.Normal;
    [SerializeField] Overflow mOverflow = Overflow.ShrinkContent;
    [SerializeField] NGUIText.Alignment mAlignment = NGUIText.Alignment.Automatic;
    [SerializeField] int mSpacingX = 0;
    [SerializeField] int mSpacingY = 0;

    public Effect effectStyle = Effect.None;
    public Color effectColor = Color.black;
    public Color gradientTop = Color.white;
    public Color gradientBottom = new Color(0.7f, 0.7f, 0.7f);
    public bool supportEncoding = true;
    public ModifierFunc customModifier;

    /// <summary>Text set while this is on goes through the game's text table (see Localization.Get).</summary>
    public bool useDicTable = false;

    Vector2 mPrintedSize = Vector2.zero;
    bool mGrey;
    Color mColorBeforeGrey;

    public string text
    {
        get { return mText; }
        set
        {
            if (value == null) value = "";
            if (useDicTable) value = Localization.Get(value);
            mText = value;
            ProcessText();
        }
    }

    public UIFont bitmapFont { get { return mFont; } set { mFont = value; ProcessText(); } }
    public Font trueTypeFont { get { return mTrueTypeFont; } set { mTrueTypeFont = value; ProcessText(); } }
    public int fontSize { get { return mFontSize; } set { mFontSize = Mathf.Clamp(value, 0, 256); ProcessText(); } }
    public FontStyle fontStyle { get { return mFontStyle; } set { mFontStyle = value; } }
    public Overflow overflowMethod { get { return mOverflow; } set { mOverflow = value; ProcessText(); } }
    public NGUIText.Alignment alignment { get { return mAlignment; } set { mAlignment = value; } }
    public int spacingX { get { return mSpacingX; } set { mSpacingX = value; ProcessText(); } }
    public int spacingY { get { return mSpacingY; } set { mSpacingY = value; ProcessText(); } }
    public Vector2 printedSize { get { return mPrintedSize; } }

    protected override void OnEnable() { base.OnEnable(); ProcessText(); }
    protected override void OnDimensionsSet() { if (!mProcessing) ProcessText(); }

    bool mProcessing;

    /// <summary>
    /// Measures the text with a plain metric (fontSize per wide glyph, half for ASCII, fontSize + spacingY per line)
    /// and resizes the label the way its overflow method asks.
    /// </summary>
    public void ProcessText()
    {
        mProcessing = true;
        string plain = customModifier != null ? customModifier(mText) : mText;
        plain = supportEncoding ? NGUIText.StripSymbols(plain) : plain;
        int wrapWidth = (mOverflow == Overflow.ResizeFreely) ? int.MaxValue : mWidth;
        List<string> lines = NGUIText.WrapLines(plain, mFontSize, mSpacingX, wrapWidth);
        float w = 0f;
        foreach (string l in lines) w = Mathf.Max(w, NGUIText.LineWidth(l, mFontSize, mSpacingX));
        float h = lines.Count * (mFontSize + mSpacingY) - (lines.Count > 0 ? mSpacingY : 0);
        mPrintedSize = new Vector2(w, h);
        // ShrinkContent and ClampContent both only clamp the printed size to the widget here;
        // NGUI's ShrinkContent instead scales the font down until the text fits.
        if (mOverflow == Overflow.ResizeFreely) SetDimensions(Mathf.CeilToInt(w), Mathf.CeilToInt(h));
        else if (mOverflow == Overflow.ResizeHeight) SetDimensions(mWidth, Mathf.CeilToInt(h));
        else mPrintedSize = new Vector2(Mathf.Min(w, mWidth), Mathf.Min(h, mHeight));
        mProcessing = false;
    }

    /// <summary>
    /// Runs a full ProcessText here; NGUI's UpdateNGUIText only loads this label's settings into
    /// the shared NGUIText state.
    /// </summary>
    public void UpdateNGUIText() { ProcessText(); }
    public override void MarkAsChanged() { ProcessText(); }

    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        if (mOverflow != Overflow.ResizeFreely)
        {
            Overflow o = mOverflow;
            mOverflow = Overflow.ResizeFreely;
            ProcessText();
            mOverflow = o;
        }
    }

    /// <summary>Greys the label out (keeping its alpha) or gives back the colour it had.</summary>
    public void SetGrey(bool grey)
    {
        if (grey == mGrey) return;
        mGrey = grey;
        if (grey)
        {
            mColorBeforeGrey = mColor;
            float g = mColor.r * 0.299f + mColor.g * 0.587f + mColor.b * 0.114f;
            mColor = new Color(g, g, g, mColor.a);
        }
        else mColor = mColorBeforeGrey;
    }

    /// <summary>No glyph layout is kept, so no [url=] link can be hit.</summary>
    public string GetUrlAtPosition(Vector3 worldPos) { return null; }
}
