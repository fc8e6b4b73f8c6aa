/*
 * Preloads the bundles and objects listed in a per-scene client config when a scene is entered,
 * and releases them on the next scene change or on return to login. PreLoadBundle_ChangeSceneType
 * builds a queue from the scene's rows and, once per login, the rows under key 0, then issues
 * every load at once. Bundle loads report back through the two callbacks, which raise reference
 * counts and record the bundle names, while scene NPCs and cutscene actors are created on the
 * spot. HasLoadComplete is polled to learn when everything has finished. The release methods undo
 * the counts and destroy the instances.
 */
using UnityEngine;
using System.Collections.Generic;
using CinemaDirector;
using Games.GlobeDefine;

public class BundlePreLoadManager
{
    public static BundlePreLoadManager Instance = new BundlePreLoadManager();
    public System.Action LoadCompleteCallBack;

    /// <summary>
    /// Values are compared with the BundleType column of config rows. A row with any other value
    /// matches no case in LoadFromQueue and loads nothing.
    /// </summary>
    private enum PreLoadBundleType
    {
        Effect = 1,
        Model = 2,
        Animation = 3,
        CutScene = 4,
        SceneNpc = 5,
        CutSceneActor = 6,
        Sound = 7,
    }

    private enum PreLoadType
    {
        ChangeScenePreLoading = 1,  //切换场景多少预加载 数据来源于BundlePreLoadResourceConfig.txt -- 2
        StartGamePreLoading = 2,    //游戏开始预加载 -- 1
    }

    /// <summary>
    /// Config rows grouped by scene id. Key 0 holds the start-game rows, so scene id 0 is rejected
    /// by PreLoadBundle_ChangeSceneType.
    /// </summary>
    private Dictionary<int, List<GCGame.Table.Tab_ClientPreLoadBundleConfig>> m_PreLoadResourceConfig;
    /// <summary>
    /// Bundle names whose reference count was raised for start-game rows.
    /// ReleaseBundle_ReturnToLoginType decrements each one once.
    /// </summary>
    private List<string> StartGamePreLoadBundleKey = new List<string>();
    /// <summary>
    /// Bundle names whose reference count was raised for scene rows or sounds. A name can appear
    /// more than once through the sound callback, and each entry is decremented once on scene
    /// change.
    /// </summary>
    private List<string> ChangeScenePreLoadBundleKey = new List<string>();
    private Queue<GCGame.Table.Tab_ClientPreLoadBundleConfig> loadQueue = new Queue<GCGame.Table.Tab_ClientPreLoadBundleConfig>();
    /// <summary>
    /// Hidden actors cached by model or cutscene actor id. HasLoadComplete waits for all of them,
    /// and both release methods call ReleaseByIsCacheObj on them.
    /// </summary>
    public Dictionary<int, List<ActorObj>> ActorObjDic = new Dictionary<int, List<ActorObj>>() { };
    /// <summary>
    /// Cutscene instances keyed by BundleConfigID. Each id can hold one instance until
    /// GetCutSceneObj takes it or a release destroys it.
    /// </summary>
    private Dictionary<int, GameObject> CutSceneObj = new Dictionary<int, GameObject>();
    public List<ActorObj> SceneNPCObj = new List<ActorObj>();
    /// <summary>
    /// Static, so the start-game rows are queued only once until ReturnToLogin resets it.
    /// </summary>
    static bool bHasCallPreLoadBundle_StartGameType = false;
    bool bCurrentSceneNeedPreLoadCutScene = false;

    public BundlePreLoadManager() { }

    //进场景的时候刷新一下座标
    public void OnEnterScenToInitSceneNpcObjPos()
    {
        // Reapplies each NPC's current transform x and z through SetPositionPELRERA.
        for (int i = 0; i < SceneNPCObj.Count; i++)
        {
            if (SceneNPCObj[i] != null)
            {
                Vector3 npcPos = SceneNPCObj[i].cachedTransform.position;
                SceneNPCObj[i].SetPositionPELRERA(npcPos.x, npcPos.z);
            }


        }

    }

