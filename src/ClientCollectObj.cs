/*
 * Client-side collectable object: its name, effect, required level and limit flag are read from
 * the collect attribute table on each property access, keyed by objAttrID. Each frame, Update
 * starts or stops a looping effect depending on whether the object is a mission collect object
 * with a positive effect ID, and shows the name board only while CanInteract passes. InitObjAttr
 * must run before InitCollectObjModel, which reads objModelID and sizes a CharacterController from
 * the role model row. CheckMission asks a Lua function for mission relevance and caches the answer
 * in static dictionaries shared by every instance.
 */
using UnityEngine;
using System.Collections.Generic;
using GCGame.Table;
using GCGame;

public class ClientCollectObj : ModelObjPELRERA
{
    public ClientCollectObj()
        : base()
    {
        objType = GlobalDefine.ObjType.OBJTYPE_COLLECT;
    }

    /// <summary>
    /// Mission IDs copied from the attribute row in InitObjAttr; null or empty makes CheckMission
    /// return true without calling Lua.
    /// </summary>
    private int[] missionIDs;
    private object[] temp;

    public UIHeadInfoHolder Holder = new UIHeadInfoHolder();

    //名称是表格直接读取的字符串
    public string objName
    {
        get
        {
            Tab_CollectAttr attrdata = TableManager.GetCollectAttrByID(objAttrID, 0);
            if (attrdata == null)
                return string.Empty;
            return attrdata.Name;
        }
    }
    public int effectID
    {
        get
        {
            Tab_CollectAttr attrdata = TableManager.GetCollectAttrByID(objAttrID, 0);
            if (attrdata == null)
                return -1;
            return attrdata.EffectID;
        }
    }
    
    public int collectLevel
    {
        get
        {
            Tab_CollectAttr attrdata = TableManager.GetCollectAttrByID(objAttrID, 0);
            if (attrdata == null)
                return -1;
            return attrdata.CollectLevel;
        }
    }

    public int collectLimitFlag
    {
        get
        {
            Tab_CollectAttr attrdata = TableManager.GetCollectAttrByID(objAttrID, 0);
            if (attrdata == null)
                return -1;
            return attrdata.CollectLimitFlag ;
        }
    }

    /// <summary>
    /// ID returned by PlayEffect for the running effect; 0 means none is recorded, and both Start
    /// and UpdateEffect test for 0 before starting one.
    /// </summary>
    public uint effectGlobalID = 0;

    public bool IsMissionCollectObj = false;

    #region Start/Update
    void Start()
    {
        if (GameManager.gameManager != null && GameManager.gameManager.EffectManager != null)
        {			
            if (NeedPlayEffect() && effectGlobalID == 0)
                GameManager.gameManager.EffectManager.PlayEffect(effectID, gameObject, 
                    Vector3.zero, Quaternion.identity, -1.0f, out effectGlobalID,
                    gameObject.layer);            
        }        
    }

    void Update()
    {        
        UpdateEffect();

        UpdateNameBoard();

        if (materialeffectController != null)
        {
            materialeffectController.Update();
        }
    }
    #endregion

    #region HeadInfo
    #region InitNameBord
    void InitNameBord(float height)
    {
        if (string.IsNullOrEmpty(objName))
            return;

        Holder.CreateHeadInfo(gameObject, this);
        Holder.RefreshNameBoardNotClientCha(5, objName, 12, Color.white, false);
        Holder.UpdateHeadAttachDeltHeight(height);
        //默认是关，需要显示时候再打开
        Holder.SetNameBoardVisible(false);
    }
    #endregion


    #endregion //end of HeadInfo

    /// <summary>
    /// An effect is wanted only for a mission collect object whose table effect ID is positive;
    /// IsMissionCollectObj is a public field, so the answer can change between frames.
    /// </summary>
    bool NeedPlayEffect()
    {
        if (effectID <= 0)
            return false;
        if(!IsMissionCollectObj)
            return false;
        return true;
    }

    void UpdateEffect()
    {
        // Nothing starts or stops until the player character exists; the check repeats every
        // frame, so the effect follows later changes to IsMissionCollectObj.
        ClientCha Player = Singleton<ObjManager>.GetInstance().PlayerCha;
        if (Player == null)
            return;

		if (GameManager.gameManager == null)
			return;
		if (GameManager.gameManager.EffectManager == null)
			return;

        if(NeedPlayEffect())
        {
            if(effectGlobalID == 0)
                GameManager.gameManager.EffectManager.PlayEffect(effectID, this.gameObject, 
                        Vector3.zero, Quaternion.identity, -1.0f, out effectGlobalID, 
                        this.gameObject.layer);                        
        }
        else
        {
            // Clearing effectGlobalID to 0 after stopping lets the effect start again if the
            // object becomes eligible.
            if (effectGlobalID != 0)
            {
                GameManager.gameManager.EffectManager.StopEffect(effectGlobalID);
                effectGlobalID = 0;
            }
        }
    }

    void UpdateNameBoard()
    {
        if (Holder == null)
            return;

        // Visibility is recomputed every frame from CanInteract without a notice, so the board
        // shows only while the mission, player-status and level checks all pass.
        if (CanInteract())
        {
            Holder.SetNameBoardVisible(true);
        }
        else
        {
            Holder.SetNameBoardVisible(false);
        }
        
    }

    #region Collect other
    /// <summary>
    /// 采集物配置
    /// </summary>
    /// <returns></returns>
    public override bool InitObjAttr()
    {
        Tab_CollectAttr attrdata = TableManager.GetCollectAttrByID(this.objAttrID, 0);
        if (attrdata == null)
            return false;
        objModelID = attrdata.ModelId;
        missionIDs = attrdata.MissionID;
        GlobalFunction.SetMeAndChildLayer(this.gameObject.transform, LayerMask.NameToLayer("CityCha"));
        return true;
    }

