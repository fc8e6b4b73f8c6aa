/*
 * Lists the player's titles, with a leading 0 entry labelled "无", and lets one be picked, saved or
 * reverted. Init builds allTitleIds and picks a layout: when the pre-made items outnumber the
 * entries it fills them directly under a grid; otherwise UIWrapContent recycles them and calls
 * InitItem with zero or negative real indices. OnSelectTitle maps the toggled item back to a title
 * ID through the active layout. OnSaveSelectedTitle sends that ID if it differs from the current
 * one, and OnCancleSelect re-runs Init with the title held on entry.
 */
using GCGame;
using GCGame.Table;
using System.Collections.Generic;
using UnityEngine;


public class UITitleSelectItem : MonoBehaviour
{
    public UILabel CurrentTitle;
    /// <summary>
    /// 进入选择称号界面时最初已经选择的称号ID，如果取消议选择，则使用该ID作为最终的del选择
    /// </summary>
    private int forwardSelectedTitleId;
    /// <summary>
    /// 当前选择的称号ID，如果点击保存，则使用该ID作为最终选择的称号
    /// </summary>
    private int currentSelectedToggleTitleId;
    /// <summary>
    /// Init places a 0 at index 0; the rest copy CurrentTitles in order.
    /// </summary>
    private List<int> allTitleIds = new List<int>();

    /// <summary>
    /// Assigned in Awake, so each new instance replaces the previous reference.
    /// </summary>
    public static UITitleSelectItem Instance;
    public List<GameObject> allUIItems = new List<GameObject>();
    public GameObject itemPrefab;
    public UIScrollView ScrollViewLogic;
    public UIWrapContent wrapContentLogic;
    public UIGrid ItemsLayout;
    public Transform ItemsParent;

    public UILabel Description;

    private GameObject currentSelectedItem;
    /// <summary>
    /// Stores the wrap content's realIndex (zero or negative) per reused item, overwritten each
    /// time the item is recycled.
    /// </summary>
    private Dictionary<GameObject, int> UIItem2TitleId = new Dictionary<GameObject, int>();

    public void Awake()
    {
        Instance = this;
    }

    public void OnEnable()
    {
        
    }

    public void OnDisable()
    {
        
    }

    public void Init(int currentTitle)
    {
        forwardSelectedTitleId = currentTitle;
        currentSelectedToggleTitleId = currentTitle;
        Tab_HeadTitle title = AchievementDataManager.Instance.GetTitle(currentTitle);
        if (title != null)
        {
            CurrentTitle.text = title.Name;
        }
        else
        {
            CurrentTitle.text = "无";
        }
        // With no titles the description label is hidden.
        if (AchievementDataManager.Instance.CurrentTitles.Count <= 0)
        {
            Description.cachedGameObject.SetActive(false);
        }
        allTitleIds = new List<int>(AchievementDataManager.Instance.CurrentTitles);
        // The inserted 0 makes the list one longer than CurrentTitles; for example, 3 titles give
        // 4 entries.
        allTitleIds.Insert(0, 0);

        // The direct layout needs spare items: 5 items with 4 entries fits, but 4 items with 4
        // entries take the wrap path.
        if (allUIItems.Count > 0 && allTitleIds.Count < allUIItems.Count)
        {
            wrapContentLogic.enabled = false;
            wrapContentLogic.onInitializeItem = null;
            ScrollViewLogic.enabled = false;
            for (int i = 0; i < allUIItems.Count; i++)
            {
                allUIItems[i].gameObject.SetActive(false);
            }
            for (int i = 0; i < allTitleIds.Count; i++)
            {
                allUIItems[i].gameObject.SetActive(true);
                UILabel label = allUIItems[i].GetComponentInChildren<UILabel>();
                Tab_HeadTitle itemTitle = AchievementDataManager.Instance.GetTitle(allTitleIds[i]);
                label.text = itemTitle != null ? itemTitle.Name : "无";
                
                // Only the item matching currentTitle becomes currentSelectedItem; other toggles
                // are not reset here.
                if (allTitleIds[i] == currentTitle)
                {
                    UIToggle toggle = allUIItems[i].GetComponent<UIToggle>();
                    if (toggle != null)
                        toggle.value = true;

                    currentSelectedItem = allUIItems[i];
                }
            }
            ItemsLayout.enabled = true;
            ScrollViewLogic.enabled = true;
            ItemsLayout.Reposition();
            ScrollViewLogic.ResetPosition();
        }
        else
        {

            ScrollViewLogic.enabled = false;
            ItemsLayout.enabled = false;
            wrapContentLogic.enabled = true;
            wrapContentLogic.onInitializeItem = InitItem;
            for (int i = 0; i < allUIItems.Count; i++)
            {
                allUIItems[i].SetActive(true);
            }
            // The wrap content counts downward, so indices run from 1 - count to 0; for example, 4
            // entries give -3 to 0, which InitItem negates.
            wrapContentLogic.minIndex = -allTitleIds.Count + 1;
            wrapContentLogic.maxIndex = 0;
            wrapContentLogic.SortAlphabetically();
            ScrollViewLogic.enabled = true;
            ScrollViewLogic.ResetPosition();
            
        }
    }

