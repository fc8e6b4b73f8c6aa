// Stand-in for the NGUI asset (NGUITools, NGUIMath, NGUIText, Localization, BetterList): hierarchy helpers, UI math, plain text metrics and the text lookup.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// Growable list, scene-hierarchy helpers, fixed-width text metrics, a text lookup and UI math used
/// by the game's UI. BetterList.Remove shifts later items down. The hierarchy helpers parent,
/// activate, layer and search objects, and FindInParents walks up from the object itself.
/// Localization.Get tries dictionary, then textHook, then gives the key back. NGUIMath covers
/// colors, texture rectangles, widget bounds, springs, pivots and screen-to-UI positions. Beyond
/// the static clipboard text and the Localization fields, the classes keep no shared state.
/// </summary>
public class BetterList<T>
{
    public T[] buffer = new T[8];
    public int size = 0;

    public T this[int i] { get { return buffer[i]; } set { buffer[i] = value; } }

    public void Add(T item)
    {
        if (size == buffer.Length) Array.Resize(ref buffer, buffer.Length * 2);
        buffer[size++] = item;
    }

    public bool Remove(T item)
    {
        EqualityComparer<T> comp = EqualityComparer<T>.Default;
        for (int i = 0; i < size; ++i)
        {
            if (!comp.Equals(buffer[i], item)) continue;
            --size;
            Array.Copy(buffer, i + 1, buffer, i, size - i);
            buffer[size] = default(T);
            return true;
        }
        return false;
    }

    public void Clear() { Array.Clear(buffer, 0, size); size = 0; }
    public void Sort(Comparison<T> comparer) { Array.Sort(buffer, 0, size, Comparer<T>.Create(comparer)); }
}

public static class NGUITools
{
    static string mClipboard = "";

    /// <summary>
    /// This stub keeps the text only in a static field, and a null is stored as an empty string.
    /// NGUI's NGUITools.clipboard reads and writes the system clipboard instead.
    /// </summary>
    public static string clipboard { get { return mClipboard; } set { mClipboard = value ?? ""; } }
    public static Vector2 screenSize { get { return new Vector2(Screen.width, Screen.height); } }

    public static bool GetActive(GameObject go) { return go != null && go.activeInHierarchy; }
    public static bool GetActive(Behaviour mb) { return mb != null && mb.enabled && mb.gameObject.activeInHierarchy; }

    public static void SetActive(GameObject go, bool state) { SetActive(go, state, true); }
    public static void SetActive(GameObject go, bool state, bool compatibilityMode) { if (go != null && go.activeSelf != state) go.SetActive(state); }

    public static GameObject AddChild(GameObject parent) { return AddChild(parent, (GameObject)null); }

    /// <summary>A copy of prefab (or a new empty object) under parent, with parent's layer and a zeroed local placement.</summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = prefab != null ? (GameObject)UnityEngine.Object.Instantiate(prefab) : new GameObject();
        if (prefab != null) go.name = prefab.name;
        if (parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    /// <summary>Moves an existing object under parent, keeping its local placement.</summary>
    public static void AddChild(GameObject parent, Transform child)
    {
        if (child == null) return;
        Vector3 pos = child.localPosition, scale = child.localScale;
        Quaternion rot = child.localRotation;
        child.parent = parent != null ? parent.transform : null;
        child.localPosition = pos;
        child.localRotation = rot;
        child.localScale = scale;
        if (parent != null) child.gameObject.layer = parent.layer;
    }

    public static T AddChild<T>(GameObject parent) where T : Component
    {
        GameObject go = AddChild(parent);
        go.name = typeof(T).Name;
        return go.AddComponent<T>();
    }

    public static T AddWidget<T>(GameObject go, int depth) where T : UIWidget
    {
        T widget = AddChild<T>(go);
        widget.width = 100;
        widget.height = 100;
        widget.depth = depth;
        return widget;
    }

    public static UISprite AddSprite(GameObject go, UIAtlas atlas, string spriteName, int depth)
    {
        UISprite sprite = AddWidget<UISprite>(go, depth);
        sprite.type = UIBasicSprite.Type.Sliced;
        sprite.atlas = atlas;
        sprite.spriteName = spriteName;
        return sprite;
    }

    public static void AddWidgetCollider(GameObject go)
    {
        if (go == null) return;
        BoxCollider box = go.GetComponent<BoxCollider>();
        if (box == null) { box = go.AddComponent<BoxCollider>(); box.isTrigger = true; }
        UIWidget w = go.GetComponent<UIWidget>();
        if (w != null) w.ResizeCollider();
    }

    public static int CalculateNextDepth(GameObject go)
    {
        if (go == null) return 0;
        int depth = -1;
        foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>()) depth = Mathf.Max(depth, w.depth);
        return depth + 1;
    }

