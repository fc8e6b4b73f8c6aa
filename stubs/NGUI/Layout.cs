// Stand-in for the NGUI asset (UIGrid, UITable, UIWrapContent, UIScrollView, UICenterOnChild, SpringPanel): lays out children and moves scrolled content.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lays out children and moves scrolled content in this stub. UIGrid and UITable place children on
/// Start, or on the next update once repositionNow is set. UIWrapContent moves children to the far
/// end as the panel's clip moves. UIScrollView shifts the content while moving the clip offset the
/// other way. UICenterOnChild and SpringPanel ease the content toward a child over several frames.
/// </summary>
public class UIGrid : UIWidgetContainer
{
    public delegate void OnReposition();
    public enum Arrangement { Horizontal, Vertical, CellSnap }
    public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }

    public Arrangement arrangement = Arrangement.Horizontal;
    public Sorting sorting = Sorting.None;
    public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
    public int maxPerLine = 0;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool hideInactive = true;
    public OnReposition onReposition;
    public Comparison<Transform> onCustomSort;

    protected bool mReposition = false;
    protected bool mInitDone = false;

    public bool repositionNow { set { if (value) { mReposition = true; enabled = true; } } }

    /// <summary>Children in layout order: inactive ones are left out when hideInactive is set.</summary>
    public List<Transform> GetChildList() { return ChildList(transform, hideInactive, sorting, onCustomSort); }

    /// <summary>The children of a grid or table in layout order (UITable.Sorting has these members in this order).</summary>
    internal static List<Transform> ChildList(Transform myTrans, bool hideInactive, Sorting sorting, Comparison<Transform> onCustomSort)
    {
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < myTrans.childCount; ++i)
        {
            Transform t = myTrans.GetChild(i);
            if (!hideInactive || (t != null && t.gameObject.activeSelf)) list.Add(t);
        }
        if (sorting == Sorting.Alphabetic) list.Sort(SortByName);
        else if (sorting == Sorting.Horizontal) list.Sort(SortHorizontal);
        else if (sorting == Sorting.Vertical) list.Sort(SortVertical);
        else if (sorting == Sorting.Custom && onCustomSort != null) list.Sort(onCustomSort);
        return list;
    }

    public Transform GetChild(int index)
    {
        List<Transform> list = GetChildList();
        return index < list.Count ? list[index] : null;
    }

    public void AddChild(Transform trans)
    {
        if (trans == null) return;
        trans.parent = transform;
        ResetPosition(GetChildList());
    }

    public static int SortByName(Transform a, Transform b) { return string.Compare(a.name, b.name); }
    public static int SortHorizontal(Transform a, Transform b) { return a.localPosition.x.CompareTo(b.localPosition.x); }
    public static int SortVertical(Transform a, Transform b) { return b.localPosition.y.CompareTo(a.localPosition.y); }

    protected virtual void Start()
    {
        if (!mInitDone) { mInitDone = true; Reposition(); }
        enabled = false;
    }

    protected virtual void Update()
    {
        Reposition();
        enabled = false;
    }

    public virtual void Reposition()
    {
        mReposition = false;
        mInitDone = true;
        ResetPosition(GetChildList());
        if (onReposition != null) onReposition();
    }

    /// <summary>Puts the children in cells of cellWidth x cellHeight, maxPerLine to a line, then shifts the block to the pivot.</summary>
    protected void ResetPosition(List<Transform> list)
    {
        mReposition = false;
        int x = 0, y = 0, maxX = 0, maxY = 0;
        for (int i = 0; i < list.Count; ++i)
        {
            Transform t = list[i];
            Vector3 pos = t.localPosition;
            float depth = pos.z;
            if (arrangement == Arrangement.CellSnap)
            {
                if (cellWidth > 0) pos.x = Mathf.Round(pos.x / cellWidth) * cellWidth;
                if (cellHeight > 0) pos.y = Mathf.Round(pos.y / cellHeight) * cellHeight;
            }
            else pos = (arrangement == Arrangement.Horizontal) ? new Vector3(cellWidth * x, -cellHeight * y, depth) : new Vector3(cellWidth * y, -cellHeight * x, depth);
            t.localPosition = pos;
            maxX = Mathf.Max(maxX, x);
            maxY = Mathf.Max(maxY, y);
            if (++x >= maxPerLine && maxPerLine > 0) { x = 0; ++y; }
        }
        if (pivot == UIWidget.Pivot.TopLeft || arrangement == Arrangement.CellSnap) return;
        Vector2 po = NGUIMath.GetPivotOffset(pivot);
        float fx, fy;
        if (arrangement == Arrangement.Horizontal)
        {
            fx = Mathf.Lerp(0f, maxX * cellWidth, po.x);
            fy = Mathf.Lerp(-maxY * cellHeight, 0f, po.y);
        }
        else
        {
            fx = Mathf.Lerp(0f, maxY * cellWidth, po.x);
            fy = Mathf.Lerp(-maxX * cellHeight, 0f, po.y);
        }
        foreach (Transform t in list)
        {
            Vector3 pos = t.localPosition;
            pos.x -= fx;
            pos.y -= fy;
            t.localPosition = pos;
        }
    }
}

