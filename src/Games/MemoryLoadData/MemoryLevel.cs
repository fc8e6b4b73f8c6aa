/*
 * Three memory tiers valued 0 to 2, rising from Low to High.
 */
using Games.GlobeDefine;
using UnityEngine;
using System.IO.Compression;
using Games.FlasherDLL;

    public enum MemoryLevel
    {
        Low = 0,
        Medium = 1,
        High = 2
    };
