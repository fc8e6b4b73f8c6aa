// Stand-in for the NGUI asset (UIAtlas, UIFont, BMFont, BMSymbol, UISpriteData): data holders; font metrics are the plain ones of NGUIText.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// UIFont takes its material, pixel size and sprite from its UIAtlas when one is set, and from its
/// own fields otherwise. Its size is the dynamic font's size when a dynamic font is set, and the
/// bitmap charSize otherwise. Symbol edits go through GetSymbol and then MarkAsChanged, which marks
/// each enabled UILabel from NGUITools.FindActive whose font is related by equality, by a shared
/// dynamic font or by a replacement chain. Text is measured and wrapped at defaultSize through
/// NGUIText. WrapText keeps at most height / size lines, or maxLines if that is fewer; for example,
/// height 50 with size 16 keeps 3 lines.
/// </summary>
[System.Serializable]
public class UISpriteData
{
    public string name = "Sprite";
    public int x, y, width, height;
    public int borderLeft, borderRight, borderTop, borderBottom;
    public int paddingLeft, paddingRight, paddingTop, paddingBottom;
}

public class UIAtlas : MonoBehaviour
{
    [SerializeField] Material material;
    [SerializeField] List<UISpriteData> mSprites = new List<UISpriteData>();
    [SerializeField] float mPixelSize = 1f;

    public Material spriteMaterial { get { return material; } set { material = value; } }
    public Texture texture { get { return material != null ? material.mainTexture : null; } }
    public List<UISpriteData> spriteList { get { return mSprites; } set { mSprites = value; } }
    public float pixelSize { get { return mPixelSize; } set { mPixelSize = Mathf.Clamp(value, 0.25f, 4f); } }

    public UISpriteData GetSprite(string name)
    {
        if (string.IsNullOrEmpty(name)) return null;
        for (int i = 0; i < mSprites.Count; ++i) if (mSprites[i] != null && mSprites[i].name == name) return mSprites[i];
        return null;
    }
}

[System.Serializable]
public class BMFont
{
    public int charSize = 16;
    public int texWidth = 0;
    public int texHeight = 0;
    public string spriteName;
    public bool isValid { get { return charSize > 0; } }
}

[System.Serializable]
public class BMSymbol
{
    public string sequence;
    public string spriteName;
    public int length { get { return sequence != null ? sequence.Length : 0; } }
}

public class UIFont : MonoBehaviour
{
    public enum SymbolStyle { None, Uncolored, Colored }

    [SerializeField] Material mMat;
    [SerializeField] Rect mUVRect = new Rect(0f, 0f, 1f, 1f);
    [SerializeField] BMFont mFont = new BMFont();
    [SerializeField] UIAtlas mAtlas;
    [SerializeField] UIFont mReplacement;
    [SerializeField] List<BMSymbol> mSymbols = new List<BMSymbol>();
    [SerializeField] Font mDynamicFont;
    [SerializeField] int mDynamicFontSize = 16;
    [SerializeField] FontStyle mDynamicFontStyle = FontStyle.Normal;
    [SerializeField] float mPixelSize = 1f;

    public BMFont bmFont { get { return mFont; } set { mFont = value; } }
    public int texWidth { get { return mFont != null ? mFont.texWidth : 1; } set { if (mFont != null) mFont.texWidth = value; } }
    public int texHeight { get { return mFont != null ? mFont.texHeight : 1; } set { if (mFont != null) mFont.texHeight = value; } }
    public bool hasSymbols { get { return mSymbols != null && mSymbols.Count != 0; } }
    public List<BMSymbol> symbols { get { return mSymbols; } }
    public UIAtlas atlas { get { return mAtlas; } set { mAtlas = value; } }
    public Material material { get { return mAtlas != null ? mAtlas.spriteMaterial : mMat; } set { mMat = value; } }
    /// <summary>
    /// Fixed to false in this stub; NGUI works this out from the font's material shader.
    /// </summary>
    public bool premultipliedAlphaShader { get { return false; } }
    /// <summary>
    /// Also fixed to false here; NGUI tells this from the shader as well.
    /// </summary>
    public bool packedFontShader { get { return false; } }
    public Texture2D texture { get { Material m = material; return m != null ? m.mainTexture as Texture2D : null; } }
    public Rect uvRect { get { return mUVRect; } set { mUVRect = value; } }
    public string spriteName { get { return mFont.spriteName; } set { mFont.spriteName = value; } }
    public bool isValid { get { return mDynamicFont != null || mFont.isValid; } }
    public int defaultSize { get { return isDynamic ? mDynamicFontSize : mFont.charSize; } set { if (isDynamic) mDynamicFontSize = value; else mFont.charSize = value; } }
    public float pixelSize { get { return mAtlas != null ? mAtlas.pixelSize : mPixelSize; } set { mPixelSize = value; } }
    public UISpriteData sprite { get { return mAtlas != null ? mAtlas.GetSprite(spriteName) : null; } }
    public UIFont replacement { get { return mReplacement; } set { mReplacement = (value == this) ? null : value; } }
    public bool isDynamic { get { return mDynamicFont != null; } }
    public Font dynamicFont { get { return mDynamicFont; } set { mDynamicFont = value; } }
    public FontStyle dynamicFontStyle { get { return mDynamicFontStyle; } set { mDynamicFontStyle = value; } }