public class UITable : UIWidgetContainer
{
    public delegate void OnReposition();
    public enum Direction { Down, Up }
    public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }

    public int columns = 0;
    public Direction direction = Direction.Down;
    public Sorting sorting = Sorting.None;
    public bool hideInactive = true;
    public Vector2 padding = Vector2.zero;
    public UIWidget.Pivot cellAlignment = UIWidget.Pivot.TopLeft;
    public OnReposition onReposition;
    public Comparison<Transform> onCustomSort;

    protected bool mReposition = false;
    protected bool mInitDone = false;

    public bool repositionNow { set { if (value) { mReposition = true; enabled = true; } } }

    public List<Transform> GetChildList() { return UIGrid.ChildList(transform, hideInactive, (UIGrid.Sorting)sorting, onCustomSort); }

    protected virtual void Start()
    {
        if (!mInitDone) { mInitDone = true; Reposition(); }
        enabled = false;
    }

    protected virtual void LateUpdate()
    {
        if (mReposition) Reposition();
        enabled = false;
    }

    /// <summary>
    /// Lays the children out by their widget bounds: each column as wide as its widest child and each row as
    /// tall as its tallest, plus padding, going down (or up) and columns to a row (0 = one column).
    /// </summary>
    public virtual void Reposition()
    {
        mReposition = false;
        mInitDone = true;
        List<Transform> children = GetChildList();
        // A columns value of 0 gives one child per row here. NGUI's UITable treats 0 as unlimited
        // and puts every child on a single row.
        int cols = columns > 0 ? columns : 1;
        int rows = (children.Count + cols - 1) / cols;
        Bounds[] b = new Bounds[children.Count];
        float[] colW = new float[cols];
        float[] rowH = new float[rows];
        for (int i = 0; i < children.Count; ++i)
        {
            b[i] = NGUIMath.CalculateRelativeWidgetBounds(children[i], !hideInactive);
            colW[i % cols] = Mathf.Max(colW[i % cols], b[i].size.x);
            rowH[i / cols] = Mathf.Max(rowH[i / cols], b[i].size.y);
        }
        float sign = direction == Direction.Down ? -1f : 1f;
        Vector2 po = NGUIMath.GetPivotOffset(cellAlignment);
        for (int i = 0; i < children.Count; ++i)
        {
            int c = i % cols, r = i / cols;
            float x = padding.x, y = padding.y;
            for (int k = 0; k < c; ++k) x += colW[k] + padding.x * 2f;
            for (int k = 0; k < r; ++k) y += rowH[k] + padding.y * 2f;
            x += (colW[c] - b[i].size.x) * po.x;
            y += (rowH[r] - b[i].size.y) * (direction == Direction.Down ? 1f - po.y : po.y);
            Transform t = children[i];
            Vector3 pos = t.localPosition;
            pos.x = x - b[i].min.x;
            pos.y = direction == Direction.Down ? sign * y - b[i].max.y : y - b[i].min.y;
            t.localPosition = pos;
        }
        if (onReposition != null) onReposition();
    }
}

