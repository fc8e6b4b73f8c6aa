/*
 * Controls one spawned effect's lifetime: SetEffectObject installs the visual child, InitEffect
 * sets owners, delay, duration and scale, and Play starts the clock. Update waits out the delay,
 * shows the object, counts toward the duration and then calls Stop, which detaches the effect from
 * its hanging point and passes it to its EffectManager, forcing destruction when trail renderers
 * are present. For effect type 2, the owner's material effect controller is told when the effect
 * is attached and detached. OnDestroy repeats the detach, removes the effect from the manager's
 * pool and lowers the bundle asset reference count.
 */
using UnityEngine;
using System.Collections.Generic;

public class EffectControl : MonoBehaviour {

    public bool isMainPlayerEffect = false;
    public GCGame.Table.Tab_Effects effectsTab;
    public uint effectGlobalID = 0;
    public bool isLowEffect;
    public HangingPoint onwerHangingPoint;

    GameObject mGo = null;
    /// <summary>
    /// Caches gameObject on first access.
    /// </summary>
    public GameObject cachedGameObject{
        get{
            if(mGo == null){
                mGo = gameObject;
            }
            return mGo;
        }
    }
    
    EffectManager ownerManager;

    float currTime;                     // 当前时长
    float totalTime;                    // 总时长
    float delayTime; //启动延迟

    /// <summary>
    /// True between Play and Stop; Update, Pause, Resume and Stop do nothing while it is false.
    /// </summary>
    bool started;

    GameObject effectObject;

    private ParticleSystem[] particleSyetems;
    /// <summary>
    /// Set to true only when the effect object contains a TrailRenderer; Stop then always asks the
    /// manager for forced destruction.
    /// </summary>
    public bool needForceDestroy=false;

    public Dictionary<Renderer, int> UIEffectRendererDic;

    /// <summary>
    /// SetEffectObject must come first when the table has a delay, since the object is hidden here;
    /// SetEffectTable must also come first, or the delay is taken as 0.
    /// </summary>
    public void InitEffect(uint globalID, HangingPoint hangingPoint, EffectManager manager, float lastTime, bool lowEffect, float _scale)
    {
        effectGlobalID = globalID;
        onwerHangingPoint = hangingPoint;
        ownerManager = manager;

        currTime = 0.0f;
        totalTime = lastTime;
        isLowEffect = lowEffect;
        if (effectsTab == null)
        {
            delayTime = 0.0f;
        }
        else
        {
            delayTime = effectsTab.DelayTime;
        }

        if (delayTime > 0.0f)
        {
            effectObject.SetActive(false);
        }

        // Scale is applied uniformly, so _scale 2 doubles every axis.
        this.transform.localScale = new Vector3(_scale, _scale, _scale);
    }

    public void SetEffectTable(GCGame.Table.Tab_Effects tab)
    {
        effectsTab = tab;
    }

    public void SetGlobalID(uint globalID)
    {
        effectGlobalID = globalID;
    }

    /// <summary>
    /// A previous effect object is destroyed before the new one is parented at zero local position
    /// and rotation.
    /// </summary>
    public void SetEffectObject(GameObject effectObj)
    {
        if (effectObject != null)
        {
            GameObject.Destroy(effectObject);
        }
        effectObject = effectObj;
        effectObject.transform.parent = this.transform;
        effectObject.transform.localPosition = Vector3.zero;
        effectObject.transform.localRotation = Quaternion.identity;
        particleSyetems = effectObject.GetComponentsInChildren<ParticleSystem>();
        List<TrailRenderer> refTrails = null;
        // A pooled list is borrowed only to check for trails and is returned right after.
        ListPool.Instance.Get<TrailRenderer>(out refTrails, 20);
        effectObject.GetComponentsInChildren(refTrails);
        if (refTrails.Count > 0)
            needForceDestroy = true;
        ListPool.Instance.Remove<TrailRenderer>(refTrails);
    }