    public GameObject GetCutSceneObj(int cutSceneId)
    {
        // Removing the entry hands ownership to the caller, so later releases no longer destroy
        // that instance.
        if (CutSceneObj.ContainsKey(cutSceneId))
        {
            GameObject csObj = CutSceneObj[cutSceneId];
            CutSceneObj.Remove(cutSceneId);
            return csObj;
        }
        return null;
    }

    public void AddActorObjToDic(ActorObj actorObjLogic)
    {
        // Actors are grouped by objModelID and hidden right away, so they stay invisible until
        // used.
        if (ActorObjDic.ContainsKey(actorObjLogic.objModelID))
        {
            ActorObjDic[actorObjLogic.objModelID].Add(actorObjLogic);
        }
        else
        {
            ActorObjDic.Add(actorObjLogic.objModelID, new List<ActorObj>());
            ActorObjDic[actorObjLogic.objModelID].Add(actorObjLogic);
        }

        if (actorObjLogic != null)
        {
            actorObjLogic.gameObject.SetActive(false);
        }
    }

    //当且仅当所有需要预加载的资源异步加载完毕且实例化完成，此时才属于加载完毕状态
    public bool HasLoadComplete()
    {
        // Returns false at the first unfinished item. Actors checked before that point have
        // already been hidden by the loop below, and the rest are hidden on a later call.
        if (loadQueue.Count > 0)
        {
            return false;
        }

        for (int i = 0; i < SceneNPCObj.Count; i++)
        {
            if (!SceneNPCObj[i].visualManager.isMainModelBoneLoadFinish)
            {
                return false;
            }
        }

        foreach (KeyValuePair<int, List<ActorObj>> pair in ActorObjDic)
        {
            if (pair.Value != null)
            {
                List<ActorObj> actorList = pair.Value;
                for (int i = 0; i < actorList.Count; i++)
                {
                    if (!actorList[i].visualManager.isMainModelBoneLoadFinish)
                    {
                        return false;
                    }
                    actorList[i].gameObject.SetActive(false);
                }
            }
        }
        return true;
    }

    /// <summary>
    /// 切换场景几种情况
    /// 第一次显示场景预加载
    /// 之后切换场景预加载
    /// </summary>
    public bool PreLoadBundle_ChangeSceneType(int sceneId)
    {
        // Id 0 is the config key of the start-game rows, so it is not accepted as a scene.
        if (sceneId == 0)
        {
            return false;
        }
        if(m_PreLoadResourceConfig == null)
        {
            // The config table is fetched on first use and kept for the life of the manager.
            m_PreLoadResourceConfig = GCGame.Table.TableManager.GetClientPreLoadBundleConfig(); 
        }
        // Must be set before HandlePreLoadLogic, which uses it to drop cutscene rows from the
        // queue.
        bCurrentSceneNeedPreLoadCutScene = CurrentSceneNeedPreLoadCutScene(sceneId);
        return HandlePreLoadLogic(sceneId);
    }

    public void ReleaseBundle_ChangeSceneType()
    {
        // Releases only the scene keys. Start-game keys stay referenced until return to login.
        int count = ChangeScenePreLoadBundleKey.Count;
        for (int i = 0; i < count; i++)
        {
            BundleManager.DecreaseBundleAssetsRef(ChangeScenePreLoadBundleKey[i]);
        }
        ChangeScenePreLoadBundleKey.Clear();
        // Emptying the queue drops any rows not yet issued. Loads already issued can still reach
        // the callbacks after this.
        loadQueue.Clear();
        foreach (KeyValuePair<int, List<ActorObj>> pair in ActorObjDic)
        {
            for (int i = 0; i < pair.Value.Count; i++)
            {
                if (pair.Value[i] != null)
                {
                    pair.Value[i].ReleaseByIsCacheObj();
                }
            }
        }
        ActorObjDic.Clear();

        for (int i = 0; i < SceneNPCObj.Count; i++)
        {
            if (SceneNPCObj[i] != null)
            {
                GameObject.Destroy(SceneNPCObj[i].gameObject);
            }
        }
        SceneNPCObj.Clear();


        // The cutscene objects are destroyed here. They were parented under
        // GameManager when they were instantiated.
        foreach (KeyValuePair<int, GameObject> pair in CutSceneObj)
        {
            if (pair.Value != null)
            {
                GameObject.Destroy(pair.Value);
            }
        }
        CutSceneObj.Clear();

    }

