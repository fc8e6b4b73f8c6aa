/*
 * Sets up a local test scene. Awake loads scene 20's map data and navigation. Start creates a main
 * player with large attribute values, spawns NPCs, applies an explosion force to nearby
 * rigidbodies, places dynamic blocks and a safe area, and shows the joystick UI. The nested
 * LightSkillManager moves the player along an arc on each Update. OnGUI draws debug buttons that
 * spawn enemies, switch models, toggle flags, mount, fade, make NPC 2 cast a skill and show the
 * player's current skill frame.
 */
using UnityEngine;
using System.Collections;
using System.Xml.Serialization;
using GCGame.Table;

public class TestUI : MonoBehaviour {
    /// <summary>
    /// Moves the owner along a parabola from begin to end in a set time. StartLightSkill computes
    /// the launch velocity, and Update, called every frame by TestUI.Update, advances the position
    /// and applies gravity to the vertical speed until lastTime runs out.
    /// </summary>
    public class LightSkillManager
    {
        /// <summary>
        /// Displacement per second; x and z stay constant, and y changes by gravityAcc each second.
        /// </summary>
        public Vector3 moveVelocity;
        public float gravityAcc;
        /// <summary>
        /// Seconds of flight left; the movement stops on the first Update after this drops to zero
        /// or below.
        /// </summary>
        public float lastTime;
        public bool isStarted;

        private ClientCha ownerCha;

        public LightSkillManager(ClientCha owner)
        {
            this.ownerCha = owner;
        }

        public bool StartLightSkill(Vector3 begin, Vector3 end, float time, float gravity = 0.0f)
        {
            if (!CanStart())
            {
                return false;
            }

            ownerCha.SetPositionPELRERA(begin.x, begin.z);
            // Horizontal speed covers the gap in exactly time seconds; for example, begin x 0, end
            // x 10 and time 2 give 5 per second.
            this.moveVelocity = (end - begin) / time;
            // The vertical speed is offset so that gravity brings the path back to end.y: y0 +
            // vy*t + gravity*t*t/2 equals end.y at t = time. With equal heights, time 1 and
            // gravity -10, vy is 5 and the arc peaks 1.25 above the start at 0.5 s. A positive
            // gravity bends the path downward instead. A time of 0 makes the velocity non-finite,
            // but lastTime is then 0, so Update only clears isStarted.
            this.moveVelocity.y = (end.y - begin.y) / time - gravity * time / 2.0f;
            this.lastTime = time;
            this.gravityAcc = gravity;
            isStarted = true;
            return true;
        }

        private bool CanStart()
        {
            return true;
        }

        private void OnStart()
        {

        }

        private void OnEnd()
        {

        }

        public void Update(float delta)
        {
            if (isStarted)
            {
                if (lastTime > 0)
                {
                    // Position advances before the velocity changes, so each step uses the speed
                    // from the start of that step; with whole frame steps the landing point
                    // matches end only approximately.
                    ownerCha.transCached.position = ownerCha.transCached.position + moveVelocity * delta;
                    ownerCha.ResetShadow();
                    this.moveVelocity.y += gravityAcc * delta;
                    lastTime -= delta;
                }
                else
                {
                    // Resetting to 0 discards the negative remainder left by the last frame step.
                    isStarted = false;
                    lastTime = 0;
                }
            }
        }
    }
    /// <summary>
    /// Passed to SetIsPlayer on every NPC that GenerateNPC spawns.
    /// </summary>
    public bool isPlayer = false;
    public ClientCha mainPlayer;

    /// <summary>
    /// Attribute ID, model ID, group and speed for the main player; the fields ending in 2
    /// configure NPCs, and the two groups default to different values (20 and 19).
    /// </summary>
    public int roleAttrID = 2;
    public int roleModelID = 2;
    public int Group1 = 20;
    public int roleSpeed1 = 600;

