/*
 * Scales active children of this object up as their x position nears a focus point, producing a
 * zoom on the centred item. Start hooks OnMove to the parent panel's onClipMove, so
 * ItemsAutoLayout runs on every clip move. LateUpdate runs it once more while repositionNow is
 * set, then clears the flag. ISZOOM gates both paths.
 */
using UnityEngine;

public class ScrollViewZoom : MonoBehaviour
{
    #region public properties data 
    public float itemOffsetX = 0;
    public float itemOffsetY = 0;
    public float itemSpace = 0f;
    public bool repositionNow = true;
    /// <summary>
    /// The x value, formed from the scroll view's local x plus a child's local x, that counts as
    /// full focus.
    /// </summary>
    public float focusOffset = 340;
    public float focusScale = 1.2f;
    public float normalScale = 1.0f;
    public float focusArea = 180;
    public bool ISZOOM = true;
    #endregion

    #region private properties method
    /// <summary>
    /// Signed focus offset of the active child nearest the focus, left from the last layout; it is
    /// only written here.
    /// </summary>
    private float deltFocus=0;
    private UIScrollView mScrollView;
    #endregion

    #region interface
    void Start()
    {
        mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
        if (mScrollView != null)
        {
            mScrollView.GetComponent<UIPanel>().onClipMove -= OnMove;
            mScrollView.GetComponent<UIPanel>().onClipMove += OnMove;
        }
    }

    void OnDestroy()
    {
        if (mScrollView != null)
            mScrollView.GetComponent<UIPanel>().onClipMove -= OnMove;
    }

    void LateUpdate()
    {
        if (mScrollView == null)
            return;

        if (repositionNow && ISZOOM)
        {
            ItemsAutoLayout();
            repositionNow = false;
        }
    }

    public void OnMove(UIPanel panel)
    {
        if (!ISZOOM || this.transform.childCount <= 0)
            return;

        if (mScrollView == null)
            return;
        ItemsAutoLayout();
    }

    public void ItemsAutoLayout(int fouseIndex=-1)
    {
        Vector3 scrollViewPos = this.mScrollView.transform.localPosition;
        deltFocus = float.MaxValue;
        for(int index=0;index<this.transform.childCount;index++)
        {
            GameObject go = this.transform.GetChild(index).gameObject;
            if (!go.activeInHierarchy)
                continue;
            // Only x is used, so vertical scrolling has no effect on the zoom.
            float tempDeltFocus = scrollViewPos.x + go.transform.localPosition.x - focusOffset;
            if (Mathf.Abs(tempDeltFocus) < Mathf.Abs(deltFocus))
            {
                deltFocus = tempDeltFocus;
            }
            // With focusScale 1.2, normalScale 1 and focusArea 180, an offset of 90 gives 1 + 0.2
            // × 0.5 = 1.1; at 180 or more the scale is 1.
            float scale = normalScale + (focusScale - normalScale) * (1 - Mathf.Min(Mathf.Abs(tempDeltFocus) / focusArea, 1));
            Vector3 scaleV3 = go.transform.localScale;
            // Only x and y are scaled; z keeps its existing value.
            scaleV3.x = scale;
            scaleV3.y = scale;
            go.transform.localScale = scaleV3;
        }
    }
    #endregion
}
