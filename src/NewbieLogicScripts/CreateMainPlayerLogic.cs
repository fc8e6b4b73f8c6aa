/*
 * Builds the main player for the newbie scene and links it to the client-side data object. Excute
 * is the entry point. It first builds the spawn data, then creates the character, then applies the
 * role's PK mode and group, and then sets attributes and skills. Most values come from the newbie
 * role config table, keyed by profession. The attribute values come from the role attribute table,
 * keyed by the player's objAttrID.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;

namespace NewbieLogicScripts
{
    public class CreateMainPlayerLogic
    {
        public CreateMainPlayerLogic() { }

        /// <summary>
        /// Excute calls BindMainPlayerAndCI twice. On the first call PlayerCha is usually not
        /// created yet, so the null check skips the linking. The second call, after
        /// CreateMainPlayer, is the one that links the new character to the client CI.
        /// InitMainPlayerAtb and ConfigMainPlayerSkill both read PlayerCha, so they must stay after
        /// the creation step.
        /// </summary>
        public bool Excute()
        {
            Obj_Init_Data initData = CreateMainPlayerInitDataInfo();//获取初始化信息
            BindMainPlayerAndCI();
            Singleton<ObjManager>.Instance.CreateMainPlayer(initData);
            //获取玩家名字
            Singleton<ObjManager>.Instance.PlayerCha.Name = GameManager.gameManager.PlayerDataPool.currentRoleData.name;

            //配置PK模式
            Tab_NewbieRoleConfig newbieRoleConfig = GCGame.Table.TableManager.GetNewbieRoleConfigByID(initData.m_nProfession, 0);
            // The value returned by GetNewbieRoleConfigByID is used here without a null check. The
            // same lookup is guarded in CreateMainPlayerInitDataInfo.
            Singleton<ObjManager>.Instance.PlayerCha.GetPKMode = newbieRoleConfig.PKMode;
            Singleton<ObjManager>.Instance.PlayerCha.ragePoint = 0;
            Singleton<ObjManager>.Instance.PlayerCha.GetGroup = newbieRoleConfig.Group;

            BindMainPlayerAndCI();  //第2次恢复连接
            InitMainPlayerAtb();    //初始化一些角色属性
            ConfigMainPlayerSkill();//配置角色技能

            Singleton<ObjManager>.Instance.PlayerCha.EnableFlag(GlobalDefine.RoleFlagType.CHANGE_PZ_POINT, false);//角色不处于推搡状态

            return true;
        }

        /// <summary>
        /// If currentRoleData is null, the method returns a default Obj_Init_Data with none of
        /// these fields set.
        /// </summary>
        public Obj_Init_Data CreateMainPlayerInitDataInfo()
        {
            Obj_Init_Data data = new Obj_Init_Data();

            LoginData.PlayerRoleData roleData = GameManager.gameManager.PlayerDataPool.currentRoleData;
            if (roleData != null)
            {
                data.m_ObjID = 9999; //临时给玩家定的固定ID
                data.m_RoleModelID = GCGame.Utils.GetRoleModelIdFromRoleAttrId(roleData.ModelVisualID);//角色模型ID

                // Both the profession and the model ID come from ModelVisualID.
                // ConfigMainPlayerSkill later takes the profession from the character's objAttrID
                // instead.
                GlobalDefine.Profession profession = GCGame.Utils.GetProfessionID(roleData.ModelVisualID);
                data.m_nProfession = (int)profession;

                //for view model
                Tab_NewbieRoleConfig roleConfig = TableManager.GetNewbieRoleConfigByID(data.m_nProfession, 0);
                if (roleConfig != null)
                {
                    // The equipment visual slots are indexed by position: slot 5 holds armor and
                    // slot 0 holds the weapon. NewbieLogic.Awake writes the same two slots on the
                    // role data.
                    data.m_EquipVisual[5] = roleConfig.EquipArmor;
                    data.m_EquipVisual[0] = roleConfig.EquipWeapon;
                    data.m_RoleAttrID = roleConfig.RoleAttrID;
                }
                else
                {
                    Debug.LogError("Profession is not exist");
                }

                //生成位置坐标使用出生孔的坐标
                if (Singleton<SceneMng>.GetInstance().portalList.Count > 0)
                {
                    // The portal position is a ground-plane pair. Its Y becomes the world Z
                    // coordinate. If no portal exists, X and Z stay at their defaults.
                    data.m_fX = Singleton<SceneMng>.GetInstance().portalList[0].gpPos.GetX();
                    data.m_fZ = Singleton<SceneMng>.GetInstance().portalList[0].gpPos.GetY();
                }
            }

            return data;
        }

        public void BindMainPlayerAndCI()
        {
            // Each call runs CreateMainClientCI().InitWhenCreate(). The link to PlayerCha happens
            // only when the character already exists.
            ClientNetMng.GetInstance().CreateMainClientCI().InitWhenCreate();
            if (Singleton<ObjManager>.GetInstance().PlayerCha != null)
            {
                Singleton<ObjManager>.GetInstance().PlayerCha.SetClientCI(ClientNetMng.GetInstance().clientCI);//应用的赋值，+引用计数
                ClientNetMng.GetInstance().clientCI.SetClientCha(Singleton<ObjManager>.GetInstance().PlayerCha);//弱引用，不需应用增加
            }
        }

        //初始化一部分角色基础属性
        public void InitMainPlayerAtb()
        {
            // The row is looked up by the character's objAttrID, not by the RoleAttrID set in the
            // init data. If the row is missing, no attribute is written.
            Tab_RoleAttr roleAttr = TableManager.GetRoleAttrByID(Singleton<ObjManager>.Instance.PlayerCha.objAttrID, 0);
            if (roleAttr == null)
            {
                Debug.LogError("NewBieLogic MainPlayer RoleAttrid not exist :" + Singleton<ObjManager>.Instance.PlayerCha.objAttrID);
                return;
            }

            // This method writes through ClientCI.GetClientCI(), while ConfigMainPlayerSkill uses
            // ClientNetMng.GetInstance().clientCI.
            ClientCI objci = ClientCI.GetClientCI();
            // Every SetAtb call here passes -1 as its third argument.
            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_MaxHPBase, roleAttr.HP, -1);//最大生命值，初始值
            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_HPMax, roleAttr.HP, -1);//最大生命值，初始值
            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_MPMax, roleAttr.MP, -1);//最大魔法值，初始值

            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_MP, roleAttr.MP, -1);//魔法值，初始值

            // HP starts at HP max, as the original comment says.
            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_HP, roleAttr.HP, -1);//生命值，默认满级
            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_PZ, roleAttr.PZ, -1);//推搡值，怪物默认为100，玩家默认为0

            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_Lv, roleAttr.Level, -1);//玩家等级，怪物不涉及
            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_MoveSpd, roleAttr.RunSpeed, -1);//行走或奔跑速度

            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_RageMax, roleAttr.Dander, -1);//怒气值，初始值
            // The current rage is set from the same table value as the maximum, so rage starts
            // full in the attribute set. Excute separately sets the character's ragePoint to 0.
            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_RageCur, roleAttr.Dander, -1);//怒气值，初始值

            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_PAtkBase, roleAttr.AttackMin, -1);//物理攻击下限
            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_MAtkBase, roleAttr.MagicMin, -1);//魔法攻击下限
            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_PDefBase, roleAttr.Define, -1);//物理防御
            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_MDefBase, roleAttr.MagicDefine, -1);//魔法防御

            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_CR, roleAttr.Crihit, -1);//暴击值
            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_RI, roleAttr.Toughness, -1);//韧性值（抗暴）
            
            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_CRDMGRate, roleAttr.CrihitAddDamageCent, -1);//暴伤加成
            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_RIDMGReRate, roleAttr.CrihitDecrateDamageCent, -1);//暴伤减免

            objci.SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_EquipWearScore, 100, -1);
            // The int 1000 is split into its four bytes in machine byte order. Each byte goes into
            // one flag, starting at RoleFlagType_ExtraTar01. On a little-endian machine the bytes
            // are 0xE8, 0x03, 0x00 and 0x00. This relies on the flag enum values after ExtraTar01
            // being consecutive.
            byte[] bitsrc = System.BitConverter.GetBytes((int)(1000));
            for (int i = 0; i < bitsrc.Length; i++)
                objci.SetFlag((int)(GlobalDefine.RoleFlagType.RoleFlagType_ExtraTar01 + i), bitsrc[i]);
        }

        public void ConfigMainPlayerSkill()
        {
            ClientCI objci = ClientNetMng.GetInstance().clientCI;
            ClientCha mainPlayer = Singleton<ObjManager>.Instance.PlayerCha;
            if (objci != null && mainPlayer != null)
            {
                // The learned-skill list is emptied first, so it ends up holding only the entries
                // below. If the role config is missing, the list is left empty.
                objci.SkillManager.SkillLearnList.Clear();
                GlobalDefine.Profession currentProfession = GCGame.Utils.GetProfessionID(mainPlayer.objAttrID);
                Tab_NewbieRoleConfig roleConfig = TableManager.GetNewbieRoleConfigByID((int)currentProfession, 0);
                if (roleConfig != null)
                {
                    // Six entries are added: the basic attack, skills at indexes 0 to 3, and Flat.
                    // Each ID is cast to short, and each entry is given SPlayerSkillUnit(1, 0).
                    objci.SkillManager.SkillLearnList.Add((short)roleConfig.Attack, new SkillLogicManager.SPlayerSkillUnit(1, 0));
                    objci.SkillManager.SkillLearnList.Add((short)roleConfig.GetSkillbyIndex(0), new SkillLogicManager.SPlayerSkillUnit(1, 0));
                    objci.SkillManager.SkillLearnList.Add((short)roleConfig.GetSkillbyIndex(1), new SkillLogicManager.SPlayerSkillUnit(1, 0));
                    objci.SkillManager.SkillLearnList.Add((short)roleConfig.GetSkillbyIndex(2), new SkillLogicManager.SPlayerSkillUnit(1, 0));
                    objci.SkillManager.SkillLearnList.Add((short)roleConfig.GetSkillbyIndex(3), new SkillLogicManager.SPlayerSkillUnit(1, 0));
                    objci.SkillManager.SkillLearnList.Add((short)roleConfig.Flat, new SkillLogicManager.SPlayerSkillUnit(1, 0));
                }

            }
        }
    }
}