    public int roleAttrID2 = 2;
    public int roleModelID2 = 2;
    public int Group2 = 19;
    public int roleSpeed2 = 600;
    /// <summary>
    /// ID for the next NPC, incremented on each spawn; starting at 2 makes the first NPC the one
    /// the skill button fetches with GetObj(2).
    /// </summary>
    private int objid = 2;

    /// <summary>
    /// True spawns one NPC with AI off; false spawns a 7 by 7 grid of NPCs with AI on.
    /// </summary>
    public bool justOne = true;
    public LightSkillManager lightSkillManager;

    /// <summary>
    /// Colliders caught by the explosion sphere in Start, reused by FixedUpdate and the AddTorque
    /// button; null until Start runs.
    /// </summary>
    Collider[] colliders;
    public Vector3 explosionPos = new Vector3(15.5f, 1.8f, 15.5f);
    public float force = 2000.0f;
    public float explosionRadius = 1.0f;
    public float explosionUp = 0.7f;

    /// <summary>
    /// Text-field contents that are parsed when the enemy button and the model button are clicked.
    /// </summary>
    private string intputRoleAttrID = "769";
    private string intputChangeModelRoleID = "12";

    /// <summary>
    /// Seconds during which FixedUpdate walks the collider list after startup.
    /// </summary>
    private float leftTime = 0.2f;


    private void Awake()
    {
        // Scene 20's map data is loaded first, because Navigation is added only when that map
        // reports a positive width.
        GameManager.gameManager.RunningScene = 20;
        Singleton<SceneMng>.GetInstance().InitSceneMapData(GameManager.gameManager.RunningScene);
        GameManager.gameManager.MethodManager.Init();
        if (Singleton<SceneMng>.GetInstance().MapWidth > 0)
            this.gameObject.AddComponent<Navigation>();

        Application.targetFrameRate = 60;
        Singleton<SceneMng>.GetInstance().iScnPKMode = 4;
    }

    bool isAlpha = false;

    private void GenerateNPC()
    {
        Obj_Init_Data obj_Init_Data = new Obj_Init_Data();
        if (justOne)
        {
            {
                obj_Init_Data.m_fX = 30.0f;
                obj_Init_Data.m_fZ = 20.0f;
                obj_Init_Data.m_RoleAttrID = roleAttrID2;
                obj_Init_Data.m_RoleModelID = roleModelID2;
                // objid++ hands out the current ID and then advances it; GetObj below fetches the
                // new NPC by that same ID.
                obj_Init_Data.m_ObjID = objid++;
                Singleton<ObjManager>.GetInstance().CreateNPCPelrera(obj_Init_Data);

                ClientCha clientCha = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(obj_Init_Data.m_ObjID);
                clientCha.GetGroup = Group2;
                clientCha.IsDoingAI = false;
                clientCha.SetChaAtb((int)GCAPI.AttributeEnum.SPEED, roleSpeed2);
                clientCha.chaRotationVel = 500;
                clientCha.SetIsPlayer(isPlayer);
                // BornPostion records where the NPC was placed at creation, read back from its
                // transform.
                clientCha.BornPostion = clientCha.transCached.position;

                clientCha.SetChaAtb((int)GCAPI.AttributeEnum.HP_CUR, 1000000);
                clientCha.SetChaAtb((int)GCAPI.AttributeEnum.MAX_HP, 1000000);

                clientCha.SetChaAtb((int)GCAPI.AttributeEnum.MP_CUR, 1000000);
                clientCha.SetChaAtb((int)GCAPI.AttributeEnum.MAX_MP, 1000000);
                clientCha.SetChaAtb((int)GCAPI.AttributeEnum.OWN_POWER, 100);
            }
        }
        else
        {
            int stepWidth = 6;
            // i and j take the values 2, 8, 14, 20, 26, 32 and 38, giving 49 NPCs at cell centres
            // from (2.5, 2.5) to (38.5, 38.5).
            for (int i = 2; i < 39; i += stepWidth)
            {
                for (int j = 2; j < 39; j += stepWidth)
                {
                    {
                        // One Obj_Init_Data instance is reused, and every field the create call
                        // reads is overwritten on each pass.
                        obj_Init_Data.m_fX = i + 0.5f;
                        obj_Init_Data.m_fZ = j + 0.5f;
                        obj_Init_Data.m_RoleAttrID = roleAttrID2;
                        obj_Init_Data.m_RoleModelID = roleModelID2;
                        obj_Init_Data.m_ObjID = objid++;
                        Singleton<ObjManager>.GetInstance().CreateNPCPelrera(obj_Init_Data);

                        ClientCha clientCha = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(obj_Init_Data.m_ObjID);
                        clientCha.GetGroup = Group2;
                        clientCha.IsDoingAI = true;
                        clientCha.SetChaAtb((int)GCAPI.AttributeEnum.SPEED, roleSpeed2);
                        clientCha.chaRotationVel = 500;
                        clientCha.SetIsPlayer(isPlayer);
                        clientCha.BornPostion = clientCha.transCached.position;
                        clientCha.SearchEnemDistance = 10;

                        clientCha.SetChaAtb((int)GCAPI.AttributeEnum.HP_CUR, 10000);
                        clientCha.SetChaAtb((int)GCAPI.AttributeEnum.MAX_HP, 10000);

                        clientCha.SetChaAtb((int)GCAPI.AttributeEnum.MP_CUR, 1000000);
                        clientCha.SetChaAtb((int)GCAPI.AttributeEnum.MAX_MP, 1000000);
                        clientCha.SetChaAtb((int)GCAPI.AttributeEnum.OWN_POWER, 100);
                    }
                }
            }
        }

    }

