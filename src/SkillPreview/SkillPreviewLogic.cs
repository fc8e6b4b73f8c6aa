/*
 * Runs a local skill preview battle through a static instance. SetProfession stores the
 * profession. Reset clears any earlier battle, opens the joystick UI and, in its callback, creates
 * the main player. CleanUp closes the joystick, removes the player and every tracked NPC, and
 * restores the OnLine net type. While the player exists the net type is Client_Local, and
 * mIsActive records that CleanUp has work to do. OnGUI buttons also drive cleanup, reset, scene
 * setup and NPC spawning by hand.
 */
using UnityEngine;
using System.Collections.Generic;
using GCGame;
using GCGame.Table;

namespace SkillPreview
{
    public class SkillPreviewLogic : MonoBehaviour
    {
        public GameObject SkillPreviewNodeRoot;
        public Camera MainCamera;

        [Tooltip("玩家ID")]
        public ushort PlayerScnID = 1;
        [Tooltip("玩家属性ID")]
        public int RoleAttrID = 2;
        [Tooltip("玩家模型ID")]
        public int RoleModelID = 2;
        [Tooltip("玩家RGB掩码")]
        public int Group1 = 20;
        [Tooltip("玩家移速")]
        public int RoleSpeed1 = 600;

        [Tooltip("NPC属性ID")]
        public int RoleAttrID2 = 2;
        [Tooltip("NPC模型ID")]
        public int RoleModelID2 = 2;
        [Tooltip("NPC的RGB组")]
        public int Group2 = 19;
        [Tooltip("NPC移速")]
        public int RoleSpeed2 = 600;

        public ClientCha MainPlayer;
        protected GlobalDefine.Profession       mProfession;
        /// <summary>
        /// True from Reset until CleanUp. CleanUp does nothing while it is false, so a second
        /// CleanUp call in a row has no effect.
        /// </summary>
        protected bool                          mIsActive;

        /// <summary>
        /// Counts the NPCs created so far. CleanUp does not reset it, so NPC ids and spawn
        /// positions keep advancing across resets.
        /// </summary>
        protected int npcCount;
        /// <summary>
        /// NPCs are keyed by object id, so CleanUp can remove each one from ObjManager before
        /// clearing the dictionary.
        /// </summary>
        protected Dictionary<int, ClientCha> mNPCDic = new Dictionary<int, ClientCha>();

        /// <summary>
        /// Spawn line for NPCs: with these values, NPC n (counted from 0) is placed at x = z = 1 +
        /// 0.5n.
        /// </summary>
        protected float defaultfX = 1f;
        protected float defaultfZ = 1f;
        protected float defaultStep = 0.5f;

        protected static SkillPreviewLogic _instance = null;

        public static SkillPreviewLogic Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Registers this component as the instance. If MainCamera is not assigned, it falls back
        /// to a Camera on the same GameObject.
        /// </summary>
        void Awake()
        {
            _instance = this;

            if (this.MainCamera == null)
            {
                this.MainCamera = this.GetComponent<Camera>();
            }
        }

        /// <summary>
        /// Prepares the game for scene sceneId (6 by default): game init, running scene, map data,
        /// then the method manager. Navigation is added only when the loaded map has a positive
        /// width, and the frame rate is capped at 60.
        /// </summary>
        void InitScene(int sceneId  = 6)
        {
            GameManager.gameManager.InitGame();
            GameManager.gameManager.RunningScene = sceneId;
            SceneMng.GetInstance().InitSceneMapData(sceneId);
            GameManager.gameManager.MethodManager.Init();
            if (SceneMng.GetInstance().MapWidth > 0)
            {
                this.gameObject.AddComponent<Navigation>();
            }
            Application.targetFrameRate = 60;
        }
        void OnDestroy()
        {
            // Cleans up before the instance reference is cleared, so the objects this component
            // tracked leave ObjManager with it.
            CleanUp();

            _instance = null;
        }

        public void SetProfession(GlobalDefine.Profession profession)
        {
            this.mProfession = profession;
        }

        /// <summary>
        /// mIsActive is set once ShowUI returns, whether or not the callback has created the player
        /// yet.
        /// </summary>
        public void Reset()
        {
            CleanUp();

            UIManager.ShowUI(UIInfo.JoyStickRoot, (bool bSuccess, System.Object param) =>
            {
                this.CreateMainPlayer(this.mProfession);   
            });

            mIsActive = true;
        }

