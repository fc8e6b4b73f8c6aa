/*
 * Makes the level-reward panel the current singleton instance while it is enabled and registers it
 * with the newbie-guide system under its RewardLevelUI key. Disabling undoes both steps. Guide
 * steps ask GetGuideObj for the level-reward button of the item at an index in itemsList, and any
 * index outside the list gives null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.DJMain.DJScript;

namespace Games.DJReward
{
    class RewardLevelUI : UIControllerBase<RewardLevelUI>,INewBieGuide
    {
        private bool m_IsRefresh = true;

        public bool IsRefresh
        {
            get { return m_IsRefresh; }
            set { m_IsRefresh = value; }
        }


        protected void OnEnable()
        {
            ExtendMethod.RegisterNewBieGuide(this, NewBieGuideManager.RewardLevelUI);
            SetInstance(this);
        }
        
        protected void OnDisable()
        {
            // Teardown runs in the reverse order of OnEnable: the instance is cleared first, then
            // the guide registration.
            SetInstance(null);
            ExtendMethod.UnRegisterNewBieGuide(this, NewBieGuideManager.RewardLevelUI);
        }

        private System.Collections.Generic.List<RewardOnlineLevelItemUI> itemsList = new System.Collections.Generic.List<RewardOnlineLevelItemUI>();
        
        #region 引导相关

        public GameObject GetGuideObj(int index)
        {
           if(index >= 0 && index < itemsList.Count)
               return itemsList[index].m_btnLevelCanReward.gameObject;
            return null;
        }

        public void SkipPlayerGuide(object obj)
        {
            
        }

        #endregion
    }
}