public class UIWrapContent : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);
    public delegate void AfterStart();

    public int itemSize = 100;
    public bool cullContent = true;
    public int minIndex = 0;
    public int maxIndex = 0;
    public bool hideInactive = false;
    public OnInitializeItem onInitializeItem;
    public AfterStart afterStart;

    /// <summary>Real index of the item most recently handed to onInitializeItem.</summary>
    public int m_realIndex = 0;

    protected Transform mTrans;
    protected UIPanel mPanel;
    protected UIScrollView mScroll;
    protected bool mHorizontal = false;
    protected bool mFirstTime = true;
    protected List<Transform> mChildren = new List<Transform>();

    public bool IsFirstTime() { return mFirstTime; }

    protected virtual void Start()
    {
        SortBasedOnScrollMovement();
        WrapContent();
        OnEnable();
        mFirstTime = false;
        if (afterStart != null) afterStart();
    }

    public void OnEnable() { if (mScroll != null) mPanel.onClipMove = OnMove; }
    public void OnDisable() { if (mPanel != null && mPanel.onClipMove == (UIPanel.OnClippingMoved)OnMove) mPanel.onClipMove = null; }

    protected virtual void OnMove(UIPanel panel) { WrapContent(); }

    /// <summary>Takes the children again and lays them out from the first index, each one initialised anew.</summary>
    public void Reset()
    {
        if (!CacheScrollView()) return;
        CollectChildren();
        ResetChildPositions();
        WrapContent();
    }

    public virtual void SortBasedOnScrollMovement()
    {
        if (!CacheScrollView()) return;
        CollectChildren();
        if (mHorizontal) mChildren.Sort(UIGrid.SortHorizontal); else mChildren.Sort(UIGrid.SortVertical);
        ResetChildPositions();
    }

    public void SortAlphabetically()
    {
        if (!CacheScrollView()) return;
        CollectChildren();
        mChildren.Sort(UIGrid.SortByName);
        ResetChildPositions();
    }

    protected void CollectChildren()
    {
        mChildren.Clear();
        for (int i = 0; i < mTrans.childCount; ++i)
        {
            Transform t = mTrans.GetChild(i);
            if (hideInactive && !t.gameObject.activeInHierarchy) continue;
            mChildren.Add(t);
        }
    }

    protected bool CacheScrollView()
    {
        mTrans = transform;
        mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
        mScroll = mPanel != null ? mPanel.GetComponent<UIScrollView>() : null;
        if (mScroll == null) return false;
        mHorizontal = mScroll.movement == UIScrollView.Movement.Horizontal;
        return true;
    }

    protected virtual void ResetChildPositions()
    {
        for (int i = 0; i < mChildren.Count; ++i)
        {
            Transform t = mChildren[i];
            t.localPosition = mHorizontal ? new Vector3(i * itemSize, 0f, 0f) : new Vector3(0f, -i * itemSize, 0f);
            UpdateItem(t, i);
        }
    }

    /// <summary>Size of one line of children in the scroll direction, and how many lines there are.</summary>
    protected virtual float lineSize { get { return itemSize; } }
    protected virtual int lineCount { get { return mChildren.Count; } }

    /// <summary>Moves the children that left the clip area to the other end (within minIndex..maxIndex) and initialises them for their new index.</summary>
    public virtual void WrapContent()
    {
        if (mPanel == null || mTrans == null || mChildren.Count == 0) return;
        float size = lineSize;
        float ext2 = size * lineCount;
        float extents = ext2 * 0.5f;
        Vector3[] corners = mPanel.worldCorners;
        for (int i = 0; i < 4; ++i) corners[i] = mTrans.InverseTransformPoint(corners[i]);
        Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);
        bool allWithinRange = true;
        float min = (mHorizontal ? corners[0].x : corners[0].y) - size;
        float max = (mHorizontal ? corners[2].x : corners[2].y) + size;
        for (int i = 0; i < mChildren.Count; ++i)
        {
            Transform t = mChildren[i];
            Vector3 pos = t.localPosition;
            float distance = mHorizontal ? pos.x - center.x : pos.y - center.y;
            float step = distance < -extents ? ext2 : distance > extents ? -ext2 : 0f;
            if (step != 0f)
            {
                if (mHorizontal) pos.x += step; else pos.y += step;
                int realIndex = RealIndex(pos);
                if (minIndex == maxIndex || (minIndex <= realIndex && realIndex <= maxIndex))
                {
                    t.localPosition = pos;
                    UpdateItem(t, i);
                }
                else allWithinRange = false;
            }
            if (cullContent && mPanel.hasClipping)
            {
                float p = mHorizontal ? t.localPosition.x : t.localPosition.y;
                NGUITools.SetActive(t.gameObject, p > min && p < max, false);
            }
        }
        mScroll.restrictWithinPanel = !allWithinRange;
    }

    /// <summary>The real index of a child at that position.</summary>
    protected virtual int RealIndex(Vector3 pos)
    {
        return Mathf.RoundToInt((mHorizontal ? pos.x : pos.y) / itemSize);
    }

    protected void UpdateItem(Transform item, int index)
    {
        if (onInitializeItem == null) return;
        m_realIndex = RealIndex(item.localPosition);
        onInitializeItem(item.gameObject, index, m_realIndex);
    }
}