        /// <summary>
        /// Order inside: the joystick closes, the player references are cleared and object
        /// PlayerScnID is removed, the net type returns to OnLine, and then each NPC id is removed
        /// before the dictionary is emptied.
        /// </summary>
        public void CleanUp()
        {
            if (mIsActive)
            {
                UIManager.CloseUI(UIInfo.JoyStickRoot);

                MainPlayer = null;
                ObjManager.GetInstance().PlayerCha = null;
                ObjManager.GetInstance().RemoveObj(PlayerScnID);
                GameManager.gameManager.ClientNetType = GlobalDefine.ClientNetConnectType.OnLine;

                foreach (KeyValuePair<int, ClientCha> kpair in mNPCDic)
                {
                    ObjManager.GetInstance().RemoveObj(kpair.Key);
                }

                this.mNPCDic.Clear();
                this.mIsActive = false;
            }
        }

        /// <summary>
        /// Switches to Client_Local first, then builds the init data at the origin. The attr id
        /// comes from the profession and the model id from the role attr table. ObjManager creates
        /// the player, which is then parented under SkillPreviewNodeRoot. A new client CI is
        /// created and linked to the player in both directions before the attributes are filled in.
        /// </summary>
        private void CreateMainPlayer(GlobalDefine.Profession profession)
        {    
            GameManager.gameManager.ClientNetType = GlobalDefine.ClientNetConnectType.Client_Local;

            Obj_Init_Data ARG = new Obj_Init_Data();
            ARG.m_fX = 0;
            ARG.m_fZ = 0;

            GlobalDefine.ModelVisualName attrId = GetRoleAttrID(profession);
            ARG.m_RoleAttrID = (int)attrId;
            ARG.m_RoleModelID = GetRoleModelID(attrId);
            ARG.m_ObjID = PlayerScnID;
            ClientCha.PlayerScnID = PlayerScnID;

            ARG.m_nProfession = (int)profession;
            ARG.m_EquipVisual[(int)GlobalDefine.USER_ITEM_EQUIP.EQUIP_POS_ARM] = 1;

            ObjManager.GetInstance().CreateMainPlayer(ARG);

            MainPlayer = ObjManager.GetInstance().PlayerCha;
            MainPlayer.transform.parent = SkillPreviewNodeRoot.transform;

            // 生成客户端逻辑对象
            ClientNetMng.GetInstance().CreateMainClientCI().InitWhenCreate();
            // 设置客户端ci和对象
            ClientNetMng.GetInstance().clientCI.SetClientCha(MainPlayer);
            MainPlayer.SetClientCI(ClientNetMng.GetInstance().clientCI);

            MainPlayer.SetIsPlayer(true);
            MainPlayer.GetGroup = this.Group1;

            // 设置属性
            MainPlayer.SetChaAtb((int)GlobalDefine.OBJECT_ATTR.ATTR_MSPD, (int)this.RoleSpeed1);
            // HP, MP and rage are set to their max values, so the player starts full, at level
            // 100.
            MainPlayer.SetChaAtb((int)GlobalDefine.OBJECT_ATTR.ATTR_MAXHP1,	(int)MainPlayer.maxHitPoint);
            MainPlayer.SetChaAtb((int)GlobalDefine.OBJECT_ATTR.ATTR_HP,		(int)MainPlayer.maxHitPoint);
            MainPlayer.SetChaAtb((int)GlobalDefine.OBJECT_ATTR.ATTR_MAXMP1,	(int)MainPlayer.maxManaPoint);
            MainPlayer.SetChaAtb((int)GlobalDefine.OBJECT_ATTR.ATTR_MP,		(int)MainPlayer.maxManaPoint);
            MainPlayer.SetChaAtb((int)GlobalDefine.OBJECT_ATTR.ATTR_MAXRAGE,((int)MainPlayer.maxRagePoint));
            MainPlayer.SetChaAtb((int)GlobalDefine.OBJECT_ATTR.ATTR_RAGE,	(int)MainPlayer.maxRagePoint);
            MainPlayer.SetChaAtb((int)GlobalDefine.OBJECT_ATTR.ATTR_LV,100);

            MainPlayer.SetDie(false,true);
            MainPlayer.SetcharID((long)65635);
            MainPlayer.SetPositionPELRERA(0.0f, 0.0f);
            MainPlayer.SetChaRotation(new Vector3(0f, -30f, 0f), true, true);
            MainPlayer.Name = "core";

            // 登录而创建的东西必须标记为测试场景,否则镜头会瞬移位置
            PlayerControl.Instance.isInTestScnen = true;
        }