    // Use this for initialization
    void Start()
    {


        GameManager.gameManager.ClientNetType = GlobalDefine.ClientNetConnectType.Client_Local;

        Obj_Init_Data obj_Init_Data = new Obj_Init_Data();
        obj_Init_Data.m_fX = 30.0f;
        obj_Init_Data.m_fZ = 20.0f;
        obj_Init_Data.m_RoleAttrID = roleAttrID;
        obj_Init_Data.m_RoleModelID = roleModelID;
        obj_Init_Data.m_ObjID = 65530;
        // The player's scene ID is object ID 65530, kept apart from the NPC IDs that count up from
        // 2.
        ClientCha.PlayerScnID = (ushort)obj_Init_Data.m_ObjID;
        obj_Init_Data.m_EquipVisual[1] = 1;
        ClientNetMng.GetInstance().CreateMainClientCI().InitWhenCreate();
        Singleton<ObjManager>.GetInstance().CreateMainPlayer(obj_Init_Data);

        ClientCha cha = Singleton<ObjManager>.GetInstance().PlayerCha;

        PlayerControl.Instance.isInTestScnen = true;
        mainPlayer = Singleton<ObjManager>.GetInstance().PlayerCha;

        ClientNetMng.GetInstance().CreateMainClientCI();

        // A GC_Init_ClientCI packet is built locally with the model ID and a fixed character ID,
        // fed to clientCI.Init and then recycled; the client info and the player character are
        // then linked in both directions.
        GC_Init_ClientCI pkt = (GC_Init_ClientCI)PacketDistributed.CreatePacket(MessageID.PACKET_GC_INIT_CLIENTCI);
        pkt.NAtbModelID = roleModelID;
        pkt.NCharID = 21212121;
        ClientNetMng.GetInstance().clientCI.Init(pkt);
        ClientNetMng.GetInstance().clientCI.SetClientCha(cha);
        pkt.ResetAndRecycle();
        cha.SetClientCI(ClientNetMng.GetInstance().clientCI);
        cha.SetIsPlayer(true);

        cha.GetGroup = Group1;
        cha.SetChaAtb((int)GCAPI.AttributeEnum.SPEED, roleSpeed1);
        cha.SetChaAtb((int)GCAPI.AttributeEnum.HP_CUR, 100000);
        cha.SetChaAtb((int)GCAPI.AttributeEnum.MAX_HP, 100000);

        cha.SetChaAtb((int)GCAPI.AttributeEnum.MP_CUR, 100000);
        cha.SetChaAtb((int)GCAPI.AttributeEnum.MAX_MP, 100000);
        cha.SetChaAtb((int)GCAPI.AttributeEnum.STR, 100000);

        cha.SetChaAtb((int)GCAPI.AttributeEnum.AGI, 100000);

        cha.SetChaAtb((int)GCAPI.AttributeEnum.ACTION_POINT, 100);
        cha.SetChaAtb((int)GCAPI.AttributeEnum.ROLE_POINT, 100);
        cha.SetChaAtb((int)GCAPI.AttributeEnum.OWN_POWER, 100);

        // Created only after the player exists, because it wraps that character; Update skips it
        // while it is null.
        lightSkillManager = new LightSkillManager(cha);


        GenerateNPC();
        {
            //十门采集物
            Collect_Init_Data collect_Init_Data = new Collect_Init_Data();
            collect_Init_Data.m_ObjID = 100;
            collect_Init_Data.m_AttrID = 1;
            collect_Init_Data.m_fX = 30.0f;
            collect_Init_Data.m_fZ = 30.0f;
            collect_Init_Data.m_fDir = 0.0f;
        }
        {
            //爆炸效果
            colliders = Physics.OverlapSphere(explosionPos, explosionRadius);
            // Every rigidbody within explosionRadius of explosionPos gets one force of force times
            // (0, 0.5, 1) at that point, so 2000 gives (0, 1000, 2000), plus a fixed spin.
            // maxAngularVelocity is raised first so Unity's low default limit does not clamp the
            // spin.
            for (int i = 0; i < colliders.Length; ++i)
            {
                if (colliders[i] == null)
                    continue;
                Rigidbody tmpRigidbody = colliders[i].GetComponent<Rigidbody>();
                if (tmpRigidbody == null)
                    continue;
                tmpRigidbody.maxAngularVelocity = 180.0f;
                tmpRigidbody.AddForceAtPosition(force * (Vector3.forward + Vector3.up * 0.5f), explosionPos, ForceMode.Force);
                tmpRigidbody.AddTorque(0.0f, 550.0f, 50.0f, ForceMode.VelocityChange);
                if (colliders[i].gameObject.name == "Bip001")
                {
                }
            }


            {
                StartCoroutine(TestCorotuine(5.0f));

                Vector2 intersectionPos = Vector2.zero;
                GlobalFunction.LineInterLine(Vector2.zero, new Vector2(0.0f, 2.0f), Vector2.zero, new Vector2(0.0f, 1.5f), ref intersectionPos);

                Singleton<SceneMng>.GetInstance().DeleteAllDynamicBlock();
                Singleton<SceneMng>.GetInstance().AddDynamicBlock(new Vector2(34.0f, 23.0f), new Vector2(26.0f, 19.0f), -1, 72);
                Singleton<SceneMng>.GetInstance().AddDynamicBlock(new Vector2(27.0f, 26.0f), new Vector2(34.0f, 19.0f), -1, 72);

                Singleton<SceneMng>.GetInstance().AddDynamicBlock(new Vector2(39.0f, 40.0f), new Vector2(35.0f, 45.0f), -1, 72);
                Singleton<SceneMng>.GetInstance().AddSafePlace(new Vector2(34.0f, 23.0f), SceneSafePlace.SafePlaceType.SAFE_PLACE_TYPE_CIRCLE, 0.0f, 5.0f, 0.0f, -1, -1);

                
            }

            UIManager.ShowUI(UIInfo.JoyStickRoot);
        }
    }

