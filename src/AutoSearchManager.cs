/*
 * Drives the player toward a target position, which may be in another scene or line, then finds a
 * matching object near it and hands that object to a finish callback. SearchToTarget checks the
 * player's state, stores the target in the fields below, sets isAutoSearching, and then either
 * finishes at once (when IsNeedSearch is false) or calls StartSearch, which requests a scene/line
 * change or starts RunTo. While a search is active, Update checks for the target each frame when
 * needSearchEachFrame is set. Every UPDATE_INTERVAL seconds it also re-issues movement through
 * ContinueRunToPos and tries AutoMount. OnSearchFinish and StopSearch both end with CleanUp, so
 * the target fields are valid only until the search ends.
 */
using UnityEngine;

public class AutoSearchManager : MonoBehaviour
{
    /// <summary>
    /// Scene to reach; SearchToTarget replaces a value of 0 or below with the running scene.
    /// </summary>
    private int targetScnID          = -1;
    /// <summary>
    /// Line to reach; 0 or below means any line is accepted.
    /// </summary>
    private int targetLineID         = -1;
    /// <summary>
    /// Compared with each object's objAttrID in the scene scans; used only when above 0 and
    /// targetObjType is not OBJTYPE_INVALID.
    /// </summary>
    private int targetAttrID         = -1;
    private Vector3 targetPos        = Vector3.zero;
    private GlobalDefine.ObjType targetObjType = GlobalDefine.ObjType.OBJTYPE_INVALID;
    /// <summary>
    /// Allowed gap between player and target after both radii are subtracted from their horizontal
    /// distance; a negative value turns range checks off. Starts at 2, but CleanUp sets it to -1.
    /// </summary>
    private float targetSearchRaduis = 2.0f;
    /// <summary>
    /// When true, Update and IsNeedSearch finish the search as soon as GetFitObject finds a target
    /// in range, even before targetPos is reached.
    /// </summary>
    bool needSearchEachFrame         = true;
    /// <summary>
    /// Exact object id, tried before the attribute scan in GetFitObject when above 0.
    /// </summary>
    private int targetObjID          = -1;

    private const float UPDATE_INTERVAL = 0.5f;
    /// <summary>
    /// Countdown to the next ContinueRunToPos. Update subtracts frame time and resets it to
    /// UPDATE_INTERVAL on the frame it is at or below 0.
    /// </summary>
    private float updateTime            = UPDATE_INTERVAL;

    public bool isAutoSearching         = false;
    /// <summary>
    /// Seconds spent while MountDataMgr reports that mounting is allowed. Once it reaches 3,
    /// AutoMount is tried on each interval tick, because only CleanUp resets it.
    /// </summary>
    private float autoMountTime         = 0f;

    /// <summary>
    /// Receives the found object (null when none is in range) and the two values passed to
    /// SearchToTarget as _param1 and _param2.
    /// </summary>
    public delegate void AutoSearchFinish(ObjPELRERA targetObj, object param1, object param2);
    public AutoSearchFinish delSearchFinish;

    private object param1;
    private object param2;

    /// <summary>
    /// Set by the first Awake to run; later instances leave it unchanged.
    /// </summary>
    public static AutoSearchManager instance;

    #region Mono function

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    private void Update()
    {
        // Nothing runs until GameManager exists and a scene above 0 is running. With the 0.5 s
        // interval at 60 fps, updateTime drops about 0.0167 per frame, so ContinueRunToPos runs
        // roughly every 31 frames.
        if (GameManager.gameManager != null && GameManager.gameManager.RunningScene > 0)
        {
            if (isAutoSearching)
            {
                // The run is stopped before OnSearchFinish, which calls the callback and then
                // clears all state through CleanUp.
                if (needSearchEachFrame && GetFitObject(targetSearchRaduis) != null)
                {
                    if (Singleton<ObjManager>.GetInstance().PlayerCha != null)
                        Singleton<ObjManager>.GetInstance().PlayerCha.StopRun();

                    OnSearchFinish();
                }

                // 自动上坐骑
                if (GameManager.gameManager.MountDataMgr != null && GameManager.gameManager.MountDataMgr.CanMount(false))
                {
                    // Only frames in which mounting is allowed add time; the total is kept even
                    // when mounting later becomes disallowed.
                    autoMountTime += Time.deltaTime;
                }

                if (updateTime <= 0)
                {
                    // Has an effect only when the player is idle, because ContinueRunToPos returns
                    // early while IsMoving is true.
                    ContinueRunToPos();

                    if (autoMountTime >= 3f)
                    {
                        AutoMount();
                    }

                    updateTime = UPDATE_INTERVAL;
                }
                else
                {
                    updateTime -= Time.deltaTime;
                }
            }
        }
    }