    public static void DestroyChildren(Transform t)
    {
        if (t == null) return;
        for (int i = t.childCount - 1; i >= 0; --i) UnityEngine.Object.Destroy(t.GetChild(i).gameObject);
    }

    public static T FindInParents<T>(GameObject go) where T : Component { return go != null ? FindInParents<T>(go.transform) : null; }

    public static T FindInParents<T>(Transform trans) where T : Component
    {
        for (Transform t = trans; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null) return comp;
        }
        return null;
    }

    public static List<T> FindActive<T>() where T : Component
    {
        List<T> list = new List<T>();
        foreach (UnityEngine.Object o in UnityEngine.Object.FindObjectsOfType(typeof(T))) { T c = o as T; if (c != null) list.Add(c); }
        return list;
    }

    public static bool IsChild(Transform parent, Transform child)
    {
        if (parent == null || child == null) return false;
        for (Transform t = child; t != null; t = t.parent) if (t == parent) return true;
        return false;
    }

    public static void SetLayer(GameObject go, int layer)
    {
        go.layer = layer;
        Transform t = go.transform;
        for (int i = 0; i < t.childCount; ++i) SetLayer(t.GetChild(i).gameObject, layer);
    }

    public static void SetChildLayer(Transform t, int layer)
    {
        for (int i = 0; i < t.childCount; ++i)
        {
            Transform child = t.GetChild(i);
            child.gameObject.layer = layer;
            SetChildLayer(child, layer);
        }
    }
}

public static class NGUIText
{
    public enum Alignment { Automatic, Left, Center, Right, Justified }

    static readonly Regex mSymbols = new Regex(@"\[(?:[0-9a-fA-F]{6}|[0-9a-fA-F]{8}|-|/?[bisuc]|/?sub|/?sup|/?url(?:=[^\]]*)?)\]");

    /// <summary>The text without NGUI's inline symbols: [rrggbb], [rrggbbaa], [-], [b] [i] [u] [s] [c] [sub] [sup] [url=…] and their closing tags.</summary>
    public static string StripSymbols(string text) { return string.IsNullOrEmpty(text) ? text : mSymbols.Replace(text, ""); }

    /// <summary>
    /// NGUIText measures each glyph from the font, but this stub uses fixed widths: half the font
    /// size for a char below 128, and the full size otherwise. For example, "ab" at size 20 with
    /// spacingX 2 gives 10 + 2 + 10 = 22 in LineWidth. WrapLines breaks at any character, not at
    /// word ends.
    /// </summary>
    public static float GlyphWidth(char c, int fontSize) { return c < 128 ? fontSize * 0.5f : fontSize; }

    public static float LineWidth(string line, int fontSize, int spacingX)
    {
        float w = 0f;
        for (int i = 0; i < line.Length; ++i) w += GlyphWidth(line[i], fontSize) + (i > 0 ? spacingX : 0);
        return w;
    }

