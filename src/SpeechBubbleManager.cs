/*
 * Gives one character timed speech bubbles, driven by table rows grouped by role attribute.
 * InitGlobalSpeechMap builds a static map once, and each instance's Init sorts that character's
 * rows into one slot per trigger type. InitGlobalSpeechMap must run before Init, because Init
 * marks itself done even when it finds nothing. OnUpdate counts down per-type cooldowns and the
 * visible bubble, and about once a second polls the loop, health and nearby-character triggers.
 * Other triggers arrive through TriggerEvent; each filters candidates, picks one at random, then
 * rolls its RandNum chance before showing text and voice.
 */
using UnityEngine;
using System.Collections.Generic;
using GCGame.Table;
using GCGame;


public class SpeechBubbleManager
{
    /// <summary>
    /// Events passed to TriggerEvent. OUTBATTLE has no slot of its own and acts on the in-battle
    /// slot.
    /// </summary>
    public enum SpeechEvent
    {
        SPEECHEVENT_BORN,
        SPEECHEVENT_DIE,
        SPEECHEVENT_UPDATELOOP,
        SPEECHEVENT_UPDATEHPCENT,
        SPEECHEVENT_UPDATENEAROTHERNPC,
        SPEECHEVENT_MISSIONACCEPT,
        SPEECHEVENT_MISSIONFINISH,
        SPEECHEVENT_INBATTLE,
        SPEECHEVENT_OUTBATTLE,
    }

    /// <summary>
    /// Each value is an index into ownerSpeechMap and matches the TriggerType column of the table
    /// rows. MAX is the array length and the upper bound for valid rows.
    /// </summary>
    public enum SpeechTriggerType
    {
        SPEECHTRIGGERTYPE_BORN = 0,
        SPEECHTRIGGERTYPE_DIE,
        SPEECHTRIGGERTYPE_LOOP,
        SPEECHTRIGGERTYPE_MISSIONACCEPT,
        SPEECHTRIGGERTYPE_MISSIONFINISH,
        SPEECHTRIGGERTYPE_INBATTLE,
        SPEECHTRIGGERTYPE_HPCENT,
        SPEECHTRIGGERTYPE_NEAROTHERNPC,
        SPEECHTRIGGERTYPE_MAX,
    }

    enum MissionType
    {
        ACCEPT,
        FINISH,
    }

    public SpeechBubbleManager(ClientCha owner)
    {
        ownerCha = owner;
    }

    /// <summary>
    /// Runs once per process, guarded by the static flag. Only the first row of each table list is
    /// taken, filed under that row's RoleAttrID. Rows whose TriggerType is outside 0 to MAX-1 are
    /// dropped, so Init can use it directly as an ownerSpeechMap index.
    /// </summary>
    public static void InitGlobalSpeechMap()
    {
        if (isGlobalMapInitialized)
            return;
        Dictionary<int, List<Tab_NPCSpeech>> speechDictionary = TableManager.GetNPCSpeech();
        foreach (List<Tab_NPCSpeech> speechList in speechDictionary.Values)
        {
            if (speechList == null)
                continue;
            if (speechList.Count <= 0)
                continue;
            if (speechList[0] == null)
                continue;
            if (speechList[0].TriggerType < 0 || speechList[0].TriggerType >= (int)SpeechTriggerType.SPEECHTRIGGERTYPE_MAX)
                continue;
            if (!GlobalSpeechMap.ContainsKey(speechList[0].RoleAttrID))
            {
                GlobalSpeechMap.Add(speechList[0].RoleAttrID, new List<Tab_NPCSpeech>());
            }
            GlobalSpeechMap[speechList[0].RoleAttrID].Add(speechList[0]);
        }
        isGlobalMapInitialized = true;
    }

    public float GetBubleLastTime()
    {
        return currBubbleLastTime;
    }