    #endregion

    #region Function

    private void CleanUp()
    {
        // Restores the idle state. OnSearchFinish and StopSearch call this last, after the
        // callback and OnFinish, so those still see the target data.
        targetScnID         = -1;
        targetLineID        = -1;
        targetAttrID        = -1;
        targetPos           = Vector3.zero;
        targetObjType       = GlobalDefine.ObjType.OBJTYPE_INVALID;
        targetSearchRaduis  = -1f;
        needSearchEachFrame = true;
        targetObjID         = -1;
        isAutoSearching     = false;
        delSearchFinish     = null;
        param1              = null;
        param2              = null;
        updateTime          = UPDATE_INTERVAL;
        autoMountTime       = 0f;
    }

    private ObjPELRERA GetFitObject(float searchRaduis = -1f)
    {
        // Returns the exact object targetObjID if it is within range; otherwise returns the
        // nearest object of targetObjType with targetAttrID, or null. A negative searchRaduis
        // skips range checks. Example: an object 5 units away horizontally, player radius 0.5 and
        // object radius 1.0 give a distance of 3.5, which passes for searchRaduis 4 but fails for
        // 2.
        if (Singleton<ObjManager>.GetInstance() == null)
        {
            return null;
        }
        if (Singleton<ObjManager>.GetInstance().PlayerCha == null)
        {
            return null;
        }

        ObjPELRERA obj = null;

        // If the id is found but out of range, obj is cleared and the code falls through to the
        // attribute scan, which may return a different object of the same kind.
        if (targetObjID > 0)
        {
            obj = Singleton<ObjManager>.GetInstance().GetObj<ObjPELRERA>(targetObjID);
            if (obj != null)
            {
                if (searchRaduis < 0)
                    return obj;

                Vector3 direction = Singleton<ObjManager>.GetInstance().PlayerCha.gameObject.transform.position - obj.transform.position;
                // Height is dropped so that only horizontal distance counts.
                direction.y = 0;

                float distance = direction.magnitude - Singleton<ObjManager>.GetInstance().PlayerCha.GetRadiusWithScale() -
                                 obj.GetRadiusWithScale();
                if (distance <= searchRaduis)
                    return obj;
                else
                    obj = null;
            }
        }

        if (targetAttrID > 0 && targetObjType != GlobalDefine.ObjType.OBJTYPE_INVALID)
        {
            // Only character and collectable types are scanned; any other type returns null.
            switch (targetObjType)
            {
                case GlobalDefine.ObjType.OBJTYPE_CHA:
                    obj = GetFindClientCha(searchRaduis);
                    break;
                case GlobalDefine.ObjType.OBJTYPE_COLLECT:
                    obj = GetFindCollectObj(searchRaduis);
                    break;
            }
        }

        return obj;
    }

    public ObjPELRERA GetFindClientCha(float searchRaduis = -1f)
    {
        // Scans allClientChaIdInScene for entries with targetAttrID and targetObjType, skipping
        // null values. When searchRaduis is 0 or more, it also skips entries whose radius-adjusted
        // distance exceeds it. PlayerCha must be non-null; GetFitObject checks this before
        // calling.
        float nearestDistance = float.MaxValue;
        ObjPELRERA obj            = null;

        foreach (var item in Singleton<ObjManager>.GetInstance().allClientChaIdInScene)
        {
            if (item.Value == null)
                continue;

            if (item.Value.objAttrID == targetAttrID && item.Value.GetType() == targetObjType)
            {
                Vector3 direction = Singleton<ObjManager>.GetInstance().PlayerCha.gameObject.transform.position - item.Value.transform.position;
                direction.y = 0;

                if (searchRaduis >= 0)
                {
                    float distance = direction.magnitude - Singleton<ObjManager>.GetInstance().PlayerCha.GetRadiusWithScale() -
                                     item.Value.GetRadiusWithScale();
                    if (distance > searchRaduis)
                        continue;
                }

                // The nearest entry is chosen by center-to-center distance, not by the
                // radius-adjusted distance used for the range filter.
                if (direction.magnitude < nearestDistance)
                {
                    nearestDistance = direction.magnitude;
                    obj             = item.Value;
                }
            }
        }

        return obj;
    }

