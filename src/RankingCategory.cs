/*
 * A collapsible ranking category that holds its sub-categories. Init clears old entries, stores
 * the click callback and clones one RankingSubCategory per config under table, keyed by config Id.
 * The first one added becomes the current sub-type. OnClick notifies the bar, toggles the expand
 * tween and re-selects the current sub-category. OnPlayTweenFinished flips playDirection, the
 * arrow rotation and the label color after each tween, so Forward means collapsed and Reverse
 * means expanded.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.DJMain.DJScript.RankingList;

public class RankingCategory : MonoBehaviour
{
    public UILabel label;
    public Color[] labelColors;
    public UIButton button;
    public UISprite spriteJiantou;
    public TweenScale tweener;
    public UIPlayTween playTween;
    public UITable table;
    public RankingSubCategory prototype;

    public delegate void ButtonOnClickEvent(RankingCategory obj);
    /// <summary>
    /// Init sets this callback and CleanUp clears it; the bar uses it to collapse the other
    /// categories.
    /// </summary>
    protected ButtonOnClickEvent _OnClickEvent;

    public Dictionary<int, RankingSubCategory> SubCategories = new Dictionary<int, RankingSubCategory>();

    protected string _categoryName = string.Empty;
    /// <summary>
    /// -1 means no current sub-category. AddSubRank sets the first Id, and OnSubCategoryClick and
    /// ShowSubCategory change it.
    /// </summary>
    protected int _currSubTypeId = -1;

    public string CategoryName
    {
        get
        {
            return _categoryName;
        }
    }

    public int CurrentSubRankTypeID
    {
        get
        {
            return _currSubTypeId;
        }
    }

    protected bool isPlayTweenFinised = true;

    void Awake()
    {
        // Starts in Forward, which marks the category as collapsed. Toggle uses playDirection as
        // the expand/collapse state.
        playTween.ifDisabledOnPlay = AnimationOrTween.EnableCondition.DoNothing;
        playTween.playDirection = AnimationOrTween.Direction.Forward;
        tweener.ResetToBeginning();
        EventDelegate.Add(playTween.onFinished, OnPlayTweenFinished);
        EventDelegate.Add(button.onClick, OnClick);
    }

    #region strategies of NGUI callback

    /// <summary>
    /// 点击一个分类，类似并换行显示包含的子分类
    /// </summary>
    public void OnClick()
    {
        // The tweener's object is reactivated here because a finished collapse deactivates it in
        // OnPlayTweenFinished.
        tweener.gameObject.SetActive(true);
        if (_OnClickEvent != null)
        {
            // The callback runs before Toggle, so the other categories start collapsing as this
            // one changes state.
            _OnClickEvent(this);
        }
        Toggle();

        foreach(RankingSubCategory sub in SubCategories.Values)
        {
            // The remembered sub-category is clicked again so its list is re-selected; the match
            // is by RankTypeID.
            if (sub.RankTypeID == _currSubTypeId)
            {
                sub.OnClick();
                break;
            }
        }
    }

    /// <summary>
    /// 点击一个子分类
    /// </summary>
    /// <param name="rankType"></param>
    private void OnSubCategoryClick(int rankType)
    {

        foreach (RankingSubCategory sub in SubCategories.Values)
        {
            if (sub.RankTypeID == rankType)
            {
                // The current ID changes only on a match. An unknown type deselects every
                // sub-category but keeps the old current ID.
                _currSubTypeId = rankType;
                sub.SetSelected(true);
            }
            else
            {
                sub.SetSelected(false);
            }
        }
    }
    #endregion

    public void Init(string categoryName, List<CategoryConfig> categoryList, ButtonOnClickEvent call)
    {
        // CleanUp runs first so a repeated Init does not keep old sub-categories or the old
        // callback.
        CleanUp();
        _categoryName = categoryName;
        label.text = categoryName;
        _OnClickEvent = call;

        for (int i = 0; i < categoryList.Count; i++)
        {
            // The loop index becomes each sub-category's index, so display order follows the
            // config list.
            AddSubRank(i, categoryList[i]);
        }

        //初始化Label颜色
        if (labelColors == null)
        {
            // These are fallback colors for when none are assigned. OnPlayTweenFinished uses [0]
            // for expanded and [1] for collapsed.
            labelColors = new Color[]{new Color(100f,35f,0f) , new Color(177f,87f,22f)};
        }
    }

    public RankingSubCategory AddSubRank(int index, CategoryConfig cfg)
    {
        if (prototype != null)
        {
            GameObject obj = GameObject.Instantiate(prototype.gameObject, table.transform) as GameObject;
            if (obj != null)
            {
                RankingSubCategory subCategory = obj.GetComponent<RankingSubCategory>();
                if (subCategory != null)
                {
                    subCategory.Init(index, cfg, OnSubCategoryClick);
                    obj.transform.localPosition = Vector3.zero;
                    obj.transform.localScale = Vector3.one;
                    obj.SetActive(true);
                    // Sub-categories are keyed by config Id. A repeated Id makes Add throw after
                    // the clone has already been created.
                    SubCategories.Add(cfg.Id, subCategory);
                    if (_currSubTypeId == -1)
                    {
                        _currSubTypeId = cfg.Id;
                    }
                    return subCategory;
                }
            }
        }
        return null;
    }

    private void CleanUp()
    {
        foreach (var sub in SubCategories)
        {
            GameObject.Destroy(sub.Value);
        }
        SubCategories.Clear();
        _currSubTypeId = -1;
        _OnClickEvent = null;
    }

    /// <summary>
    /// 显示Category下的子类型（subTypeId）
    /// </summary>
    /// <param name="subTypeId"></param>
    /// <returns></returns>
    public bool ShowSubCategory(int subTypeId)
    {
        RankingSubCategory target = null;
        foreach(RankingSubCategory sub in SubCategories.Values)
        {
            if(sub.RankTypeID == subTypeId)
            {
                target = sub;
                break;
            }
        }

        if (target != null)
        {
            // The current ID is set before OnClick so OnClick selects this sub-category. If no
            // RankTypeID matches, the method returns false and changes nothing.
            _currSubTypeId = subTypeId;
            OnClick();
            return true;
        }

        return false;
    }
    /// <summary>
    /// 展开或闭合一个Category下的子分类
    /// </summary>
    /// <param name="direction"></param>
    public void Toggle(AnimationOrTween.Direction direction = AnimationOrTween.Direction.Toggle)
    {
        // The default Toggle always plays. An explicit direction plays only when it equals
        // playDirection. For example, Reverse collapses an expanded category and does nothing to a
        // collapsed one.
        if ((direction != AnimationOrTween.Direction.Toggle) && (direction != playTween.playDirection))
        {
            return;
        }

        playTween.Play(true);
        isPlayTweenFinised = false;
    }

    private void OnPlayTweenFinished()
    {
        isPlayTweenFinised = true;

        // A finished Forward play means the category is now expanded. The next play reverses, the
        // arrow turns 180 degrees and labelColors[0] is applied. The else branch undoes this and
        // hides the tweener's object.
        if (playTween.playDirection == AnimationOrTween.Direction.Forward)
        {
            playTween.playDirection = AnimationOrTween.Direction.Reverse;
            spriteJiantou.transform.Rotate(new Vector3(0f, 0f, -1f), 180f);
            label.color = labelColors[0];
        }
        else
        {
            playTween.playDirection = AnimationOrTween.Direction.Forward;
            spriteJiantou.transform.Rotate(new Vector3(0f,0f,-1f),-180f);
            label.color = labelColors[1];
            tweener.gameObject.SetActive(false);
        }
        spriteJiantou.gameObject.SetActive(true);
    }
}
