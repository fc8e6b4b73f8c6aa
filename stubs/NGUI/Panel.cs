// Stand-in for the NGUI asset (UIPanel, UIDrawCall, UIRoot, UIAnchor): panels keep depth, clipping and render order; nothing is drawn, anchors only keep their settings.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps enabled panels in a static list sorted by depth, and derives clip regions, corners and
/// constrain offsets from the clip settings; with clipping None, the region is the screen size
/// scaled by the parent UIRoot's pixelSizeAdjustment. This stub creates no draw calls and fills no
/// geometry, unlike NGUI's UIPanel, so effect render queues exist only through CustomLateUpdate.
/// </summary>
public class UIPanel : UIRect
{
    public delegate void OnGeometryUpdated();
    public delegate Material OnCreateMaterial(UIWidget widget, Material mat);
    public delegate void OnClippingMoved(UIPanel panel);

    public static List<UIPanel> list = new List<UIPanel>();

    /// <summary>Game switch read by HeadInfoManager: panels are refreshed a part at a time.</summary>
    public static bool msIsUpdatePartCircle = false;

    /// <summary>Raised when the render queue or sorting order that this panel's effects must use changes.</summary>
    public event Action TeXiaoChangedEvent;

    public OnClippingMoved onClipMove;
    public int startingRenderQueue = 3000;

    [SerializeField] float mAlpha = 1f;
    [SerializeField] int mDepth = 0;
    [SerializeField] int mSortingOrder = 0;
    [SerializeField] UIDrawCall.Clipping mClipping = UIDrawCall.Clipping.None;
    [SerializeField] Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
    [SerializeField] Vector2 mClipSoftness = new Vector2(4f, 4f);
    [SerializeField] Vector2 mClipOffset = Vector2.zero;

    int mEffectRenderQueue = -1;
    int mEffectSortingOrder = -1;

    public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
    public int depth { get { return mDepth; } set { mDepth = value; list.Sort(CompareFunc); } }
    public int sortingOrder { get { return mSortingOrder; } set { mSortingOrder = value; } }
    public UIDrawCall.Clipping clipping { get { return mClipping; } set { mClipping = value; } }
    public bool hasClipping { get { return mClipping == UIDrawCall.Clipping.SoftClip || mClipping == UIDrawCall.Clipping.TextureMask; } }
    public Vector4 baseClipRegion { get { return mClipRange; } set { mClipRange = value; } }

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set
        {
            if (mClipOffset == value) return;
            mClipOffset = value;
            if (onClipMove != null) onClipMove(this);
        }
    }

    /// <summary>Clip region (centre x, y and size z, w) in this panel's local space, offset included.</summary>
    public Vector4 finalClipRegion
    {
        get
        {
            if (mClipping == UIDrawCall.Clipping.None)
            {
                Vector2 size = GetViewSize();
                return new Vector4(mClipOffset.x, mClipOffset.y, size.x, size.y);
            }
            return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w);
        }
    }

    public int panelEffectRenderQueue { get { return mEffectRenderQueue; } }
    public int panelEffectSortingOrder { get { return mEffectSortingOrder; } }

    public Camera anchorCamera
    {
        get
        {
            UICamera cam = UICamera.FindCameraForLayer(cachedGameObject.layer);
            return cam != null ? cam.cachedCamera : null;
        }
    }

    public Vector3[] localCorners
    {
        get
        {
            Vector4 c = finalClipRegion;
            float x0 = c.x - 0.5f * c.z, y0 = c.y - 0.5f * c.w, x1 = x0 + c.z, y1 = y0 + c.w;
            return new Vector3[] { new Vector3(x0, y0), new Vector3(x0, y1), new Vector3(x1, y1), new Vector3(x1, y0) };
        }
    }

    public override Vector3[] worldCorners
    {
        get
        {
            Vector3[] c = localCorners;
            for (int i = 0; i < 4; ++i) c[i] = cachedTransform.TransformPoint(c[i]);
            return c;
        }
    }

    Vector2 GetViewSize()
    {
        UIRoot root = NGUITools.FindInParents<UIRoot>(cachedGameObject);
        float adj = root != null ? root.pixelSizeAdjustment : 1f;
        return new Vector2(Screen.width * adj, Screen.height * adj);
    }

    public Vector2 GetWindowSize() { return hasClipping ? new Vector2(mClipRange.z, mClipRange.w) : GetViewSize(); }

    public Vector3 CalculateConstrainOffset(Vector2 min, Vector2 max)
    {
        Vector4 cr = finalClipRegion;
        float ox = cr.z * 0.5f, oy = cr.w * 0.5f;
        Vector2 minRect = new Vector2(min.x, min.y), maxRect = new Vector2(max.x, max.y);
        Vector2 minArea = new Vector2(cr.x - ox, cr.y - oy), maxArea = new Vector2(cr.x + ox, cr.y + oy);
        if (mClipping == UIDrawCall.Clipping.SoftClip)
        {
            minArea += mClipSoftness;
            maxArea -= mClipSoftness;
        }
        return NGUIMath.ConstrainRect(minRect, maxRect, minArea, maxArea);
    }

    public static int CompareFunc(UIPanel a, UIPanel b)
    {
        if (a == b) return 0;
        if (a == null) return 1;
        if (b == null) return -1;
        // Panels of equal depth compare as equal in this stub, so their order in the list can
        // change between sorts; NGUI's UIPanel breaks such ties by instance ID.
        return a.mDepth.CompareTo(b.mDepth);
    }

    public static UIPanel Find(Transform trans) { return trans != null ? NGUITools.FindInParents<UIPanel>(trans.gameObject) : null; }

    protected override void OnEnable()
    {
        base.OnEnable();
        if (!list.Contains(this)) list.Add(this);
        list.Sort(CompareFunc);
    }

    protected override void OnDisable()
    {
        list.Remove(this);
        base.OnDisable();
    }

    /// <summary>
    /// Called by the game once per frame instead of each panel's LateUpdate: panels in depth order get
    /// consecutive render-queue bands, effects go on top of their panel's band, and a panel whose band
    /// or sorting order moved raises TeXiaoChangedEvent.
    /// </summary>
    public static void CustomLateUpdate()
    {
        int rq = -1;
        for (int i = 0; i < list.Count; ++i)
        {
            UIPanel p = list[i];
            if (p == null) continue;
            rq = (rq < p.startingRenderQueue) ? p.startingRenderQueue : rq + 1;
            int effectQueue = ++rq;
            if (effectQueue != p.mEffectRenderQueue || p.mSortingOrder != p.mEffectSortingOrder)
            {
                p.mEffectRenderQueue = effectQueue;
                p.mEffectSortingOrder = p.mSortingOrder;
                if (p.TeXiaoChangedEvent != null) p.TeXiaoChangedEvent();
            }
        }
    }
}

