/*
 * Drives the sign-in panel, which is the singleton instance and a newbie-guide target under the
 * SignIn key while it is enabled. On enable, if no guide is running and group 14 is not yet done,
 * it marks group 14 done and starts it. Guide step 1 gets the sign button, and every other step
 * gets null.
 */
using UnityEngine;
using GCGame.Table;
using Assets.DJMain.DJScript;

namespace Games.DJReward
{
    class RewardSignUI : UIControllerBase<RewardSignUI>,INewBieGuide
    {
        public UIButton m_signButton;
        private bool m_IsRefresh = true;

        public bool IsRefresh
        {
            get { return m_IsRefresh; }
            set { m_IsRefresh = value; }
        }

        public void Awake()
        {
        }

        protected void OnEnable()
        {
            ExtendMethod.RegisterNewBieGuide(this, NewBieGuideManager.SignIn);
            SetInstance(this);

            if (!Singleton<NewBieGuideManager>.Instance.HasGuideLogic()
                && !Singleton<NewBieGuideManager>.Instance.HasGuided(14))
            {
                // The group is marked done before it starts, so a later enable never starts group
                // 14 again.
                Singleton<NewBieGuideManager>.Instance.SetHasGuided(14);
                Singleton<NewBieGuideManager>.Instance.StartGuideGroup(14);
            }
            
        }

        protected void OnDisable()
        {
            ExtendMethod.UnRegisterNewBieGuide(this, NewBieGuideManager.SignIn);
            SetInstance(null);
        }



        #region 引导相关

        public GameObject GetGuideObj(int index)
        {
            if (index == 1)
                return m_signButton.gameObject;
            return null;
        }

        public void SkipPlayerGuide(object obj)
        {
            
        }

        #endregion
    }
}