    /// <summary>
    /// 采集物模型配置
    /// </summary>
    /// <returns></returns>
    public bool InitCollectObjModel()
    {
        Tab_RoleModel modeldata = TableManager.GetRoleModelByID(objModelID, 0);
        if (modeldata == null)
            return false;
        animationPath = modeldata.AnimPath;
        modelPath = modeldata.ResPath;
        objScale = modeldata.Scale;
        // An existing CharacterController is reused, otherwise one is added; its radius and height
        // then follow the table values.
        CharacterController cc = gameObject.GetComponent<CharacterController>();
        if (cc == null)
        {
            cc = gameObject.AddComponent<CharacterController>();
            if (cc == null)
                return false;
        }
        SetRadius(modeldata.Radius);
        SetHeight(modeldata.Height);
        cc.radius = GetRadius();
        cc.height = GetHeight();
        // Centering at half height puts the capsule bottom at the object's origin; e.g. height 2
        // gives center y = 1.
        cc.center = new Vector3(0, modeldata.Height / 2f, 0);
        // Step offset is capped at the model height: height 0.3 gives 0.3, height 2 gives 0.5.
        cc.stepOffset = 0.5f > modeldata.Height ? modeldata.Height : 0.5f;
        cc.slopeLimit = 90;

        InitNameBord(modeldata.HeadInfoHeight);
        return true;
    }

    #region 采集物限制

    public bool IsCollectLimit()
    {
        // A positive limit flag blocks collection while the client flag with that ID is zero or
        // below; a flag of 0, or -1 from a missing row, never limits.
        if (collectLimitFlag > 0)
        {
            if (ClientNetMng.GetInstance().clientCI.GetFlag(collectLimitFlag) <= 0)
                return true;
        }
        return false;
    }

    #endregion

    /// <summary>
    /// 判断是否可以交互
    /// </summary>
    public override bool CanInteract(bool showNotice = false)
    {
        if (ClientNetMng.GetInstance().clientCI == null)
            return false;

        // Only mission collect objects can be interacted with; the player's ESCORT or YOUJIE role
        // flag also blocks interaction.
        if (!IsMissionCollectObj)
            return false;

        //检查主角状态
        if (ClientNetMng.GetInstance().clientCI.GetClientCha() != null)
        {
            if (ClientNetMng.GetInstance().clientCI.GetClientCha().IsEnbleFlag(GlobalDefine.RoleFlagType.ESCORT) ||
                ClientNetMng.GetInstance().clientCI.GetClientCha().IsEnbleFlag(GlobalDefine.RoleFlagType.YOUJIE))
                return false;
        }

        // The level check applies only for a positive collectLevel; e.g. collectLevel 30 with
        // player level 25 fails and, when showNotice is set, raises a notice with 30 as its
        // argument.
        if (collectLevel > 0 && ClientNetMng.GetInstance().clientCI.GetAtb(GlobalDefine.CharAtb.ChgAtb_Level) < collectLevel)
        {
            if (showNotice)
            {
                CentreNoticeLogic.AddNotice(12993, new object[] { collectLevel });
            }
            return false;
        }

        return true;
    }

    /// <summary>
    /// 采集物相关任务检查
    /// </summary>
    /// <returns></returns>
    public bool CheckMission()
    {
        if (missionIDs == null)
            return true;
        if (missionIDs.Length <= 0)
            return true;

        // E.g. ten objects with the same attribute ID checked in frame 500: the first calls Lua
        // and stores frame 500, and the other nine reuse its result; in frame 501 the entry is
        // stale and Lua is called again.
        if (CollectMap.ContainsKey(objAttrID) && CollectMap[objAttrID] == Time.frameCount)
        {
            return ChkMissionMap[objAttrID];
        }

        bool result = false;
        temp = LuaManager.GetInstance().CallLuaFunctionScript(
            "UIBehavior",
            "MissionManager",
            null,
            "CheckCollectMission",
            objAttrID
            );
        // Only a first Lua return value that converts to 1 passes; any other value leaves result
        // false.
        if (System.Convert.ToInt32(temp[0]) == 1)
        {
            result = true;
        }

        // Both dictionaries are written together under the same key, so ChkMissionMap has an entry
        // for every key in CollectMap.
        if (CollectMap.ContainsKey(objAttrID))
        {
            CollectMap[objAttrID] = Time.frameCount;
            ChkMissionMap[objAttrID] = result;
        }
        else
        {
            CollectMap.Add(objAttrID, Time.frameCount);
            ChkMissionMap.Add(objAttrID, result);
        }
        return result;
    }

    public override void OnDestroy()
    {
        //释放头顶信息
        Holder.ReleaseHeadInfo();
        // Holder is nulled after release; UpdateNameBoard checks it for null before use.
        Holder = null;

        base.OnDestroy();

        if (LuaManager.GetInstance())
        {
            // Tells the Lua-side collect object manager to drop this object, passing its object ID
            // and attribute ID; skipped when no LuaManager instance exists.
            LuaManager.GetInstance().CallFunction("ClientCollectObjManager.RemoveCollectObj", this.objID, this.objAttrID);
        }
    }

    //避免每帧每采集物访问脚本
    static Dictionary<int, int> CollectMap = new Dictionary<int, int>();
    /// <summary>
    /// CollectMap holds the frame of the last Lua check per attribute ID and ChkMissionMap holds
    /// its result; this class never removes entries from either.
    /// </summary>
    static Dictionary<int, bool> ChkMissionMap = new Dictionary<int, bool>();

    #endregion
}