    /// <summary>
    /// Wraps each row in a SpeechData and creates a SpeechTypeData slot on first use. Trigger types
    /// with no rows keep a null slot, which every reader checks for. A character with no rows still
    /// ends up initialized.
    /// </summary>
    public void Init()
    {
        if (isInitialized)
            return;
        if (ownerCha == null)
            return;
        List<Tab_NPCSpeech> currChaSpeechInfoList = null;
        if (GlobalSpeechMap.TryGetValue(ownerCha.objAttrID, out currChaSpeechInfoList))
        {
            for (int i = 0; i < currChaSpeechInfoList.Count; ++i)
            {
                if (currChaSpeechInfoList[i] == null)
                    continue;
                if (ownerSpeechMap[currChaSpeechInfoList[i].TriggerType] == null)
                {
                    ownerSpeechMap[currChaSpeechInfoList[i].TriggerType] = new SpeechTypeData();
                }
                ownerSpeechMap[currChaSpeechInfoList[i].TriggerType].speechDataList.Add(new SpeechData(currChaSpeechInfoList[i]));
            }
        }
        isInitialized = true;
    }

    /// <summary>
    /// Only positive cooldowns count down, and they are clamped at 0. A cooldown set to -1 by a
    /// one-shot trigger stays as it is until something else writes it.
    /// </summary>
    void UpdateSpeechCD(float delta)
    {
        for (int i = 0; i < (int)SpeechTriggerType.SPEECHTRIGGERTYPE_MAX; ++i)
        {
            if (ownerSpeechMap[i] == null)
                continue;
            if (ownerSpeechMap[i].triggerCD > 0)
            {
                ownerSpeechMap[i].triggerCD -= delta;
                if (ownerSpeechMap[i].triggerCD < 0)
                {
                    ownerSpeechMap[i].triggerCD = 0;
                }
            }
        }
    }

    public void OnUpdate(float delta)
    {
        if (ownerCha == null)
            return;
        if (!isInitialized)
            return;
        UpdateSpeechCD(delta);
        // The bubble stays while currBubbleLastTime is positive. The first update that finds the
        // time at or below zero hides it.
        if (isBubbleShow)
        {
            if (currBubbleLastTime > 0)
            {
                currBubbleLastTime -= delta;
            }
            else
            {
                HideSpeechBubble();
            }
        }

        // Polls about once per second. When the counter is at or below 0, the three polled
        // triggers fire and one second is added. For example, -0.02 becomes 0.98, so the next poll
        // comes after 0.98 s of delta. The counter starts at 0, so the first update polls at once.
        if (currDeltaTime <= 0)
        {
            TriggerEvent(SpeechEvent.SPEECHEVENT_UPDATELOOP, 1.0f);
            TriggerEvent(SpeechEvent.SPEECHEVENT_UPDATEHPCENT, 1.0f);
            TriggerEvent(SpeechEvent.SPEECHEVENT_UPDATENEAROTHERNPC, 1.0f);
            ++currDeltaTime;
        }
        else
        {
            currDeltaTime -= delta;
        }
    }

    public bool ShowSpeechBubble(int speechID)
    {
        // Falls back to 5 s when ExistTime is not positive. Plays VoiceID at the character's
        // position only when it is positive, and does so before the bubble call, so the voice
        // plays even if the bubble is refused.
        Tab_NPCSpeech speechData = TableManager.GetNPCSpeechByID(speechID, 0);
        if (speechData == null)
            return false;
        float time = 5.0f;
        if (speechData.ExistTime > 0)
        {
            time = speechData.ExistTime;
        }
        if (speechData.VoiceID > 0)
            GameManager.gameManager.SoundManager.PlaySoundEffectAtPos(speechData.VoiceID, ownerCha.transCached.position);
        return ShowSpeechBubble(speechData.Text, time);
    }

    public bool ShowSpeechBubble(string speechText, float time = 5.0f)
    {
        return ShowSpeechBubble(speechText, null, time);
    }

    public bool ShowSpeechBubble(LuaInterface.LuaTable chatInfo, float time = 5.0f)
    {
        return ShowSpeechBubble(null, chatInfo, time);
    }

    /// <summary>
    /// Shared path for either text or a Lua chat table, with the other passed as null. A zero or
    /// negative time, or a missing owner or head info holder, rejects the call without changing the
    /// bubble state.
    /// </summary>
    bool ShowSpeechBubble(string speechText, LuaInterface.LuaTable chatInfo, float time = 5.0f)
    {
        if (time <= 0)
            return false;
        if (ownerCha == null)
            return false;
        if (ownerCha.headInfoHodler == null)
            return false;
        ownerCha.headInfoHodler.RefreshSpeechBubble(speechText, chatInfo);
        isBubbleShow = true;
        currBubbleLastTime = time;
        return true;
    }