    /// <summary>Splits text into lines at newlines and wherever a line would pass maxWidth.</summary>
    public static List<string> WrapLines(string text, int fontSize, int spacingX, int maxWidth)
    {
        List<string> lines = new List<string>();
        if (string.IsNullOrEmpty(text)) return lines;
        foreach (string para in text.Replace("\\n", "\n").Split('\n'))
        {
            StringBuilder sb = new StringBuilder();
            float w = 0f;
            foreach (char c in para)
            {
                float cw = GlyphWidth(c, fontSize) + (sb.Length > 0 ? spacingX : 0);
                if (sb.Length > 0 && w + cw > maxWidth)
                {
                    lines.Add(sb.ToString());
                    sb.Length = 0;
                    w = 0f;
                    cw = GlyphWidth(c, fontSize);
                }
                sb.Append(c);
                w += cw;
            }
            lines.Add(sb.ToString());
        }
        return lines;
    }
}

/// <summary>
/// Text lookup. The game fills dictionary or sets textHook (its own text table); a key found in neither comes back as it is.
/// </summary>
public static class Localization
{
    /// <summary>
    /// NGUI's Localization loads its language data itself. Here nothing is loaded, and these two
    /// delegate types are only declared. Text comes only from dictionary or textHook.
    /// </summary>
    public delegate byte[] LoadFunction(string path);
    public delegate void OnLocalizeNotification();

    public static Dictionary<string, string> dictionary = new Dictionary<string, string>();
    public static Func<string, string> textHook;

    public static string Get(string key)
    {
        if (string.IsNullOrEmpty(key)) return key;
        string val;
        if (dictionary.TryGetValue(key, out val)) return val;
        return textHook != null ? textHook(key) : key;
    }
}

public static class NGUIMath
{
    public static float Lerp(float from, float to, float factor) { return from * (1f - factor) + to * factor; }
    public static int ClampIndex(int val, int max) { return (val < 0) ? 0 : (val < max ? val : max - 1); }
    public static int RepeatIndex(int val, int max) { if (max < 1) return 0; while (val < 0) val += max; while (val >= max) val -= max; return val; }

    public static float WrapAngle(float angle)
    {
        while (angle > 180f) angle -= 360f;
        while (angle < -180f) angle += 360f;
        return angle;
    }

    public static float Wrap01(float val) { return val - Mathf.FloorToInt(val); }

    public static int HexToDecimal(char ch)
    {
        if (ch >= '0' && ch <= '9') return ch - '0';
        if (ch >= 'a' && ch <= 'f') return ch - 'a' + 10;
        if (ch >= 'A' && ch <= 'F') return ch - 'A' + 10;
        return 0xF;
    }

    public static char DecimalToHexChar(int num) { num &= 0xF; return (char)(num < 10 ? '0' + num : 'A' + num - 10); }
    public static string DecimalToHex8(int num) { return (num & 0xFF).ToString("X2"); }
    public static string DecimalToHex24(int num) { return (num & 0xFFFFFF).ToString("X6"); }
    public static string DecimalToHex32(int num) { return num.ToString("X8"); }

    public static int ColorToInt(Color c)
    {
        return (Mathf.RoundToInt(c.r * 255f) << 24) | (Mathf.RoundToInt(c.g * 255f) << 16) | (Mathf.RoundToInt(c.b * 255f) << 8) | Mathf.RoundToInt(c.a * 255f);
    }

    public static Color IntToColor(int val)
    {
        const float inv = 1f / 255f;
        return new Color(((val >> 24) & 0xFF) * inv, ((val >> 16) & 0xFF) * inv, ((val >> 8) & 0xFF) * inv, (val & 0xFF) * inv);
    }

    public static string IntToBinary(int val, int bits)
    {
        char[] c = new char[bits];
        for (int i = bits - 1; i >= 0; --i) c[bits - 1 - i] = ((val >> i) & 1) != 0 ? '1' : '0';
        return new string(c);
    }

    public static Color HexToColor(uint val) { return IntToColor((int)val); }

    public static Rect ConvertToTexCoords(Rect rect, int width, int height)
    {
        Rect final = rect;
        if (width != 0f && height != 0f)
        {
            final.xMin = rect.xMin / width;
            final.xMax = rect.xMax / width;
            final.yMin = 1f - rect.yMax / height;
            final.yMax = 1f - rect.yMin / height;
        }
        return final;
    }

