/*
 * Plays table-defined effects by ID, reusing idle instances from pools and otherwise loading them
 * asynchronously through BundleManager. PlayEffect applies quality and skill caps, and LoadEffect
 * checks the per-ID scene cap and assigns a global ID. Both the pool path and OnEffectLoadFinish
 * end in OnEffectInstanceFinish, which attaches the effect to a HangingPoint, registers it and
 * plays it. RemoveEffect unregisters an effect and pools or destroys it, and the global ID links
 * callers to StopEffect, PauseEffect and ResumeEffect. Main-player effects use their own uncapped
 * pool and stay out of the scene counters.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using GCGame;

/// <summary>
/// 特效池
/// 加载过程：
/// 0.首先判断是否可以播放，场景中该特效个数是否达到上限
///     a.在池中寻找，有则返回
///     b.通过BundleManager加载
/// 1.再挂载到挂载点，判断挂着数是否大于挂载点上限，则把之前的效果结束
/// </summary>
public class EffectManager : MonoBehaviour
{
    /// <summary>
    /// Number of non-main-player SkillHurt effects registered in the scene; AddEffectToScene raises
    /// it, removal lowers it but never below zero, and PlayEffect compares it against
    /// SkillEffectMaxCount.
    /// </summary>
    public int skillEffectInSceneCount;

    /// <summary>
    /// Starts at 1 and is incremented before each use, so the first ID handed out is 2; see
    /// GenerateGlobalID.
    /// </summary>
    private uint globalIDGenerator = 1;                                                                 //特效全局ID发生器
    /// <summary>
    /// Idle main-player effects keyed by effect ID, each value a two-slot array indexed by quality;
    /// unlike effectPool it has no per-ID cap and takes no part in the LRU queue.
    /// </summary>
    private Dictionary<int, List<EffectControl>[]> mainPlayerEffectPool = new Dictionary<int, List<EffectControl>[]>();//[0]-原始质量，[1]-低质量[0,1]
    /// <summary>
    /// Idle effects of other characters with the same layout; each quality list is capped by
    /// MaxNumInPool, and each entry is also placed in effectQueue when pooled.
    /// </summary>
    private Dictionary<int, List<EffectControl>[]> effectPool = new Dictionary<int, List<EffectControl>[]>(); //特效缓存池[0]-原始质量，[1]-低质量[0,1]
    /// <summary>
    /// Playing effects keyed by global ID, main player included; StopEffect, PauseEffect and
    /// ResumeEffect look effects up here.
    /// </summary>
    private Dictionary<uint, EffectControl> effectInScene = new Dictionary<uint, EffectControl>();          //场景中的其他特效
    /// <summary>
    /// Pooled non-main effects in pooling order; index 0 is the oldest and is evicted first once
    /// the queue reaches EffectPoolMaxCount, and entries leave the queue when taken back out of the
    /// pool.
    /// </summary>
    private List<EffectControl> effectQueue = new List<EffectControl>();                                //LRU队列，场景中其他角色的特效
    /// <summary>
    /// Global IDs whose bundle load is pending; removing an ID here makes OnEffectLoadFinish
    /// discard the loaded asset and hand null to the callback.
    /// </summary>
    private List<uint> loadingEffects = new List<uint>();                                               //正在加载的特效
    /// <summary>
    /// Per effect ID count of non-main-player effects in the scene, checked against MaxNumInScene.
    /// </summary>
    private Dictionary<int, int> effectNumInScene = new Dictionary<int, int>();                         //同种特效个数池

    /// <summary>
    /// Scratch list reused by RemoveAllEffectFromPool to gather main-player effects before
    /// destroying them.
    /// </summary>
    private List<EffectControl> needDeleteEffects = new List<EffectControl>();

    /// <summary>
    /// Returns true for any table row, so this step of LoadEffect lets every effect through.
    /// </summary>
    private bool CanPlayEffect(GCGame.Table.Tab_Effects effectTab)
    {
        return true;
    }

    private uint GenerateGlobalID()
    {
        // Wraps to 1 after uint.MaxValue, so 0 is never returned and stays the failure value
        // written to globalID. Example: at uint.MaxValue - 1 it returns uint.MaxValue, and the
        // next call returns 1.
        if (globalIDGenerator < uint.MaxValue)
        {
            globalIDGenerator++;
        }
        else
        {
            globalIDGenerator = 1;
        }
        return globalIDGenerator;
    }

    /// <summary>
    /// Reapplies the sorting order stored per renderer in UIEffectRendererDic, skipping destroyed
    /// renderers; GetEffectFromPool calls it only for main-player effects.
    /// </summary>
    private void SetffectRenderBeforeGetFromPool(EffectControl ec)
    {
        if (ec.UIEffectRendererDic != null)
        {
            foreach (var item in ec.UIEffectRendererDic)
            {
                if (item.Key != null)
                {
                    item.Key.sortingOrder = item.Value;
                }
            }
        }
    }

    /// <summary>
    /// Takes the oldest idle instance (index 0) from the slot for this ID and quality (0 original,
    /// 1 low), reactivates it and enables the component, or returns null when the slot is missing
    /// or empty.
    /// </summary>
    private EffectControl GetEffectFromPool(int effectID, bool isMainPlayer, bool isLowEffect = false)
    {
        int i = 0;
        if (isLowEffect )
        {
            i = 1;
        }
        if (isMainPlayer)
        {
            if (mainPlayerEffectPool.ContainsKey(effectID))
            {
                if (mainPlayerEffectPool[effectID] != null && i < mainPlayerEffectPool[effectID].Length)
                {
                    if (mainPlayerEffectPool[effectID][i] != null && mainPlayerEffectPool[effectID][i].Count > 0)
                    {
                        EffectControl ec = mainPlayerEffectPool[effectID][i][0];
                        mainPlayerEffectPool[effectID][i].RemoveAt(0);
                        ec.gameObject.SetActive(true);
                        SetffectRenderBeforeGetFromPool(ec);
                        ec.enabled = true;
                        return ec;
                    }
                }
            }
        }
        else
        {
            if (effectPool.ContainsKey(effectID))
            {
                if (effectPool[effectID] != null && i < effectPool[effectID].Length)
                {
                    if (effectPool[effectID][i] != null && effectPool[effectID][i].Count > 0)
                    {
                        EffectControl ec = effectPool[effectID][i][0];
                        effectPool[effectID][i].RemoveAt(0);
                        ec.gameObject.SetActive(true);
                        ec.enabled = true;
                        // Non-main instances also leave effectQueue, so the LRU queue holds only
                        // idle effects.
                        effectQueue.Remove(ec);
                        return ec;
                    }
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Deactivates the effect, reparents it under this manager, resets its transform and clears its
    /// global ID before storing it. Returns false, leaving the caller to destroy it, when the
    /// effect or its table is null or the non-main list is full.
    /// </summary>
    private bool SetEffectToPool(EffectControl effect)
    {
        if (effect == null)
        {
            return false;
        }
        if(effect.effectsTab == null)
        {
            return false;
        }
        int i = 0;
        if (effect.isLowEffect)
        {
            i = 1;
        }
        // Main-player effects are pooled with no count limit.
        if(effect.isMainPlayerEffect)
        {
            if (!mainPlayerEffectPool.ContainsKey(effect.effectsTab.EffectID))
            {
                mainPlayerEffectPool.Add(effect.effectsTab.EffectID, new List<EffectControl>[2]);
            }
            if (mainPlayerEffectPool[effect.effectsTab.EffectID][i] == null)
            {
                mainPlayerEffectPool[effect.effectsTab.EffectID][i] = new List<EffectControl>();
            }
            List<EffectControl> effects = mainPlayerEffectPool[effect.effectsTab.EffectID][i];

            effect.gameObject.SetActive( false );
            effect.gameObject.transform.parent = this.transform;
         
             effect.gameObject.transform.position = Vector3.zero;
             effect.gameObject.transform.rotation = Quaternion.identity;
             effect.gameObject.transform.localScale = Vector3.one;
            effect.SetGlobalID( 0 );
            effects.Add(effect);
        }
        else
        {
            if (!effectPool.ContainsKey(effect.effectsTab.EffectID))
            {
                effectPool.Add(effect.effectsTab.EffectID, new List<EffectControl>[2]);
            }
            if (effectPool[effect.effectsTab.EffectID][i] == null)
            {
                effectPool[effect.effectsTab.EffectID][i] = new List<EffectControl>();
            }
            List<EffectControl> effects = effectPool[effect.effectsTab.EffectID][i];
            // Example: MaxNumInPool 3 with three idle copies of this ID and quality already pooled
            // refuses the effect.
            if (effects.Count >= effect.effectsTab.MaxNumInPool)
            {
                return false;
            }

            effect.gameObject.SetActive(false);
            effect.gameObject.transform.parent = this.transform;
            effect.gameObject.transform.position = Vector3.zero;
            effect.gameObject.transform.rotation = Quaternion.identity;
            effect.gameObject.transform.localScale = Vector3.one;
            effect.SetGlobalID(0);
            effects.Add(effect);
            // Once the queue has reached EffectPoolMaxCount, the oldest pooled effect is taken out
            // of its pool list and the queue inside RemoveEffectFromPool and destroyed, making
            // room for the entry appended below.
            if(effectQueue.Count >= EngineEffectsInterface.GetSingleEffectQualityConf(SingleEffectQualityConf.EffectPoolMaxCount))
            {
                EffectControl tempControl = effectQueue[0];
                if(tempControl != null)
                {
                    RemoveEffectFromPool(tempControl);
                    UnityEngine.GameObject.Destroy(tempControl.gameObject);
                }
            }
            effectQueue.Add(effect);
        }
        return true;
    }

    /// <summary>
    /// 从池中删除
    /// </summary>
    /// <param name="effect"></param>
    public void RemoveEffectFromPool(EffectControl effect)
    {
        if (effect == null)
        {
            return;
        }
        if (effect.effectsTab == null)
        {
            return;
        }
        int i = 0;
        if (effect.isLowEffect)
        {
            i = 1;
        }
        // Removal does nothing when the effect is not pooled; for non-main effects the queue entry
        // is dropped only together with the pool entry, keeping the two in step.
        if (effect.isMainPlayerEffect)
        {
            if (mainPlayerEffectPool.ContainsKey(effect.effectsTab.EffectID))
            {
                if (mainPlayerEffectPool[effect.effectsTab.EffectID] != null && i < mainPlayerEffectPool[effect.effectsTab.EffectID].Length)
                {
                    if (mainPlayerEffectPool[effect.effectsTab.EffectID][i] != null)
                    {
                        if (mainPlayerEffectPool[effect.effectsTab.EffectID][i].Contains(effect))
                        {
                            mainPlayerEffectPool[effect.effectsTab.EffectID][i].Remove(effect);
                        }
                    }
                }
            }
        }
        else
        {
            if (effectPool.ContainsKey(effect.effectsTab.EffectID))
            {
                if (effectPool[effect.effectsTab.EffectID] != null && i < effectPool[effect.effectsTab.EffectID].Length)
                {
                    if (effectPool[effect.effectsTab.EffectID][i] != null)
                    {
                        if (effectPool[effect.effectsTab.EffectID][i].Contains(effect))
                        {
                            effectPool[effect.effectsTab.EffectID][i].Remove(effect);
                            effectQueue.Remove(effect);
                        }
                    }
                }
            }

            // Other characters' SkillHurt effects still registered in the scene also lower the
            // skill count here, clamped at zero.
            EffectControl sceneEffect;
            if(effect.effectsTab.EffectType == GCGame.Table.Tab_Effects.EffectTypeEnum.SkillHurt
                && effectInScene.TryGetValue(effect.effectGlobalID, out sceneEffect) && sceneEffect == effect)
            {
                skillEffectInSceneCount--;
                if (skillEffectInSceneCount < 0)
                {
                    skillEffectInSceneCount = 0;
                }
            }
        }
    }

    #region RemoveEffectFromPool
    
    /// <summary>
    /// Discards every pooled effect of both kinds, resets the SkillHurt counter and forgets pending
    /// loads, so loads finishing after the scene change give their callbacks null.
    /// </summary>
    public void OnChangeScene()
    {
        RemoveAllEffectFromPool();
        skillEffectInSceneCount = 0;
        loadingEffects.Clear();
    }
    /// <summary>
    /// 从池中清除effect
    /// </summary>
    /// <param name="notMainPlayer"></param>
    public void RemoveAllEffectFromPool( bool notMainPlayer = false )
    {
        // Destroys the non-main pooled effects through effectQueue, which holds the same objects
        // as effectPool, and then clears both; with notMainPlayer true the main-player pool is
        // kept.
        for (int i = 0; i < effectQueue.Count; ++i)
        {
            if (effectQueue[i] != null)
            {
                GameObject.Destroy(effectQueue[i].gameObject);
            }
        }
        effectQueue.Clear();
        this.effectPool.Clear();

        if(notMainPlayer)
        {
            return;
        }

        foreach (var item in mainPlayerEffectPool)
        {
            if (item.Value != null)
            {
                for (int j = 0; j < item.Value.Length; ++j)
                {
                    if (item.Value[j] == null)
                    {
                        continue;
                    }
                    // Live entries of each quality list are gathered first, then destroyed; the
                    // lists themselves go with the Clear after the loop.
                    needDeleteEffects.Clear();
                    for (int i = 0; i < item.Value[j].Count; ++i)
                    {
                        if (item.Value[j][i] != null)
                        {
                            needDeleteEffects.Add(item.Value[j][i]);
                        }
                    }

                    for (int i = 0; i < needDeleteEffects.Count; ++i)
                    {
                        GameObject.Destroy(needDeleteEffects[i].gameObject);
                    }

                }
              
            }        
        }
        this.mainPlayerEffectPool.Clear();
    }
    #endregion
    /// <summary>
    /// Registers a playing effect by global ID, ignoring a duplicate ID. Only non-main effects
    /// raise the per-ID count and, for SkillHurt, the skill counter, so caps on those numbers count
    /// other characters' effects alone.
    /// </summary>
    private void AddEffectToScene(EffectControl effect)
    {
        if (effect == null)
        {
            return;
        }
        if (effect.effectsTab == null)
        {
            return;
        }
        if (!effectInScene.ContainsKey(effect.effectGlobalID))
        {
            effectInScene.Add(effect.effectGlobalID, effect);
        }

        if (!effect.isMainPlayerEffect)
        {
            ChangeEffectNumInSceneByID(effect.effectsTab.EffectID, 1);
            if (effect.effectsTab.EffectType == GCGame.Table.Tab_Effects.EffectTypeEnum.SkillHurt)
            {
                skillEffectInSceneCount++;
            }
        }
    }

    /// <summary>
    /// Undoes AddEffectToScene: unregisters the global ID and lowers the same counters, clamping
    /// the skill counter at zero; for an ID never counted, ChangeEffectNumInSceneByID ignores the
    /// negative change.
    /// </summary>
    private void RemoveEffectFromScene(EffectControl effect)
    {
        if (effect == null)
        {
            return;
        }
        if (effect.effectsTab == null)
        {
            return;
        }
        if(effectInScene.ContainsKey(effect.effectGlobalID))
        {
            effectInScene.Remove(effect.effectGlobalID);
        }

        if (!effect.isMainPlayerEffect)
        {
            ChangeEffectNumInSceneByID(effect.effectsTab.EffectID, -1);
            if (effect.effectsTab.EffectType == GCGame.Table.Tab_Effects.EffectTypeEnum.SkillHurt)
            {
                skillEffectInSceneCount--;
                if (skillEffectInSceneCount < 0)
                {
                    skillEffectInSceneCount = 0;
                }
            }
        }
    }

    /// <summary>
    /// 加载特效
    /// </summary>
    /// <param name="loadParam"></param>
    private bool LoadEffect(LoadEffectParameter loadParam, out uint globalID)
    {
        globalID = 0;
        if (loadParam == null)
        {
            return false;
        }

        GCGame.Table.Tab_Effects effectsTab = loadParam.effectTab;
        //0.获取特效表格数据
        if (effectsTab == null)
        {
            return false;
        }
        //1.是否可以播放
        if (!CanPlayEffect(effectsTab))
        {
            return false;
        }
        //2.判断场景中该特效数量是否达到上线
        if (effectsTab.MaxNumInScene >= 0)
        {
            if (GetEffectCountByID(effectsTab.EffectID) >= effectsTab.MaxNumInScene)
            {
                return false;
            }
        }
        //3.确认无法挂载特效
        if (effectsTab.MaxNumInHangingPoint == 0)
        {
            return false;
        }

        //4.生成全局ID
        globalID = GenerateGlobalID();
        if (globalID == 0)
        {
            return false;
        }
        // The ID travels in loadParam to OnEffectInstanceFinish and InitEffect, and is the key
        // used in loadingEffects and effectInScene.
        loadParam.effectGlobalID = globalID;

        //6.读取effect object，先进行效果优化
        string effectPath;
        if (loadParam.isLowEffect)
        {
            //如果两个特效质量相同，则isLowEffect = false
            if (effectsTab.EffectPath.Equals(effectsTab.EffectPathLow))
            {
                loadParam.isLowEffect = false;
            }
            effectPath = effectsTab.EffectPathLow;
        }
        else
        {
            effectPath = effectsTab.EffectPath;
        }
        if (string.IsNullOrEmpty(effectPath))
        {
            return false;
        }

        //7.是否池中可获得,effectPool
        EffectControl t_effectControl = GetEffectFromPool(effectsTab.EffectID, loadParam.isMainPlayerEffect, loadParam.isLowEffect);
        // A pooled instance is finished synchronously, so the callback runs before LoadEffect
        // returns.
        if(t_effectControl != null)
        {
            this.OnEffectInstanceFinish(t_effectControl, loadParam, null, null);
            return true;
        }

        //8.加载
        loadingEffects.Add(globalID);
        BundleManager.LoadEffectInQueue(effectPath, true, OnEffectLoadFinish, loadParam, null);
        return true;
    }

    /// <summary>
    /// 创建实体特效
    /// </summary>
    /// <param name="path"></param>
    /// <param name="resObj"></param>
    /// <param name="param1"></param>
    /// <param name="param2"></param>
    /// <param name="param3"></param>
    private void OnEffectLoadFinish(string path, UnityEngine.Object resObj, object param1, object param2, object param3)
    {
        // loadParam is the param1 given to LoadEffectInQueue; each rejection below still calls the
        // caller's callback with a null object.
        LoadEffectParameter loadParam = param1 as LoadEffectParameter;
        if (loadParam == null)//消息体出了问题
        {
            return;
        }
        //该特效是否取消,包括时间够了或者被销毁，要注意heappool的reset
        if (!loadingEffects.Contains(loadParam.effectGlobalID))
        {
            if (loadParam.callBack != null)
            {
                loadParam.callBack(null, loadParam.callBackParam);
            }
            return;
        }
        // Once accepted, the ID leaves loadingEffects, so a later StopEffect looks for it in
        // effectInScene instead.
        loadingEffects.Remove(loadParam.effectGlobalID);

        //获取完再判断效果数量是否达到上线，来源于协程队列导致的回调延迟
        if (!loadParam.isMainPlayerEffect && loadParam.effectTab.MaxNumInScene >= 0)
        {
            if (GetEffectCountByID(loadParam.effectTab.EffectID) >= loadParam.effectTab.MaxNumInScene)
            {
                if (loadParam.callBack != null)
                {
                    loadParam.callBack(null, loadParam.callBackParam);
                }
                return;
            }
        }

        //创建
        if(resObj == null)
        {
            if (loadParam.callBack != null)
            {
                loadParam.callBack(null, loadParam.callBackParam);
            }
            return;
        }
        // Rejects the load when the hasHangingObject flag disagrees with whether parentObj is
        // non-null; a destroyed Unity object compares equal to null, so a parent destroyed during
        // loading fails here if the flag was set.
        if (loadParam.hasHangingObject != (loadParam.parentObj != null))
        {
            if (loadParam.callBack != null)
            {
                loadParam.callBack(null, loadParam.callBackParam);
            }
            return;
        }

        UnityEngine.GameObject go = UnityEngine.GameObject.Instantiate(resObj) as UnityEngine.GameObject;
        if(go == null)
        {
            if (loadParam.callBack != null)
            {
                loadParam.callBack(null, loadParam.callBackParam);
            }
            return;
        }

        if (string.IsNullOrEmpty(path))
        {
            path = "UnNameEffect";
        }
        // The wrapper is named after the last path segment. Example: "fx/skill/hit01" gives
        // "hit01_Control"; with no '/' LastIndexOf returns -1, so the whole path is kept.
        string resName = path.Substring(path.LastIndexOf('/') + 1);
        GameObject effectControlObj = new GameObject(resName + "_Control");
        EffectControl effectComponent = effectControlObj.AddComponent<EffectControl>();
        if (effectComponent == null)
        {
            if (loadParam.callBack != null)
            {
                loadParam.callBack(null, loadParam.callBackParam);
            }
            MonoBehaviour.Destroy(effectControlObj);
            MonoBehaviour.Destroy(go);
            return;
        }
        // The bundle asset reference count is raised only once the wrapper exists; earlier failure
        // paths leave it untouched.
        BundleManager.IncreaseBundleAssetsRef(path);
        //挂载特效
        effectComponent.SetEffectObject(go);
        effectComponent.SetEffectTable(loadParam.effectTab);
        effectComponent.isMainPlayerEffect = loadParam.isMainPlayerEffect;
        GlobalFunction.SetMeAndChildTag(effectComponent.transform, "Effect");
        OnEffectInstanceFinish(effectComponent, param1, param2, param3);
    }

    /// <summary>
    /// Shared last step for pooled and freshly loaded instances: sets the layer, attaches to a
    /// hanging point, initialises with ID, duration, quality and scale, registers in the scene and
    /// plays. Each exit after the parameter check calls loadParam.Store.
    /// </summary>
    private void OnEffectInstanceFinish(EffectControl effectCtrl, object param1, object param2, object param3)
    {
        LoadEffectParameter loadParam = param1 as LoadEffectParameter;
        if (loadParam == null)
        {
            return;
        }

        if (effectCtrl == null)
        {
            if (loadParam.callBack != null)
            {
                loadParam.callBack(null, loadParam.callBackParam);
            }
            loadParam.Store();
            return;
        }
        if(loadParam.effectTab == null)
        {
            if (loadParam.callBack != null)
            {
                loadParam.callBack(null, loadParam.callBackParam);
            }

            MonoBehaviour.Destroy(effectCtrl.gameObject);
            loadParam.Store();
            return;
        }
        //设置layer
        GlobalFunction.SetMeAndChildLayer(effectCtrl.transform, loadParam.showLayer);

        //挂载
        HangingPoint hanpPoint = null;
        // Without a parent the effect hangs under the lazily created WorldEffectRoot. The table
        // offset is rotated by addRotation before addPosition is added. Example: offset (0,0,1),
        // addRotation Euler(0,90,0) and addPosition (5,0,0) give local position (6,0,0).
        if (loadParam.parentObj == null)
        {
            Vector3 effectPosition = new Vector3(loadParam.effectTab.OffsetX, loadParam.effectTab.OffsetY, loadParam.effectTab.OffsetZ);
            Quaternion effectRotation = Quaternion.Euler(loadParam.effectTab.RotationX, loadParam.effectTab.RotationY, loadParam.effectTab.RotationZ);
            if (worldEffectRoot == null)
            {
                worldEffectRoot = new GameObject("WorldEffectRoot");
                worldEffectRoot.transform.position = new Vector3(0, 0, 0);
                worldEffectRoot.transform.rotation = Quaternion.identity;
            }
            //玩家的特效放在世界效果的根节点上
            hanpPoint = HangingPoint.AddEffect(worldEffectRoot, effectCtrl, loadParam.addPosition + loadParam.addRotation * effectPosition, loadParam.addRotation * effectRotation, loadParam.isLowEffect, true);
        }
        else
        {
            Vector3 effectPosition = new Vector3(loadParam.effectTab.OffsetX, loadParam.effectTab.OffsetY, loadParam.effectTab.OffsetZ);
            Quaternion effectRotation = Quaternion.Euler(loadParam.effectTab.RotationX, loadParam.effectTab.RotationY, loadParam.effectTab.RotationZ);
            // With a parent the table offset is added to addPosition unrotated, in the parent's
            // local space; passing false makes the hanging point enforce MaxNumInHangingPoint.
            hanpPoint = HangingPoint.AddEffect(loadParam.parentObj, effectCtrl, loadParam.addPosition + effectPosition, loadParam.addRotation * effectRotation, loadParam.isLowEffect, false);
        }
        // AddEffect returns null for a null parent, effect or table, and the instance is then
        // destroyed.
        if (hanpPoint == null)
        {
            MonoBehaviour.Destroy(effectCtrl.gameObject);
            loadParam.Store();
            return;
        }

        //初始化
        effectCtrl.InitEffect(loadParam.effectGlobalID, hanpPoint, this, loadParam.durationTime, loadParam.isLowEffect, loadParam.scale);

        //聚场景中对象
        AddEffectToScene(effectCtrl);

        // The effect is already registered in effectInScene when it starts playing and when the
        // callback receives its object.
        effectCtrl.Play();

        if (loadParam.callBack != null)
        {
            loadParam.callBack(effectCtrl.gameObject, loadParam.callBackParam);
        }

        loadParam.Store();
    }

    /// <summary>
    /// Unregisters the effect from the scene tables, then tries to pool it unless forceDestroy is
    /// set or MaxNumInPool is zero or less; when pooling is refused the GameObject is destroyed.
    /// </summary>
    public void RemoveEffect(EffectControl effect, bool forceDestroy = false)
    {
        if (effect == null)
        {
            return;
        }
        if (effect.effectsTab == null)
        {
            return;
        }
        RemoveEffectFromScene(effect);
        if(!forceDestroy)
        {
            if (effect.effectsTab.MaxNumInPool > 0)
            {
                if (SetEffectToPool(effect))
                {
                    return;
                }
            }
        }
        
        MonoBehaviour.Destroy(effect.gameObject);
    }

    /// <summary>
    /// *外部
    /// 结束某个效果
    /// </summary>
    /// <param name="globalID"></param>
    public void StopEffect(uint globalID)
    {
        // A pending load is cancelled by forgetting its ID; OnEffectLoadFinish then gives the
        // callback null instead of showing the effect.
        if (loadingEffects.Contains(globalID))
        {
            loadingEffects.Remove(globalID);
            return;
        }

        if (!effectInScene.ContainsKey(globalID))
        {
            return;
        }
        // Playing effects are stopped through EffectControl.Stop; IDs not registered are ignored.
        effectInScene[globalID].Stop(false);
    }

    public void PauseEffect(uint globalID)
    {
        // IDs still loading are ignored, so an effect paused during loading plays normally when it
        // arrives.
        if (loadingEffects.Contains(globalID))
        {
            return;
        }

        if (!effectInScene.ContainsKey(globalID))
        {
            return;
        }
        effectInScene[globalID].Pause();
    }

    public void ResumeEffect(uint globalID)
    {
        if (loadingEffects.Contains(globalID))
        {
            return;
        }

        if (!effectInScene.ContainsKey(globalID))
        {
            return;
        }
        effectInScene[globalID].Resume();
    }

    /// <summary>
    /// 播放特效
    /// </summary>
    /// <param name="effectID">特效ID</param>
    /// <param name="parentObj">父对象位置，如果为NULL则为世界坐标</param>
    /// <param name="offsetPosition">特效偏离父对象的偏移位置，若相对于世界原点，则使用世界坐标</param>
    /// <param name="offsetRotation">偏离父对象的朝向方向</param>
    /// <param name="durationTime">播放长度，-1表示长播，不能在交互中使用！！！</param>
    /// <param name="globalID">全局ID，特效可能会播放失败，此时ID会被置为无效</param>
    /// <param name="isMainPlayer">主机不受LRU状态限制</param>
    /// <param name="scale">特效缩放</param>
    /// <param name="callBack">异步加载的回调</param>
    /// <param name="param">回调参数</param>
    public bool PlayEffect(int effectID, UnityEngine.GameObject parentObj, Vector3 offsetPosition, Quaternion offsetRotation, float durationTime, out uint globalID, int showLayer = 0, bool isMainPlayer = false
        , float scale = 1.0f, LoadEffectCallBack callBack = null, object param = null)
    {
        // Returns false with globalID 0 when nothing is queued or played. A durationTime of 0 is
        // refused; a scale below 0.0001, including any negative value, falls back to 1.
        globalID = 0;
        if (durationTime == 0)
        {
            return false;
        }
        if (scale < 0.0001f)
        {
            scale = 1.0f;
        }
        // Effects default to low quality; only the main player gets original quality, and only
        // when the SkillEffectEnable setting is above 1.
        bool isLowEffect = true;

        if (EngineEffectsInterface.GetSingleEffectQualityConf(SingleEffectQualityConf.SkillEffectEnable) > 1 && isMainPlayer)
        {
            isLowEffect = false;
        }
        GCGame.Table.Tab_Effects effectTab = GCGame.Table.TableManager.GetEffectsByID(effectID, 0);
        if (effectTab == null)
        {
            return false;
        }
        // Other characters' SkillHurt effects are refused once the count reaches
        // SkillEffectMaxCount. Example: limit 10 with 10 counted returns false; main-player
        // effects bypass this.
        if (!isMainPlayer && effectTab.EffectType == GCGame.Table.Tab_Effects.EffectTypeEnum.SkillHurt)
        {
            if (skillEffectInSceneCount >= EngineEffectsInterface.GetSingleEffectQualityConf(SingleEffectQualityConf.SkillEffectMaxCount))
            {
                return false;
            }
        }
        // The parameter object comes from LoadEffectParameter.New and is filled by ResetParameter
        // before LoadEffect takes over.
        LoadEffectParameter loadParam = LoadEffectParameter.New();
        loadParam.ResetParameter(parentObj, isMainPlayer, offsetPosition, offsetRotation, effectTab, durationTime, showLayer, isLowEffect, scale, callBack, param);
        return LoadEffect(loadParam, out globalID);
    }

    public int GetEffectCountByID(int effectID)
    {
        // Returns 0 for an ID never counted.
        if (effectNumInScene.ContainsKey(effectID))
        {
            return effectNumInScene[effectID];
        }
        return 0;
    }

    /// <summary>
    /// Adds changeNum to the stored count; an unseen ID is created only by a positive change, so a
    /// decrement for an uncounted ID does nothing, and entries that reach 0 stay in the dictionary.
    /// </summary>
    private void ChangeEffectNumInSceneByID(int effectID, int changeNum)
    {
        if (effectNumInScene.ContainsKey(effectID))
        {
            effectNumInScene[effectID] += changeNum;
        }
        else if (changeNum > 0)
        {
            effectNumInScene.Add(effectID, changeNum);
        }
    }

    /// <summary>
    /// Counts every registered playing effect, main player included, unlike the per-ID counts.
    /// </summary>
    public int GetEffectCount()
    {
        return effectInScene.Count;
    }

    /// <summary>
    /// Static, so it is shared by all managers; created on first use in OnEffectInstanceFinish as
    /// the parent of every parentless effect.
    /// </summary>
    public static GameObject worldEffectRoot = null;                                                    //世界特效根节点
}