    public ObjPELRERA GetFindCollectObj(float searchRaduis = -1f)
    {
        // Same scan and nearest-entry rule as GetFindClientCha, over allCollectObjIdInScene.
        float nearestDistance = float.MaxValue;
        ObjPELRERA obj            = null;

        foreach (var item in Singleton<ObjManager>.GetInstance().allCollectObjIdInScene)
        {
            if (item.Value == null)
                continue;

            if (item.Value.objAttrID == targetAttrID && item.Value.GetType() == targetObjType)
            {
                Vector3 direction = Singleton<ObjManager>.GetInstance().PlayerCha.gameObject.transform.position - item.Value.transform.position;
                direction.y = 0;

                if (searchRaduis >= 0)
                {
                    float distance = direction.magnitude - Singleton<ObjManager>.GetInstance().PlayerCha.GetRadiusWithScale() -
                                     item.Value.GetRadiusWithScale();
                    if (distance > searchRaduis)
                        continue;
                }

                if (direction.magnitude < nearestDistance)
                {
                    nearestDistance = direction.magnitude;
                    obj             = item.Value;
                }
            }
        }

        return obj;
    }

    /// <summary>
    /// 搜索完成
    /// </summary>
    public void OnSearchFinish()
    {
        // Returns with no effect when there is no player, no active search, or the player is
        // outside targetScnID; in that case the search keeps running. Otherwise it looks up the
        // target again, passes it (possibly null) to delSearchFinish or, if none was given, to
        // DefaultSearchFinish, and then resets.
        if (Singleton<ObjManager>.GetInstance().PlayerCha == null)
            return;
        if (!isAutoSearching)
            return;
        if (GameManager.gameManager.RunningScene != targetScnID)
            return;

        ObjPELRERA obj = GetFitObject(targetSearchRaduis);

        if (delSearchFinish != null)
            delSearchFinish(obj, param1, param2);
        else
            DefaultSearchFinish(obj);

        OnFinish();

        CleanUp();
    }

    /// <summary>
    /// 默认搜索结束
    /// </summary>
    /// <param name="obj"></param>
    private void DefaultSearchFinish(ObjPELRERA obj)
    {
        // Without a callback, a found object gets an interact request by its objID; a null object
        // leads to nothing.
        if (Singleton<ObjManager>.GetInstance().PlayerCha == null)
            return;

        if (obj == null)
            return;

        Singleton<ObjManager>.GetInstance().PlayerCha.SendInteractToNpc(obj.objID);
    }

    /// <summary>
    /// 接着跑
    /// </summary>
    public void ContinueRunToPos()
    {
        // Called on Update's interval tick and from OnMainPlayerReady. Returns early in cutscene
        // scenes, during qinggong, while moving, or when no scene is running. A wrong scene or
        // line triggers a change request; otherwise the player runs to targetPos.
        if (!isAutoSearching)
            return;
        if (SceneMng.IsCutsceneScn(GameManager.gameManager.RunningScene))
            return;
        if (Singleton<ObjManager>.GetInstance().PlayerCha == null)
            return;

        if (Singleton<ObjManager>.GetInstance().PlayerCha.IsQingGongState())
            return;

        if (Singleton<ObjManager>.GetInstance().PlayerCha.IsMoving)
            return;
        if (GameManager.gameManager.RunningScene <= 0)
            return;

        // The line is checked only when targetLineID is above 0.
        if (GameManager.gameManager.RunningScene != targetScnID ||
            (targetLineID > 0 && ClientCha.CurLineUniqueID != targetLineID))
        {
            // While the player is casting, no request is sent; the next interval tick tries again.
            if (!Singleton<ObjManager>.GetInstance().PlayerCha.castManager.IsCasting())
            {
                if (!ClientNetMng.GetInstance().clientCI.SendChangeScene(
                    CG_ChangeScene.TYPE.ChangSceneOrLine,
                    targetScnID,
                    targetLineID,
                    stopAutoSearch: false
                    ))
                {
                    // A failed change request ends the search without calling delSearchFinish.
                    StopSearch();
                }
            }
            return;
        }

        MainPlayerRunToPos(targetPos);
    }

    public void OnMainPlayerReady()
    {
        // Lets outside code resume movement at once instead of waiting for the next interval tick.
        ContinueRunToPos();
    }

    /// <summary>
    /// 停止搜索
    /// </summary>
    public void StopSearch()
    {
        // Does nothing when no search is active. Otherwise it halts the player and clears all
        // state without calling delSearchFinish.
        if (isAutoSearching)
        {
            if (Singleton<ObjManager>.GetInstance().PlayerCha != null)
                Singleton<ObjManager>.GetInstance().PlayerCha.StopRun();

            OnFinish();
            CleanUp();
        }
    }