    public static Rect ConvertToPixels(Rect rect, int width, int height, bool round)
    {
        Rect final = rect;
        if (round)
        {
            final.xMin = Mathf.RoundToInt(rect.xMin * width);
            final.xMax = Mathf.RoundToInt(rect.xMax * width);
            final.yMin = Mathf.RoundToInt((1f - rect.yMax) * height);
            final.yMax = Mathf.RoundToInt((1f - rect.yMin) * height);
        }
        else
        {
            final.xMin = rect.xMin * width;
            final.xMax = rect.xMax * width;
            final.yMin = (1f - rect.yMax) * height;
            final.yMax = (1f - rect.yMin) * height;
        }
        return final;
    }

    public static Rect MakePixelPerfect(Rect rect)
    {
        rect.xMin = Mathf.RoundToInt(rect.xMin);
        rect.yMin = Mathf.RoundToInt(rect.yMin);
        rect.xMax = Mathf.RoundToInt(rect.xMax);
        rect.yMax = Mathf.RoundToInt(rect.yMax);
        return rect;
    }

    public static Rect MakePixelPerfect(Rect rect, int width, int height)
    {
        rect = ConvertToPixels(rect, width, height, true);
        rect.xMin = Mathf.RoundToInt(rect.xMin);
        rect.yMin = Mathf.RoundToInt(rect.yMin);
        rect.xMax = Mathf.RoundToInt(rect.xMax);
        rect.yMax = Mathf.RoundToInt(rect.yMax);
        return ConvertToTexCoords(rect, width, height);
    }

    /// <summary>Offset that brings the rect min..max inside the area min..max (or centres it along an axis where it is bigger).</summary>
    public static Vector2 ConstrainRect(Vector2 minRect, Vector2 maxRect, Vector2 minArea, Vector2 maxArea)
    {
        Vector2 offset = Vector2.zero;
        float contentX = maxRect.x - minRect.x, contentY = maxRect.y - minRect.y;
        float areaX = maxArea.x - minArea.x, areaY = maxArea.y - minArea.y;
        if (contentX > areaX) { float diff = contentX - areaX; minArea.x -= diff; maxArea.x += diff; }
        if (contentY > areaY) { float diff = contentY - areaY; minArea.y -= diff; maxArea.y += diff; }
        if (minRect.x < minArea.x) offset.x += minArea.x - minRect.x;
        if (maxRect.x > maxArea.x) offset.x -= maxRect.x - maxArea.x;
        if (minRect.y < minArea.y) offset.y += minArea.y - minRect.y;
        if (maxRect.y > maxArea.y) offset.y -= maxRect.y - maxArea.y;
        return offset;
    }

    public static Bounds CalculateAbsoluteWidgetBounds(Transform trans)
    {
        if (trans == null) return new Bounds(Vector3.zero, Vector3.zero);
        bool any = false;
        Vector3 vMin = Vector3.zero, vMax = Vector3.zero;
        foreach (UIWidget w in trans.GetComponentsInChildren<UIWidget>())
        {
            if (!w.enabled) continue;
            foreach (Vector3 v in w.worldCorners) Encapsulate(ref any, ref vMin, ref vMax, v);
        }
        if (!any) return new Bounds(trans.position, Vector3.zero);
        Bounds b = new Bounds(vMin, Vector3.zero);
        b.Encapsulate(vMax);
        return b;
    }

    static void Encapsulate(ref bool any, ref Vector3 vMin, ref Vector3 vMax, Vector3 v)
    {
        if (!any) { vMin = vMax = v; any = true; return; }
        vMin = Vector3.Min(vMin, v);
        vMax = Vector3.Max(vMax, v);
    }

