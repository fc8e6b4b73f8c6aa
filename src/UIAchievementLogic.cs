/*
 * Lists the selected category's achievements, filtered to either completed or uncompleted ones, on
 * a fixed pool of item views. HandleSetSelectedType copies the category's data and filters it.
 * With fewer entries than pooled items, the grid lays out as many pooled items as there are
 * entries. Otherwise a wrap content recycles the pool and fills items through InitItem.
 * RecycleItemAndIndexLocation maps item indexes to entries by calling back
 * GetSourceDataByUIItemIndex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

    public class UIAchievementLogic:TabPanel,IRecycleItemManagerLogic<AchievementData>
    {
        public UISprite UnCompleteSprite;
        public UISprite CompleteSprite;
        public string normalSpriteName;
        public string selectedSpriteName;
        public UIAchievementButton CurrentSelectedButton;
        /// <summary>
        /// Filtered copy of the selected category's data; its indexes are the item indexes passed
        /// to the recycle logic.
        /// </summary>
        private List<AchievementData> CurrentSelectedData;
        public List<int> allIndex;
        public GameObject ItemsParent;
        public UIGrid ItemsLayout;
        public UIScrollView ItemScrollView;
        private bool bShowCompleted;
        public  static  UIAchievementLogic Instance;
        //managers the data source
        private RecycleItemAndIndexLocation<AchievementData>recycleLogic;
        public UIWrapContent wrapContentLogic;
        public AchievementItemLogic[] allItems;
        public void Awake()
        {
            Instance = this;
            this.recycleLogic = new RecycleItemAndIndexLocation<AchievementData>();
            this.recycleLogic.itemManager = this;
        }

        public override void ShowPanel()
        {
            // Fresh achievement data is requested each time the panel is shown.
            AchievementDataManager.Instance.RequestAllAchievementInfo();
            base.ShowPanel();
        }
        public void SetSelectedType(UIAchievementButton currentSelectedButton)
        {
            // Choosing a category always returns to the uncompleted view and its tab sprites.
            this.bShowCompleted = false;
            UnCompleteSprite.spriteName = this.selectedSpriteName;
            CompleteSprite.spriteName = this.normalSpriteName;
             HandleSetSelectedType(currentSelectedButton);
        }

        private void HandleSetSelectedType(UIAchievementButton currentSelectedButton)
        {

            if (recycleLogic == null)
            {
                this.recycleLogic = new RecycleItemAndIndexLocation<AchievementData>();
                this.recycleLogic.itemManager = this;
            }

            if (CurrentSelectedButton != null&&CurrentSelectedButton!=currentSelectedButton)
            {
                CurrentSelectedButton.HideHighLight();
            }
            // With no button, the previous highlight is still cleared but the list is left as it
            // was.
            if (currentSelectedButton == null)
            {
                return;
            }
            CurrentSelectedButton = currentSelectedButton;
            currentSelectedButton.ShowHighLight();
            // Copying means the filter below removes entries only from this list, not from the
            // collection the data manager returned.
            CurrentSelectedData = new List<AchievementData>(AchievementDataManager.Instance.GetAchievementDataByType(currentSelectedButton.CommondType));
            //remove the data not match current sourceindex 
            for (int i = CurrentSelectedData.Count - 1; i >= 0; i--)
            {
                // Walking backwards keeps RemoveAt from shifting entries that are still to be
                // checked.
                if (CurrentSelectedData[i].hasComplete != bShowCompleted)
                {
                    CurrentSelectedData.RemoveAt(i);
                }
            }
            //initialize cachedLogic
            if (CurrentSelectedData.Count < this.allItems.Length)
            {
                // Grid mode: all pooled items are hidden, then the first Count are shown, filled
                // with entries 0 to Count-1 and repositioned by the grid. With 12 pooled items and
                // 5 entries, items 0 to 4 show entries 0 to 4.
                this.recycleLogic.InitSourceIds(this.CurrentSelectedData);
                this.ItemsLayout.enabled = true;
                this.wrapContentLogic.enabled = false;
                // The wrap callback is cleared so InitItem does not run while the grid owns the
                // layout.
                this.wrapContentLogic.onInitializeItem = null;
                for (int i = 0; i < this.allItems.Length; i++)
                {
                    this.allItems[i].gameObject.SetActive(false);
                }
                for (int i = 0; i < CurrentSelectedData.Count; i++)
                {
                    this.allItems[i].gameObject.SetActive(true);
                }
                for (int i = 0; i < CurrentSelectedData.Count; i++)
                {
                         this.recycleLogic.RefreshItemUI(i, this.allItems[i]);
                }
                this.ItemsLayout.Reposition();
                this.ItemScrollView.ResetPosition();
                this.ItemScrollView.restrictWithinPanel = true;
            }
            else
            {
                this.recycleLogic.InitSourceIds(this.CurrentSelectedData);
                this.ItemsLayout.enabled = false;
                for (int i = 0; i < this.allItems.Length; i++)
                {
                    this.allItems[i].gameObject.SetActive(true);
                }
                this.wrapContentLogic.enabled = true;
                this.wrapContentLogic.onInitializeItem = this.InitItem;
                // The wrap content counts real indexes from 0 down to -(Count-1), and InitItem
                // negates them: with 25 entries the range is -24 to 0, and realIndex -3 shows
                // entry 3.
                this.wrapContentLogic.minIndex = -CurrentSelectedData.Count + 1;
                this.wrapContentLogic.maxIndex = 0;
                wrapContentLogic.SortAlphabetically();
                    // MoveRelative adds the offset to the local position, so y ends at 10: from y
                    // 250 the move is 240 down.
                    this.ItemScrollView.MoveRelative(((Vector3.down) *(this.ItemScrollView.gameObject.transform.localPosition.y-10)));
                    this.ItemScrollView.InvalidateBounds();
            }
        }


        public void InitItem(GameObject go, int wrapIndex, int realIndex)
        {
            AchievementItemLogic item = go.GetComponent<AchievementItemLogic>();
            if (item != null)
            {
                this.recycleLogic.RefreshItemUI(-realIndex, item);
            }
        }

        /// <summary>
        /// Both toggles keep the current category and only swap the filter and tab sprites; with no
        /// selected button nothing is listed.
        /// </summary>
        public void ShowCompletedAchievement()
        {
            this.bShowCompleted = true;
            UnCompleteSprite.spriteName = this.normalSpriteName;
            CompleteSprite.spriteName = this.selectedSpriteName;
            HandleSetSelectedType(this.CurrentSelectedButton);
        }

        public void ShowUnCompletedAchievement()
        {
            this.bShowCompleted = false;
            UnCompleteSprite.spriteName = this.selectedSpriteName;
            CompleteSprite.spriteName = this.normalSpriteName;
            HandleSetSelectedType(this.CurrentSelectedButton);
        }

        public void UpdateAchievementState(int achievementId)
        {
            // Refreshes the view showing this achievement id through the recycle logic's id-based
            // overload.
            this.recycleLogic.RefreshItemUI(achievementId);
        }

        public AchievementData GetSourceDataByUIItemIndex(int index,out int sourceDataId)
        {
            // Out-of-range indexes give null and a source id of -1.
            if (index < this.CurrentSelectedData.Count && index >= 0)
            {
                 sourceDataId= this.CurrentSelectedData[index].AchievementTableInfo.Id;
               
                 return this.CurrentSelectedData[index];
            }
            sourceDataId = -1;
            return null;
        }
}