    /// <summary>
    /// 搜索到目标
    /// </summary>
    /// <param name="scnID"></param>
    /// <param name="pos"></param>
    /// <param name="lineID"></param>
    /// <param name="objID"></param>
    /// <param name="attrID"></param>
    /// <param name="objType"></param>
    /// <param name="searchRaduis"></param>
    /// <returns></returns>
    public bool SearchToTarget(int scnID, Vector3 pos, int lineID = -1, int objID = -1, int attrID = -1, GlobalDefine.ObjType objType = GlobalDefine.ObjType.OBJTYPE_INVALID,
                               float searchRaduis = 1f, bool searchEachFrame = true, AutoSearchFinish delFinish = null, object _param1 = null, object _param2 = null)
    {
        // Returns false, starting nothing, when there is no player, the YOUJIE flag is set,
        // auto-follow or the BUFFTYPE_GETHERSPIRIT buff is active (these two show a notice),
        // PlayerControl reports movement, or GameManager is missing.
        ClientCha player = Singleton<ObjManager>.GetInstance().PlayerCha;
        if (player == null)
        {
            return false;
        }
        if (player.IsEnbleFlag(GlobalDefine.RoleFlagType.YOUJIE))
        {
            return false;
        }

        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        if (ci != null)
        {
            if (ci.isAutoFollowing)
            {
                CentreNoticeLogic.AddNotice(9678);
                return false;
            }
            else if (ci.IsHasBuff(GlobalDefine.BuffType.BUFFTYPE_GETHERSPIRIT))
            {
                CentreNoticeLogic.AddNotice(15027);
                return false;
            }
        }

        if (PlayerControl.Instance != null)
        {
            if (PlayerControl.Instance.GetPlayerMoveDirection().magnitude > 0.01f)
            {
                return false;
            }
        }

        if (GameManager.gameManager == null)
            return false;

        // 与已有信息相同
        float fDis = (new Vector3(pos.x, 0, pos.z) -
            new Vector3(Singleton<ObjManager>.GetInstance().PlayerCha.PathFinderIns.mTargetPostion.x,
                0, Singleton<ObjManager>.GetInstance().PlayerCha.PathFinderIns.mTargetPostion.z)).magnitude;
        // A request for the pathfinder's current target (within 0.0001 on the XZ plane) during a
        // search is ignored. Only position is compared, so a new callback or new params for the
        // same point are dropped.
        if (fDis < 0.0001f && isAutoSearching)
            return false;

        // Stops auto fight and auto mining before the new target is stored.
        PreStart();

        // A scnID of 0 or below means the current scene.
        if (scnID <= 0)
            scnID = GameManager.gameManager.RunningScene;

        // 存储参数
        targetScnID         = scnID;
        targetLineID        = lineID;
        targetAttrID        = attrID;
        targetObjType       = objType;
        targetPos           = pos;
        targetSearchRaduis  = searchRaduis;
        needSearchEachFrame = searchEachFrame;
        targetObjID         = objID;
        delSearchFinish     = delFinish;
        param1              = _param1;
        param2              = _param2;

        // Must be set before IsNeedSearch, because OnSearchFinish returns early unless a search is
        // active.
        isAutoSearching = true;

        // lua任务逻辑
        if (LuaManager.GetInstance() != null)
            LuaManager.GetInstance().CallFunction("MissionManager.StopAllCoroutine");

        // The player is already at the target, or the target object is already in range: finish
        // now and report success without moving.
        if (!IsNeedSearch())
        {
            if (Singleton<ObjManager>.GetInstance().PlayerCha != null)
                Singleton<ObjManager>.GetInstance().PlayerCha.StopRun();

            OnSearchFinish();

            return true;
        }

        // If a scene-change request fails inside StartSearch, this returns false but leaves the
        // stored target and isAutoSearching set, so Update keeps retrying through
        // ContinueRunToPos.
        return StartSearch(targetScnID, targetPos, targetLineID);
    }