    public bool HideSpeechBubble()
    {
        if (ownerCha == null)
            return false;
        if (ownerCha.headInfoHodler == null)
            return false;
        // Passing null for both arguments clears the bubble on the head info holder.
        ownerCha.headInfoHodler.RefreshSpeechBubble(null, null);
        isBubbleShow = false;
        return true;
    }

    /// <summary>
    /// intParam1 carries the mission ID for the two mission events.
    /// </summary>
    public void TriggerEvent(SpeechEvent _event, float floatParam1 = 0, int intParam1 = 0, int intParam2 = 0)
    {
        if (!isInitialized)
            return;
        switch (_event)
        {
            case SpeechEvent.SPEECHEVENT_BORN:
                {
                    // Born, in-battle and out-of-battle speeches run only when the client is not
                    // online.
                    if (GameManager.gameManager.ClientNetType == GlobalDefine.ClientNetConnectType.OnLine)
                        return;
                    SpeechTypeData speechDataList = ownerSpeechMap[(int)SpeechTriggerType.SPEECHTRIGGERTYPE_BORN];
                    List<SpeechData> canTriggerSpeechList = GetCanTriggerSpeech(speechDataList);
                    if (canTriggerSpeechList == null)
                        return;
                    if (canTriggerSpeechList.Count <= 0)
                        return;
                    int speechIndex = UnityEngine.Random.Range(0, canTriggerSpeechList.Count);
                    if (CanShowSpeech(canTriggerSpeechList[speechIndex]))
                    {
                        ShowSpeechBubble(canTriggerSpeechList[speechIndex].speechTab.Id);
                    }
                    // After one attempt, whether shown or not, the slot's cooldown becomes -1,
                    // which UpdateSpeechCD never counts down. The die slot is handled the same way
                    // below.
                    speechDataList.triggerCD = -1;
                }
                break;
            case SpeechEvent.SPEECHEVENT_DIE:
                {
                    SpeechTypeData speechDataList = ownerSpeechMap[(int)SpeechTriggerType.SPEECHTRIGGERTYPE_DIE];
                    List<SpeechData> canTriggerSpeechList = GetCanTriggerSpeech(speechDataList);
                    if (canTriggerSpeechList == null)
                        return;
                    if (canTriggerSpeechList.Count <= 0)
                        return;
                    int speechIndex = UnityEngine.Random.Range(0, canTriggerSpeechList.Count);
                    if (CanShowSpeech(canTriggerSpeechList[speechIndex]))
                    {
                        ShowSpeechBubble(canTriggerSpeechList[speechIndex].speechTab.Id);
                    }
                    speechDataList.triggerCD = -1;
                }
                break;
            case SpeechEvent.SPEECHEVENT_UPDATELOOP:
                {
                    SpeechTypeData speechDataList = ownerSpeechMap[(int)SpeechTriggerType.SPEECHTRIGGERTYPE_LOOP];
                    List<SpeechData> canTriggerSpeechList = GetCanTriggerSpeech(speechDataList);
                    if (canTriggerSpeechList == null)
                        return;
                    if (canTriggerSpeechList.Count <= 0)
                        return;
                    int speechIndex = UnityEngine.Random.Range(0, canTriggerSpeechList.Count);
                    if (CanShowSpeech(canTriggerSpeechList[speechIndex]))
                    {
                        ShowSpeechBubble(canTriggerSpeechList[speechIndex].speechTab.Id);
                        // Only a loop speech that is actually shown starts the cooldown. It uses
                        // the row's first trigger parameter, counted in the seconds UpdateSpeechCD
                        // subtracts. A failed RandNum roll leaves the slot open for the next poll
                        // about a second later.
                        speechDataList.triggerCD = canTriggerSpeechList[speechIndex].speechTab.GetTriggerParambyIndex(0);
                    } 
                }
                break;
            case SpeechEvent.SPEECHEVENT_UPDATEHPCENT:
                {
                    // Health speeches also run only when the client is not online.
                    if (GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.OnLine)
                    {

                        SpeechTypeData speechDataList = ownerSpeechMap[(int)SpeechTriggerType.SPEECHTRIGGERTYPE_HPCENT];
                        List<SpeechData> canTriggerSpeechList = GetCanTriggerSpeech(speechDataList);
                        if (canTriggerSpeechList == null)
                            return;
                        if (canTriggerSpeechList.Count <= 0)
                            return;
                        float hpMax = (float)ownerCha.GetChaAtb(21);
                        if (hpMax <= 0)
                            return;
                        // hpCent is GetChaAtb(16) as a percentage of GetChaAtb(21). A non-positive
                        // divisor returns before this line.
                        float hpCent = (float)ownerCha.GetChaAtb(16) / (float)hpMax * 100.0f;
                        float findHpCent = -1.0f;
                        speechDataContainer.Clear();
                        // Finds the smallest threshold (the first trigger parameter) at or above
                        // hpCent. With hpCent 45 and rows at 80, 50 and 30, the 30 row is skipped
                        // and 50 is chosen.
                        for (int i = 0; i < canTriggerSpeechList.Count; ++i)
                        {
                            if (!canTriggerSpeechList[i].CanTrigger())
                                continue;
                            if (canTriggerSpeechList[i].speechTab.GetTriggerParambyIndex(0) < hpCent)
                                continue;
                            if (findHpCent < 0 || (float)canTriggerSpeechList[i].speechTab.GetTriggerParambyIndex(0) < findHpCent)
                            {
                                findHpCent = canTriggerSpeechList[i].speechTab.GetTriggerParambyIndex(0);
                            }
                        }
                        // If no threshold was found, findHpCent stays at -1; a threshold of 0 is
                        // also rejected here.
                        if (findHpCent <= 0)
                            return;
                        // Collects every candidate at the chosen threshold and marks each one
                        // canTriggered false before a single one is picked at random.
                        for (int i = 0; i < canTriggerSpeechList.Count; ++i)
                        {
                            if (!canTriggerSpeechList[i].CanTrigger())
                                continue;
                            if (canTriggerSpeechList[i].speechTab.GetTriggerParambyIndex(0) < hpCent)
                                continue;
                            if (canTriggerSpeechList[i].speechTab.GetTriggerParambyIndex(0) != findHpCent)
                                continue;
                            speechDataContainer.Add(canTriggerSpeechList[i]);
                            canTriggerSpeechList[i].canTriggered = false;
                        }
                        int speechIndex = UnityEngine.Random.Range(0, speechDataContainer.Count);
                        if (CanShowSpeech(speechDataContainer[speechIndex]))
                        {
                            ShowSpeechBubble(speechDataContainer[speechIndex].speechTab.Id);
                        }
                    }
                }
                break;
            case SpeechEvent.SPEECHEVENT_UPDATENEAROTHERNPC:
                {

                    // Reads the slot directly instead of calling GetCanTriggerSpeech, because
                    // every row must be visited, including rows already fired, so their flags can
                    // be set again.
                    SpeechTypeData findNearTypeData = ownerSpeechMap[(int)SpeechTriggerType.SPEECHTRIGGERTYPE_NEAROTHERNPC];
                    if (findNearTypeData == null)
                        return;
                    if (!findNearTypeData.CanTrigger())
                        return;
                    List<SpeechData> findNearList = findNearTypeData.speechDataList;
                    if (findNearList == null)
                        return;
                    if (findNearList.Count <= 0)
                        return;
                    // The scan is re-centred on the owner at each poll; its radius is
                    // findNearRadius.
                    targetScan.srcObj = ownerCha;
                    targetScan.scaner.scanCenter = ownerCha.transCached.position;
                    targetScan.ScanTarget();
                    speechDataContainer.Clear();
                    for (int i = 0; i < findNearList.Count; ++i)
                    {
                        // A positive first parameter names an objAttrID to look for among the
                        // scanned targets. Zero or less means the local player instead.
                        if (findNearList[i].speechTab.GetTriggerParambyIndex(0) > 0)
                        {
                            bool isFind = false;
                            for (int j = 0; j < targetScan.scanedTarget.Length; ++j)
                            {
                                ScanedTarget scanNpc = targetScan.scanedTarget[j];
                                if (scanNpc != null)
                                {
                                    if (scanNpc.targetCha.objAttrID == findNearList[i].speechTab.GetTriggerParambyIndex(0))
                                    {
                                        isFind = true;
                                        break;
                                    }
                                }
                            }
                            // A row that is picked up is set canTriggered false. Any later poll
                            // that does not find its target sets it back to true.
                            if (isFind)
                            {
                                if (findNearList[i].CanTrigger())
                                {
                                    speechDataContainer.Add(findNearList[i]);
                                    findNearList[i].canTriggered = false;
                                }
                            }
                            else
                            {
                                findNearList[i].canTriggered = true;
                            }
                        }
                        else
                        {
                            // playerCha != ownerCha excludes the player's own manager. The
                            // distance is the 2D distance between centres minus the owner's
                            // radius: at 9 with radius 1.5 the gap is 7.5, which is under the
                            // limit of 8.
                            ClientCha playerCha = Singleton<ObjManager>.Instance.PlayerCha;
                            if (playerCha != null
                                && playerCha != ownerCha
                                && (  GlobalFunction.GetDistance2D(playerCha.transCached.position, ownerCha.transCached.position) - ownerCha.GetRadius()) < findNearRadius)
                            {
                                if (findNearList[i].CanTrigger())
                                {
                                    speechDataContainer.Add(findNearList[i]);
                                    findNearList[i].canTriggered = false;
                                }
                            }
                            else
                            {
                                findNearList[i].canTriggered = true;
                            }
                        }
                    }
                    if (speechDataContainer.Count <= 0)
                        return;
                    int speechIndex = UnityEngine.Random.Range(0, speechDataContainer.Count);
                    if (CanShowSpeech(speechDataContainer[speechIndex]))
                    {
                        ShowSpeechBubble(speechDataContainer[speechIndex].speechTab.Id);
                    }
                }
                break;
            case SpeechEvent.SPEECHEVENT_MISSIONACCEPT:
                {
                    // Only rows whose first trigger parameter equals the mission ID become
                    // candidates. They are marked canTriggered false, and no slot cooldown is set
                    // for mission events.
                    int missionID = intParam1;
                    SpeechTypeData speechDataList = ownerSpeechMap[(int)SpeechTriggerType.SPEECHTRIGGERTYPE_MISSIONACCEPT];
                    List<SpeechData> canTriggerSpeechList = GetCanTriggerSpeech(speechDataList);
                    if (canTriggerSpeechList == null)
                        return;
                    if (canTriggerSpeechList.Count <= 0)
                        return;
                    speechDataContainer.Clear();
                    for (int i = 0; i < canTriggerSpeechList.Count; ++i)
                    {
                        if (!canTriggerSpeechList[i].CanTrigger())
                            continue;
                        if (canTriggerSpeechList[i].speechTab.GetTriggerParambyIndex(0) != missionID)
                            continue;
                        speechDataContainer.Add(canTriggerSpeechList[i]);
                        canTriggerSpeechList[i].canTriggered = false;
                    }
                    if (speechDataContainer.Count <= 0)
                        return;
                    int speechIndex = UnityEngine.Random.Range(0, speechDataContainer.Count);
                    if (CanShowSpeech(speechDataContainer[speechIndex]))
                    {
                        ShowSpeechBubble(speechDataContainer[speechIndex].speechTab.Id);
                    }
                }
                break;
            case SpeechEvent.SPEECHEVENT_MISSIONFINISH:
                {
                    // Same filtering as mission accept, applied to the finish slot.
                    int missionID = intParam1;
                    SpeechTypeData speechDataList = ownerSpeechMap[(int)SpeechTriggerType.SPEECHTRIGGERTYPE_MISSIONFINISH];
                    List<SpeechData> canTriggerSpeechList = GetCanTriggerSpeech(speechDataList);
                    if (canTriggerSpeechList == null)
                        return;
                    if (canTriggerSpeechList.Count <= 0)
                        return;
                    speechDataContainer.Clear();
                    for (int i = 0; i < canTriggerSpeechList.Count; ++i)
                    {
                        if (!canTriggerSpeechList[i].CanTrigger())
                            continue;
                        if (canTriggerSpeechList[i].speechTab.GetTriggerParambyIndex(0) != missionID)
                            continue;
                        speechDataContainer.Add(canTriggerSpeechList[i]);
                        canTriggerSpeechList[i].canTriggered = false;
                    }
                    if (speechDataContainer.Count <= 0)
                        return;
                    int speechIndex = UnityEngine.Random.Range(0, speechDataContainer.Count);
                    if (CanShowSpeech(speechDataContainer[speechIndex]))
                    {
                        ShowSpeechBubble(speechDataContainer[speechIndex].speechTab.Id);
                    }
                }
                break;
            case SpeechEvent.SPEECHEVENT_INBATTLE:
                {
                    if (GameManager.gameManager.ClientNetType == GlobalDefine.ClientNetConnectType.OnLine)
                        return;
                    SpeechTypeData speechDataList = ownerSpeechMap[(int)SpeechTriggerType.SPEECHTRIGGERTYPE_INBATTLE];
                    List<SpeechData> canTriggerSpeechList = GetCanTriggerSpeech(speechDataList);
                    if (canTriggerSpeechList == null)
                        return;
                    if (canTriggerSpeechList.Count <= 0)
                        return; int speechIndex = UnityEngine.Random.Range(0, canTriggerSpeechList.Count);
                    if (CanShowSpeech(canTriggerSpeechList[speechIndex]))
                    {
                        ShowSpeechBubble(canTriggerSpeechList[speechIndex].speechTab.Id);
                    }
                    speechDataList.triggerCD = -1;
                }
                break;
            case SpeechEvent.SPEECHEVENT_OUTBATTLE:
                {
                    if (GameManager.gameManager.ClientNetType == GlobalDefine.ClientNetConnectType.OnLine)
                        return;
                    // Out-of-battle writes the in-battle slot. The -1 cooldown left by an
                    // in-battle attempt returns to 0, so that slot can fire in the next battle.
                    SpeechTypeData speechDataList = ownerSpeechMap[(int)SpeechTriggerType.SPEECHTRIGGERTYPE_INBATTLE];
                    if (speechDataList == null)
                        return;
                    speechDataList.triggerCD = 0;
                }
                break;
        }
    }

