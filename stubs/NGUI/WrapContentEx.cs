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
    protected override float lineSize { get { return mHorizontal ? itemWidth : itemHeight; } }
    protected override int lineCount { get { return (mChildren.Count + perLine - 1) / perLine; } }

    protected override void ResetChildPositions()
    {
        for (int i = 0; i < mChildren.Count; ++i)
        {
            int line = i / perLine, place = i % perLine;
            mChildren[i].localPosition = mHorizontal ? new Vector3(line * itemWidth, -place * itemHeight, 0f) : new Vector3(place * itemWidth, -line * itemHeight, 0f);
            UpdateItem(mChildren[i], i);
        }
    }

    protected override int RealIndex(Vector3 pos)
    {
        int line = mHorizontal ? Mathf.RoundToInt(pos.x / itemWidth) : Mathf.RoundToInt(-pos.y / itemHeight);
        int place = mHorizontal ? Mathf.RoundToInt(-pos.y / itemHeight) : Mathf.RoundToInt(pos.x / itemWidth);
        return line * perLine + place;
    }
}
