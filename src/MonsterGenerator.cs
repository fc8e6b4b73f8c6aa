/*
 * Builds groups ("heaps") of client-side monsters for the running scene from the
 * ClientMonsterGenerator table and spawns one heap at a time through ObjManager, keying each
 * spawned character by a locally counted UID. Init sorts the table rows by Priority and groups
 * equal priorities into heapDataCollection. Start, or an outside call to GenNextHeap, spawns heap
 * 0, and later heaps follow as OnMonsterDead empties the active one. Update steers an on-screen
 * way pointer toward the nearest living monster of the active heap, and every 10 seconds drinks
 * HP/MP potions when the player's ratios fall below the settings. Start only spawns if Init has
 * already set bAutoGenerateMonster, and a boss death can end the copy scene.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System;
using GCGame.Table;

public class MonsterGenerator : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so it holds whichever generator awoke last.
    /// </summary>
    public static MonsterGenerator Instance = null;
    /// <summary>
    /// Radius in world units: in the throttled check, the pointer is hidden while the player is
    /// within this distance of any registered monster of the active heap.
    /// </summary>
    public float HideWayPointerDistance = 10.0f;
    /// <summary>
    /// One entry per distinct Priority in ascending order after Init; the array index is the heap
    /// id used by currentActiveHeap.
    /// </summary>
    public HeapDataCollection[] heapDataCollection;
    /// <summary>
    /// Maps the UID given by NextMonsterUID to the spawned character; GenMonster adds to it with
    /// Dictionary.Add.
    /// </summary>
    private Dictionary<int, ClientCha> monsterDic;
    /// <summary>
    /// The heap index that was current when currentPointerMonster was picked; Update only re-shows
    /// the pointer while this still equals currentActiveHeap.
    /// </summary>
    private int ActiveHeap;
    /// <summary>
    /// Pre-incremented by NextMonsterUID, so the first UID handed out is 3.
    /// </summary>
    private int MonsterGUIDCounter = 2;
    private GameObject mwayPointer;
    private ClientCha mPlayer;
    private ClientCha currentPointerMonster;
    private bool mIsShow = false;
    private bool bAutoGenerateMonster;
    private bool bNeedShowWayPointer = true;
    /// <summary>
    /// -1 means no heap spawned yet; GenNextHeap increments it before use, so the first call spawns
    /// heap 0.
    /// </summary>
    private int currentActiveHeap = -1;
    private bool bAutoExitCopyScene;

    /// <summary>
    /// Time.time after which the next potion check may run.
    /// </summary>
    private float autoTakeMedicineCD;
    /// <summary>
    /// Percentage thresholds from 0 to 100, compared against current/max ratios; OnMainPlayerReady
    /// replaces both defaults with the player's saved flags.
    /// </summary>
    private int _hpSetting = 80; //玩家自动使用HP药品
    private int _mpSetting = 80; // 玩家自动使用MP药品

    /// <summary>
    /// Next time the 0.8-second block in Update runs.
    /// </summary>
    private float nextUpdateTime;
    /// <summary>
    /// Targets the pointer eases toward each frame; they are recomputed only in the throttled
    /// block.
    /// </summary>
    private Vector3 toPosition;
    private Quaternion toTarget = Quaternion.identity;

    public bool NeedShowWayPointer
    {
        get { return bNeedShowWayPointer; }
        set { bNeedShowWayPointer = value; }
    }

    /// <summary>
    /// Fetched lazily from UIJoyStick and cached once found; stays null until the joystick exists,
    /// and Update does nothing while it is null.
    /// </summary>
    private GameObject wayPointer
    {
        get
        {
            if (mwayPointer == null && UIJoyStick.Instance != null)
            {
                mwayPointer = UIJoyStick.Instance.WayPointer;
            }
            return mwayPointer;
        }
    }

    /// <summary>
    /// Cached from ObjManager on first access; re-queried while it is still null.
    /// </summary>
    private ClientCha player
    {
        get
        {
            if (mPlayer == null)
            {
                mPlayer = Singleton<ObjManager>.GetInstance().PlayerCha;
            }
            return mPlayer;
        }
    }

    void Awake()
    {
        MonsterGenerator.Instance = this;
        monsterDic = new Dictionary<int, ClientCha>();
    }

    /// <summary>
    /// Loads the auto-drink HP and MP thresholds from the player's client flags; player must
    /// already exist here or the call fails.
    /// </summary>
    public void OnMainPlayerReady()
    {
        _hpSetting = player.GetClientCI().GetFlag((int)eClientCIDestFlag.ECCI_AUTODRINK_HP);
        _mpSetting = player.GetClientCI().GetFlag((int)eClientCIDestFlag.ECCI_AUTODRINK_MP);
    }

    /// <summary>
    /// Comparator for List.Sort giving ascending Priority, with null rows placed after all others;
    /// for example priorities 3 and 1 return 1, so the row with priority 1 comes first.
    /// </summary>
    public static int SortLocalMonsterByShowPriority(
        GCGame.Table.Tab_ClientMonsterGenerator left,
        GCGame.Table.Tab_ClientMonsterGenerator right)
    {
        if (left == null)
            return 1;
        if (right == null)
            return -1;

        if (left.Priority > right.Priority)
        {
            return 1;
        }
        else if (left.Priority < right.Priority)
        {
            return -1;
        }

        return 0;
    }

    public void Init(int RunningSceneID)
    {
        // The first throttled pointer update runs 0.8 seconds after Init.
        nextUpdateTime = Time.time + 0.8f;

        List<Tab_ClientMonsterGenerator> monsterGens =
            TableManager.GetClientMonsterGeneratorByID(RunningSceneID);
        if (monsterGens != null)
        {
            // Sorting makes equal priorities adjacent, which both grouping loops below rely on to
            // start a new heap only when the priority changes.
            monsterGens.Sort(SortLocalMonsterByShowPriority);
            if (monsterGens.Count <= 0)
            {
                return;
            }
            // Only the first row after sorting decides auto-generation and auto-exit for the whole
            // scene; any other GenerateType leaves bAutoGenerateMonster unchanged.
            if (monsterGens[0].GenerateType == (int)GlobalDefine.MonSterGenEffect.LOCAL_AUTO_GEN)
                bAutoGenerateMonster = true;
            else if (monsterGens[0].GenerateType
                == (int)GlobalDefine.MonSterGenEffect.LOCAL_NOT_GEN)
                bAutoGenerateMonster = false;
            bAutoExitCopyScene = monsterGens[0].AutoExitCopyScene != 0;
            // First pass counts distinct priorities to size the array; for sorted priorities
            // [1,1,2,3,3] heapCount becomes 3.
            int heapCount = 0;
            int pri = -1;
            for (int i = 0; i < monsterGens.Count; i++)
            {
                int temp = monsterGens[i].Priority;
                if (pri != temp)
                {
                    pri = temp;
                    heapCount++;
                }
            }
            heapDataCollection = new HeapDataCollection[heapCount];
            pri = -1;
            // Second pass fills the heaps; with [1,1,2,3,3] rows land in heaps 0,0,1,2,2.
            int count = -1;
            for (int i = 0; i < monsterGens.Count; i++)
            {
                int temp = monsterGens[i].Priority;
                if (pri != temp)
                {
                    count++;
                    pri = temp;
                    heapDataCollection[count] = new HeapDataCollection();
                    heapDataCollection[count].monsters = new List<GenMonsterInfo>();
                }
                // Spawn height is fixed at 0, and FaceDirection is used as a yaw angle in degrees
                // around the Y axis.
                heapDataCollection[count].monsters.Add(new GenMonsterInfo(monsterGens[i].AttrID,
                    new Vector3(monsterGens[i].PosX, 0f, monsterGens[i].PosZ),
                    Quaternion.Euler(new Vector3(0, monsterGens[i].FaceDirection, 0)),
                    monsterGens[i].AIGroup,
                    monsterGens[i].IsBoss,
                    monsterGens[i].IsPlayer)
                    );

            }
        }
    }

    void Start()
    {
        // Only spawns here if Init ran earlier and chose auto-generation; otherwise the first heap
        // waits for an outside GenNextHeap or GenHeap call.
        if (bAutoGenerateMonster)
        {
            currentActiveHeap = -1;
            GenNextHeap();
        }

    }

    /// <summary>
    /// Re-sets AP, DP and both maxima to their current values with the true flag, and fills HP and
    /// MP to their maxima; does nothing when the player is missing.
    /// </summary>
    public void InitMainPlayerAtb()
    {
        if (player)
        {
            player.SetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_MaxHP, player.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_MaxHP), true);
            player.SetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_MaxMP, player.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_MaxMP), true);
            player.SetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_HP, player.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_MaxHP), true);
            player.SetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_MP, player.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_MaxMP), true);
            player.SetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_AP, player.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_AP), true);
            player.SetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_DP, player.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_DP), true);
        }
    }

    /// <summary>
    /// Adds tValue to current HP and shows the change as a number over the player's head.
    /// </summary>
    public void TakeHPMedicine(int tValue)
    {
        player.SetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_HP, player.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_HP) + tValue, false);
        Singleton<ObjManager>.Instance.PlayerCha.headInfoHodler.ShowAtbChange(tValue, GlobalDefine.CharAtb.ChgAtb_HP);
    }

    /// <summary>
    /// Same as TakeHPMedicine but for MP.
    /// </summary>
    public void TakeMPMedicine(int tValue)
    {
        player.SetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_MP, player.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_MP) + tValue, false);
        Singleton<ObjManager>.Instance.PlayerCha.headInfoHodler.ShowAtbChange(tValue, GlobalDefine.CharAtb.ChgAtb_MP);
    }

    /// <summary>
    /// The check runs at most once per 10 seconds, but a dead player returns before the cooldown is
    /// set, so it retries every frame until revived.
    /// </summary>
    void UpdateTakeMedicine()
    {
        if (Time.time > autoTakeMedicineCD)
        {
            if (player.IsDie())
                return;
            autoTakeMedicineCD = Time.time + 10f;
            // The potion row is chosen by the player's level; with no row for that level nothing
            // is drunk until the next cooldown.
            GCGame.Table.Tab_Drugs drug = TableManager.GetDrugsByID(player.chaLevel, 0);
            if (drug == null)
                return;

            int curHp = player.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_HP);
            int maxHp = player.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_MaxHP);
            int curMp = player.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_MP);
            int maxMp = player.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_MaxMP);

            // For example HP 300/1000 = 0.3 is below 80/100 = 0.8, so drug.Blood is drunk; HP and
            // MP are checked independently and both can be drunk in one pass.
            if ((float)curHp / (float)maxHp < (float)_hpSetting / 100f)
            {
                TakeHPMedicine(drug.Blood);
            }
            if ((float)curMp / (float)maxMp < (float)_mpSetting / 100f)
            {
                TakeMPMedicine(drug.Magic);
            }
        }
    }

    void Update()
    {
        if (player == null)
        {
            return;
        }
        if (wayPointer == null)
        {
            return;
        }

        // Hides the pointer when showing is disabled, or while shown the player is dead or no
        // monsters are registered; the return also skips potion checks for this frame.
        if (!bNeedShowWayPointer ||
            (player != null && player.IsDie() && mIsShow ||
            monsterDic.Count == 0 && mIsShow))
        {
            mIsShow = false;
            ShowWayPointer(false);
            return;
        }

        UpdateWayPointer();

        UpdateTakeMedicine();

        if (Time.time > nextUpdateTime && player != null)
        {
            // Adding to the previous deadline keeps a fixed 0.8-second cadence instead of
            // restarting the interval from now.
            nextUpdateTime += 0.8f;

            if (IsCloseToHeapMonster(player.transform.position))
            {
                ShowWayPointer(false);
            }
            else if (currentActiveHeap >= 0
                && currentActiveHeap < heapDataCollection.Length
                && player != null
                && !player.IsDie()
                && ActiveHeap == currentActiveHeap)
            {
                ShowWayPointer(true);
            }

            if (mIsShow && currentPointerMonster != null)
            {
                // The XZ direction is remapped onto the pointer's UI plane with world Z as UI Y;
                // Vector3.Angle is unsigned, so dir gives targets on +x a negative, clockwise
                // roll. For a target straight at +x, pv is (1,0,0), the angle is 90, the roll
                // becomes -90 and the position (150,0,0).
                Vector3 direct = currentPointerMonster.transform.position - player.transform.position;

                Vector3 pv = new Vector3(direct.x, 0, direct.z);
                pv.y = pv.z;
                pv.z = 0;
                int dir = pv.x > 0 ? -1 : 1;
                toTarget = Quaternion.Euler(new Vector3(0, 0,
                    dir * Vector3.Angle(pv.normalized, new Vector3(0, 1, 0))));
                toPosition = pv.normalized * 150f;
            }
        }

        if (wayPointer.activeSelf)
        {
            // Lerping by 3 * deltaTime eases the pointer toward its target over several frames
            // instead of snapping.
            wayPointer.transform.localRotation = Quaternion.Lerp(wayPointer.transform.localRotation, toTarget, 3.0f * Time.deltaTime);
            wayPointer.transform.localPosition = Vector3.Lerp(wayPointer.transform.localPosition, toPosition, 3.0f * Time.deltaTime);
        }
    }

    /// <summary>
    /// Unlike GetNearestMonster, this does not skip dead monsters; any registered monster of the
    /// active heap within HideWayPointerDistance counts.
    /// </summary>
    private bool IsCloseToHeapMonster(Vector3 playerPos)
    {
        if (currentActiveHeap >= 0 && currentActiveHeap < heapDataCollection.Length)
        {
            if (heapDataCollection[currentActiveHeap].monsters.Count > 0)
            {
                for (int i = 0; i < heapDataCollection[currentActiveHeap].monsters.Count; i++)
                {
                    if (monsterDic.ContainsKey(heapDataCollection[currentActiveHeap].monsters[i].MonsterUID))
                    {
                        ClientCha monster = monsterDic[heapDataCollection[currentActiveHeap].monsters[i].MonsterUID];
                        if (monster != null)
                        {
                            float dist = Vector3.Distance(playerPos, monster.transform.position);
                            if (dist < HideWayPointerDistance)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Returns Vector3.zero when no living monster is found.
    /// </summary>
    private Vector3 GetNearestMonsterPostion(Vector3 playerPos)
    {
        ClientCha nearestOne = GetNearestMonster(playerPos);
        if (nearestOne != null)
        {
            return nearestOne.transform.position;
        }

        return Vector3.zero;
    }

    /// <summary>
    /// Linear scan of the active heap for the closest registered, living monster; returns null when
    /// there is no valid active heap or nothing qualifies.
    /// </summary>
    public ClientCha GetNearestMonster(Vector3 playerPos)
    {
        float dist = float.MaxValue;
        ClientCha monster = null;
        if (currentActiveHeap >= 0 && currentActiveHeap < heapDataCollection.Length)
        {
            if (heapDataCollection[currentActiveHeap].monsters.Count > 0)
            {
                for (int i = 0; i < heapDataCollection[currentActiveHeap].monsters.Count; i++)
                {
                    if (monsterDic.ContainsKey(heapDataCollection[currentActiveHeap].monsters[i].MonsterUID))
                    {
                        ClientCha currmonster = monsterDic[heapDataCollection[currentActiveHeap].monsters[i].MonsterUID];
                        if (currmonster != null && !currmonster.IsDie())
                        {
                            float currdist = Vector3.Distance(playerPos, currmonster.transform.position);
                            if (currdist < dist)
                            {
                                dist = currdist;
                                monster = currmonster;
                            }
                        }
                    }
                }
            }
        }

        return monster;
    }

    /// <summary>
    /// Sums the positions of registered living monsters in the active heap and divides by the loop
    /// counter; returns Vector3.zero with no valid heap or an empty one.
    /// </summary>
    private Vector3 GetCurrentHeapPostion()
    {
        if (currentActiveHeap >= 0 && currentActiveHeap < heapDataCollection.Length)
        {
            if (heapDataCollection[currentActiveHeap].monsters.Count > 0)
            {
                Vector3 pos = Vector3.zero;
                int count = 0;
                for (count = 0; count < heapDataCollection[currentActiveHeap].monsters.Count; count++)
                {
                    if (monsterDic.ContainsKey(heapDataCollection[currentActiveHeap].monsters[count].MonsterUID))
                    {
                        ClientCha monster = monsterDic[heapDataCollection[currentActiveHeap].monsters[count].MonsterUID];
                        if (monster != null && !monster.IsDie())
                        {
                            pos += monster.transform.position;
                        }
                    }
                }
                return pos / (float)count;
            }
        }
        return Vector3.zero;
    }

    private int NextMonsterUID()
    {
        return ++MonsterGUIDCounter;
    }

    /// <summary>
    /// Appends the entry to the active heap's list without spawning it.
    /// </summary>
    public void AddMonsterToCurrentHeap(GenMonsterInfo monsterGenInfo)
    {
        if (currentActiveHeap < heapDataCollection.Length)
        {
            heapDataCollection[currentActiveHeap].monsters.Add(monsterGenInfo);
        }
    }

    /// <summary>
    /// After the delay, places the replacement at the dead monster's position plus the summon
    /// offset with its rotation, then drops the old entry, destroys its object and spawns the
    /// replacement with a fresh UID.
    /// </summary>
    IEnumerator DoSummon(GenMonsterInfo info, SummonInfo summon, GenMonsterInfo newInfo, ClientCha cha, float delayTime)
    {
        yield return new WaitForSeconds(delayTime);

        newInfo.bornPostion = cha.transform.position + summon.bornOffsetPostion;
        newInfo.bornRotation = cha.transform.rotation;

        heapDataCollection[currentActiveHeap].monsters.Remove(info);
        Destroy(cha.gameObject);
        GenMonster(newInfo);
    }

    /// <summary>
    /// For a monster with summon data, queues a replacement entry at once and starts DoSummon,
    /// returning true after the first summon entry. The new entry keeps the heap non-empty, so
    /// OnMonsterDead does not advance to the next heap while the summon is pending.
    /// </summary>
    bool HandleSummon(GenMonsterInfo info)
    {
        if (info.summons != null)
        {
            for (int i = 0; i < info.summons.Count; i++)
            {
                GenMonsterInfo newMonster = new GenMonsterInfo();
                newMonster.attrID = info.summons[i].attrID;
                newMonster.bornSkill = info.summons[i].bornSkill;

                heapDataCollection[currentActiveHeap].monsters.Add(newMonster);
                // Throws if the dying monster's UID was never registered in monsterDic.
                ClientCha monsterCha = monsterDic[info.MonsterUID];

                StartCoroutine(DoSummon(info, info.summons[i],
                    newMonster, monsterCha, info.summons[i].delayTime));
                return true;
            }
        }
        return false;
    }

    private void ReqExitCopySceneSuccess()
    {
        ClientNetMng.GetInstance().clientCI.SendChangeScene(
            CG_ChangeScene.TYPE.ExitFB,
            (int)EStoryChangeType.ST_Type_Null,
            0, -1, true);
    }
    private void ReqExitCopySceneFailed()
    {
        ClientNetMng.GetInstance().clientCI.SendChangeScene(
            CG_ChangeScene.TYPE.ExitFB,
            (int)EStoryChangeType.ST_Type_Null,
            0, -1, true);
    }

    /// <summary>
    /// Runs only for scenes flagged for auto-exit: sets the exit text key and time on
    /// FunctionRootLogic, stops auto fight, hides the pointer, sends CG_ClientCopyScene with type
    /// 1, then requests leaving the instance.
    /// </summary>
    void OnCopySceneFinish()
    {
        if (!bAutoExitCopyScene)
        {
            return;
        }

        if (FunctionRootLogic.Instance() != null)
        {
            FunctionRootLogic.Instance().ExitStrKey = "5247";
            FunctionRootLogic.Instance().ExitTime = 10;
        }

        if (ClientNetMng.GetInstance().clientCI != null)
            ClientNetMng.GetInstance().clientCI.StopAutoFight();
        ShowWayPointer(false);

        CG_ClientCopyScene send = (CG_ClientCopyScene)PacketDistributed.CreatePacket(MessageID.PACKET_CG_CLIENTCOPYSCENE);
        send.SetNType(1);
        send.SendPacket(true);

        // Invoke looks the method up by name, so renaming ReqExitCopySceneSuccess silently stops
        // the delayed exit; the delay is 10 seconds.
        Invoke("ReqExitCopySceneSuccess", 10);
    }

    public void OnTimeUpDelegate()
    {
        ReqExitCopySceneFailed();
    }

    /// <summary>
    /// Hides the pointer and asks the Lua ReviveManager to show its UI with the arguments 2, 10 and
    /// true.
    /// </summary>
    public void OnMainPlayerDead()
    {
        ShowWayPointer(false);

        LuaManager.GetInstance().CallLuaFunctionScript(
           "OnUIEvent",
           "ReviveManager",
           null,
           "ShowUI",
           new object[] { 2, 10, true }
       );
    }

    /// <summary>
    /// Searches every heap for the UID; break leaves only the inner loop, so later heaps are still
    /// scanned.
    /// </summary>
    public void OnMonsterDead(int monsterUID)
    {
        if (heapDataCollection == null)
        {
            return;
        }
        for (int i = 0; i < heapDataCollection.Length; i++)
        {
            if (heapDataCollection[i].monsters.Count > 0)
            {
                for (int j = 0; j < heapDataCollection[i].monsters.Count; j++)
                {
                    if (heapDataCollection[i].monsters[j].MonsterUID == monsterUID)
                    {
                        bool bIsBoss = heapDataCollection[i].monsters[j].bIsBOSS;
                        //如果怪物有召唤信息,则生成新的怪物
                        if (!HandleSummon(heapDataCollection[i].monsters[j]))
                        {
                            heapDataCollection[i].monsters.RemoveAt(j);
                        }

                        // The emptiness check is on the active heap, not the heap where the UID
                        // was found; a boss death finishes the scene even if other monsters
                        // remain.
                        if (heapDataCollection[currentActiveHeap].monsters.Count <= 0)
                        {
                            if (bAutoGenerateMonster)
                                GenNextHeap();
                        }
                        if (bIsBoss)
                        {
                            OnCopySceneFinish();
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Spawns the heap after the current one; past the last heap GenHeap returns false and the
    /// pointer hides, while currentActiveHeap stays past the end, which the other methods' range
    /// checks treat as no active heap.
    /// </summary>
    public void GenNextHeap()
    {
        if (GenHeap(++currentActiveHeap))
        {
            ShowWayPointer(true);
        }
        else
        {
            ShowWayPointer(false);
        }
    }

    /// <summary>
    /// Sets currentActiveHeap before the null check, so a null heap entry still becomes the active
    /// index.
    /// </summary>
    public bool GenHeap(int heapid)
    {
        if (heapid >= heapDataCollection.Length)
            return false;
        HeapDataCollection heap = heapDataCollection[heapid];
        currentActiveHeap = heapid;
        if (heap != null)
        {
            for (int i = 0; i < heap.monsters.Count; i++)
            {
                GenMonster(heap.monsters[i]);
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Coroutine form of GenHeap that spawns one monster per frame; it does nothing unless started
    /// with StartCoroutine.
    /// </summary>
    public IEnumerator GenMonsterEnumerator(int heapid)
    {
        HeapDataCollection heap = heapDataCollection[heapid];
        currentActiveHeap = heapid;
        if (heap != null)
        {
            for (int i = 0; i < heap.monsters.Count; i++)
            {
                GenMonster(heap.monsters[i]);
                yield return new WaitForEndOfFrame();
            }
        }
    }

    /// <summary>
    /// Each call assigns a fresh UID, skipping the player's scene ID if the counter reaches it, so
    /// the same info spawned again gets a new UID and a new monsterDic entry.
    /// </summary>
    public void GenMonster(GenMonsterInfo info)
    {
        info.MonsterUID = NextMonsterUID();
        if (info.MonsterUID == ClientCha.PlayerScnID) 
            info.MonsterUID = NextMonsterUID();

        Obj_Init_Data data = new Obj_Init_Data();
        data.m_fX = info.bornPostion.x;
        data.m_fZ = info.bornPostion.z;
        data.m_RoleAttrID = info.attrID;
        data.m_ObjID = info.MonsterUID;

        if (info.bIsPlayer)
        {
            Singleton<ObjManager>.GetInstance().CreateOtherPlayer(data);
        }
        else
        {
            Singleton<ObjManager>.GetInstance().CreateNPCPelrera(data);
        }

        // Assumes ObjManager created the object under data.m_ObjID; a failed creation makes cha
        // null and the next line throws.
        ClientCha cha = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(data.m_ObjID);
        cha.IsDoingAI = true;
        cha.GetGroup = info.aiGroup;
        cha.SetIsPlayer(info.bIsPlayer);
        cha.SetPositionPELRERA(data.m_fX, data.m_fZ);
        cha.SetChaRotation(info.bornRotation, false, false);

        // Clears any dead state, then records the birth position from the transform after
        // SetPositionPELRERA has placed it.
        cha.SetDie(false, false);
        cha.BornPostion = cha.transCached.position;

        InitChaAtb(cha);

        monsterDic.Add(info.MonsterUID, cha);
    }

    void InitChaAtb(ClientCha cha)
    {
        if (cha == null)
            return;
        Tab_RoleAttr attr = TableManager.GetRoleAttrByID(cha.objAttrID, 0);
        if (attr != null)
        {
        }
    }

    /// <summary>
    /// While showing, activates the pointer and picks a target lazily when none is held, recording
    /// its heap; with no living target it switches to hidden.
    /// </summary>
    public void UpdateWayPointer()
    {
        if (mIsShow)
        {
            if (!wayPointer.activeSelf)
            {
                wayPointer.SetActive(true);
            }

            if (currentPointerMonster == null)
            {
                currentPointerMonster = GetNearestMonster(player.transform.position);
                ActiveHeap = currentActiveHeap;
                if (currentPointerMonster == null)
                {
                    ShowWayPointer(false);
                }
            }
        }
        else
        {
            // 推出副本成功以后， 寻路页面还在， 需要去掉，补丁！！！
            if (wayPointer.activeSelf)
            {
                wayPointer.SetActive(false);
            }
        }
    }

    /// <summary>
    /// A target is picked only on a hidden-to-shown change; showing does not activate the object
    /// here, UpdateWayPointer does that in Update, while hiding deactivates immediately. Needs both
    /// the pointer and the player, otherwise the call is ignored.
    /// </summary>
    public void ShowWayPointer(bool isShow)
    {
        if (wayPointer != null && player != null)
        {
            if (mIsShow != isShow && isShow == true)
            {
                currentPointerMonster = GetNearestMonster(player.transform.position);
                ActiveHeap = currentActiveHeap;
            }

            mIsShow = isShow;
            if (isShow == false)
            {
                wayPointer.SetActive(isShow);
            }
        }
    }

    /// <summary>
    /// Returns the first entry of the active heap looked up through ObjManager, so its result
    /// depends on what ObjManager holds under that UID.
    /// </summary>
    public ClientCha GetFirstMonster()
    {
        if (heapDataCollection.Length > currentActiveHeap && heapDataCollection[currentActiveHeap].monsters.Count > 0)
        {
            int uid = heapDataCollection[currentActiveHeap].monsters[0].MonsterUID;
            return Singleton<ObjManager>.Instance.GetObj<ClientCha>(uid);
        }
        return null;
    }

    /// <summary>
    /// Looks up entry nIdx of heap nGroupIdx through ObjManager; returns null when the heap has no
    /// entry at that index.
    /// </summary>
    public ClientCha GetGroupMonsterByIdx(int nGroupIdx, int nIdx)
    {
        if (heapDataCollection.Length > nGroupIdx && heapDataCollection[nGroupIdx].monsters.Count > 0 && heapDataCollection[nGroupIdx].monsters.Count > nIdx)
        {
            int uid = heapDataCollection[nGroupIdx].monsters[nIdx].MonsterUID;
            return Singleton<ObjManager>.Instance.GetObj<ClientCha>(uid);
        }
        return null;
    }
}