[RequireComponent(typeof(UIPanel))]
public class UIScrollView : MonoBehaviour
{
    public enum Movement { Horizontal, Vertical, Unrestricted, Custom }
    public enum DragEffect { None, Momentum, MomentumAndSpring }
    public delegate void OnDragNotification();

    public Movement movement = Movement.Horizontal;
    public DragEffect dragEffect = DragEffect.MomentumAndSpring;
    public bool restrictWithinPanel = true;
    public float scrollWheelFactor = 0.25f;
    public float momentumAmount = 35f;
    public Vector2 customMovement = new Vector2(1f, 0f);
    public UIProgressBar horizontalScrollBar;
    public UIProgressBar verticalScrollBar;
    public UICenterOnChild centerOnChild = null;
    public OnDragNotification onDragStarted;
    public OnDragNotification onDragFinished;

    /// <summary>
    /// Drag builds this up, and Press or RestrictWithinBounds set it to zero. No per-frame step
    /// moves the content by it. NGUI's UIScrollView applies the momentum in LateUpdate, so the
    /// content keeps gliding after release.
    /// </summary>
    [NonSerialized] public Vector3 currentMomentum = Vector3.zero;

    protected Transform mTrans;
    protected UIPanel mPanel;
    protected Bounds mBounds;
    protected bool mCalculatedBounds = false;
    protected bool mPressed = false;