    public void InitItem(GameObject go, int wrapindex, int realIndex)
    {
        if (UIItem2TitleId.ContainsKey(go))
        { 
            UIItem2TitleId[go] = realIndex;
        }
        else
        {
            UIItem2TitleId.Add(go, realIndex);
        }
        go.SetActive(true);

        // Negating turns realIndex -2 into allTitleIds[2], while the dictionary keeps the
        // unnegated value.
        realIndex = -realIndex;

        UILabel label = go.GetComponentInChildren<UILabel>();
        if (label != null)
        {
            Tab_HeadTitle itemTitle = AchievementDataManager.Instance.GetTitle(allTitleIds[realIndex]);
            label.text = itemTitle != null ? itemTitle.Name : "无";

            UIToggle toggle = go.GetComponent<UIToggle>();
            if (toggle != null)
            {
                // A recycled GameObject may still carry another entry's toggle state, so each item
                // is re-synced to the current selection.
                if (allTitleIds[realIndex] == currentSelectedToggleTitleId)
                {
                    toggle.Set(true);
                    currentSelectedItem = go; 
                }
                else
                {
                    if (toggle.value == true)
                        toggle.Set(false);
                }
            }
        }
    }

    public void OnSelectTitle(GameObject item)
    {
        UIToggle toggle = item.GetComponent<UIToggle>();
        if (toggle == null)
            return;

        if (toggle.value)
        {
            currentSelectedItem = item;
            if (wrapContentLogic.enabled)
            {
                if (!UIItem2TitleId.ContainsKey(currentSelectedItem))
                    return;

                // The stored realIndex is negated back to a list position, as in InitItem.
                int index = -UIItem2TitleId[currentSelectedItem];
                if (index != -1)
                {
                    Tab_HeadTitle tableItem = TableManager.GetHeadTitleByID(allTitleIds[index], 0);
                    currentSelectedToggleTitleId = allTitleIds[index];
                    if (tableItem != null)
                    {
                        Description.text = tableItem.Describe;
                    }
                }
            }
            else
            {
                // In the direct layout, item order equals list order, so the item's position is
                // also the title's position.
                int index = allUIItems.IndexOf(currentSelectedItem);
                if (index != -1)
                {
                    currentSelectedToggleTitleId = allTitleIds[index];
                    Tab_HeadTitle tableItem = TableManager.GetHeadTitleByID(allTitleIds[index], 0);
                    if (tableItem != null)
                    {
                        Description.text = tableItem.Describe;
                    }
                }
            }

        }
    }

    public void OnSaveSelectedTitle()
    {
        if (currentSelectedItem == null)
            return;

        // Sends only when the pick differs from AchievementDataManager's current title; an
        // unchanged choice does nothing.
        if (currentSelectedToggleTitleId != AchievementDataManager.Instance.CurrentTitleId)
        {
            AchievementDataManager.Instance.SendChangeTitle(currentSelectedToggleTitleId);
        }
    }

    //取消选择，则使用之前选择的称号，如果已选择则再重新发送给后台
    public void OnCancleSelect()
    {
        // Init resets both stored IDs and the toggles to the entry title before any revert
        // request.
        Init(forwardSelectedTitleId);
        // The > 0 check means a revert to the 0 entry is never sent.
        if (AchievementDataManager.Instance.CurrentTitleId != forwardSelectedTitleId && forwardSelectedTitleId > 0)
        {
            AchievementDataManager.Instance.SendChangeTitle(forwardSelectedTitleId);
        }
    }
}