    /// <summary>
    /// 是否需要搜索
    /// </summary>
    /// <returns></returns>
    private bool IsNeedSearch()
    {
        // Returns false only when the player is in the target scene and on the required line (or
        // none is required), and is either within 0.01 of targetPos horizontally or already has
        // the target object in range. Example: player at (10,5,3) and target (10,0,3) give a
        // horizontal distance of 0, so no search is needed.
        if (GameManager.gameManager.RunningScene == targetScnID)
        {
            if (targetLineID <= 0 || (ClientNetMng.GetInstance() != null && 
                ClientNetMng.GetInstance().clientCI != null &&
                ClientNetMng.GetInstance().clientCI.GetScnLineUniqID() == targetLineID))
            {
                Vector3 direction = Singleton<ObjManager>.GetInstance().PlayerCha.transCached.position - targetPos;
                direction.y = 0;
                // 当前位置即是终点
                if (direction.magnitude < 0.01f)
                {
                    return false;
                }
                // 目标已经直接找到
                if (needSearchEachFrame && GetFitObject(targetSearchRaduis) != null)
                    return false;
            }
        }

        return true;
    }

    /// <summary>
    /// 启动搜索
    /// </summary>
    /// <param name="scnID"></param>
    /// <param name="pos"></param>
    /// <param name="lineID"></param>
    /// <returns></returns>
    private bool StartSearch(int scnID, Vector3 pos, int lineID)
    {
        // 切换场景
        if (GameManager.gameManager.RunningScene != scnID ||
            // 线路不对
            (lineID > 0 && ClientNetMng.GetInstance() != null &&
             ClientNetMng.GetInstance().clientCI != null &&
             ClientNetMng.GetInstance().clientCI.GetScnLineUniqID() != lineID))
        {
            // A different scene, or a required line that differs, needs a change request. When
            // ClientNetMng or clientCI is null the line check is skipped, so in the same scene the
            // player just runs.
            if (ClientNetMng.GetInstance() == null)
                return false;

            if (ClientNetMng.GetInstance().clientCI == null)
                return false;

            // When the current scene forbids transfer, the search is stopped; when only the target
            // scene is barred, a box is shown and the search is stopped too.
            if (!GCGame.Utils.IsSceneCanTransfer())
            {
                CentreNoticeLogic.AddNotice(8431);
                StopSearch();
                return false;
            }

            if (!GCGame.Utils.IsSceneCanChange(scnID))
            {
                MessageBoxLogic.OpenOKBox(GCGame.Table.StrDictionary.GetClientDictionaryString("{#7743}"), null, null, MessageBoxLogic.PASSWORD.INVALID);
                StopSearch();
                return false;
            }

            // A failed send returns false without calling OnStart or stopping the search.
            if (!ClientNetMng.GetInstance().clientCI.SendChangeScene(
                CG_ChangeScene.TYPE.ChangSceneOrLine,
                scnID,
                lineID,
                stopAutoSearch: false))
                return false;
        }
        else
        {
            // Same scene and line: run directly.
            MainPlayerRunToPos(pos);
        }

        OnStart();

        return true;
    }

    /// <summary>
    /// MainPlayer运行到Pos
    /// </summary>
    /// <param name="position"></param>
    private void MainPlayerRunToPos(Vector3 position)
    {
        // Returns quietly when the player is missing or the MOVE flag is off; ContinueRunToPos
        // calls this again on later ticks.
        if (Singleton<ObjManager>.GetInstance().PlayerCha == null)
            return;

        // 锁住不能移动
        if (!Singleton<ObjManager>.GetInstance().PlayerCha.IsEnbleFlag(GlobalDefine.RoleFlagType.MOVE))
            return;

        Singleton<ObjManager>.GetInstance().PlayerCha.RunTo(position);
    }

    #endregion

    #region //Event

    private void PreStart()
    {
        // 停止当前任务
        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        if (ci != null)
        {
            if (ci.isAutoFighting)
                ci.StopAutoFight();

            if (ci.isAutoMining)
                ci.StopAutoMining();
        }
    }

    private void OnStart()
    {
        
    }

    private void OnFinish()
    {
        
    }

    /// <summary>
    /// 自动上坐骑
    /// </summary>
    /// <returns></returns>
    private bool AutoMount()
    {
        // Declines when there is no player or mount manager, when a mount is already active
        // (mountID above 0), or during auto fight. Otherwise it returns
        // MountDataMgr.MountUpDown(false), which Update ignores.
        if (Singleton<ObjManager>.GetInstance().PlayerCha == null ||
            Singleton<ObjManager>.GetInstance().PlayerCha.mountManager == null ||
            Singleton<ObjManager>.GetInstance().PlayerCha.mountManager.mountID > 0)
            return false;

        if (ClientNetMng.GetInstance().clientCI.isAutoFighting)
            return false;

        return (GameManager.gameManager.MountDataMgr.MountUpDown(false));
    }

    #endregion
}