        /// <summary>
        /// The position is computed before npcCount increments and the id after it. With
        /// PlayerScnID 1, the first call places id 2 at (1, 1) and the second places id 3 at (1.5,
        /// 1.5). Only an NPC that ObjManager returns is tracked.
        /// </summary>
        private void CreateNPC()
        {
            Obj_Init_Data ARG = new Obj_Init_Data();
            ARG.m_fX = defaultfX + npcCount * defaultStep;
            ARG.m_fZ = defaultfZ + npcCount * defaultStep;
            npcCount++;
            ARG.m_ObjID = (ushort)this.PlayerScnID + this.npcCount;
            ARG.m_RoleAttrID = this.RoleAttrID2;
            ARG.m_RoleModelID = this.RoleModelID2;

            ObjManager.GetInstance().CreateNPCPelrera(ARG);

            ClientCha pCha = ObjManager.GetInstance().GetObj<ClientCha>((int)ARG.m_ObjID);
            if (pCha != null)
            {
                this.mNPCDic.Add(ARG.m_ObjID, pCha);
                // 设置组合模式
                pCha.GetGroup = this.Group2;
                // Tracked NPCs get AI off, a rotation speed of 500, their spawn point as
                // BornPostion, and 1000000 HP and max HP.
                pCha.IsDoingAI = false;
                pCha.SetChaAtb((int)GlobalDefine.OBJECT_ATTR.ATTR_MSPD, RoleSpeed2);

                pCha.chaRotationVel = 500;

                pCha.SetIsPlayer(false);
                pCha.BornPostion = pCha.transCached.position;

                pCha.SetChaAtb((int)GlobalDefine.OBJECT_ATTR.ATTR_MAXHP1,1000000);
                pCha.SetChaAtb((int)GlobalDefine.OBJECT_ATTR.ATTR_HP,1000000);
            }
        }

        void OnGUI()
        {
            if (GUILayout.Button("del", GUILayout.Height(40), GUILayout.Width(150)))
            {
                this.CleanUp();
            }

            if (GUILayout.Button("create", GUILayout.Height(40), GUILayout.Width(150)))
            {
                this.Reset();
            }

            if(GUILayout.Button("init scene", GUILayout.Height(40), GUILayout.Width(150)))
            {
                this.InitScene();
            }

            if(GUILayout.Button("npc", GUILayout.Height(40), GUILayout.Width(150)))
            {
                this.CreateNPC();
            }
        }

        /// <summary>
        /// Four professions map to a model visual. Any other value, including PROFESSION_INVALID,
        /// gives MODELVISUAL_INVALID.
        /// </summary>
        public static GlobalDefine.ModelVisualName GetRoleAttrID(GlobalDefine.Profession profession)
        {
            switch (profession)
            {
                case GlobalDefine.Profession.PROFESSION_JIANKE:
                    return GlobalDefine.ModelVisualName.MODELVISUAL_JIANKE;
                case GlobalDefine.Profession.PROFESSION_SANXIAN:
                    return GlobalDefine.ModelVisualName.MODELVISUAL_SANXIAN;
                case GlobalDefine.Profession.PROFESSION_LISHI:
                    return GlobalDefine.ModelVisualName.MODELVISUAL_LISHI;
                case GlobalDefine.Profession.PROFESSION_YOUXIA:
                    return GlobalDefine.ModelVisualName.MODELVISUAL_YOUXIA;
            }

            return GlobalDefine.ModelVisualName.MODELVISUAL_INVALID;
        }

        /// <summary>
        /// Reads row 0 of the role attr table for the given id and returns its ModelId, or -1 when
        /// there is no such row, as for MODELVISUAL_INVALID when the table has no entry for it.
        /// </summary>
        public static int GetRoleModelID(GlobalDefine.ModelVisualName roleAttrId)
        {
            Tab_RoleAttr attr = TableManager.GetRoleAttrByID((int)roleAttrId, 0);
            if (attr != null)
            {
                return attr.ModelId;
            }
            return -1;
        }
    }
}
