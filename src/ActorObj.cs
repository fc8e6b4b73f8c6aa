/*
 * Creates and tears down the client-side actor GameObjects used for character models, all through
 * ObjManager. Every creation path first increments actorID, a static counter stored in
 * GlobeVariable.ClientNPCObjID, and passes the new value as the object id, so ids keep rising
 * across all actors created here. CreateMainPlayerModel builds the main player from the live
 * ClientCha when it exists, otherwise from login role data. CreateModel first reuses an actor
 * preloaded into BundlePreLoadManager, while the other factories always build a new object with a
 * zeroed 13-slot equipment array. OnDestroy unregisters the id from ObjManager.
 */
using UnityEngine;
using Games.GlobeDefine;

//主角角色控制类
//有两种情况会触发CreateNewModel：自己创建角色完毕 和 人物切换角色完毕
//有三种情况会触发Clear：自己销毁角色， 人物切换角色， filter断开
public class ActorObj : ClientCha
{
    public int objDefaultWeaponVisualID;
    public LifeTimeType ActorLifeTimeType = LifeTimeType.Invalid;

    /// <summary>
    /// Static counter behind every id handed out below; it reads and writes the global value
    /// directly rather than keeping its own copy.
    /// </summary>
    static int actorID
    {
        get
        {
            return GlobeVariable.ClientNPCObjID;
        }

        set
        {
            GlobeVariable.ClientNPCObjID = value;
        }
    }

    private void OnDestroy()
    {
        // Only positive ids are removed from ObjManager; the base cleanup runs in either case.
        if(this.objID > 0)
            ObjManager.GetInstance().RemoveObj(this.objID, 0);
        base.OnDestroy();
    }

    public void ReleaseByIsCacheObj()
    {
        // The GameObject is destroyed whether or not ObjManager still held this id.
        if (!ObjManager.GetInstance().RemoveObj(objID))
        {
            Destroy(gameObject);
        }
        else
        {
            Destroy(gameObject);
        }
    }
    /// <summary>
    /// 创建主角角色
    /// </summary>
    public static GameObject CreateMainPlayerModel()
    {
        // With no network manager or ClientCI nothing can be built, so null is returned; past this
        // point clientCI is known to be non-null, which the fallback branch below relies on.
        if (ClientNetMng.GetInstance() == null) return null;
        ClientCI clientCI = ClientNetMng.GetInstance().clientCI;
        if (clientCI == null) return null;
        if (clientCI != null)
        {
            ClientCha mainPlayer = clientCI.GetClientCha();
            if (mainPlayer != null)
            {
                // The counter is incremented before use, so if it stood at 5 this actor gets id 6.
                actorID++;
                return ObjManager.GetInstance().CreateMainPlayerActorObj(mainPlayer.chaEquipVisual,
                                                                    mainPlayer.chaProfession,
                                                                    mainPlayer.objModelID,
                                                                    mainPlayer.objAttrID,
                                                                    actorID,
                                                                    mainPlayer.GetFashionHairColorHSB(),
                                                                    mainPlayer.GetFashionEquipColorHSB(),
                                                                    clientCI.GetFlag(GlobalDefine.PelreraFlag.LingYunBuffID),
                                                                    clientCI.GetFlag(GlobalDefine.PelreraFlag.FaXiangBuffID));
            }
        }

        //备选 主角未创建 采用art模型

        actorID++;

        // Reached only when ClientCI exists but has no ClientCha yet; the model then comes from
        // the current role's login data, or from ClientCI attributes when that data has no visual
        // id.
        LoginData.PlayerRoleData roleData = GameManager.gameManager.PlayerDataPool.currentRoleData;
        //备选 这个时候，正常讲ckeckrole已经执行了，只是可能出现CI还没有创建好的状态
        if (roleData.ModelVisualID <= 0)
        {
            return ObjManager.GetInstance().CreateMainPlayerActorObj(clientCI.chaEquipVisual,
                                                                    clientCI.GetAtb(GlobalDefine.CharAtb.ChgAtb_Profesion),
                                                                    0,//默认0,创建demo
                                                                    clientCI.GetAtb(GlobalDefine.CharAtb.ChgAtb_RoleAttrID), 
                                                                    actorID,
                                                                    0,
                                                                    0,
                                                                    clientCI.GetFlag(GlobalDefine.PelreraFlag.LingYunBuffID),
                                                                    clientCI.GetFlag(GlobalDefine.PelreraFlag.FaXiangBuffID));
        }
        else
        {
            // ModelVisualID is passed as the attribute id and also drives the model id and
            // profession lookups; the stored fashion colours and buff ids replace the live
            // ClientCI values.
            int modelID = GCGame.Utils.GetRoleModelIdFromRoleAttrId(roleData.ModelVisualID);
            int profession = (int)GCGame.Utils.GetProfessionID(roleData.ModelVisualID);
            return ObjManager.GetInstance().CreateMainPlayerActorObj(roleData.chaEquipVisual, 
                                                                    profession,
                                                                    modelID,
                                                                    roleData.ModelVisualID, 
                                                                    actorID,
                                                                    roleData.nFashionHairColor,
                                                                    roleData.nFashionEquipColor,
                                                                    roleData.nLingYunBuffID,
                                                                    roleData.nFaXiangBuffID);
        }
    }

