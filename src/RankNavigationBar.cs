/*
 * Builds the ranking navigation bar from RankingListManager's configuration and selects a list in
 * it. Awake sets the static instance and creates one RankingCategory per configuration key. Each
 * category gets OnCategoryClick, so opening one category collapses the others. Start then
 * navigates to the stored type ID, which stays -1 unless NavigateTo ran before Start.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.DJMain.DJScript.RankingList;

public class RankNavigationBar : MonoBehaviour
{
    public RankingCategory prototype;
    public Dictionary<string, RankingCategory> Categories = new Dictionary<string, RankingCategory>();
    protected static RankNavigationBar _Instance = null;
    public static RankNavigationBar Instance
    {
        get
        {
            return _Instance;
        }
    }

    /// <summary>
    /// A value of -1 names no list, so Start opens the first category.
    /// </summary>
    protected int init_type_id_ = -1;

    void Awake()
    {
        _Instance = this;
        Init(RankingListManager.Instance.Config);
    }

    // Use this for initialization
    void Start()
    {
        NavigateTo(init_type_id_);
    }

    /// <summary>
    /// 初始化导航栏，应在排行榜（RankNavigationBar）启用前调用
    /// </summary>
    /// <param name="cfg"></param>
    private void Init(Dictionary<string, List<CategoryConfig>> cfg)
    {
        foreach (KeyValuePair<string, List<CategoryConfig>> pair in cfg)
        {
            AddCategory(pair.Key, pair.Value);
        }
    }

    /// <summary>
    /// 动态添加新分类
    /// </summary>
    /// <param name="name"></param>
    /// <param name="cfgList"></param>
    /// <returns></returns>
    private RankingCategory AddCategory(string name, List<CategoryConfig> cfgList)
    {
        if (prototype != null)
        {
            // Each category is a clone of prototype placed under this bar. Without a prototype, or
            // without a RankingCategory on the clone, nothing is added and null is returned.
            GameObject obj = GameObject.Instantiate(prototype.gameObject, gameObject.transform) as GameObject;
            if (obj != null)
            {
                RankingCategory category = obj.GetComponent<RankingCategory>();
                if (category != null)
                {
                    category.Init(name, cfgList, OnCategoryClick);
                    obj.transform.localScale = Vector3.one;
                    obj.transform.localPosition = Vector3.zero;
                    obj.SetActive(true);
                    // Names come from the config dictionary's keys, so each name is unique;
                    // Dictionary.Add would throw on a repeated name.
                    Categories.Add(name, category);

                    return category;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// 处理分类点击事件
    /// </summary>
    /// <param name="obj"></param>
    private void OnCategoryClick(RankingCategory obj)
    {
        foreach (RankingCategory category in Categories.Values)
        {
            if (category != obj)
            {
                // Toggle(Reverse) acts only on categories whose playDirection is Reverse, that is,
                // expanded ones. Collapsed categories stay as they are.
                category.Toggle(AnimationOrTween.Direction.Reverse);
            }
        }
    }
    
    /// <summary>
    /// 根据子分类ID导航排行榜，使能显示台、选中子分类，并显示对应的排行榜类型。
    /// 应在Ranking（排行榜）启用前调用。
    /// </summary>
    /// <param name="rankingListId"></param>
    public void NavigateTo(int rankingListId)
    {
        init_type_id_ = rankingListId;
        foreach (RankingCategory category in Categories.Values)
        {
            if (category != null)
            {
                // A negative ID opens whichever category the dictionary enumerates first, then
                // stops.
                if (rankingListId < 0)
                {
                    category.OnClick();
                    break;
                }
                // Every category that contains the ID shows that sub-category; the break exits
                // only this inner loop.
                foreach (int typeId in category.SubCategories.Keys)
                {
                    if (typeId == rankingListId)
                    {
                        category.ShowSubCategory(rankingListId);
                        break;
                    }
                }
            }
        }
    }
}
