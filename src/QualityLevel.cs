/*
 * Four ascending quality tiers, VeryLow 0 through High 3.
 */
using UnityEngine;

public enum QualityLevel
{
    VeryLow,
    Low,
    Medium,
    High,
}