    public UIPanel panel { get { if (mPanel == null) mPanel = GetComponent<UIPanel>(); return mPanel; } }
    public bool canMoveHorizontally { get { return movement == Movement.Horizontal || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.x != 0f); } }
    public bool canMoveVertically { get { return movement == Movement.Vertical || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.y != 0f); } }

    /// <summary>Bounds of the content's widgets in the scroll view's space.</summary>
    public virtual Bounds bounds
    {
        get
        {
            if (!mCalculatedBounds)
            {
                mCalculatedBounds = true;
                mTrans = transform;
                mBounds = NGUIMath.CalculateRelativeWidgetBounds(mTrans, mTrans);
            }
            return mBounds;
        }
    }

    public void InvalidateBounds() { mCalculatedBounds = false; }

    public void DisableSpring()
    {
        SpringPanel sp = GetComponent<SpringPanel>();
        if (sp != null) sp.enabled = false;
    }

    /// <summary>Moves the content and shifts the clip the other way, so the clip area stays where it is.</summary>
    public virtual void MoveRelative(Vector3 relative)
    {
        if (mTrans == null) mTrans = transform;
        mTrans.localPosition += relative;
        Vector2 co = panel.clipOffset;
        co.x -= relative.x;
        co.y -= relative.y;
        panel.clipOffset = co;
    }

    public bool RestrictWithinBounds(bool instant) { return RestrictWithinBounds(instant, true, true); }

    public bool RestrictWithinBounds(bool instant, bool horizontal, bool vertical)
    {
        if (panel == null) return false;
        Bounds b = bounds;
        Vector3 constraint = panel.CalculateConstrainOffset(b.min, b.max);
        if (!horizontal) constraint.x = 0f;
        if (!vertical) constraint.y = 0f;
        if (constraint.sqrMagnitude <= 0.1f) return false;
        if (!instant && dragEffect == DragEffect.MomentumAndSpring)
        {
            Vector3 pos = transform.localPosition + constraint;
            pos.x = Mathf.Round(pos.x);
            pos.y = Mathf.Round(pos.y);
            SpringPanel.Begin(panel.gameObject, pos, 13f);
        }
        else
        {
            MoveRelative(constraint);
            currentMomentum = Vector3.zero;
        }
        return true;
    }

    /// <summary>Places the content so that the clip sits at the given fraction of it (0,0 = top-left).</summary>
    public virtual void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        if (panel == null) return;
        DisableSpring();
        Bounds b = bounds;
        if (b.min.x == b.max.x || b.min.y == b.max.y) return;
        Vector4 clip = panel.finalClipRegion;
        float hx = clip.z * 0.5f, hy = clip.w * 0.5f;
        float left = b.min.x + hx, right = b.max.x - hx, bottom = b.min.y + hy, top = b.max.y - hy;
        float ox = Mathf.Lerp(left, right, x);
        float oy = Mathf.Lerp(top, bottom, y);
        if (!updateScrollbars)
        {
            Vector3 pos = transform.localPosition;
            if (canMoveHorizontally) pos.x += clip.x - ox;
            if (canMoveVertically) pos.y += clip.y - oy;
            transform.localPosition = pos;
        }
        if (canMoveHorizontally) clip.x = ox;
        if (canMoveVertically) clip.y = oy;
        Vector4 cr = panel.baseClipRegion;
        panel.clipOffset = new Vector2(clip.x - cr.x, clip.y - cr.y);
    }

    public void ResetPosition()
    {
        // Always goes to drag amount (0, 0), the top-left. NGUI's version takes the fraction from
        // the scroll view's contentPivot, which this stub does not have.
        if (!NGUITools.GetActive(this)) return;
        mCalculatedBounds = false;
        SetDragAmount(0f, 0f, false);
        SetDragAmount(0f, 0f, true);
    }

    public void Press(bool pressed)
    {
        if (!enabled || !NGUITools.GetActive(gameObject)) return;
        mPressed = pressed;
        if (pressed)
        {
            currentMomentum = Vector3.zero;
            DisableSpring();
            if (onDragStarted != null) onDragStarted();
        }
        else
        {
            if (restrictWithinPanel && dragEffect == DragEffect.MomentumAndSpring) RestrictWithinBounds(dragEffect == DragEffect.None, canMoveHorizontally, canMoveVertically);
            if (onDragFinished != null) onDragFinished();
            if (centerOnChild != null) centerOnChild.Recenter();
        }
    }

    /// <summary>Moves the content by a drag delta along the axes it may move on.</summary>
    public void Drag(Vector2 delta)
    {
        // Here the delta is an argument and moves the content at once. NGUI's Drag takes no
        // argument and works the delta out from UICamera.currentTouch by a raycast onto the
        // panel's plane.
        if (!enabled || !NGUITools.GetActive(gameObject)) return;
        Vector3 offset = new Vector3(canMoveHorizontally ? delta.x : 0f, canMoveVertically ? delta.y : 0f, 0f);
        if (movement == Movement.Custom) offset = new Vector3(delta.x * customMovement.x, delta.y * customMovement.y, 0f);
        currentMomentum = Vector3.Lerp(currentMomentum, currentMomentum + offset * (0.01f * momentumAmount), 0.67f);
        MoveRelative(offset);
        if (restrictWithinPanel && dragEffect != DragEffect.MomentumAndSpring) RestrictWithinBounds(true, canMoveHorizontally, canMoveVertically);
    }

    /// <summary>A wheel step: moves the content along its axis by delta times scrollWheelFactor, kept within bounds.</summary>
    public void Scroll(float delta)
    {
        // The wheel step moves the content straight away. NGUI's Scroll only adds to a pending
        // amount, which LateUpdate spends over the following frames.
        if (!enabled || !NGUITools.GetActive(gameObject) || scrollWheelFactor == 0f) return;
        DisableSpring();
        float d = delta * scrollWheelFactor;
        MoveRelative(canMoveVertically ? new Vector3(0f, -d, 0f) : new Vector3(d, 0f, 0f));
        if (restrictWithinPanel) RestrictWithinBounds(true, canMoveHorizontally, canMoveVertically);
    }
}

