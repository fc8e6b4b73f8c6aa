/*
 * Ranking data owner kinds: Unknown 0, Player 1, Tong 2, Default 3.
 */
using UnityEngine;

namespace Assets.DJMain.DJScript.RankingList
{
    public enum DataType
    {
        Unknown = 0,
        Player,
        Tong,
        Default
    }
}
