/*
 * Title panel that shows achievement point progress, the player's current title in
 * CurrentTitleInfo and a list of the titles after it. The list holds ids from
 * AchievementDataManager.AllAchievementTitle after the current index. With fewer titles than
 * pooled items, the grid lays them out on part of the RecyclyItems pool. Otherwise a wrap content
 * fills items through InitItem. The recycle logic reads entries back through
 * GetSourceDataByUIItemIndex.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GCGame.Table;

public class UIAchievementTitleLogic : TabPanel, IRecycleItemManagerLogic<GCGame.Table.Tab_PELRERATitle>
{

    public UILabel AchievementPoint;
    public UIProgressBar ProgressBarLogic;
    public static UIAchievementTitleLogic Instance;
    public UIAchievementTitleInfo CurrentTitleInfo;
    public UIAchievementTitleInfo[] RecyclyItems;
    public UIScrollView TargetScrollView;
    public UIGrid LayoutLogic;
    /// <summary>
    /// Ids of the listed titles; their indexes are the item indexes used by the recycle logic.
    /// </summary>
    private List<int> currentTitles=new List<int>();
    private RecycleItemAndIndexLocation<GCGame.Table.Tab_PELRERATitle> recycleLogic;
    public UIWrapContent WrapContentLogic;
    public  UICenterOnChild CenterOnChild;

    public void Awake()
    {
        Instance = this;
        this.recycleLogic = new RecycleItemAndIndexLocation<Tab_PELRERATitle>();
        this.recycleLogic.itemManager = this;
    }

    public override void ShowPanel()
    {
        if (recycleLogic == null)
        {
            this.recycleLogic = new RecycleItemAndIndexLocation<Tab_PELRERATitle>();
            this.recycleLogic.itemManager = this;
        }
        UpdateAchievementPoint();
        AchievementDataManager.Instance.RequestAchievementTitleInfo(1);
        if (AchievementDataManager.Instance.CurrentTitleId == -2)
        {
            AchievementDataManager.Instance.RequestAllHeadTitle();
        }
        base.ShowPanel();
    }

    public void RefreshAllData()
    {
        this.UpdateAchievementPoint();
    }

    public void UpdateAchievementPoint()
    {
        if (this.ProgressBarLogic != null)
        {
            int achievementPoint=AchievementDataManager.Instance.GetUpgrateAchievementTitleNeedPoint();
            // With a positive need the bar shows current over need, so 300 of 1200 gives 0.25 and
            // "300/1200"; otherwise the current title's Point is the denominator.
            if (achievementPoint > 0)
            {
                this.ProgressBarLogic.value =((float) AchievementDataManager.Instance.CurrentAchievementPoint/ (float)achievementPoint);
                this.AchievementPoint.text = string.Format("{0}/{1}", AchievementDataManager.Instance.CurrentAchievementPoint, achievementPoint);
            }
            else
            {
                this.ProgressBarLogic.value = ((float)AchievementDataManager.Instance.CurrentAchievementPoint / (float)AchievementDataManager.Instance.GetCurrentAchievementTitleTableData().Point);
                this.AchievementPoint.text = string.Format("{0}/{1}", AchievementDataManager.Instance.CurrentAchievementPoint, AchievementDataManager.Instance.GetCurrentAchievementTitleTableData().Point);
            }
        }
    }
    public void UpdateAchievementInfo()
    {
        if (this.CurrentTitleInfo != null)
        {
            Tab_PELRERATitle currentTitle= AchievementDataManager.Instance.GetCurrentAchievementTitleTableData();
            if (currentTitle != null)
            {
                this.CurrentTitleInfo.SetCurrentItemDataSource(currentTitle);
                this.CurrentTitleInfo.UpdateBattalePower(Singleton<ObjManager>.Instance.PlayerCha.GetClientCI().GetFlags(22, 4));
                // Titles with no next id hide the upgrade button.
                if (currentTitle.NextID <= 0)
                {
                    this.CurrentTitleInfo.UpgrateButton.SetActive(false);
                }
            }
            else
            {
                CurrentTitleInfo.SetCurrentItemDataSource(null);
            }
            // The title list is rebuilt whenever CurrentTitleInfo is assigned, whether or not a
            // current title exists.
            this.UpdateAchievementTitleList();
        }
    }
    public void UpdateAchievementTitleList()
    {
        int currentIndex = AchievementDataManager.Instance.GetCurrentAchievementTitleIndex();
        List<Tab_PELRERATitle> targetList=AchievementDataManager.Instance.AllAchievementTitle;
        this.currentTitles.Clear();
        // The list starts after the current title: with current index 2 and 10 titles, the ids of
        // titles 3 to 9 are listed.
        for (int i = currentIndex + 1; i < targetList.Count; i++)
        {
            this.currentTitles.Add(targetList[i].Id);
        }
        if (currentTitles.Count < this.RecyclyItems.Length)
        {
            this.recycleLogic.InitSourceIds(this.currentTitles);
            this.LayoutLogic.enabled = true;
            this.WrapContentLogic.enabled = false;
            // Grid mode uses the last Count pooled items: the first leftcount are hidden and the
            // rest receive entries in order. With 10 pooled items and 7 titles, items 0 to 2 are
            // hidden and items 3 to 9 show entries 0 to 6.
            int leftcount = this.RecyclyItems.Length - currentTitles.Count;
            int k = 0;
            for (; k < leftcount; k++)
            {
                this.RecyclyItems[k].gameObject.SetActive(false);
            }
            for (int i = 0; i < currentTitles.Count; i++)
            {
                this.recycleLogic.RefreshItemUI(i, this.RecyclyItems[k]);
                k++;
            }
            this.LayoutLogic.Reposition();
            this.TargetScrollView.ResetPosition();
        }
        else
        {
            // Centring is switched off while the wrap content and scroll position are reset, and
            // switched back on at the end.
            this.CenterOnChild.enabled = false;
            this.recycleLogic.InitSourceIds(this.currentTitles);
            this.LayoutLogic.enabled = false;
            this.WrapContentLogic.enabled = true;
            this.WrapContentLogic.onInitializeItem = this.InitItem;
            for (int k = 0; k < this.RecyclyItems.Length; k++)
            {
                this.RecyclyItems[k].gameObject.SetActive(true);
            }
            // Unlike the achievement list, real indexes here run upward from 0, so InitItem passes
            // them through unchanged.
            this.WrapContentLogic.minIndex = 0;
            this.WrapContentLogic.maxIndex = currentTitles.Count - 1;
            WrapContentLogic.SortAlphabetically();
            // MoveRelative adds the offset to the local position, so the scroll view ends at local
            // position (243, -24, 0) whatever its previous position.
            this.TargetScrollView.MoveRelative(-this.TargetScrollView.gameObject.transform.localPosition + new Vector3(243f, -24f, 0f));
            this.TargetScrollView.InvalidateBounds();
            this.CenterOnChild.enabled = true;
        }
    }


    public void InitItem(GameObject go, int wrapIndex, int realIndex)
    {
		
        UIAchievementTitleInfo item = go.GetComponent<UIAchievementTitleInfo>();
		
        if (item != null)
        {
            this.recycleLogic.RefreshItemUI(realIndex, item);
        }
    }

    public void UpgradeAchievementTitle()
    {
        AchievementDataManager.Instance.RequestUpgradeAchievementTitle();
    }


    public GCGame.Table.Tab_PELRERATitle GetSourceDataByUIItemIndex(int index, out int sourceDataId)
    {
        if (index < this.currentTitles.Count && index >= 0)
        {
            sourceDataId = currentTitles[index];
            // The row is looked up in the title table by the stored id; out-of-range indexes give
            // null and -1.
            return TableManager.GetPELRERATitleByID(sourceDataId,0);
        }
        sourceDataId = -1;
        return null;
    }
}
