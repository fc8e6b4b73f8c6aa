/*
 * Identifies each ranking list by a fixed integer; the values are explicit and not contiguous, so
 * 19 to 26 and 28 to 30 name no member, and 100 marks Invalid.
 */
using UnityEngine;

namespace Assets.DJMain.DJScript.RankingList
{
    public enum RanklistType
    {
        Level = 1,
        Power = 2,
        Money = 3,
        Achievement = 4,
        /// <summary>
        /// Each O1 to O7 group is a Level, Power, Money triple on consecutive numbers, e.g. O1 uses
        /// 5, 6 and 7.
        /// </summary>
        O1_Level = 5,
        O1_Power = 6,
        O1_Money = 7,
        O2_Level = 8,
        O2_Power = 9,
        O2_Money = 10,
        O3_Level = 11,
        O3_Power = 12,
        O3_Money = 13,
        O4_Level = 14,
        O4_Power = 15,
        O4_Money = 16,
        Tong_Power = 17,
        Tong_Money = 18,
        DouShenYanWu = 27,
        Yunxiao = 31,
        O5_Level = 32,
        O5_Power = 33,
        O5_Money = 34,
        BossPaiWei = 35,
        O6_Level = 36,
        O6_Power = 37,
        O6_Money = 38,
        ShenShou = 39,
        JiuZhouDouSheng = 40,
        /// <summary>
        /// Values 41 to 48 are eight attribute distribution statistics, one per attribute as the
        /// Chinese comments describe.
        /// </summary>
        RLT_PlayerATB1_AP = 41,             // 玩家攻击力战力分布统计
        RLT_PlayerATB2_FMAP = 42,           // 玩家法术攻击力战力分布统计
        RLT_PlayerATB3_IgnoreDPCent = 43,   // 玩家忽视物理抗性百分比战力分布统计
        RLT_PlayerATB4_IgnoreFMDPCent = 44,         // 玩家忽视法术抗性百分比战力分布统计
        RLT_PlayerATB5_ExtraAPDamageCent = 45,      // 玩家额外物理伤害百分比战力分布统计
        RLT_PlayerATB6_ExtraFMAPDamageCent = 46,    // 玩家额外法术伤害百分比战力分布统计
        RLT_PlayerATB7_CritHit = 47,        // 玩家暴击几率战力分布统计
        RLT_PlayerATB8_CritHitDamage = 48,  // 玩家暴击伤害战力分布统计
        O7_Level = 49,
        O7_Power = 50,
        O7_Money = 51,
        CrossServerTeam = 52,                       // 跨服入队排名
        /// <summary>
        /// Casting an unlisted number such as 20 gives an unnamed value, not Invalid.
        /// </summary>
        Invalid = 100
    }

}