    /// <summary>
    /// Removes dynamic block 1 after delayTime seconds, then adds the second block rectangle from
    /// Start back after a further 5 seconds.
    /// </summary>
    IEnumerator TestCorotuine(float delayTime)
    {
        yield return new WaitForSeconds(delayTime);

        Singleton<SceneMng>.GetInstance().DeleteDynamicBlock(1);

        yield return new WaitForSeconds(5.0f);

        Singleton<SceneMng>.GetInstance().AddDynamicBlock(new Vector2(27.0f, 26.0f), new Vector2(34.0f, 19.0f), -1, 72);
    }

    void FixedUpdate()
    {
        if (leftTime > 0)
        {
            // Inside FixedUpdate, Time.deltaTime returns the fixed timestep, so leftTime counts
            // down in physics steps.
            leftTime -= Time.deltaTime;
            if(colliders!=null)
            for (int i = 0; i < colliders.Length; ++i)
            {
                if (colliders[i] == null)
                    continue;
                Rigidbody tmpRigidbody = colliders[i].GetComponent<Rigidbody>();
                if (tmpRigidbody == null)
                        continue;
                if (colliders[i].gameObject.name == "Bip001")
                {
                }
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Passing the frame time keeps the light skill ticking; it does nothing until
        // StartLightSkill sets isStarted.
        if (lightSkillManager != null)
        {
            lightSkillManager.Update(Time.deltaTime);
        }
    }

    public void ChangeModel()
    {
        // Slot 0 switches between 1 and 2; any other value becomes 1.
        int[] tmpVal = Singleton<ObjManager>.GetInstance().PlayerCha.chaEquipVisual;
        if (tmpVal[0] == 1)
        {
            tmpVal[0] = 2;
        }
        else
        {
            tmpVal[0] = 1;
        }
        Singleton<ObjManager>.GetInstance().PlayerCha.SetEquipVisual(tmpVal);
    }

    private void OnGUI()
    {
        if (GUILayout.Button("EnableDamage:" + GlobalDefine.enableDamage, GUILayout.Height(20), GUILayout.Width(150)))
        {
            // The same click also switches the player's equipment visual through ChangeModel.
            GlobalDefine.enableDamage = !GlobalDefine.enableDamage;
            ChangeModel();
        }

        if (GUILayout.Button("Combo", GUILayout.Height(20), GUILayout.Width(126)))
        {
            LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "StoryDialogLogic", null, "ShowStory", new object[] { 110 });
        }

        if (GUILayout.Button("ReloadScene", GUILayout.Height(20), GUILayout.Width(150)))
        {
            Navigation.GameEnd();
            UnityEngine.SceneManagement.SceneManager.LoadScene("TestScene1");
        }


        if (GUILayout.Button("EnableDebugLogger:" + DebugLogger.isDebug, GUILayout.Height(20), GUILayout.Width(150)))
        {
            DebugLogger.isDebug = !DebugLogger.isDebug;
        }

        if (GUILayout.Button("GenerateNPC", GUILayout.Height(20), GUILayout.Width(150)))
        {
            GenerateNPC();
        }

        if (GUILayout.Button("OnMount", GUILayout.Height(20), GUILayout.Width(150)))
        {
            if (Singleton<ObjManager>.GetInstance().PlayerCha.mountManager.mountID > 0)
            {
                Singleton<ObjManager>.GetInstance().PlayerCha.mountManager.MountHorse(0);
            }
            else
            {
                Singleton<ObjManager>.GetInstance().PlayerCha.mountManager.MountHorse(1);
            }
        }

        if (GUILayout.Button("AddTorque", GUILayout.Height(20), GUILayout.Width(150)))
        {
            if (colliders != null)
            {
                for (int i = 0; i < colliders.Length; ++i)
                {
                    if (colliders[i] == null)
                        continue;
                    if(colliders[i].GetComponent<Rigidbody>()!= null)
                    colliders[i].GetComponent<Rigidbody>().AddTorque(force, 0, 0, ForceMode.VelocityChange);
                }
            }
        }

        intputRoleAttrID = GUILayout.TextField(intputRoleAttrID, 25);

        if (GUILayout.Button("生成敌人", GUILayout.Height(20), GUILayout.Width(150)))
        {
            Obj_Init_Data obj_Init_Data = new Obj_Init_Data();
            // Random.Range with int arguments excludes the maximum, so the offsets are 0 to 4, x
            // falls in 30..34 and z in 10..14.
            obj_Init_Data.m_fX = 30 + UnityEngine.Random.Range(0, 5);
            obj_Init_Data.m_fZ = 10 + UnityEngine.Random.Range(0, 5);
            // Text that does not parse sets m_RoleAttrID to 0, because TryParse writes 0 on
            // failure.
            int.TryParse(intputRoleAttrID, out obj_Init_Data.m_RoleAttrID);
            obj_Init_Data.m_RoleModelID = 0;
            obj_Init_Data.m_ObjID = objid++;
            Singleton<ObjManager>.GetInstance().CreateNPCPelrera(obj_Init_Data);

            ClientCha clientCha = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(obj_Init_Data.m_ObjID);
            // Group 0 differs from both the Group1 and Group2 defaults.
            clientCha.GetGroup = 0;
            clientCha.IsDoingAI = false;
            clientCha.SetChaAtb((int)GCAPI.AttributeEnum.SPEED, roleSpeed2);
            clientCha.chaRotationVel = 500;
            clientCha.SetIsPlayer(false);
            clientCha.BornPostion = clientCha.transCached.position;
            clientCha.SetChaAtb((int)GCAPI.AttributeEnum.HP_CUR, 1000);
            clientCha.SetChaAtb((int)GCAPI.AttributeEnum.MAX_HP, 1000);

            clientCha.ResetShadow();
        }

        intputChangeModelRoleID = GUILayout.TextField(intputChangeModelRoleID, 25);

        if (GUILayout.Button("ChangeModel", GUILayout.Height(20), GUILayout.Width(150)))
        {
            ClientCha cha = Singleton<ObjManager>.GetInstance().PlayerCha;
            int changeModeltemID = 0;
            // Invalid input leaves changeModeltemID at 0, because TryParse resets it.
            int.TryParse(intputChangeModelRoleID, out changeModeltemID);
            cha.ChangeModel(changeModeltemID);
        }

        if (GUILayout.Button("ChangeModelBack", GUILayout.Height(20), GUILayout.Width(150)))
        {
            ClientCha cha = Singleton<ObjManager>.GetInstance().PlayerCha;
            if (cha.changeModelList.Count > 0)
            {
                // Each click reverts only the most recent entry in changeModelList.
                cha.ChangeModelBack(cha.changeModelList[cha.changeModelList.Count - 1].changeModelID);
            }
        }

        if (GUILayout.Button("Alpha", GUILayout.Height(20), GUILayout.Width(150)))
        {
            ClientCha cha = Singleton<ObjManager>.GetInstance().PlayerCha;
            if (isAlpha)
            {
                // Fades towards alpha 1 or 0 depending on isAlpha, then flips the flag so the next
                // click goes the other way.
                cha.materialeffectController.FadeToAlpha(1f, 0, 2.0f);
            }
            else
            {
                cha.materialeffectController.FadeToAlpha(0f, 0, 2.0f);
            }
            isAlpha = !isAlpha;
        }

        if (GUILayout.Button("使用技能", GUILayout.Height(20), GUILayout.Width(150)))
        {
            ClientCha player = Singleton<ObjManager>.GetInstance().PlayerCha;

            // Object 2 is the first NPC GenerateNPC creates; the skill is aimed along the
            // direction from that NPC to the player.
            ClientCha npc = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(2) as ClientCha;

            npc.SendSkill(2, (player.transCached.position - npc.transCached.position), 0, -1);
        }

        string str = "当前未使用技能";

        if (mainPlayer != null && mainPlayer.currMethod != null)
        {
            // Elapsed method time is converted to frames at 25 per second, so 0.4 s gives frame
            // 10.
            int currframe = (int)(mainPlayer.currMethod.GetMethodCurrTime() * 25);
            str = string.Format("当前技能段ID：{0}，当前技能帧数：{1}", mainPlayer.currMethod.methodMainModel.methodMainID, currframe);
        }

        GUILayout.Label(str);
    }
}
