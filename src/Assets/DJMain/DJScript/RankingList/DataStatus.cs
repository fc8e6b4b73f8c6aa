/*
 * Ranking data load states; Unknown is 0, then Success through Failed as 1 to 4.
 */
using UnityEngine;

namespace Assets.DJMain.DJScript.RankingList
{
    public enum DataStatus
    {
        Unknown = 0,
        Success,
        Complete,
        Pending,
        Failed
    }
}