    public static Bounds CalculateRelativeWidgetBounds(Transform trans) { return CalculateRelativeWidgetBounds(trans, trans, false, true); }
    public static Bounds CalculateRelativeWidgetBounds(Transform trans, bool considerInactive) { return CalculateRelativeWidgetBounds(trans, trans, considerInactive, true); }
    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content) { return CalculateRelativeWidgetBounds(relativeTo, content, false, true); }
    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content, bool considerInactive) { return CalculateRelativeWidgetBounds(relativeTo, content, considerInactive, true); }

    /// <summary>Bounds, in relativeTo's local space, of the corners of the widgets on content (and under it, if asked).</summary>
    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content, bool considerInactive, bool considerChildren)
    {
        if (content == null || relativeTo == null) return new Bounds(Vector3.zero, Vector3.zero);
        bool any = false;
        Vector3 vMin = Vector3.zero, vMax = Vector3.zero;
        UIWidget[] widgets = considerChildren ? content.GetComponentsInChildren<UIWidget>(considerInactive) : content.GetComponents<UIWidget>();
        foreach (UIWidget w in widgets)
        {
            if (!considerInactive && (!w.enabled || !w.gameObject.activeInHierarchy)) continue;
            foreach (Vector3 v in w.worldCorners) Encapsulate(ref any, ref vMin, ref vMax, relativeTo.InverseTransformPoint(v));
        }
        if (!any) return new Bounds(relativeTo.InverseTransformPoint(content.position), Vector3.zero);
        Bounds b = new Bounds(vMin, Vector3.zero);
        b.Encapsulate(vMax);
        return b;
    }

    public static Vector3 SpringDampen(ref Vector3 velocity, float strength, float deltaTime)
    {
        if (deltaTime > 1f) deltaTime = 1f;
        float dampeningFactor = 1f - strength * 0.001f;
        int ms = Mathf.RoundToInt(deltaTime * 1000f);
        float totalDampening = Mathf.Pow(dampeningFactor, ms);
        Vector3 vTotal = velocity * ((totalDampening - 1f) / Mathf.Log(dampeningFactor));
        velocity = velocity * totalDampening;
        return vTotal * 0.06f;
    }

    public static Vector2 SpringDampen(ref Vector2 velocity, float strength, float deltaTime)
    {
        Vector3 v = velocity;
        Vector3 r = SpringDampen(ref v, strength, deltaTime);
        velocity = v;
        return r;
    }

    /// <summary>Fraction of the way a spring of this strength covers in deltaTime (frame-rate independent).</summary>
    public static float SpringLerp(float strength, float deltaTime)
    {
        if (deltaTime > 1f) deltaTime = 1f;
        int ms = Mathf.RoundToInt(deltaTime * 1000f);
        deltaTime = 0.001f * strength;
        float cumulative = 0f;
        for (int i = 0; i < ms; ++i) cumulative = Mathf.Lerp(cumulative, 1f, deltaTime);
        return cumulative;
    }

    public static float SpringLerp(float from, float to, float strength, float deltaTime) { return Mathf.Lerp(from, to, SpringLerp(strength, deltaTime)); }
    public static Vector2 SpringLerp(Vector2 from, Vector2 to, float strength, float deltaTime) { return Vector2.Lerp(from, to, SpringLerp(strength, deltaTime)); }
    public static Vector3 SpringLerp(Vector3 from, Vector3 to, float strength, float deltaTime) { return Vector3.Lerp(from, to, SpringLerp(strength, deltaTime)); }
    public static Quaternion SpringLerp(Quaternion from, Quaternion to, float strength, float deltaTime) { return Quaternion.Slerp(from, to, SpringLerp(strength, deltaTime)); }

    public static float RotateTowards(float from, float to, float maxAngle)
    {
        float diff = WrapAngle(to - from);
        if (Mathf.Abs(diff) > maxAngle) diff = maxAngle * Mathf.Sign(diff);
        return from + diff;
    }

    static float DistancePointToLineSegment(Vector2 point, Vector2 a, Vector2 b)
    {
        Vector2 ab = b - a;
        float l2 = ab.sqrMagnitude;
        if (l2 == 0f) return (point - a).magnitude;
        float t = Vector2.Dot(point - a, ab) / l2;
        if (t < 0f) return (point - a).magnitude;
        if (t > 1f) return (point - b).magnitude;
        return (point - (a + t * ab)).magnitude;
    }

    /// <summary>0 inside the quad given by its corners, otherwise the distance to its nearest edge.</summary>
    public static float DistanceToRectangle(Vector2[] screenPoints, Vector2 mousePos)
    {
        bool oddNodes = false;
        int j = 4;
        for (int i = 0; i < 5; i++)
        {
            Vector3 v0 = screenPoints[RepeatIndex(i, 4)];
            Vector3 v1 = screenPoints[RepeatIndex(j, 4)];
            if ((v0.y > mousePos.y) != (v1.y > mousePos.y) && mousePos.x < (v1.x - v0.x) * (mousePos.y - v0.y) / (v1.y - v0.y) + v0.x) oddNodes = !oddNodes;
            j = i;
        }
        if (oddNodes) return 0f;
        float dist = -1f;
        for (int i = 0; i < 4; i++)
        {
            float d = DistancePointToLineSegment(mousePos, screenPoints[i], screenPoints[RepeatIndex(i + 1, 4)]);
            if (dist < 0f || d < dist) dist = d;
        }
        return dist;
    }

    public static float DistanceToRectangle(Vector3[] worldPoints, Vector2 mousePos, Camera cam)
    {
        Vector2[] screenPoints = new Vector2[4];
        for (int i = 0; i < 4; ++i) screenPoints[i] = cam.WorldToScreenPoint(worldPoints[i]);
        return DistanceToRectangle(screenPoints, mousePos);
    }

    public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
    {
        Vector2 v = Vector2.zero;
        if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
        else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
        if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
        else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
        return v;
    }

    public static UIWidget.Pivot GetPivot(Vector2 offset)
    {
        int x = offset.x < 1f / 3f ? 0 : offset.x < 2f / 3f ? 1 : 2;
        int y = offset.y < 1f / 3f ? 2 : offset.y < 2f / 3f ? 1 : 0;
        return (UIWidget.Pivot)(y * 3 + x);
    }

    public static void MoveWidget(UIRect w, float x, float y) { MoveRect(w, x, y); }

    public static void MoveRect(UIRect rect, float x, float y)
    {
        Transform t = rect.cachedTransform;
        t.localPosition += new Vector3(Mathf.RoundToInt(x), Mathf.RoundToInt(y), 0f);
    }

    public static void ResizeWidget(UIWidget w, UIWidget.Pivot pivot, float x, float y, int minWidth, int minHeight) { ResizeWidget(w, pivot, x, y, minWidth, minHeight, 100000, 100000); }

    public static void ResizeWidget(UIWidget w, UIWidget.Pivot pivot, float x, float y, int minWidth, int minHeight, int maxWidth, int maxHeight)
    {
        Vector2 po = GetPivotOffset(pivot);
        float left = po.x == 0f ? x : 0f, right = po.x == 1f ? x : 0f, bottom = po.y == 0f ? y : 0f, top = po.y == 1f ? y : 0f;
        if (pivot == UIWidget.Pivot.Center) { left = -x; right = x; bottom = -y; top = y; }
        AdjustWidget(w, left, bottom, right, top, minWidth, minHeight, maxWidth, maxHeight);
    }

    public static void AdjustWidget(UIWidget w, float left, float bottom, float right, float top) { AdjustWidget(w, left, bottom, right, top, 2, 2, 100000, 100000); }
    public static void AdjustWidget(UIWidget w, float left, float bottom, float right, float top, int minWidth, int minHeight) { AdjustWidget(w, left, bottom, right, top, minWidth, minHeight, 100000, 100000); }

    /// <summary>Moves the widget's edges by the given amounts (in its local space), keeping the size within the limits.</summary>
    public static void AdjustWidget(UIWidget w, float left, float bottom, float right, float top, int minWidth, int minHeight, int maxWidth, int maxHeight)
    {
        Vector4 d = w.drawingDimensions;
        float x0 = d.x + Mathf.Round(left), y0 = d.y + Mathf.Round(bottom), x1 = d.z + Mathf.Round(right), y1 = d.w + Mathf.Round(top);
        int width = Mathf.Clamp(Mathf.RoundToInt(x1 - x0), Mathf.Max(2, minWidth), maxWidth);
        int height = Mathf.Clamp(Mathf.RoundToInt(y1 - y0), Mathf.Max(2, minHeight), maxHeight);
        if (left != 0f && right == 0f) x0 = x1 - width; else x1 = x0 + width;
        if (bottom != 0f && top == 0f) y0 = y1 - height; else y1 = y0 + height;
        Vector2 po = w.pivotOffset;
        Transform t = w.cachedTransform;
        Vector3 oldPivot = new Vector3(d.x + (d.z - d.x) * po.x, d.y + (d.w - d.y) * po.y, 0f);
        Vector3 newPivot = new Vector3(x0 + width * po.x, y0 + height * po.y, 0f);
        t.localPosition += t.localRotation * Vector3.Scale(newPivot - oldPivot, t.localScale);
        w.width = width;
        w.height = height;
    }

    /// <summary>A pixel height scaled from a 96 dpi reference to the screen's dpi (96 when unknown).</summary>
    public static int AdjustByDPI(float height)
    {
        float dpi = Screen.dpi;
        if (dpi <= 0f) dpi = 96f;
        return Mathf.RoundToInt(height * (96f / dpi));
    }

    static Camera UICameraFor(Transform t)
    {
        UICamera cam = UICamera.FindCameraForLayer(t.gameObject.layer);
        return cam != null ? cam.cachedCamera : null;
    }

    public static Vector2 ScreenToPixels(Vector2 pos, Transform relativeTo)
    {
        Camera cam = UICameraFor(relativeTo);
        return cam == null ? pos : (Vector2)relativeTo.InverseTransformPoint(cam.ScreenToWorldPoint(pos));
    }

    public static Vector2 ScreenToParentPixels(Vector2 pos, Transform relativeTo)
    {
        Camera cam = UICameraFor(relativeTo);
        if (cam == null) return pos;
        Vector3 wp = cam.ScreenToWorldPoint(pos);
        return relativeTo.parent != null ? (Vector2)relativeTo.parent.InverseTransformPoint(wp) : (Vector2)wp;
    }

    public static Vector3 WorldToLocalPoint(Vector3 worldPos, Camera worldCam, Camera uiCam, Transform relativeTo)
    {
        worldPos = worldCam.WorldToViewportPoint(worldPos);
        worldPos = uiCam.ViewportToWorldPoint(worldPos);
        if (relativeTo == null) return worldPos;
        relativeTo = relativeTo.parent;
        if (relativeTo == null) return worldPos;
        return relativeTo.InverseTransformPoint(worldPos);
    }

    public static void OverlayPosition(Transform trans, Vector3 worldPos, Camera worldCam, Camera myCam)
    {
        worldPos = worldCam.WorldToViewportPoint(worldPos);
        worldPos = myCam.ViewportToWorldPoint(worldPos);
        Transform parent = trans.parent;
        trans.localPosition = parent != null ? parent.InverseTransformPoint(worldPos) : worldPos;
    }

    public static void OverlayPosition(Transform trans, Vector3 worldPos, Camera worldCam)
    {
        UICamera cam = UICamera.FindCameraForLayer(trans.gameObject.layer);
        if (cam != null) OverlayPosition(trans, worldPos, worldCam, cam.cachedCamera);
    }

    public static void OverlayPosition(Transform trans, Transform target)
    {
        Camera myCam = UICameraFor(trans);
        Camera worldCam = UICameraFor(target) ?? Camera.main;
        if (myCam != null && worldCam != null) OverlayPosition(trans, target.position, worldCam, myCam);
    }
}