public class UIDrawCall : MonoBehaviour
{
    public enum Clipping { None = 0, TextureMask = 1, SoftClip = 3, ConstrainButDontClip = 4 }
    public delegate void OnRenderCallback(Material mat);
    public delegate void OnCreateDrawCall(UIDrawCall dc, MeshFilter filter, MeshRenderer ren);
    public delegate void OnRenderQueueChanged(int newQueue);
    public delegate void OnSortingOrderChanged(int newOrder);
    public delegate void OnSortingLayerNameChanged(string newName);

    public Material dynamicMaterial;
}

/// <summary>
/// This stub never rescales its own transform from activeHeight, as NGUI's UIRoot does; only
/// pixelSizeAdjustment is derived here, for UIPanel's view size.
/// </summary>
public class UIRoot : MonoBehaviour
{
    public enum Scaling { Flexible, Constrained, ConstrainedOnMobiles }

    public static List<UIRoot> list = new List<UIRoot>();

    public Scaling scalingStyle = Scaling.Flexible;
    public int manualWidth = 1280;
    public int manualHeight = 720;
    public int minimumHeight = 320;
    public int maximumHeight = 1536;
    public bool fitWidth = false;
    public bool fitHeight = true;

    public int activeHeight
    {
        get
        {
            int h = Mathf.Max(2, Screen.height);
            if (scalingStyle == Scaling.Flexible) return Mathf.Clamp(h, minimumHeight, maximumHeight);
            if (fitWidth && !fitHeight) return Mathf.RoundToInt(manualWidth * h / (float)Mathf.Max(2, Screen.width));
            return manualHeight;
        }
    }

    public float pixelSizeAdjustment { get { return GetPixelSizeAdjustment(Screen.height); } }

    public float GetPixelSizeAdjustment(int height)
    {
        height = Mathf.Max(2, height);
        if (scalingStyle == Scaling.Flexible && height >= minimumHeight && height <= maximumHeight) return 1f;
        return activeHeight / (float)height;
    }

    protected virtual void OnEnable() { list.Add(this); }
    protected virtual void OnDisable() { list.Remove(this); }
}

public class UIAnchor : MonoBehaviour
{
    public enum Side { BottomLeft, Left, TopLeft, Top, TopRight, Right, BottomRight, Bottom, Center }

    public Camera uiCamera = null;
    public GameObject container = null;
    public Side side = Side.Center;
    public bool runOnlyOnce = true;
    public Vector2 relativeOffset = Vector2.zero;
    public Vector2 pixelOffset = Vector2.zero;
}