    /// <summary>
    /// Rolls 1 to 100 and passes when the roll is at most RandNum. RandNum 30 gives a 30% chance;
    /// 100 or more always passes, and 0 or less never does.
    /// </summary>
    bool CanShowSpeech(SpeechData speechData)
    {
        if (speechData == null)
            return false;
        int rand = UnityEngine.Random.Range(0, 100) + 1;
        if (rand > speechData.speechTab.RandNum)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns the reused canTriggerSpeechDataContainer, so the result is valid only until the next
    /// call. Callers copy their picks into the separate speechDataContainer, because clearing the
    /// same list would wipe their source. Null means a missing slot, no rows, or a slot that
    /// refuses to trigger.
    /// </summary>
    List<SpeechData> GetCanTriggerSpeech(SpeechTypeData speechTypeData)
    {
        if (speechTypeData == null)
            return null;
        List<SpeechData> speechDataList = speechTypeData.speechDataList;
        if (speechDataList == null)
            return null;
        if (speechDataList.Count <= 0)
            return null;
        if (!speechTypeData.CanTrigger())
            return null;
        canTriggerSpeechDataContainer.Clear();
        for (int i = 0; i < speechDataList.Count; ++i)
        {
            if (speechDataList[i] == null)
                continue;
            if (!speechDataList[i].CanTrigger())
                continue;
            canTriggerSpeechDataContainer.Add(speechDataList[i]);
        }
        return canTriggerSpeechDataContainer;
    }

    /// <summary>
    /// Serves both as the scan radius and as the gap limit in the player distance check.
    /// </summary>
    const float findNearRadius = 8.0f;

    ClientCha ownerCha = null;
    SpeechTypeData[] ownerSpeechMap = new SpeechTypeData[(int)SpeechTriggerType.SPEECHTRIGGERTYPE_MAX];

    /// <summary>
    /// Static, shared by every manager and keyed by objAttrID.
    /// </summary>
    static Dictionary<int, List<Tab_NPCSpeech>> GlobalSpeechMap = new Dictionary<int, List<Tab_NPCSpeech>>();
    static bool isGlobalMapInitialized = false;

    float currDeltaTime = 0.0f;
    float currBubbleLastTime = 0.0f;
    bool isBubbleShow = false;
    bool isInitialized = false;
    TargetScan targetScan = new TargetScan(Singleton<NPC_Filter>.GetInstance(), new Circle_Scaner(Vector3.zero, findNearRadius, 0f), null);
    List<SpeechData> speechDataContainer = new List<SpeechData>();
    List<SpeechData> canTriggerSpeechDataContainer = new List<SpeechData>();
}
