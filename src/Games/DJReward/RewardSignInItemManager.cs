/*
 * Holds the monthly sign-in state and builds that month's reward list. InitMonthData reads the
 * welfare-sign row whose id is SignInMonth and creates one entry per item, in order, up to the
 * first empty slot. An entry is claimed when its index is below SignInCounts. IsHaveNotice depends
 * only on whether today has been signed.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.DJReward;
using GCGame.Table;
using GCGame;

namespace Games.DJReward
{
    /// <summary>
    /// Ã¿ÈÕ×¢²á
    /// </summary>
    public class RewardSignInItemManager
    {
        /// <summary>
        /// Created on first read of Instance and reused after that.
        /// </summary>
        private static RewardSignInItemManager m_Instance;

        public List<RewardItemInfo> items = new List<RewardItemInfo>();

        private int m_signInCounts = 0; //ÔÂ¶È×¢²á´ÎÊý
        private int m_leftAddSignInCounts = 0; //Ê£Óà²¹Ç©´ÎÊý
        private int m_signInMonth = 0; //×¢²áÔÂ·Ý

        private bool m_isTodaySigned = false; //½ñÌìÊÇ·ñ×¢²á

        public RewardSignInItemManager()
        {

        }

        public static RewardSignInItemManager Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new RewardSignInItemManager();
                }

                return m_Instance;
            }
        }

        public int SignInCounts
        {
            get { return m_signInCounts; }
            set { m_signInCounts = value; }
        }

        public int LeftAddSignInCounts
        {
            get { return m_leftAddSignInCounts; }
            set { m_leftAddSignInCounts = value; }
        }

        public int SignInMonth
        {
            get { return m_signInMonth; }
            set { m_signInMonth = value; }
        }

        public bool IsTodaySigned
        {
            get { return m_isTodaySigned; }
            set { m_isTodaySigned = value; }
        }

        public void AddRewardItem(RewardItemInfo item)
        {
            items.Add(item);
        }

        public void InitMonthData()
        {
            items.Clear();

            int CurSignMonth = SignInMonth;

            // The month number is used directly as the table row id; if that row is missing, the
            // list stays empty.
            Tab_WelfareSign tables = TableManager.GetWelfareSignByID(CurSignMonth, 0);
            
            if (tables != null)
            {
                for (int i = 0; i < tables.getItemCount(); ++i)
                {
                    int itemId = tables.GetItembyIndex(i); //ÎïÆ·isÎª¿Õ
                    // The first empty slot ends the list, so any items after a gap are never read.
                    if ((itemId == 0) || (itemId == -1))
                    {
                        break;
                    }

                    SItemUnitClient itemData = SItemUnitClient.GetSItemDataByModelID((uint)itemId);
                    itemData.Num = (ushort)(tables.GetSumbyIndex(i));
                    
                    // Example: SignInCounts = 3 marks entries 0, 1 and 2 as claimed and leaves
                    // entry 3 onward unclaimed.
                    bool isGet = SignInCounts > i;

                    // Each entry's value holds the month and its id holds the slot index, not a
                    // table id.
                    RewardItemInfo item = new RewardItemInfo(CurSignMonth, i, isGet, itemData);

                    AddRewardItem(item);
                }
            }
        }

        //ÊÇ·ñÓÐÌáÊ¾×Ö·û´®
        public bool IsHaveNotice()
        {
            // A notice is shown exactly when today has not been signed, whatever the item list
            // holds.
            if (!IsTodaySigned)
                return true;
            return false;
        }
    }
}