    public void ReleaseBundle_ReturnToLoginType()
    {
        // Resetting the flag makes the next scene load queue the key-0 rows again.
        bHasCallPreLoadBundle_StartGameType = false;
        int count = StartGamePreLoadBundleKey.Count;
        for (int i = 0; i < count; i++)
        {
            BundleManager.DecreaseBundleAssetsRef(StartGamePreLoadBundleKey[i]);
        }
        StartGamePreLoadBundleKey.Clear();
        loadQueue.Clear();
        foreach (KeyValuePair<int, List<ActorObj>> pair in ActorObjDic)
        {
            for (int i = 0; i < pair.Value.Count; i++)
            {
                if (pair.Value[i] != null)
                {
                    pair.Value[i].ReleaseByIsCacheObj();
                }
            }
        }
        ActorObjDic.Clear();

        for (int i = 0; i < SceneNPCObj.Count; i++)
        {
            if (SceneNPCObj[i] != null)
            {
                GameObject.Destroy(SceneNPCObj[i].gameObject);
            }
        }
        SceneNPCObj.Clear();

        foreach (KeyValuePair<int, GameObject> pair in CutSceneObj)
        {
            if (pair.Value != null)
            {
                GameObject.Destroy(pair.Value);
            }
        }
        CutSceneObj.Clear();
    }

    private bool HandlePreLoadLogic(int configID)
    {
        bool returnFlag = false;
        if (m_PreLoadResourceConfig != null)
        {
            if (m_PreLoadResourceConfig.ContainsKey(configID))
            {
                List<GCGame.Table.Tab_ClientPreLoadBundleConfig> preLoadResourceTable = m_PreLoadResourceConfig[configID];
                int pLCnt = preLoadResourceTable.Count;
                // The queue is cleared only when the scene has config rows.
                loadQueue.Clear();
                if (pLCnt > 0)
				{
                    for (int i = 0; i < pLCnt; i++)
                    {
                        // Example: a scene has 3 rows, one of them CutScene, and the cutscene flag
                        // is false, so 2 rows are queued. If key 0 has 4 rows and has not run yet,
                        // the queue reaches 6 and the method returns true.
                        if (!bCurrentSceneNeedPreLoadCutScene && (preLoadResourceTable[i].BundleType == (int)PreLoadBundleType.CutSceneActor || preLoadResourceTable[i].BundleType == (int)PreLoadBundleType.CutScene))
                        {
                            continue;
                        }
                        loadQueue.Enqueue(preLoadResourceTable[i]);
                    }
				}
            }

            if (!bHasCallPreLoadBundle_StartGameType && m_PreLoadResourceConfig.ContainsKey(0))
            {
                List<GCGame.Table.Tab_ClientPreLoadBundleConfig> startGamePreLoadResourceTable = m_PreLoadResourceConfig[0];
                int startGameCnt = startGamePreLoadResourceTable.Count;
                bHasCallPreLoadBundle_StartGameType = true;
                if (startGameCnt > 0)
                {
                    for (int i = 0; i < startGameCnt; i++)
                    {
                        loadQueue.Enqueue(startGamePreLoadResourceTable[i]);
                    }
                }
            }
        }
        // Returns false when nothing is queued. In that case LoadFromQueue is not called and
        // LoadCompleteCallBack does not fire.
        if (loadQueue.Count > 0)
        {
            returnFlag = true;
            // LoadFromQueue only issues the requests; the loads finish in callbacks later. Once the
            // queue is drained, one more call finds it empty and calls LoadCompleteCallBack.
            while (loadQueue.Count > 0)
            {
                LoadFromQueue();
            }
            LoadFromQueue();
        }
        else
        {
            returnFlag = false;
        }
        return returnFlag;
    }