    public static bool CheckIfRelated(UIFont a, UIFont b)
    {
        if (a == null || b == null) return false;
        if (a.isDynamic && b.isDynamic && a.dynamicFont == b.dynamicFont) return true;
        return a == b || a.References(b) || b.References(a);
    }

    bool References(UIFont font)
    {
        if (font == null) return false;
        if (font == this) return true;
        return mReplacement != null && mReplacement.References(font);
    }

    public void MarkAsChanged()
    {
        foreach (UILabel lbl in NGUITools.FindActive<UILabel>())
            if (lbl.enabled && CheckIfRelated(this, lbl.bitmapFont)) lbl.MarkAsChanged();
    }

    public void UpdateUVRect()
    {
        Texture tex = texture;
        UISpriteData sd = sprite;
        if (tex != null && sd != null) mUVRect = new Rect(sd.x / (float)tex.width, 1f - (sd.y + sd.height) / (float)tex.height, sd.width / (float)tex.width, sd.height / (float)tex.height);
    }

    public BMSymbol MatchSymbol(string text, int offset, int textLength)
    {
        if (mSymbols == null) return null;
        textLength -= offset;
        foreach (BMSymbol sym in mSymbols)
        {
            int len = sym.length;
            if (len == 0 || len > textLength) continue;
            if (string.CompareOrdinal(sym.sequence, 0, text, offset, len) == 0) return sym;
        }
        return null;
    }

    BMSymbol GetSymbol(string sequence, bool createIfMissing)
    {
        foreach (BMSymbol sym in mSymbols) if (sym.sequence == sequence) return sym;
        if (!createIfMissing) return null;
        BMSymbol s = new BMSymbol();
        s.sequence = sequence;
        mSymbols.Add(s);
        return s;
    }

    public void AddSymbol(string sequence, string spriteName) { GetSymbol(sequence, true).spriteName = spriteName; MarkAsChanged(); }
    public void RemoveSymbol(string sequence) { BMSymbol s = GetSymbol(sequence, false); if (s != null) mSymbols.Remove(s); MarkAsChanged(); }
    public void RenameSymbol(string before, string after) { BMSymbol s = GetSymbol(before, false); if (s != null) s.sequence = after; MarkAsChanged(); }

    public bool UsesSprite(string s)
    {
        if (string.IsNullOrEmpty(s)) return false;
        if (s == spriteName) return true;
        foreach (BMSymbol sym in mSymbols) if (s == sym.spriteName) return true;
        return false;
    }

    public Vector2 CalculatePrintedSize(string text, bool encoding, SymbolStyle symbolStyle)
    {
        // symbolStyle is not read in this stub. Each line is measured at defaultSize, and the
        // resulting size is scaled by pixelSize.
        if (encoding) text = NGUIText.StripSymbols(text);
        List<string> lines = NGUIText.WrapLines(text, defaultSize, 0, int.MaxValue);
        float w = 0f;
        foreach (string l in lines) w = Mathf.Max(w, NGUIText.LineWidth(l, defaultSize, 0));
        return new Vector2(w, lines.Count * defaultSize) * pixelSize;
    }

    public string GetEndOfLineThatFits(string text, float maxWidth, bool encoding, SymbolStyle symbolStyle)
    {
        if (encoding) text = NGUIText.StripSymbols(text);
        int start = text.Length;
        float w = 0f;
        while (start > 0)
        {
            float cw = NGUIText.GlyphWidth(text[start - 1], defaultSize) * pixelSize;
            if (w + cw > maxWidth) break;
            w += cw;
            --start;
        }
        return text.Substring(start);
    }

    public bool WrapText(string text, out string finalText, int width, int height, int maxLines) { return WrapText(text, out finalText, width, height, maxLines, false, SymbolStyle.None); }
    public bool WrapText(string text, out string finalText, int width, int height, int maxLines, bool encoding) { return WrapText(text, out finalText, width, height, maxLines, encoding, SymbolStyle.None); }

    public bool WrapText(string text, out string finalText, int width, int height, int maxLines, bool encoding, SymbolStyle symbolStyle)
    {
        if (encoding) text = NGUIText.StripSymbols(text);
        int size = Mathf.Max(1, defaultSize);
        List<string> lines = NGUIText.WrapLines(text, size, 0, width > 0 ? width : int.MaxValue);
        int limit = height > 0 ? Mathf.Max(1, height / size) : int.MaxValue;
        if (maxLines > 0) limit = Mathf.Min(limit, maxLines);
        bool fits = lines.Count <= limit;
        if (!fits) lines.RemoveRange(limit, lines.Count - limit);
        finalText = string.Join("\n", lines);
        return fits;
    }
}
