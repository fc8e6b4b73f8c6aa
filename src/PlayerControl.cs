/*
 * Drives the local player character from input each frame. It reads the keyboard, hard-coded
 * test-scene keys and an on-screen joystick, turns them into camera-relative movement and skill
 * casts on the ClientCha on the same GameObject, and throttles movement updates to the server. A
 * skill press resolves a bar slot to a skill id and method group, picks a cast direction by
 * scanning for enemies, and on a failed send arms a short retry window that FixedUpdate replays.
 * Update keeps a colored ring under the current target, LateUpdate moves the character, and
 * FixedUpdate handles retries, keys and a shared frame counter. ReUsePlayerControl must run before
 * movement or scanning works, because it binds the camera, the ClientCha and the scanners; Start
 * runs it once.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GCGame;
using GCGame.Table;
using Games;
using LuaInterface;

public partial class PlayerControl : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy only if it still points at this component, so
    /// destroying an older instance does not wipe a newer one.
    /// </summary>
    static private PlayerControl instance;
    static public PlayerControl Instance
    {
        get
        {
            return instance;
        }
    }

    public Camera mainCamera;
    private ClientCha clientCha;
    /// <summary>
    /// Bar slot whose failed cast is being retried; -1 means no retry is pending. The skill button
    /// methods set it and UpdateReuseSkill consumes it.
    /// </summary>
    public int needReuseSkillIndex = -1;
    public bool reuseSkillScanTarget = true;
    /// <summary>
    /// Seconds left in the retry window; a failed first press sets it to 0.1.
    /// </summary>
    public float reuseSkillTime;
    private float lastKeyBoardTime;
    /// <summary>
    /// Time of the most recent key press. A stored value of zero or less, as after ClearState, is
    /// replaced by the current time on first read, so a reset never reports a long idle period.
    /// </summary>
    public float LastKeyBoardTime
    {
        get
        {
            if (lastKeyBoardTime <= 0.0f)
            {
                lastKeyBoardTime = Time.time;
            }
            return lastKeyBoardTime;
        }
    }
    public bool defButtonPressed;

    public GameObject targetEffectPrefab;
    public GameObject targetEffect;
    public ParticleSystem targetEffectParticle;
    public string  targetEffectPosName="TargetEffectPos";
    /// <summary>
    /// Earliest Time.time at which SendMoveToServer may send an unforced move; each send moves it
    /// CitySyncTime ahead.
    /// </summary>
    private float updatePosTime = 0.0f;
    /// <summary>
    /// Interval in seconds between throttled move sends; SendMoveToServer and ClearState both set
    /// it back to 0.5.
    /// </summary>
    private float CitySyncTime = 0.5f;
    /// <summary>
    /// The centers of both scanners and the sector's forward angle are rewritten before every scan
    /// in GetUseSkillDirection, so the zero values here are only a starting point.
    /// </summary>
    private Sector_Scaner scanerSector = new Sector_Scaner(Vector3.zero, 15.0f, 180.0f, 0.0f);
    private Circle_Scaner scanerCircle = new Circle_Scaner(Vector3.zero, 15.0f, 0.0f);
    /// <summary>
    /// Built in ReUsePlayerControl once a ClientCha is found; both scans share the enemy filter
    /// below.
    /// </summary>
    private TargetScan scanSector;
    private TargetScan scanCircle;
    IFilter filter = Singleton<Enemy_Filter>.GetInstance();


    /// <summary>
    /// True while the last LateUpdate saw a nonzero move direction; UpdateMove uses its
    /// false-to-true change to start half-follow only once.
    /// </summary>
    private bool isJoySticking = false;

    void Awake()
    {
      instance = this;
    }

    void Start()
    {
      ReUsePlayerControl();
    }

    /// <summary>
    /// Resets timers, retry state and flags to their defaults but keeps the camera, ClientCha,
    /// scanners and target effect, which only ReUsePlayerControl rebinds.
    /// </summary>
    public void ClearState()
    {
        needReuseSkillIndex = -1;
        reuseSkillScanTarget = true;
        reuseSkillTime = 0.0f;
        // Zero makes the LastKeyBoardTime getter restart the idle clock on its next read.
        lastKeyBoardTime = 0.0f;
        defButtonPressed = false;
        updatePosTime = 0.0f;
        CitySyncTime = 0.5f;
        isJoySticking = false;
        isInTestScnen = false;
    }

    /// <summary>
    /// When set, input comes from hard-coded keys (J to Slash for skills, WASD or arrows for
    /// movement) and skills go through OnTestSkillButton instead of the skill bar.
    /// </summary>
    public bool isInTestScnen = false;
    
    /// <summary>
    /// Rebinds this component to the active scene's camera and this object's ClientCha; being
    /// public, it can re-arm a reused player object without another Start.
    /// </summary>
    public void ReUsePlayerControl()
    {
        mainCamera = GameManager.gameManager.ActiveScene.MainCamera;
        if ( MainCameraControl.Instance() )
        {
            MainCameraControl.Instance().SetFollowTarget(transform);
        }
        clientCha = gameObject.GetComponent<ClientCha>();
        lastKeyBoardTime = Time.time;
        // The scanners need a ClientCha as owner, so they are only rebuilt when the component is
        // present; otherwise the previous scanners stay.
        if (clientCha != null)
        {
            scanSector = new TargetScan(filter, scanerSector, clientCha);
            scanCircle = new TargetScan(filter, scanerCircle, clientCha);
        }
        LoadTargetEffect();

        // Snaps the camera onto the follow target set above instead of letting it catch up over
        // time.
        if (MainCameraControl.Instance() != null)
        {
            MainCameraControl.Instance().ForceCameraToLookAtTarget();
        }
    }

    void OnDestroy()
    {
        // The effect is parented under GameManager rather than the player, so it would outlive
        // this object unless destroyed here.
        if (targetEffect != null && targetEffectParticle != null)
        {
            UnityEngine.Object.Destroy(targetEffect);
        }

        if (instance == this)
        {
            instance = null;
        }
    }

    private void LoadTargetEffect()
    {
        // The prefab is instantiated only once; later calls reuse the existing object and just
        // hide it again.
        if (targetEffect == null && targetEffectPrefab != null)
        {
            targetEffect = UnityEngine.Object.Instantiate(targetEffectPrefab) as GameObject;
            targetEffect.transform.parent = GameManager.gameManager.transform;
        }
        if (targetEffect != null)
        {
            targetEffectParticle = targetEffect.GetComponent<ParticleSystem>();
            // Starts hidden; SetTargetEffect shows it when a target exists.
            targetEffect.SetActive(false);
        }
    }

    /// <summary>
    /// Gates Update, LateUpdate and FixedUpdate together; when false the player gets no input
    /// handling, movement or target ring.
    /// </summary>
    public bool bIsInUse = true;
    void Update()
    {
        if (!bIsInUse)
            return;

        float delta = Time.deltaTime;

        UpdateTargetEffect(delta);
    }

    void LateUpdate()
    {
        if (!bIsInUse)
            return;
        float delta = Time.deltaTime;

        UpdateMove(delta);
    }

    void FixedUpdate()
    {
        if (!bIsInUse )
            return;

        float delta = Time.fixedDeltaTime;

        // Retries run before new key presses, so a fresh press in the same step replaces the retry
        // state if it fails or clears it if it succeeds.
        UpdateReuseSkill(delta);
        UpdateKeyBoard(delta);
        UpdateAsynFrame();
    }

    /// <summary>
    /// Mission ids kept by UpdateMission between its Lua refreshes; count below is that method's
    /// call counter.
    /// </summary>
    private List<int> m_MissonIDList = new List<int>();
    int count = 0;

    /// <summary>
    /// Places the selection ring under targetCha, or hides it for null. Nothing happens if the
    /// effect or its particle system was never loaded.
    /// </summary>
    private void SetTargetEffect(ClientCha targetCha)
    {
        if (targetEffect == null || targetEffectParticle == null)
        {
            return;
        }

        // A null target hides the ring and also clears the ClientCha's NPC target fields.
        if (targetCha == null)
        {
            targetEffect.SetActive(false);
            if (clientCha != null)
            {
                clientCha.targetNPC = null;
                clientCha.targetNpcID = -1;
            }
        }
        else
        {
            targetEffect.transform.position = targetCha.transform.position + new Vector3(0,0.1f,0);
            targetEffect.transform.rotation = Quaternion.identity;

            if (targetCha.IsPlayer())
            {
                // Player targets use the CityCha layer; other targets lend their own layer, so the
                // ring is drawn on the same layer as what it marks.
                GlobalFunction.SetMeAndChildLayer(targetEffect.transform, LayerMask.NameToLayer("CityCha"));
            }
            else
            {
                GlobalFunction.SetMeAndChildLayer(targetEffect.transform, targetCha.cachedGameObject.layer);
            }

            // The ring's uniform scale equals the target's scaled radius, e.g. a radius of 1.5
            // gives (1.5, 1.5, 1.5).
            float scale = targetCha.GetRadiusWithScale();

            Color color;
            // Red for enemies and green for everything else, both at alpha 0.435. clientCha is not
            // null here, because UpdateTargetEffect only passes a target when clientCha exists.
            if (clientCha.IsMyEnemy(targetCha))
            {
                color = new Color(1.0f, 0.0f, 0.0f, 0.435f);
            }
            else
            {
                color = new Color(0.0f, 1.0f, 0.0f, 0.435f);
            }

            targetEffect.transform.localScale = new Vector3 (scale, scale, scale);

            // Only when the color changes is the object switched off before the SetActive(true)
            // below, which restarts the particles with the new start color; if it is unchanged,
            // SetActive(true) on an active object does nothing and the running particles continue.
            if (!GlobalFunction.IsSameColor(targetEffectParticle.startColor, color))
            {
                targetEffectParticle.startColor = color;
                targetEffect.SetActive(false);
            }

            targetEffect.SetActive(true);
        }
    }

    void UpdateTargetEffect(float delta)
    {
        if (clientCha == null)
        {
            SetTargetEffect(null);
        }
        else
        {
            SetTargetEffect(clientCha.GetTargetCha());
        }
    }

    /// <summary>
    /// True when a key was pressed within the last notUseTime seconds. E.g. last key at 10.0 and
    /// now 12.0: notUseTime 3 gives 3 &gt; 2, true; notUseTime 1 gives false.
    /// </summary>
    public bool IsPlayerUseKeyBoard(float notUseTime)
    {
        return notUseTime > Time.time - LastKeyBoardTime;
    }

    /// <summary>
    /// In normal scenes the key number is shifted into a bar slot: 0 becomes 8, 1 to 8 become 0 to
    /// 7 (key 3 casts slot 2), and 9 and above pass unchanged. In the test scene the raw number
    /// goes to OnTestSkillButton.
    /// </summary>
    private void OnKeyBoardUseSkill(int skillIndex, bool scanTarget = true, bool isReuseSkill = false)
    {
        if (isInTestScnen)
        {
            OnTestSkillButton(skillIndex, scanTarget, isReuseSkill);
        }
        else
        {
            if (skillIndex == 0)
            {
                skillIndex = 8;
            }
            else if (skillIndex <= 8)
            {
                skillIndex--;
            }

            OnSkillButton(skillIndex, scanTarget, isReuseSkill);
        }
    }

    private void UpdateKeyBoard(float delta)
    {
        if (!isInTestScnen)
        {
            // Every key code reported by DetectSkillMoveKey is checked, so several skill keys held
            // in one step each try their own skill.
            List<int> skillMoveKeys = GCGame.Utils.DetectSkillMoveKey();
            if (skillMoveKeys != null)
            {
                for(int i=0;i<skillMoveKeys.Count;i++)
                {
                    int skillKey = skillMoveKeys[i];
                    if( skillKey <= 0 )
                        continue;

                    KeyBoardManager.keyIndexEnum skillIndex = KeyBoardManager.Instance().GetkeyIndex(skillKey);
                    if (skillIndex == KeyBoardManager.keyIndexEnum.SKILL_NORMAL_ATTACK)
                    {
                        PressSkillButton(8);
                    }
                    else if ((int)skillIndex >= 6 && (int)skillIndex <= 13)
                    {
                        PressSkillButton((int)skillIndex - 6);
                    }
                    else if (skillIndex == KeyBoardManager.keyIndexEnum.SKILL_SIDEWAY)
                    {
                        // Slot 11 is also the slot OnDodgeSkillButton uses; it is cast without
                        // target scanning, so its direction follows movement input or facing.
                        PressSkillButton(11, false);
                    }
                    else if (skillIndex == KeyBoardManager.keyIndexEnum.SKILL_QIBAO_BISHA)
                    {
                        // The same key casts slot 9 when SkillBarLogic shows the Qibao button, and
                        // slot 10 otherwise, including when the bar does not exist.
                        if (SkillBarLogic.Instance() != null && SkillBarLogic.Instance().IsShowQibao())
                        {
                            PressSkillButton(9, true);
                        }
                        else
                        {
                            PressSkillButton(10, true);
                        }
                    }
                }
            }
        }
        else
        {
            // The test keys form an else-if chain, so only the first held key in this order fires
            // per step; Space and Slash both give 12, which OnKeyBoardUseSkill leaves as 12.
            if (Input.GetKey(KeyCode.J))
            {
                OnKeyBoardUseSkill(0);
            }
            else if (Input.GetKey(KeyCode.K))
            {
                OnKeyBoardUseSkill(1);
            }
            else if (Input.GetKey(KeyCode.L))
            {
                OnKeyBoardUseSkill(2);
            }
            else if (Input.GetKey(KeyCode.U))
            {
                OnKeyBoardUseSkill(3);
            }
            else if (Input.GetKey(KeyCode.I))
            {
                OnKeyBoardUseSkill(4);
            }
            else if (Input.GetKey(KeyCode.O))
            {
                OnKeyBoardUseSkill(5);
            }
            else if (Input.GetKey(KeyCode.P))
            {
                OnKeyBoardUseSkill(6);
            }
            else if (Input.GetKey(KeyCode.N))
            {
                OnKeyBoardUseSkill(7);
            }
            else if (Input.GetKey(KeyCode.M))
            {
                OnKeyBoardUseSkill(8);
            }
            else if (Input.GetKey(KeyCode.Comma))
            {
                OnKeyBoardUseSkill(9);
            }
            else if (Input.GetKey(KeyCode.Period))
            {
                OnKeyBoardUseSkill(10);
            }
            else if (Input.GetKey(KeyCode.Semicolon))
            {
                OnKeyBoardUseSkill(11);
            }
            else if (Input.GetKey(KeyCode.Slash))
            {
                OnKeyBoardUseSkill(12);
            }
            else if (Input.GetKey(KeyCode.LeftShift))
            {
                OnDodgeSkillButton();
            }
            else if (Input.GetKey(KeyCode.Space))
            {
                OnKeyBoardUseSkill(12);
            }
        }

        // Any key, mapped or not, refreshes the idle clock read by IsPlayerUseKeyBoard.
        if (Input.anyKey)
        {
            lastKeyBoardTime = Time.time;
        }
    }

    /// <summary>
    /// Replays a failed press every fixed step until it succeeds or the window ends. The replay
    /// passes isReuseSkill true, so a retry that fails again does not restart the timer; a success
    /// clears the fields inside OnSkillButton. With a 0.1 s window and a 0.02 s fixed step, about
    /// four retries happen.
    /// </summary>
    private void UpdateReuseSkill(float delta)
    {
        if (needReuseSkillIndex < 0)
        {
            return;
        }

        if (reuseSkillTime <= 0.0f)
        {
            return;
        }

        // Inside FixedUpdate, Time.deltaTime returns the fixed timestep.
        reuseSkillTime -= Time.deltaTime;
        if (reuseSkillTime > 0)
        {
            OnSkillButton(needReuseSkillIndex, reuseSkillScanTarget, true);
        }
        else
        {
            // Once the window runs out, the state returns to its no-retry defaults.
            needReuseSkillIndex = -1;
            reuseSkillTime = 0.0f;
            reuseSkillScanTarget = true;
        }
    }

    private void UpdateAsynFrame()
    {
        // Advances the shared ClientCha.frame by 50 per real second, ignoring time scale; a 0.02 s
        // real step adds 1.
        ClientCha.frame += Time.unscaledDeltaTime * 25.0f * 2.0f;
    }

    /// <summary>
    /// Buffers reused across UpdateMission calls to hold the Lua call results.
    /// </summary>
    private object[] temp = null;
    private object[] temp2 = null;

    private LuaInterface.LuaTable missionLuaList;
 
    /// <summary>
    /// Runs its body only on every 20th call: count climbs from 1 to 19 returning early, and resets
    /// at 20. It refreshes mission ids from the Lua MissionManager, then checks each mission's
    /// table type and Lua state, and sends a mission update when the player stands within the
    /// mission's explore radius in its explore scene.
    /// </summary>
    private void UpdateMission()
    {
        count++;

        if  (count != 20)
        {
            return;

        }
        else
        {
            count = 0;
        }
        if (LuaManager.GetInstance())
        {
            temp = LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "MissionManager", null,
                "GetAllMissionID", null);
            // The id list is replaced only when Lua returns a result; otherwise the ids from the
            // previous refresh are checked again.
            if (temp != null && temp.Length > 0)
            {
                missionLuaList = temp[0] as LuaInterface.LuaTable;
                temp2 = missionLuaList.ToArray();
                m_MissonIDList.Clear();

                for (int i = 0; i < temp2.Length; i++)
                {
                    m_MissonIDList.Add(System.Convert.ToInt32(temp2[i]));
                }
            }
        }

        for (int i = 0; i < m_MissonIDList.Count; i++)
        {
            Tab_MissionDictionary MissionDictionary = TableManager.GetMissionDictionaryByID(m_MissonIDList[i], 0);

            // A missing table row ends the whole pass, so later ids wait until the next 20th call.
            if (MissionDictionary == null)
            {
                return;
            }

            object[] status = LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "MissionManager", null,
                "GetMissionState", new object[] { m_MissonIDList[i] });

            // Type 5 fires while Lua reports state 1, type 6 below while it reports state 2; both
            // resend on every 20th call for as long as the conditions hold.
            if (MissionDictionary.MissionType == 5 
                && System.Convert.ToInt32(status[0]) == 1
                && GameManager.gameManager.RunningScene == MissionDictionary.ExploreSceneID)
            {
                // 走到某一点
                Vector3 playerPos = Singleton<ObjManager>.GetInstance().PlayerCha.transform.position;
                // Height is zeroed on both points, so the radius test is horizontal only. E.g.
                // player at (3, 5, 4) and target point (0, 0, 0) give a distance of 5, inside a
                // radius of 5.
                playerPos.y = 0;

                Vector3 otherPos = new Vector3(MissionDictionary.ExploreX, 0, MissionDictionary.ExploreZ);

                float currDistance = Mathf.Abs(Vector3.Distance(playerPos, otherPos));

                if (currDistance <= MissionDictionary.EXploreRadius)
                {
                    CG_Misssion_Update packet = (CG_Misssion_Update)PacketDistributed.CreatePacket(MessageID.PACKET_CG_MISSSION_UPDATE);
                    packet.MissionID = (uint)m_MissonIDList[i];
                    packet.Type = 5u;
                    packet.SendPacket(true);
                }
            }

            if (MissionDictionary.MissionType == 6
                 && System.Convert.ToInt32(status[0]) == 2
                 && GameManager.gameManager.RunningScene == MissionDictionary.ExploreSceneID)
            {
                // 走到某一点
                Vector3 playerPos = Singleton<ObjManager>.GetInstance().PlayerCha.transform.position;
                playerPos.y = 0;

                Vector3 otherPos = new Vector3(MissionDictionary.ExploreX, 0, MissionDictionary.ExploreZ);

                float currDistance = Mathf.Abs(Vector3.Distance(playerPos, otherPos));

                if (currDistance <= MissionDictionary.EXploreRadius)
                {
                    CG_Misssion_Update packet = (CG_Misssion_Update)PacketDistributed.CreatePacket(MessageID.PACKET_CG_MISSSION_UPDATE);
                    packet.MissionID = (uint)m_MissonIDList[i];
                    packet.Type = 6u;
                    packet.SendPacket(true);

                    // After a type 6 update, the client object that Lua ties to this mission is
                    // removed at once (delay 0).
                    object[] instanceID = LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "MissionManager", null,
                        "GetClientObjIDCurOwnMission", new object[] { MissionDictionary.Id });

                    Singleton<ObjManager>.Instance.RemoveObj((int)instanceID[0], 0f);
                }
            }

            // While the player is dead, this removes the client object of every listed mission
            // whose table row exists.
            if (clientCha.isDie)
            {
                object[] instanceID = LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "MissionManager", null,
                        "GetClientObjIDCurOwnMission", new object[] { MissionDictionary.Id });

                Singleton<ObjManager>.Instance.RemoveObj((int)instanceID[0], 0f);
            }
        }
    }
    
    /// <summary>
    /// True once the throttle interval since the last move send has passed.
    /// </summary>
    public bool IsTimeToSendMove()
    {
        return Time.time > updatePosTime;
    }

    /// <summary>
    /// Sends a move only when the throttle time has passed or bNeedSendForce is set, and only if
    /// bMoved. It probes a point ahead along wantDirection. If the path finder cannot reach it, or
    /// stops more than 0.01 short horizontally, it sends realDirection with mode 1; if the real and
    /// wanted directions differ, it sends realDirection with -1; otherwise it sends a zero
    /// direction with -1.
    /// </summary>
    public void  SendMoveToServer(bool bMoved,bool bNeedSendForce,Vector3 wantDirection,Vector3 realDirection)
    { 
           float timeDelta = updatePosTime - Time.time;
           if (timeDelta < 0 || bNeedSendForce)
           {
               if( bMoved )
               {
                   // Each send pushes the next unforced send CitySyncTime seconds later.
                   updatePosTime = Time.time + CitySyncTime;
                   PathFinder.MoveStatus moveStatus = PathFinder.MoveStatus.JoyStickMove;

                   // When the realized direction is zero but input exists, the character's facing
                   // stands in as the real direction.
                   if( realDirection == Vector3.zero && wantDirection.magnitude > 0.01f )
                   {
                       realDirection = (clientCha.chaRotation * Vector3.forward).normalized;
                   }

                   float moveSpeed = clientCha.GetSpeed();
                   bool bUseVelocity = false;
                   Vector3 startPos = clientCha.transform.position;
                   // The probe covers 0.6 s of travel, e.g. speed 5 gives a point 3 units ahead.
                   Vector3 endPos = startPos + wantDirection.normalized * moveSpeed *0.6f;
                   Vector3 walkableEndPos = startPos;
                   if (!PathFinder.GetWalkablePos(startPos, endPos, out walkableEndPos))
                   {
                       bUseVelocity = true;
                   }
                   Vector3 distVec = endPos - walkableEndPos;
                   distVec.y = 0;
                   if (distVec.magnitude > 0.01f)
                   {
                       bUseVelocity = true;
                   }
                   
                   endPos = walkableEndPos;

                   if (bUseVelocity)
                   {
                       clientCha.SendChaMove(startPos, clientCha.chaRotation, moveStatus, realDirection, 1);
                   }
                   else if (realDirection != wantDirection)
                   {
                       clientCha.SendChaMove(startPos, clientCha.chaRotation, moveStatus, realDirection, -1);
                   }
                   else
                   {
                       clientCha.SendChaMove(startPos, clientCha.chaRotation, moveStatus, Vector3.zero, -1);
                   }

                   // These stored directions feed the angle checks in UpdateMove on later frames.
                   clientCha.lastSendDirection = realDirection;

                   if (clientCha.GetClientCI() != null)
                   {
                       clientCha.GetClientCI().lastWantDirection = wantDirection;
                   }

                   CitySyncTime = 0.5f;
               }
           }
    }

    /// <summary>
    /// Each guard that blocks movement (no camera control, zoomed-in camera, MOVE flag off,
    /// NOOPERATIONJOY flag off) resets the joystick state, so a held stick does not resume later.
    /// </summary>
    void UpdateMove(float delta)
    {
        if (clientCha == null)
        {
            return;
        }

        if (MainCameraControl.Instance() == null)
        {
            clientCha.OnJoyStickReset();
            return;
        }

        if (MainCameraControl.Instance().IsCameraZoomIn)
        {
            clientCha.OnJoyStickReset();
            return;
        }

        if (!clientCha.IsEnbleFlag( GlobalDefine.RoleFlagType.MOVE ) )
        {
            clientCha.OnJoyStickReset ();
            return;
        }

        if (!clientCha.IsEnbleFlag(GlobalDefine.RoleFlagType.NOOPERATIONJOY))
        {
            clientCha.OnJoyStickReset();
            return;
        }
        
		Vector3 moveVec = GetPlayerMoveDirection ();

        Vector3 vectorHorizontalPlane = moveVec;

        Vector3 remainVec = Vector3.zero;

        ClientCI clientCI = clientCha.GetClientCI();

        // Starts half-follow only on the first frame of input, while isJoySticking is still false
        // and full auto-follow is active.
        if(clientCI != null && clientCI.isAutoFollowing && !clientCI.isHalfFollowing && moveVec.magnitude > 0.01f && !isJoySticking)
        {
            LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "GroupManager", null, "StartHalfFollow");
        }
        
        bool validMove = true;
        
        bool needSendForce = false;
        if (moveVec.magnitude > 0.01f)
        {
            // Manual input on the main player cancels auto search, auto fight, auto mining, AI
            // actions and auto-path running before the character moves.
            if (clientCha.IsMainPlayer())
            {
                if (AutoSearchManager.instance != null)
                {
                    AutoSearchManager.instance.StopSearch();
                }
                if (clientCI != null && clientCha.IsDoingAI)
                {
                    if (clientCI.isAutoFighting)
                    {
                        clientCha.GetClientCI().StopAutoFight();
                    }

                    if (clientCI.isAutoMining)
                    {
                        clientCha.GetClientCI().StopAutoMining();
                    }
                }
                clientCha.StopAIAction();
                if (clientCha.PathFinderIns.IsAutoPath() && clientCI != null)
                {
                    clientCha.StopRun();
                }
            }

            // The first moving frame forces a send, bypassing the throttle.
            if(!clientCha.IsMoving)
            {
                needSendForce = true;
                clientCha.IsMoving = true;
            }

            isJoySticking = true;

            // While auto-follow has not switched to half-follow, input is recorded but the
            // character is not moved.
            if (clientCI != null && clientCI.isAutoFollowing && !clientCI.isHalfFollowing)
            {
                return;
            }

            Vector3 wantDirection = vectorHorizontalPlane;

            // Dead zone: if the new input is within MinJoyStickRotation degrees of the last sent
            // direction, the last wanted direction is reused, so small stick wobble does not
            // change the heading. E.g. with a limit of 10, a turn of 5 degrees keeps the old
            // direction.
            if (Vector2.Angle(new Vector2(clientCha.lastSendDirection.x, clientCha.lastSendDirection.z), new Vector2(vectorHorizontalPlane.x, vectorHorizontalPlane.z)) <= GameManager.gameManager.MinJoyStickRotation && clientCha.GetClientCI() != null)
            {
                moveVec.x = clientCha.GetClientCI().lastWantDirection.x;
                moveVec.z = clientCha.GetClientCI().lastWantDirection.z;
                vectorHorizontalPlane = moveVec;
            }

            // MoveDirection writes the direction actually taken into remainVec; a false result
            // skips the send below.
            validMove = clientCha.MoveDirection(moveVec,out remainVec);

            // wantDirection holds the raw input from before the dead zone, so local facing follows
            // the stick even while the sent heading is held.
            if (GameManager.gameManager.bEnableLocalDirSmooth)
            {
	            clientCha.SetChaRotation(Quaternion.LookRotation(wantDirection),false,false);
            }
            moveVec = remainVec;
            if (validMove)
            {
                Vector2 newHandle = new Vector2(remainVec.x, remainVec.z);
                // A realized direction turned at least MinJoyStickRotation away from the last send
                // forces an immediate send.
                if (Vector2.Angle(new Vector2(clientCha.lastSendDirection.x, clientCha.lastSendDirection.z), newHandle) >= GameManager.gameManager.MinJoyStickRotation)
                {
                    needSendForce = true;
                    clientCha.lastFace = remainVec;
                }
                if (clientCha.lastFace == Vector3.zero)
                {
                    clientCha.lastFace = remainVec;
                }
                SendMoveToServer(validMove, needSendForce, vectorHorizontalPlane, remainVec);
            }

        }
        else
        {
            // Without input the character stops only if no auto-path is running, so releasing the
            // stick does not cancel path-following.
            if (!clientCha.PathFinderIns.IsAutoPath())
            {
                clientCha.PlayerStoped(clientCha.IsMoving);
                clientCha.IsMoving = false;
                validMove = false;
                clientCha.OnJoyStickReset();
            }
            isJoySticking = false;  
        }

    }

    /// <summary>
    /// Builds a unit ground direction from input in camera space, or zero when there is no input.
    /// Later key checks win, so D overrides A and W overrides S. A nonzero joystick replaces the
    /// keyboard value entirely. Normalizing gives diagonals length 1, e.g. input (1, 0, 1) ends as
    /// a direction of length 1, not about 1.41.
    /// </summary>
    public Vector3 GetPlayerMoveDirection()
    {
        float horizontal = 0;
        float vertical = 0;
        if (!isInTestScnen)
        {
            List<int> skillMoveKeys = GCGame.Utils.DetectSkillMoveKey();
            KeyBoardManager.Instance().GetPlayerMoveDirection(skillMoveKeys, ref horizontal, ref vertical);
        }
        else
        {
            if (Input.GetKey(KeyCode.A) || Input.GetKey(KeyCode.LeftArrow))
            {
                horizontal = -1;
            }
            if (Input.GetKey(KeyCode.D) || Input.GetKey(KeyCode.RightArrow))
            {
                horizontal = +1;
            }
            if (Input.GetKey(KeyCode.S) || Input.GetKey(KeyCode.DownArrow))
            {
                vertical = -1;
            }
            if (Input.GetKey(KeyCode.W) || Input.GetKey(KeyCode.UpArrow))
            {
                vertical = +1;
            }
        }

        Vector3 computerInput = new Vector3(horizontal, 0, vertical);
        JoyStickLogic joyStick = JoyStickLogic.Instance();
        if (joyStick)
        {
            if (joyStick.getPosition().magnitude > 0)
            {
                computerInput.x = joyStick.getPosition().x;
                computerInput.z = joyStick.getPosition().y;
            }
        }

        return CameraToWorldSpace(computerInput).normalized;
    }

    /// <summary>
    /// Maps input (x right, z forward) onto the ground using the camera's flattened forward and the
    /// perpendicular (f.z, 0, -f.x), which is that forward turned 90 degrees clockwise seen from
    /// above. E.g. with the camera facing +Z, input (1, 0, 0) moves along +X. Without a camera the
    /// result is zero.
    /// </summary>
    public Vector3 CameraToWorldSpace(Vector3 direction)
    {
        if (mainCamera == null)
        {
            return Vector3.zero;
        }

        Vector3 cameraForward = mainCamera.transform.TransformDirection(Vector3.forward);
        cameraForward.y = 0;
        Vector3 verticalAdjust = new Vector3(cameraForward.normalized.z, 0, -cameraForward.normalized.x);

        Vector3 moveDirection = cameraForward.normalized * direction.z + verticalAdjust.normalized * direction.x;
        return moveDirection;
    }

    /// <summary>
    /// With no move input and scanTarget set, a current target that passes the enemy filter and is
    /// within 6 units (squared distance under 36) is aimed at directly, skipping the scans;
    /// otherwise the character's yaw facing is used. If the skill can be used and scanTarget is
    /// set, a sector scan around that direction picks its closest target, but the current target
    /// wins if it lies in the sector; if there is none, the circle scan's closest target is used.
    /// The result is not normalized.
    /// </summary>
    public Vector3 GetUseSkillDirection(int methodGroupID, bool scanTarget = true)
    {
        Vector3 direction = GetPlayerMoveDirection();
        if (direction == Vector3.zero)
        {
            if (scanTarget)
            {
                ClientCha targetCha = clientCha.GetTargetCha();
                if (targetCha != null && Singleton<Enemy_Filter>.GetInstance().Filt(targetCha, clientCha))
                {
                    direction = targetCha.transCached.position - clientCha.transCached.position;
                    if (direction.sqrMagnitude < 36.0f)
                    {
                        return direction;
                    }
                }
            }
            direction = GlobalFunction.IgnoreXZRotation(clientCha.chaRotation) * Vector3.forward;
        }
        if (clientCha.CanUseSkill(methodGroupID, false) && scanTarget)
        {
            scanerSector.scanCenter = clientCha.transform.position;
            // The sector faces along the chosen direction, using yaw only.
            scanerSector.sectorForwardAngle = GlobalFunction.IgnoreXZRotation(Quaternion.LookRotation(direction)).eulerAngles.y;
            scanerCircle.scanCenter = clientCha.transform.position;
            scanSector.ScanTarget();
            ClientCha targetCha = null;
            if (scanSector.closestTarget != null && scanSector.closestTarget.targetCha != null)
            {
                targetCha = scanSector.closestTarget.targetCha;
            }

            for (int i=0; i<scanSector.scanedTargetLength; i++)
            {
                if (scanSector.scanedTarget[i] != null && scanSector.scanedTarget[i].targetCha != null)
                {
                    if (scanSector.scanedTarget[i].targetCha.objID == clientCha.GetTargetChaID())
                    {
                        targetCha = scanSector.scanedTarget[i].targetCha;
                        break;
                    }
                }
            }

            if (targetCha == null)
            {
                scanCircle.ScanTarget();
                if (scanCircle.closestTarget != null && scanCircle.closestTarget.targetCha != null)
                {
                    targetCha = scanCircle.closestTarget.targetCha;
                }
            }

            if (targetCha != null)
            {
                clientCha.SendTargetChaID(targetCha.objID);
            }

            // Whatever the scans found, an enemy current target makes the cast aim straight at it.
            if (clientCha.GetTargetCha() != null && ClientCha.IsEnemy(clientCha, clientCha.GetTargetCha()))
            {
                direction = clientCha.GetTargetCha().transform.position - clientCha.transform.position;
            }
        }
        return direction;
    }

    /// <summary>
    /// Routes the dodge by context: the test scene uses test skill 7; running scene 14 takes the
    /// skill id from slot 11 of NewBieSkillBarLogic and returns false if that bar is absent; other
    /// scenes use bar slot 11. Dodges never scan for targets and pass isReuseSkill true, so a
    /// failure arms no retry. A zero dodgeDirection lets the direction be computed.
    /// </summary>
    public bool OnDodgeSkillButton(Vector3 dodgeDirection=new Vector3())
    {
        if(isInTestScnen)
        {
            return OnTestSkillButton(7, false, true, dodgeDirection);
        }

        int sceneId = GameManager.gameManager.RunningScene;
        if( sceneId == 14 )
        {
            if( NewBieSkillBarLogic.Instance() != null )
            {
                int skillIndex = NewBieSkillBarLogic.Instance().MySkillBarInfo[11].SkillIndex;
                return OnNewBieSkillButton(skillIndex, false, true, dodgeDirection);
            }
            return false;
        }
        else
        {
            return OnSkillButton(11, false, true, dodgeDirection);
        }
    }

    /// <summary>
    /// True when the slot holds a skill id of 0 or more that has a ModelPlayerSkill; an
    /// out-of-range slot or a missing ClientCha or ClientCI gives false.
    /// </summary>
    public bool IsSkillBtnCofiged(int skillIndex)
    {
        if (clientCha == null )
        {
            return false;
        }
        
        if (clientCha.GetClientCI() == null)
        {
            return false;
        }

        int skillID = -1;

        int[] SkillInfo = clientCha.GetClientCI().SkillManager.OwnSkillInfo;
        if (skillIndex >= 0 && skillIndex < SkillInfo.Length)
        {
            skillID = SkillInfo[skillIndex];
        }

        if (skillID < 0)
            return false;

        ModelPlayerSkill skill = GameManager.gameManager.MethodManager.GetModelPlayerSkillByID(skillID);
        if (skill == null)
            return false;

        return true;
    }

    /// <summary>
    /// Returns -1 when the slot cannot be resolved to a skill, 1 when the mana point check passes
    /// for the method group at the current talent level, and 0 when it fails.
    /// </summary>
    public int UseSkillManaPointState( int skillIndex )
    {
        if (clientCha == null )
        {
            return -1;
        }
        
        if (clientCha.GetClientCI() == null)
        {
            return -1;
        }

        int skillID = -1;

        int[] SkillInfo = clientCha.GetClientCI().SkillManager.OwnSkillInfo;
        if (skillIndex >= 0 && skillIndex < SkillInfo.Length)
        {
            skillID = SkillInfo[skillIndex];
        }

        if (skillID < 0)
            return -1;

        ModelPlayerSkill skill = GameManager.gameManager.MethodManager.GetModelPlayerSkillByID(skillID);
        if (skill == null)
            return -1;


        int curSkillLevel = clientCha.GetClientCI().SkillManager.GetSkillTalent((short)skillID);
        int methodGroupId = skill.GetMethodGroupId(curSkillLevel);

        if (clientCha.IsUseSkillManaPointOk(methodGroupId))
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Same slot-to-skill check as IsSkillBtnCofiged, but it requires that ReUsePlayerControl has
    /// already found a ClientCha.
    /// </summary>
    public bool IsSkillBtnConfiged(int skillIndex)
    {
        if (clientCha.GetClientCI() == null)
        {
            return false;
        }

        int skillID = -1;
        int[] SkillInfo = clientCha.GetClientCI().SkillManager.OwnSkillInfo;
        if (skillIndex >= 0 && skillIndex < SkillInfo.Length)
        {
            skillID = SkillInfo[skillIndex];
        }

        if (skillID < 0)
            return false;

        ModelPlayerSkill skill = GameManager.gameManager.MethodManager.GetModelPlayerSkillByID(skillID);
        if (skill != null)
            return true;

        return false;
    }

    /// <summary>
    /// Entry point for skill key and button presses. An empty slot returns false without arming a
    /// retry. A failed cast whose mana state is 0 shows centre notice 6340; other failures stay
    /// silent. In the test scene the press always reports true.
    /// </summary>
    public bool PressSkillButton(int skillIndex, bool scanTarget = true)
    {
        if (!isInTestScnen )
        {
            // Reads the static ClientCI.GetClientCI() here, while OnSkillButton reaches it through
            // clientCha.
            if (ClientCI.GetClientCI() == null)
            {
                return false;
            }

            int skillID = -1;
            int[] SkillInfo = ClientCI.GetClientCI().SkillManager.OwnSkillInfo;
            if (skillIndex >= 0 && skillIndex < SkillInfo.Length)
            {
                skillID = SkillInfo[skillIndex];
            }

            if (skillID < 0)
                return false;

            bool isSucceeded = OnSkillButton(skillIndex, scanTarget);
            if (!isSucceeded && UseSkillManaPointState(skillIndex) == 0)
            {
                CentreNoticeLogic.AddNotice(6340);
            }
            return isSucceeded;
        }
        else
        {
            OnTestSkillButton(skillIndex, scanTarget);
            return true;
        }
    }

    /// <summary>
    /// Resolves slot to skill id to ModelPlayerSkill to talent level to method group, then sends
    /// the skill. A zero forceUseDir means no direction was given, so GetUseSkillDirection supplies
    /// one. A failed first attempt arms a 0.1 s retry of this slot; a failed retry leaves the
    /// running window alone; a success clears any pending retry.
    /// </summary>
    public bool OnSkillButton(int skillIndex, bool scanTarget = true, bool isReuseSkill = false, Vector3 forceUseDir = new Vector3() )
    {
        if (clientCha == null)
            return false;
        if (clientCha.GetClientCI() == null)
            return false;


        int skillID = -1;
        int []SkillInfo = clientCha.GetClientCI().SkillManager.OwnSkillInfo;
        if (skillIndex >= 0 && skillIndex < SkillInfo.Length)
        {
            skillID = SkillInfo[skillIndex];
        }

        if (skillID < 0)
            return false;

        ModelPlayerSkill skill = GameManager.gameManager.MethodManager.GetModelPlayerSkillByID(skillID);
        if (skill == null)
            return false;

        int curSkillLevel = clientCha.GetClientCI().SkillManager.GetSkillTalent((short)skillID);
        int methodGroupId = skill.GetMethodGroupId(curSkillLevel);
        Vector3 direction;
        if (forceUseDir != Vector3.zero)
        {
            direction = forceUseDir;
        }
        else
        {
            direction = GetUseSkillDirection(methodGroupId, scanTarget);
        }

        bool isSucceeded = clientCha.SendSkill(methodGroupId, direction, 0, -1);
        if (!isSucceeded)
        {
           
            if (!isReuseSkill)
            {
                needReuseSkillIndex = skillIndex;
                reuseSkillScanTarget = scanTarget;
                reuseSkillTime = 0.1f;
            }
        }
        else
        {
            needReuseSkillIndex = -1;
            reuseSkillTime = 0.0f;
            reuseSkillScanTarget = true;
        }

        return isSucceeded;
    }

    /// <summary>
    /// Takes a skill id rather than a bar slot and otherwise follows OnSkillButton's casting and
    /// retry steps; it needs a ClientCI and a model for the id, since it checks neither for null.
    /// </summary>
    public bool OnNewBieSkillButton(int skillId, bool scanTarget = true, bool isReuseSkill = false, Vector3 forceUseDir = new Vector3())
    {
        if (skillId < 0)
            return false;
        ModelPlayerSkill skill = GameManager.gameManager.MethodManager.GetModelPlayerSkillByID(skillId);
        int curSkillLevel = clientCha.GetClientCI().SkillManager.GetSkillTalent((short)skillId);
        int methodGroupId = skill.GetMethodGroupId(curSkillLevel);
        Vector3 direction;
        if (forceUseDir != Vector3.zero)
        {
            direction = forceUseDir;
        }
        else
        {
            direction = GetUseSkillDirection(methodGroupId, scanTarget);
        }
        bool isSucceeded = clientCha.SendSkill(methodGroupId, direction, 0, -1);
        if (!isSucceeded)
        {

            if (!isReuseSkill)
            {
                needReuseSkillIndex = skillId;
                reuseSkillScanTarget = scanTarget;
                reuseSkillTime = 0.1f;
            }
        }
        else
        {
            needReuseSkillIndex = -1;
            reuseSkillTime = 0.0f;
            reuseSkillScanTarget = transform;
        }
        return isSucceeded;
    }

    /// <summary>
    /// Passes the number to ClientCha.GetMethodGroupIDByIndex instead of looking up the skill bar;
    /// failure and success update the retry fields as OnSkillButton does.
    /// </summary>
    public bool OnTestSkillButton(int skillId, bool scanTarget = true, bool isReuseSkill = false, Vector3 forceUseDir = new Vector3())
    {
        Vector3 direction;
        if (forceUseDir != Vector3.zero)
        {
            direction = forceUseDir;
        }
        else
        {
            direction = GetUseSkillDirection(clientCha.GetMethodGroupIDByIndex(skillId), scanTarget);
        }
        bool isSucceeded = clientCha.SendSkill(clientCha.GetMethodGroupIDByIndex(skillId), direction, 0, -1);
        if (!isSucceeded)
        {
            if (!isReuseSkill)
            {
                needReuseSkillIndex = skillId;
                reuseSkillScanTarget = scanTarget;
                reuseSkillTime = 0.1f;
            }
        }
        else
        {
            needReuseSkillIndex = -1;
            reuseSkillTime = 0.0f;
            reuseSkillScanTarget = transform;
        }
        return isSucceeded;
    }

    public void OnDefButton(bool press)
    {
    }

    /// <summary>
    /// True while UpdateMove last saw move input.
    /// </summary>
    public bool IsJoySticking()
    {
        return isJoySticking;
    }
}
