/*
 * Hosts the root of the reward screen. Awake builds a top bar from the prefab once, parents it
 * under this object, points it at the reward UI path and sets its centre title, then registers
 * this object as the singleton instance. Start sets the shared background for this object's layer
 * when a background controller exists. Guide steps look up tab buttons in m_Buttons by index.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using GCGame.Table;
using Assets.DJMain.DJScript;
using GCGame.UI;


namespace Games.DJReward
{
    class RewardLogic : UIControllerBase<RewardLogic>,INewBieGuide
    {
        public enum RewardIndex
        {
            EVERYDAY_SIGN_IN,
            ONLINE_REWARD,
            DISCOUNT_REWARD,
            LEVEL_REWARD,
            OTHER_REWARD
        }
        public TopBarLogic m_TopBarPrefab;

        private TopBarLogic m_TopBar;

        public List<GameObject> m_Buttons = new List<GameObject>();

        public List<RewardTipItem> m_ButtonTips = new List<RewardTipItem>();

        public void Start()
        {
            if (BackGroundLogic.Instance != null)
            {
                BackGroundLogic.Instance.SetBackground(gameObject.layer, "ditu", 0);
            }
        }

        public void UpdateTopBar()
        {
            // The bar is created on the first call only; later calls reuse it and just set its
            // path and title again.
            if (m_TopBar == null && m_TopBarPrefab != null)
            {
                m_TopBar = Instantiate(m_TopBarPrefab) as TopBarLogic;
                m_TopBar.transform.parent = transform;
                m_TopBar.transform.localScale = Vector3.one;
                m_TopBar.transform.localPosition = Vector3.zero;

                m_TopBar.HideAll();
            }
            // If there is no prefab, no bar exists and this call does nothing.
            if (m_TopBar != null)
            {
                m_TopBar.SetUIPathData(UIInfo.RewardUIRoot);
                m_TopBar.SetStatusValue(StatusComponentID.SC_CenterTitle,
                    new object[] { new string[] { StrDictionary.GetClientDictionaryString("#{5356}", new object[0]) } });
            }
        }

        void Awake()
        {
            UpdateTopBar();
            SetInstance(this);
        }
        #region 引导
        public GameObject GetGuideObj(int index)
        {
            // An index outside the button list returns null instead of throwing.
            if (index >= 0 && index < m_Buttons.Count)
                return m_Buttons[index];
            return null;
        }
        public void SkipPlayerGuide(object obj)
        {
        }
#endregion
    }
}
