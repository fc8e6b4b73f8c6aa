/*
 * Builds the daily level-reward list and reports whether any reward is ready to claim. InitData
 * reads welfare-level table rows 1 to 20, turns up to three item slots per row into item units,
 * and marks each entry claimed from bit i of RewardIds. IsHaveNotice then compares the player
 * character's level with each unclaimed entry's threshold. RewardIds must be set before InitData,
 * because the claimed flag is fixed when the list is built.
 */
using UnityEngine;
using System.Collections.Generic;
using GCGame.Table;
using GCGame;

namespace Games.DJReward
{
    /// <summary>
    /// One reward entry shared by the level, online-time and sign-in managers. value is the
    /// threshold or month that entry is keyed on, and isGet is true when it has already been
    /// claimed.
    /// </summary>
    public class RewardItemInfo
    {
        public int value; //µÈ¼¶
        public int id;
        public bool isGet;

        public SItemUnitClient itemData1;
        public SItemUnitClient itemData2;
        public SItemUnitClient itemData3;

        /// <summary>
        /// Three-argument form for single-item entries; itemData2 and itemData3 stay null.
        /// </summary>
        public RewardItemInfo(int value, int id, bool isGet, SItemUnitClient itemData1)
            : this(value, id, isGet, itemData1, null, null)
        {

        }

        public RewardItemInfo(int value, int id, bool isGet, SItemUnitClient itemData1, SItemUnitClient itemData2, SItemUnitClient itemData3)
        {
            this.value = value;
            this.id = id;
            this.isGet = isGet;

            this.itemData1 = itemData1;
            this.itemData2 = itemData2;
            this.itemData3 = itemData3;
        }
    }

    /// <summary>
    /// Ã¿ÈÕ¾«²ÊµÈ¼¶½±Àø,Êý¾Ý¹ÜÀí
    /// </summary>
    public class RewardLevelItemManager
    {
        /// <summary>
        /// Created on first read of Instance and reused after that.
        /// </summary>
        private static RewardLevelItemManager m_Instance;

        public List<RewardItemInfo> items = new List<RewardItemInfo>();

        /// <summary>
        /// Claimed-reward bit mask: bit i set means the entry built from table row i+1 is claimed.
        /// </summary>
        private uint m_rewardIds = 0;

        public RewardLevelItemManager()
        {

        }

        public static RewardLevelItemManager Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new RewardLevelItemManager();
                }

                return m_Instance;
            }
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
            // Clearing first makes repeated calls rebuild the list instead of appending
            // duplicates.
            items.Clear();
            int totolLevel = 20;
            for (int i = 0; i < totolLevel ; ++i)
            {
                // Row ids start at 1. Missing rows are skipped, so a list index can differ from i
                // once a row is absent.
                Tab_WelfareLevel tables = TableManager.GetWelfareLevelByID(i + 1, 0);
                if (tables != null)
                {
                    SItemUnitClient itemData1 = AddRewardItemByIndex(tables, 0);
                    SItemUnitClient itemData2 = AddRewardItemByIndex(tables, 1);
                    SItemUnitClient itemData3 = AddRewardItemByIndex(tables, 2);
                 
                    // Example: RewardIds = 5 (binary 101) marks the entries from rows 1 and 3 as
                    // claimed, and the one from row 2 as unclaimed.
                    bool isGet = ((RewardIds & (1 << i)) > 0);

                    RewardItemInfo item = new RewardItemInfo(tables.Level, (int)tables.Id, isGet, itemData1, itemData2, itemData3);
                                                
                    AddRewardItem(item);
                }
            }
        }

        /// <summary>
        /// Ids 0 and -1 mark an empty slot and give null. Otherwise the item unit gets Num from the
        /// count at the same index, truncated to ushort.
        /// </summary>
        private SItemUnitClient AddRewardItemByIndex(Tab_WelfareLevel datas, int index)
        {
            int itemId = datas.GetItembyIndex(index);
            if(( itemId == 0 ) ||( itemId == -1 ) )
            {
                return null;
            }

            SItemUnitClient itemData = SItemUnitClient.GetSItemDataByModelID((uint)itemId);
            itemData.Num =(ushort)( datas.GetSumbyIndex(index) );

            return itemData;
        }

        //ÊÇ·ñÓÐÌáÊ¾×Ö·û´®
        public bool IsHaveNotice()
        {
            // With no player character loaded there is no level to compare, so nothing is
            // reported.
            ClientCha mainCha = Singleton<ObjManager>.GetInstance().PlayerCha;
            if (mainCha == null)
            {
                return false;
            }

            for (int i = 0; i < items.Count; ++i)
            {
                RewardItemInfo tempItem = items[i];
                // Reaching the threshold exactly counts as passed. For example, level 10 passes an
                // entry with value 10, and the first unclaimed passed entry returns true.
                bool isPass = mainCha.chaLevel >= tempItem.value;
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
    }
}