    //简易异步队列，resources.load应该是不支持也不需要异步加载，如果资源真正加载顺序有要求的话
    //该函数需要重写
    private void LoadFromQueue()
    {
        // The callback is cleared after firing, so it runs at most once per assignment.
        if (loadQueue.Count <= 0 )
        {
            if (LoadCompleteCallBack != null)
            {
                LoadCompleteCallBack();
                LoadCompleteCallBack = null;
            }
            return;
        }
        // Each call issues exactly one row. If a table lookup returns null, the row is dropped and
        // no callback fires for it.
        var item = loadQueue.Dequeue();

        switch (item.BundleType)
        {
            case (int)PreLoadBundleType.Effect:
                int effBundleId = item.BundleConfigID;
                GCGame.Table.Tab_Effects effectData = GCGame.Table.TableManager.GetEffectsByID(effBundleId, 0);
                if (effectData != null)
                {
                    BundleManager.LoadEffectInQueue(effectData.EffectPath, true, PreLoadBundleCallBack, item);
                }
                break;
            case (int)PreLoadBundleType.Model:
                int modelBundleId = item.BundleConfigID;
                GCGame.Table.Tab_RoleModel roleModelData = GCGame.Table.TableManager.GetRoleModelByID(modelBundleId, 0);
                if (roleModelData != null)
                {
                    BundleManager.LoadModelInQueue(roleModelData.ResPath, true, PreLoadBundleCallBack, item, null);
                }
                break;
            case (int)PreLoadBundleType.Animation:
                int animBundleId = item.BundleConfigID;
                GCGame.Table.Tab_RoleModel roleAnimData = GCGame.Table.TableManager.GetRoleModelByID(animBundleId, 0);
                if (roleAnimData != null)
                {
                    BundleManager.LoadAnimationInQueue(roleAnimData.AnimPath, true, PreLoadBundleCallBack, item);
                }
                break;
            case (int)PreLoadBundleType.CutScene:
                if (bCurrentSceneNeedPreLoadCutScene)
                {
                    GCGame.Table.Tab_CutScenePath cutScenePathData = GCGame.Table.TableManager.GetCutScenePathByID(item.BundleConfigID, 0);
                    if (cutScenePathData != null)
                    {
                        string path = cutScenePathData.Path;
                        // For type 1 cutscenes, the player's profession name in lowercase is
                        // appended to the path, so each profession loads its own bundle.
                        if (cutScenePathData.CutSceneType == 1)
                        {
                            LoginData.PlayerRoleData pld = GameManager.gameManager.PlayerDataPool.currentRoleData;
                            GlobalDefine.Profession prof = GCGame.Utils.GetProfessionID(pld.ModelVisualID);
                            path = path + prof.ToString().ToLower();
                        }
                        BundleManager.LoadCutsceneInQueue(path, true, PreLoadBundleCallBack, item);
                    }
                }
                break;
            case (int)PreLoadBundleType.CutSceneActor:
                if (bCurrentSceneNeedPreLoadCutScene)
                {
                    int cutSceneActorId = item.BundleConfigID;
                    // Cutscene actors are created synchronously here rather than through a bundle
                    // callback. HasLoadComplete later waits for their bone loading.
                    GameObject modelTest = ActorObj.CreatePreLoadModel(cutSceneActorId);
                    ActorObj tempActorObj = (ActorObj)modelTest.GetComponent(typeof(ActorObj));

                    if (tempActorObj != null)
                    {
                        if (!ActorObjDic.ContainsKey(cutSceneActorId))
                        {
                            ActorObjDic.Add(cutSceneActorId, new List<ActorObj>());
                        }
                        ActorObjDic[cutSceneActorId].Add(tempActorObj);
                        tempActorObj.ActorLifeTimeType = (LifeTimeType)item.LifeTime;
                    }
                }
                break;
            case (int)PreLoadBundleType.SceneNpc:
                int npcId = item.BundleConfigID;
                // Scene NPCs are also created synchronously and placed from the row's PositionX,
                // PositionY and Rotation.
                GameObject npcObj = ActorObj.CreatePreLoadSceneNpc(npcId);
                ActorObj actorObj = (ActorObj)npcObj.GetComponent(typeof(ActorObj));
                actorObj.SetIsPlayer(false);
                actorObj.SetPositionPELRERA(item.PositionX, item.PositionY);
                actorObj.SetChaRotation(new Vector3(0, item.Rotation, 0));
                actorObj.GetGroup = 9;
                actorObj.SetDie(false, false);
                SceneNPCObj.Add(actorObj);
                break;
            case (int)PreLoadBundleType.Sound:
                // Rows with an empty Args1 load no sound.
                if (item.Args1.Length > 0)
                {
                    BundleManager.LoadSoundInQueue(item.Args1, true, PreLoadSoundBundleCallBack, item);
                }
                break;
        }


    }

