/*
 * Holds per-type NPC speech lines with a shared trigger cooldown, plus one wrapper per table row
 * carrying that line's own trigger flag.
 */
using System.Collections.Generic;
using GCGame;
using GCGame.Table;
using UnityEngine;



#region 数据结构
public class SpeechTypeData
{
    //所有这一类型的台词的公用的触发CD
    public float triggerCD = 0;

    //所有这一类型台词的具体数据
    public List<SpeechData> speechDataList = new List<SpeechData>();

    /// <summary>
    /// True only when the shared cooldown is exactly zero; any leftover positive or negative value
    /// blocks the type.
    /// </summary>
    public bool CanTrigger()
    {
        if (triggerCD == 0.0f)
        {
            return true;
        }
        return false;
    }
}


public class SpeechData
{
    public Tab_NPCSpeech speechTab = null;

    //每个对话是不是可以触发
    public bool canTriggered = true;

    public SpeechData( Tab_NPCSpeech tab )
    {
        speechTab = tab;
    }

    public bool CanTrigger()
    {
        return canTriggered;
    }
}

#endregion