    public void Play()
    {
        started = true;
        
        #region 被动技能完成第一个单播特效的记录
        if (effectsTab != null
            && effectsTab.EffectType == 2
            && onwerHangingPoint != null
            && onwerHangingPoint.ownerModelObj != null
            && onwerHangingPoint.ownerModelObj.materialeffectController != null)
        {
            onwerHangingPoint.ownerModelObj.materialeffectController.NotifyGameObjectAttached(this.gameObject);
        }
        #endregion
    }

    /// <summary>
    /// The started check makes only the first Stop after Play notify the hanging point and manager.
    /// </summary>
    public void Stop(bool forceDestroy = false)
    {
        if (started)
        {
            started = false;

            if (onwerHangingPoint != null)
            {
                onwerHangingPoint.RemoveEffect(this);

                #region 被动技能完成第一个单播特效的记录
                if (effectsTab != null
                    && effectsTab.EffectType == 2
                    && onwerHangingPoint.ownerModelObj != null
                    && onwerHangingPoint.ownerModelObj.materialeffectController != null)
                {
                    onwerHangingPoint.ownerModelObj.materialeffectController.NotifyGameObjectDetached(this.gameObject);
                }
                #endregion
            }
            if (ownerManager != null)
            {
                ownerManager.RemoveEffect(this, forceDestroy||needForceDestroy);
            }
        }
    }

    public void Pause()
    {
        if (!started)
            return;

        if (particleSyetems != null)
        {
            for (int i = 0; i < particleSyetems.Length; ++i)
            {
                // Passing true pauses child particle systems as well; Resume restarts them in the
                // same way.
                particleSyetems[i].Pause(true);
            }
        }
    }

    public void Resume()
    {
        if (!started)
            return;

        if (particleSyetems != null)
        {
            for (int i = 0; i < particleSyetems.Length; ++i)
            {
                particleSyetems[i].Play(true);
            }
        }
    }

    void EffectObjectStop()
    {
        if (started)
        {
            started = false;
            effectObject.SetActive(false);
        }
    }

    void EffectObjectPlay()
    {
        if (effectObject != null && effectObject.activeSelf == false)
        {
            effectObject.SetActive(true);
        }
    }

    /// <summary>
    /// After the delay the object is shown and time is counted; a negative totalTime means the
    /// effect runs until stopped. With delay 0.5 and total 2, it appears after about 0.5 seconds
    /// and stops about 2 seconds later.
    /// </summary>
    void Update()
    {
        if (started)
        {
            if (delayTime > 0f)
            {
                delayTime -= Time.deltaTime;
            }
            else
            {
                EffectObjectPlay();
                if (totalTime >= 0.0f)
                {
                    if (currTime < totalTime)
                    {
                        currTime += Time.deltaTime;
                    }
                    else
                    {
                        Stop(false);//NOT FORCE
                    }
                }
            }
        }
    }
    /// <summary>
    /// Cleans up owners even when the object is destroyed without Stop being called.
    /// </summary>
    void OnDestroy()
    {
        if (onwerHangingPoint != null)
        {
            onwerHangingPoint.RemoveEffect(this);

            #region 被动技能完成第一个单播特效的记录
            if (effectsTab != null
                && effectsTab.EffectType == 2
                && onwerHangingPoint.ownerModelObj != null
                && onwerHangingPoint.ownerModelObj.materialeffectController != null)
            {
                onwerHangingPoint.ownerModelObj.materialeffectController.NotifyGameObjectDetached(this.gameObject);
            }
            #endregion
        }
        if (ownerManager != null)
        {
            ownerManager.RemoveEffectFromPool(this);
        }

		// The reference is dropped on the low or normal path, matching isLowEffect.
		if (effectsTab != null)
		{
		    //减少引用计数
            BundleManager.DecreaseBundleAssetsRef(isLowEffect ? effectsTab.EffectPathLow : effectsTab.EffectPath);
		}
    }
}