    /// <summary>
    /// 创建模型Obj模型 是角色通用的obj模型 包括主角 和 其他玩家
    /// </summary>
    public static GameObject CreateModel(int roleModelID, bool usePreLoadCache=true)
    {
        //加载缓存中的模型（在无间隙传送之前的缓存队列准备时，会预加载一些ActorObj）
        if (usePreLoadCache == true && BundlePreLoadManager.Instance.ActorObjDic.ContainsKey(roleModelID) && BundlePreLoadManager.Instance.ActorObjDic[roleModelID].Count > 0)
        {
            // Takes the last preloaded actor for this model id and removes it from the list even
            // if that entry is null; a null entry falls through to building a new actor.
            int count = BundlePreLoadManager.Instance.ActorObjDic[roleModelID].Count;
            var actorobj = BundlePreLoadManager.Instance.ActorObjDic[roleModelID][count - 1];
            BundlePreLoadManager.Instance.ActorObjDic[roleModelID].RemoveAt(count - 1);
            if (actorobj != null)
            {
                // The reused actor is activated, and when a scene main light exists its shadow is
                // re-aimed along that light's forward direction.
                actorobj.gameObject.SetActive(true);
                Light light = EngineEffectsInterface.m_SceneMainLight;
                if (light)
                {
                    actorobj.materialeffectController.SetShadowDirection(light.transform.forward);
                    actorobj.materialeffectController.RefreshShadowIntensity();
                }
                return actorobj.gameObject;
            }
        }

        // A fresh actor gets a zeroed 13-entry equipment visual array, so only the model id and
        // the new actor id vary between calls.
        actorID++;
        int[] defaultEquipVisual = new int[13];
        return ObjManager.GetInstance().CreateAcotrObjModel(defaultEquipVisual,0, roleModelID, actorID);
    }

    /// <summary>
    /// 预加载模型Obj模型
    /// </summary>
    public static GameObject CreatePreLoadModel(int roleModelID)
    {
        actorID++;
        int[] defaultEquipVisual = new int[13];
        return ObjManager.GetInstance().CreatePreLoadActorObjModel(defaultEquipVisual, 0, roleModelID, actorID);
    }

    public static GameObject CreatePreLoadSceneNpc(int roleModelID)
    {
        actorID++;
        int[] defaultEquipVisual = new int[13];
        return ObjManager.GetInstance().CreateSceneNPCModel(defaultEquipVisual, 0, roleModelID, actorID);
    }
}