public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);

    public float springStrength = 8f;
    /// <summary>
    /// Nothing in this stub reads this, so Recenter always picks the nearest active child. NGUI's
    /// UICenterOnChild uses it to jump to the next or previous child after a long enough drag.
    /// </summary>
    public float nextPageThreshold = 0f;
    public SpringPanel.OnFinished onFinished;
    public OnCenterCallback onCenter;

    protected UIScrollView mScrollView;
    protected GameObject mCenteredObject;

    public GameObject centeredObject { get { return mCenteredObject; } }

    protected virtual void Start() { Recenter(); }
    protected virtual void OnEnable() { if (mScrollView) { mScrollView.centerOnChild = this; Recenter(); } }
    protected virtual void OnDisable() { if (mScrollView) mScrollView.centerOnChild = null; }

    protected void OnDragFinished() { if (enabled) Recenter(); }

    /// <summary>Centres the active child nearest the panel centre.</summary>
    public virtual void Recenter()
    {
        if (mScrollView == null)
        {
            mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
            if (mScrollView == null) { enabled = false; return; }
            mScrollView.centerOnChild = this;
            mScrollView.onDragFinished += OnDragFinished;
            if (mScrollView.horizontalScrollBar != null) mScrollView.horizontalScrollBar.onDragFinished += OnDragFinished;
            if (mScrollView.verticalScrollBar != null) mScrollView.verticalScrollBar.onDragFinished += OnDragFinished;
        }
        if (mScrollView.panel == null) return;
        Vector3[] corners = mScrollView.panel.worldCorners;
        Vector3 panelCenter = (corners[2] + corners[0]) * 0.5f;
        float min = float.MaxValue;
        Transform closest = null;
        Transform trans = transform;
        for (int i = 0; i < trans.childCount; ++i)
        {
            Transform t = trans.GetChild(i);
            if (!t.gameObject.activeInHierarchy) continue;
            float sqrDist = Vector3.SqrMagnitude(t.position - panelCenter);
            if (sqrDist < min) { min = sqrDist; closest = t; }
        }
        CenterOn(closest, panelCenter);
    }

    protected void CenterOn(Transform target, Vector3 panelCenter)
    {
        if (target != null && mScrollView != null && mScrollView.panel != null)
        {
            Transform panelTrans = mScrollView.panel.cachedTransform;
            mCenteredObject = target.gameObject;
            Vector3 localOffset = panelTrans.InverseTransformPoint(target.position) - panelTrans.InverseTransformPoint(panelCenter);
            if (!mScrollView.canMoveHorizontally) localOffset.x = 0f;
            if (!mScrollView.canMoveVertically) localOffset.y = 0f;
            localOffset.z = 0f;
            SpringPanel.Begin(mScrollView.panel.cachedGameObject, panelTrans.localPosition - localOffset, springStrength).onFinished = onFinished;
        }
        else mCenteredObject = null;
        if (onCenter != null) onCenter(mCenteredObject);
    }

    public void CenterOn(Transform target)
    {
        if (mScrollView != null && mScrollView.panel != null)
        {
            Vector3[] corners = mScrollView.panel.worldCorners;
            CenterOn(target, (corners[2] + corners[0]) * 0.5f);
        }
    }
}

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public OnFinished onFinished;

    UIPanel mPanel;
    UIScrollView mDrag;

    protected virtual void Start()
    {
        mPanel = GetComponent<UIPanel>();
        mDrag = GetComponent<UIScrollView>();
    }

    /// <summary>Springs the panel towards target each frame (the clip moving the other way) and stops there.</summary>
    protected virtual void Update()
    {
        if (mPanel == null) Start();
        float delta = Time.unscaledDeltaTime;
        Transform trans = transform;
        Vector3 before = trans.localPosition;
        Vector3 after = NGUIMath.SpringLerp(before, target, strength, delta);
        if ((after - target).sqrMagnitude < 0.01f)
        {
            after = target;
            enabled = false;
        }
        trans.localPosition = after;
        Vector3 offset = after - before;
        if (mPanel != null)
        {
            Vector2 cr = mPanel.clipOffset;
            cr.x -= offset.x;
            cr.y -= offset.y;
            mPanel.clipOffset = cr;
        }
        if (mDrag != null) mDrag.InvalidateBounds();
        if (!enabled && onFinished != null) onFinished();
    }

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
}
