// Stand-in for the NGUI extensions UIWrapContentEx and UIMultiRowWrapContent: wrap lists that recycle their children in a grid of lines.
using UnityEngine;

/// <summary>A UIWrapContent whose sorting, layout and wrapping subclasses replace.</summary>
public class UIWrapContentEx : UIWrapContent
{
}

/// <summary>
/// Wrap list with RowNum children side by side across the scroll direction: a vertical list fills rows left to right
/// (itemWidth apart) and goes down itemHeight a row; a horizontal one fills columns top to bottom and goes right itemWidth
/// a column. Whole lines move to the other end as they leave the clip area. Real indices count from 0 at the first line
/// (line * RowNum + place in the line), bounded by minIndex..maxIndex unless they are equal.
/// </summary>
public class UIMultiRowWrapContent : UIWrapContentEx
{
    public int RowNum = 1;
    public int itemWidth = 100;
    public int itemHeight = 100;

    int perLine { get { return Mathf.Max(1, RowNum); } }
    float lineSize { get { return mHorizontal ? itemWidth : itemHeight; } }

    public override void SortBasedOnScrollMovement()
    {
        if (!CacheScrollView()) return;
        CollectChildren();
        mChildren.Sort(mHorizontal ? (System.Comparison<Transform>)UIGrid.SortHorizontal : UIGrid.SortVertical);
        ResetChildPositions();
    }

    protected override void ResetChildPositions()
    {
        for (int i = 0; i < mChildren.Count; ++i)
        {
            int line = i / perLine, place = i % perLine;
            mChildren[i].localPosition = mHorizontal ? new Vector3(line * itemWidth, -place * itemHeight, 0f) : new Vector3(place * itemWidth, -line * itemHeight, 0f);
            UpdateItem(mChildren[i], i);
        }
    }

    public override void WrapContent()
    {
        if (mPanel == null || mTrans == null || mChildren.Count == 0) return;
        float size = lineSize;
        float ext2 = size * ((mChildren.Count + perLine - 1) / perLine);
        float extents = ext2 * 0.5f;
        Vector3[] corners = mPanel.worldCorners;
        for (int i = 0; i < 4; ++i) corners[i] = mTrans.InverseTransformPoint(corners[i]);
        Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);
        float min = (mHorizontal ? corners[0].x : corners[0].y) - size;
        float max = (mHorizontal ? corners[2].x : corners[2].y) + size;
        bool allWithinRange = true;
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

    int RealIndex(Vector3 pos)
    {
        int line = mHorizontal ? Mathf.RoundToInt(pos.x / itemWidth) : Mathf.RoundToInt(-pos.y / itemHeight);
        int place = mHorizontal ? Mathf.RoundToInt(-pos.y / itemHeight) : Mathf.RoundToInt(pos.x / itemWidth);
        return line * perLine + place;
    }

    protected override void UpdateItem(Transform item, int index)
    {
        if (onInitializeItem == null) return;
        m_realIndex = RealIndex(item.localPosition);
        onInitializeItem(item.gameObject, index, m_realIndex);
    }
}
