/*
 * Ranking update callback taking offset, length, total, list type and reset flag, and returning an
 * int.
 */
using UnityEngine;

namespace Assets.DJMain.DJScript.RankingList
{
    public delegate int UpdateCallbackFunction(int offset, int len, int total, RanklistType t, bool isReset);
}
