/*
 * Builds the online-time reward list and reports whether any reward is ready to claim. InitData
 * reads welfare-time table rows 1 to 10, fills up to three item units per row, keys each entry on
 * the row's Time, and marks it claimed from bit i of RewardIds. IsHaveNotice compares OnlineTimes
 * against each unclaimed entry. Clear resets only the accumulated time.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.DJReward;
using GCGame.Table;
using GCGame;

namespace Games.DJReward
{
    public class RewardOnlieItemManager
    {
        /// <summary>
        /// Created on first read of Instance and reused after that.
        /// </summary>
        private static RewardOnlieItemManager m_Instance;

        //×ÜµÄÏßÉÏÊ±¼ä
        private float m_onlineTimes = 0;

        public List<RewardItemInfo> items = new List<RewardItemInfo>();
        /// <summary>
        /// Claimed-reward bit mask: bit i set means the entry from table row i+1 is claimed.
        /// </summary>
        private uint m_rewardIds = 0;

        public RewardOnlieItemManager()
        {

        }

        public static RewardOnlieItemManager Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new RewardOnlieItemManager();
                }

                return m_Instance;
            }
        }

        public float OnlineTimes
        {
            get { return m_onlineTimes; }
            set { m_onlineTimes = value; }
        }

        public uint RewardIds
        {
            get { return m_rewardIds; }
            set { m_rewardIds = value; }
        }

        public void AddRewardItem(RewardItemInfo item)
        {
            items.Add(item);
        }

        public void InitData()
        {
            // Clearing first keeps a rebuild from appending duplicates.
            items.Clear();
            int totolTime = 10;
            for (int i = 0; i < totolTime; ++i)
            {
                Tab_WelfareTime tables = TableManager.GetWelfareTimeByID(i + 1, 0);
                if (tables != null)
                {
                    SItemUnitClient itemData1 = AddRewardItemByIndex(tables, 0);
                    SItemUnitClient itemData2 = AddRewardItemByIndex(tables, 1);
                    SItemUnitClient itemData3 = AddRewardItemByIndex(tables, 2);

                    // Example: RewardIds = 3 marks the entries from rows 1 and 2 as claimed.
                    // RewardIds must already be set before this call.
                    bool isGet = ((RewardIds & (1 << i)) > 0);

                    RewardItemInfo item = new RewardItemInfo(tables.Time, (int)tables.Id, isGet, itemData1, itemData2, itemData3);

                    AddRewardItem(item);
                }
            }
        }

        /// <summary>
        /// Ids 0 and -1 mean an empty slot and give null. Otherwise Num comes from the count at the
        /// same index, truncated to ushort.
        /// </summary>
        private SItemUnitClient AddRewardItemByIndex(Tab_WelfareTime datas, int index)
        {
            int itemId = datas.GetItembyIndex(index);
            if ((itemId == 0) || (itemId == -1))
            {
                return null;
            }

            SItemUnitClient itemData = SItemUnitClient.GetSItemDataByModelID((uint)itemId);
            itemData.Num = (ushort)(datas.GetSumbyIndex(index));

            return itemData;
        }

        //ÊÇ·ñÓÐÌáÊ¾×Ö·û´®
        public bool IsHaveNotice()
        {
            for (int i = 0; i < items.Count; ++i)
            {
                RewardItemInfo tempItem = items[i];
                // The comparison is strict, so online time exactly equal to an entry's Time does
                // not yet raise a notice. The time is read through the singleton, not through this
                // object.
                bool isPass = RewardOnlieItemManager.Instance.OnlineTimes > tempItem.value;
                if (tempItem.isGet == false)
                {
                    if (isPass)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public void Clear()
        {
            // Only the time is reset; items and RewardIds keep their values.
            OnlineTimes = 0;
        }
    }
}
