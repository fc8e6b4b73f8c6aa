/*
 * Serializable data describing monsters to spawn: an attribute ID, a spawn position and rotation,
 * a spawn skill, an AI group, boss and player markers, and summons that each carry an offset,
 * rotation, delay and skill. HeapDataCollection wraps a list of these entries.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

[System.Serializable]
public class SummonInfo
{
    public int attrID;
    public Vector3 bornOffsetPostion;
    public Quaternion bornRotation;
    public float delayTime;
    public int bornSkill;
}
[System.Serializable]
public class GenMonsterInfo
{
    public int attrID;
    public Vector3 bornPostion;
    public Quaternion bornRotation;
    public int bornSkill;
    public int aiGroup;
    public List<SummonInfo> summons;
    public int MonsterUID;
    public bool bIsBOSS;
    public bool bIsPlayer;

    public GenMonsterInfo()
    {
    }
    /// <summary>
    /// Fills every field except bornSkill and summons. Those stay at 0 and null, and MonsterUID is
    /// forced to 0.
    /// </summary>
    public GenMonsterInfo(int tAttrID, Vector3 tBornPostion, Quaternion tBornRotation, int tAiGroup, bool tbIsBOSS, bool tbIsPlayer)
    {
        attrID = tAttrID;
        bornPostion = tBornPostion;
        bornRotation = tBornRotation;
        aiGroup = tAiGroup;
        MonsterUID = 0;
        bIsBOSS = tbIsBOSS;
        bIsPlayer = tbIsPlayer;
    }
}

[System.Serializable]
public class HeapDataCollection//字段名改变则数据全部丢失
{
    /// <summary>
    /// Unity serializes this list by field name.
    /// </summary>
    public List<GenMonsterInfo> monsters;
}
