/*
 * Orders mission IDs by looking each one up in the mission table and comparing the rows it finds.
 * IDs with no row sort before IDs that have one. Found rows sort by ascending Type, then by
 * descending MinLv, then by descending ID.
 */
using System;
using System.Collections.Generic;

namespace Games.Mission
{
    public class SortMissionCamparer : IComparer<int>
    {
        private MissionSortKind sortKind;
        public SortMissionCamparer()
        {
        }
        public int Compare(int obj1, int obj2)
        {
            GCGame.Table.Tab_MissionBaseNew missionInfo1 = GCGame.Table.TableManager.GetMissionBaseNewByID(obj1, 0);

            GCGame.Table.Tab_MissionBaseNew missionInfo2 = GCGame.Table.TableManager.GetMissionBaseNewByID(obj2, 0);

            // Both IDs missing counts as equal. If only one is missing, the missing one sorts
            // first.
            if (missionInfo1 == null && missionInfo2 == null)
                return 0;

            if (missionInfo1 != null && missionInfo2 == null)
                return 1;

            if (missionInfo1 == null && missionInfo2 != null)
                return -1;
            if (missionInfo1.Type < missionInfo2.Type)
                return -1;
            else if (missionInfo1.Type > missionInfo2.Type)
                return 1;
            else if (missionInfo1.Type == missionInfo2.Type)
            {
                // Within the same Type, a higher MinLv comes first. For example, MinLv 10 against
                // 20 returns 1, so the level-20 mission is placed ahead.
                if (missionInfo1.MinLv < missionInfo2.MinLv)
                {
                    return 1;
                }
                else if (missionInfo1.MinLv > missionInfo2.MinLv)
                {
                    return -1;
                }
                else if (missionInfo1.MinLv == missionInfo2.MinLv)
                {
                    // On equal Type and MinLv, the larger ID comes first. This keeps the order
                    // total, so only identical IDs compare as 0.
                    if (obj1 > obj2)
                        return -1;
                    else if (obj1 < obj2)
                        return 1;
                    else
                        return 0;
                }
            }
            return 0;
        }
    }
}
