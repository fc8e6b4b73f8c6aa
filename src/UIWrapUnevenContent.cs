using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Vertical list of items of uneven height, for the Lua UIs. Only the items inside the panel's clip area exist: they are
/// copies of itemSample, reused as they scroll out. Each item that comes into view is filled by the Lua function
/// NameTag.OnInitUnevenContent(list name, item, index), which answers the item's height (itemMinHeight when it answers
/// less, and for items not yet shown). Index 0 is at the top.
/// </summary>
public class UIWrapUnevenContent : MonoBehaviour
{
    public string NameTag;
    public UIPanel panel;
    public UIScrollView scrollView;
    public GameObject itemSample;
    public int itemMinHeight = 40;

    int mCount = 0;
    List<float> mHeights = new List<float>();
    Dictionary<int, GameObject> mShown = new Dictionary<int, GameObject>();
    List<GameObject> mFree = new List<GameObject>();

    void Start()
    {
        if (itemSample != null)
        {
            itemSample.SetActive(false);
        }
        if (panel != null)
        {
            panel.onClipMove = OnMove;
        }
    }

    void OnMove(UIPanel p)
    {
        WrapContent();
    }

    /// <summary>Shows count items anew from the top.</summary>
    public void Reset(int count)
    {
        SetItemsActiveFalse();
        mHeights.Clear();
        mCount = 0;
        if (scrollView != null)
        {
            scrollView.ResetPosition();
        }
        ResetCount(count);
    }

    /// <summary>Changes the item count where the list stands; the heights already known are kept.</summary>
    public void ResetCount(int count)
    {
        mCount = Mathf.Max(0, count);
        if (mHeights.Count > mCount)
        {
            mHeights.RemoveRange(mCount, mHeights.Count - mCount);
        }
        while (mHeights.Count < mCount)
        {
            mHeights.Add(-1f);
        }
        List<int> gone = new List<int>();
        foreach (int index in mShown.Keys)
        {
            if (index >= mCount) gone.Add(index);
        }
        for (int i = 0; i < gone.Count; i++)
        {
            Hide(gone[i]);
        }
        WrapContent();
    }

    /// <summary>Places the items that lie inside the clip area, fills the newly shown ones and puts the rest away.</summary>
    public void WrapContent()
    {
        float top = float.MinValue, bottom = float.MaxValue;
        if (panel != null && panel.hasClipping)
        {
            Vector3[] corners = panel.worldCorners;
            top = -transform.InverseTransformPoint(corners[2]).y;
            bottom = -transform.InverseTransformPoint(corners[0]).y;
        }
        HashSet<int> visible = new HashSet<int>();
        float y = 0f;
        for (int i = 0; i < mCount && y <= bottom; i++)
        {
            float h = Height(i);
            if (y + h >= top)
            {
                GameObject go;
                if (!mShown.TryGetValue(i, out go))
                {
                    go = Show(i);
                    h = Height(i);
                }
                if (go != null)
                {
                    go.transform.localPosition = new Vector3(0f, -y, 0f);
                }
                visible.Add(i);
            }
            y += h;
        }
        List<int> gone = new List<int>();
        foreach (int index in mShown.Keys)
        {
            if (!visible.Contains(index)) gone.Add(index);
        }
        for (int i = 0; i < gone.Count; i++)
        {
            Hide(gone[i]);
        }
        if (scrollView != null)
        {
            scrollView.InvalidateBounds();
        }
    }

    /// <summary>Fills the shown item of index again (its height may change) and places the list anew.</summary>
    public void RefreshItemByIndex(int index)
    {
        GameObject go;
        if (mShown.TryGetValue(index, out go))
        {
            Fill(go, index);
        }
        WrapContent();
    }

    /// <summary>Puts every shown item away.</summary>
    public void SetItemsActiveFalse()
    {
        List<int> shown = new List<int>(mShown.Keys);
        for (int i = 0; i < shown.Count; i++)
        {
            Hide(shown[i]);
        }
    }

    float Height(int index)
    {
        return mHeights[index] > 0f ? mHeights[index] : itemMinHeight;
    }

    GameObject Show(int index)
    {
        GameObject go;
        if (mFree.Count > 0)
        {
            go = mFree[mFree.Count - 1];
            mFree.RemoveAt(mFree.Count - 1);
        }
        else
        {
            if (itemSample == null) return null;
            go = NGUITools.AddChild(gameObject, itemSample);
        }
        go.SetActive(true);
        mShown[index] = go;
        Fill(go, index);
        return go;
    }

    void Fill(GameObject go, int index)
    {
        float h = LuaManager.GetInstance() != null ? LuaManager.GetInstance().OnInitUnevenContent(NameTag, gameObject.name, go, index) : 0f;
        mHeights[index] = Mathf.Max(h, itemMinHeight);
    }

    void Hide(int index)
    {
        GameObject go = mShown[index];
        mShown.Remove(index);
        go.SetActive(false);
        mFree.Add(go);
    }
}