    private void PreLoadBundleCallBack(string modelName, UnityEngine.Object resObj, object param1, object param2, object param3 = null)
    {
        // param1 is the config row passed in by LoadFromQueue. Its PreLoadType decides which key
        // list owns the reference, and a duplicate name is logged rather than counted twice.
        GCGame.Table.Tab_ClientPreLoadBundleConfig item = param1 as GCGame.Table.Tab_ClientPreLoadBundleConfig;
        if (item.PreLoadType == (int)PreLoadType.StartGamePreLoading)
        {
            if (StartGamePreLoadBundleKey.Contains(modelName))
            {
                DebugLogger.LogError(string.Format("StartGamePreLoadBundleKey has key {0}", modelName));
            }
            else
            {
                StartGamePreLoadBundleKey.Add(modelName);
                BundleManager.IncreaseBundleAssetsRef(modelName);
                BundleManager.SetResourcePreLoadMeta(modelName, (LifeTimeType)item.LifeTime);
            }
        }
        else if (item.PreLoadType == (int)PreLoadType.ChangeScenePreLoading)
        {
            if (ChangeScenePreLoadBundleKey.Contains(modelName))
            {
                DebugLogger.LogError(string.Format("ChangeScenePreLoadBundleKey has key {0}", modelName));
            }
            //过场动画类型放置了资源 在需要实例化的时候引用计数加1，否则每次预加载计数都会加1
            else if (item.BundleType != (int)PreLoadBundleType.CutScene)
            {
                ChangeScenePreLoadBundleKey.Add(modelName);
                BundleManager.IncreaseBundleAssetsRef(modelName);
                BundleManager.SetResourcePreLoadMeta(modelName, (LifeTimeType)item.LifeTime);
            }
        }

        // Cutscene bundles are instantiated under GameManager and optimized at load time, and the
        // instance is stored for GetCutSceneObj. A second load with the same BundleConfigID would
        // make Dictionary.Add throw.
        if (param1 != null && item.BundleType == (int)PreLoadBundleType.CutScene)
        {
            GameObject obj = UnityEngine.Object.Instantiate(resObj, GameManager.gameManager.transform) as GameObject;
            Cutscene cutscene = obj.GetComponent<Cutscene>();
            if (cutscene != null)
            {
                cutscene.Optimize();
            }
            CutSceneObj.Add(item.BundleConfigID, obj);
        }
    }

    private void PreLoadSoundBundleCallBack(string modelName, UnityEngine.Object resObj, object param1, object param2, object param3 = null)
    {
        GCGame.Table.Tab_ClientPreLoadBundleConfig item = param1 as GCGame.Table.Tab_ClientPreLoadBundleConfig;
        //有加 必有减  切换场景的时候卸的不彻底会有问题
        BundleManager.IncreaseBundleAssetsRef(modelName);
        BundleManager.SetResourcePreLoadMeta(modelName, (LifeTimeType)item.LifeTime);
        ChangeScenePreLoadBundleKey.Add(modelName);
    }

    /// <summary>
    /// release掉第一次使用的资源，从队列中删除
    /// </summary>
    public void ReleasePreLoadAssetForFirstUse(string nameKey)
    {
        // List.Remove drops only the first matching entry and the count is lowered once, so the
        // scene-change release does not decrement this entry again.
        if (ChangeScenePreLoadBundleKey.Contains(nameKey))
        {
            ChangeScenePreLoadBundleKey.Remove(nameKey);
            BundleManager.DecreaseBundleAssetsRef(nameKey);
        }
    }
    /// <summary>
    /// 判断当前场景是否需要预加载cutscene
    /// </summary>
    public bool CurrentSceneNeedPreLoadCutScene(int sceneId)
    {
        // Only scene 17 depends on a client flag. Every other scene preloads cutscenes.
        if (sceneId == 17)
        {
            //0.未新手引导 1. 已新手引导
            int pelreraZhuChengFlag = ClientCI.GetClientCI().GetFlag(GlobalDefine.PelreraFlag.FirstZhuCheng);
            if (pelreraZhuChengFlag == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        return true;
    }
}
