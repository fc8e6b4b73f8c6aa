/*
 * A row of page markers: one sprite per page, laid out as children of a UIGrid, with only the
 * current page's sprite enabled. Init builds the row from a prefab. When the same prefab already
 * has sprites, Init hands off to ChangePageNum, which keeps existing sprites and creates or
 * destroys the difference. SetPage moves the enabled marker, and Clear destroys every marker. A
 * currPageIndex of -1 means no marker is shown.
 */
using UnityEngine;

/// <summary>
/// 页码标识组件
/// </summary>
public class PageSignGroup : MonoBehaviour
{
    public UIGrid signGrid;

    /// <summary>
    /// 页标识组
    /// </summary>
    private UISprite[] signSprites = null;
    /// <summary>
    /// 页标识预设
    /// </summary>
    private GameObject pageSignPrefab;
    /// <summary>
    /// 当前页索引
    /// </summary>
	public int currPageIndex = -1;

    /// <summary>
    /// A grid assigned in the Inspector is kept. Otherwise one is found on this object, or added to
    /// it.
    /// </summary>
    void Awake()
    {
        if (signGrid == null)
        {
            signGrid = gameObject.GetComponent<UIGrid>();
            if (signGrid == null)
            {
                signGrid = gameObject.AddComponent<UIGrid>();
            }
        }
    }

    /// <summary>
    /// Destroys marker objects through Destroy, so they go away at the end of the frame.
    /// </summary>
    public void Clear()
    {
        if (signSprites != null)
        {
            for (int i = 0; i < signSprites.Length; i++)
            {
                if (signSprites[i] != null)
                {
                    Destroy(signSprites[i].gameObject);
                }
            }
            signSprites = null;
        }
        currPageIndex = -1;
    }

    /// <summary>
    /// 响应界面初始化
    /// </summary>
    public void Init(int pageNum, GameObject signPrefab)
    {
        if (pageNum <= 0)
        {
            return;
        }
        if (signGrid == null)
        {
            return;
        }
        if (signPrefab == null)
        {
            return;
        }
        // Reusing the same prefab only resizes the row instead of rebuilding it.
        if (pageSignPrefab == signPrefab && signSprites != null)
        {
            ChangePageNum(pageNum);
            return;
        }
        pageSignPrefab = signPrefab;
        Clear();
        // A prefab instance that fails to create or lacks a UISprite leaves a null slot in the
        // array.
        signSprites = new UISprite[pageNum];
        for (int i = 0; i < pageNum; i++)
        {
            //创建标识
            UnityEngine.GameObject signObj = NGUITools.AddChild(signGrid.gameObject, pageSignPrefab);
            if (signObj == null)
            {
                continue;
            }
            signObj.name = string.Format("pageSign");
            UISprite signSprite = signObj.GetComponent<UISprite>();
            if (signSprite == null)
            {
                continue;
            }
            //加载Grid
            signGrid.cellWidth = signSprite.width;
            signGrid.cellHeight = signSprite.height;
            //记录 Sprite 都为false
            signSprite.enabled = false;
            signSprites[i] = signSprite;
        }

        //首个Sprite为true
        if (signSprites[0] != null)
        {
            signSprites[0].enabled = true;
            currPageIndex = 0;
        }
        //设置中央对齐
        signGrid.pivot = UIWidget.Pivot.Center;
        signGrid.repositionNow = true;
        NGUITools.SetChildLayer(signGrid.transform, signGrid.gameObject.layer);
    }

    /// <summary>
    /// 更改页数量
    /// </summary>
    public void ChangePageNum(int pageNum)
    {
        if (signGrid == null)
        {
            return;
        }
        if (signSprites == null)
        {
            return;
        }
        if (signSprites.Length <= 0)
        {
            return;
        }
        if (pageNum <= 0)
        {
            return;
        }
        if (pageSignPrefab == null)
        {
            return;
        }
        if (signSprites.Length == pageNum)
        {
            return;
        }
        UISprite[] oldSignSprites = signSprites;
        //创建新的页面
        signSprites = new UISprite[pageNum];
        // Counts sprites carried over, which is min(old, new). Example: old 5 and new 3 keeps
        // indexes 0-2 and destroys 3-4; old 2 and new 4 keeps 2 and creates 2.
        int validLen = 0;
        for (int i = 0; i < pageNum; i++)
        {
            if (i < oldSignSprites.Length)
            {
                signSprites[i] = oldSignSprites[i];
                validLen++;
            }
            else
            {
                //创建标识
                GameObject signObj = NGUITools.AddChild(signGrid.gameObject, pageSignPrefab);
                if (signObj == null)
                {
                    continue;
                }
                signObj.name = string.Format("pageSign");
                UISprite signSprite = signObj.GetComponent<UISprite>();
                if (signSprite == null)
                {
                    continue;
                }
                signSprites[i] = signSprite;
            }
            // Every marker is disabled here, and index 0 is enabled again afterwards. A resize
            // therefore always lands on the first page.
            signSprites[i].enabled = false;
        }
        for (int i = validLen; i < oldSignSprites.Length; i++)
        {
            if (oldSignSprites[i] != null)
            {
                // DestroyImmediate removes surplus markers at once, rather than at the end of the
                // frame as Destroy does.
                DestroyImmediate(oldSignSprites[i].gameObject);
            }
        }
        oldSignSprites = null;
        //刷新Grid
        signGrid.repositionNow = true;
        //首个Sprite为true
        if (signSprites[0] != null)
        {
            signSprites[0].enabled = true;
        }
        // Set to 0 even when slot 0 is null.
        currPageIndex = 0;
    }

    /// <summary>
    /// 设置当前页面
    /// </summary>
    public void SetPage(int pageIndex)
    {
        // This equality check runs before clamping. A request out of range is clamped to the
        // nearest end: with 3 pages, SetPage(7) shows page 2.
        if (pageIndex == currPageIndex)
        {
            return;
        }
        if (signSprites == null)
        {
            return;
        }
        if (signSprites.Length <= 0)
        {
            return;
        }
        if (pageIndex < 0)
        {
            pageIndex = 0;
        }
        if (pageIndex >= signSprites.Length)
        {
            pageIndex = signSprites.Length - 1;
        }
        if (signSprites[pageIndex] == null)
        {
            // A null slot at the target leaves both the marker and currPageIndex unchanged.
            return;
        }
        if (currPageIndex >= 0 && currPageIndex < signSprites.Length)
        {
            signSprites[currPageIndex].enabled = false;
        }
        signSprites[pageIndex].enabled = true;
        currPageIndex = pageIndex;
    }
}
