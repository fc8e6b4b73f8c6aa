/*
 * Drives a legacy Unity Animation component: clips play singly or as an ordered group, and any
 * clip not yet on the component is fetched from the asset bundle at modelAnimationPath through
 * BundleManager and added. Calls must come in order: InitAnimation sets the path, then
 * OnLoadAnimationFinish for that same path marks it loaded and takes one bundle reference, and
 * only after that will PlayOneAnimation play anything. That reference is released when
 * InitAnimation switches to another path or the component is destroyed. Update counts down a frame
 * lock that disables playback, and once no lock time remains it moves a running group to its next
 * clip when the current one stops.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class AnimationParameter
{
    public string animationName;
    public float playSpeed = 1f;
    public WrapMode wrapMode = WrapMode.ClampForever;
    public float crossFadeTime;
    public bool replayAniamtion;
    public int animLayer;
}

public class AnimationController : MonoBehaviour
{
    public AnimationParameter[] animationGroup;
    public int currAnimationIndex;
    public bool started;

    /// <summary>
    /// Seconds of frame lock left; Update subtracts deltaTime every frame and isLockFrame stays
    /// true until this runs out.
    /// </summary>
    public float lockFrameTime;
    public bool isLockFrame;

    public AnimationState currAnimationState;
    public string currAnimationName;

    public Animation modelAnimation;

    //string path
    public string modelAnimationPath;

    AnimationParameter m_AnimationParam = new AnimationParameter();

    /// <summary>
    /// Nesting counters for EnableAnimation and EnableCurrAnimation: each disable adds one and each
    /// enable subtracts one, and playback is enabled only at 0 or below with no frame lock, so two
    /// disables need two enables.
    /// </summary>
    private int animationEnableNum;
    private int animationStateEnableNum;

    private bool nextAnimNotFade = false;

    /// <summary>
    /// Names of clips added through AddClip, so InitAnimation can remove exactly these when the
    /// path changes.
    /// </summary>
    List<string> addedAnimationClipNames = new List<string>();

    /// <summary>
    /// True once this controller holds a bundle reference for modelAnimationPath; it gates playback
    /// and the matching reference release.
    /// </summary>
    public bool isAnimationLoadFinish = false;

    public ModelVisualManager modelVisualManager;

    public bool isMainPlayer;

    public void Awake()
    {
        if (modelVisualManager == null)
        {
            modelVisualManager = this.gameObject.GetComponent<ModelVisualManager>();
        }

        //进来的时候 只是要做这个缓存 这样 子模型一加载 就可以设定动画支持当前的属性
        this.targetCullingType = AnimationCullingType.AlwaysAnimate;

    }

    private AnimationCullingType targetCullingType;

    /// <summary>
    /// The requested type is always stored, but it reaches the Animation component only when there
    /// is no ModelVisualManager or its main bones have finished loading.
    /// </summary>
    public void SetAnimationCullType(AnimationCullingType cullingType)
    {
        this.targetCullingType = cullingType;
        if (this.modelAnimation == null)
        {
            return;
        }


        //没有modelvisual,肯定是hero的
        if (this.modelVisualManager == null)
        {
            this.modelAnimation.cullingType = cullingType;
        }
        else//有modelvisual
        {
            //如果modelvisual说人物已经初始化了 主骨骼已经加载完毕 可以设定
            if (this.modelVisualManager.isMainModelBoneLoadFinish == true)
            {
                this.modelAnimation.cullingType = cullingType;
            }
        }


    }
    //设置下一条动画不淡入
    public void SetNextAnimNotFade(bool isNotFade)
    {
        nextAnimNotFade = isNotFade;
    }
    public bool GetNextAnimNotFade()
    {
        return nextAnimNotFade;
    }

    /// <summary>
    /// 自动创建  animationcontroller
    /// </summary>
    public static AnimationController CreateAnimationController(GameObject attachObj, ModelVisualManager modelVisualManager=null, bool isMainPlayer = false)
    {
        if (attachObj == null)
        {
            return null;
        }

        // Existing components are reused; only an Animation component added here is set to
        // AlwaysAnimate, and modelVisualManager is overwritten even when null is passed.
        AnimationController returnNodeScript = null;
        returnNodeScript = attachObj.GetComponent<AnimationController>();
        if (returnNodeScript == null)
        {
            returnNodeScript = attachObj.AddComponent<AnimationController>();
        }

        if (returnNodeScript != null)
        {
            returnNodeScript.modelAnimation = attachObj.GetComponent<Animation>();
            if (returnNodeScript.modelAnimation == null)
            {
                returnNodeScript.modelAnimation = attachObj.AddComponent<Animation>();
                if (returnNodeScript.modelAnimation != null)
                {
                    returnNodeScript.modelAnimation.cullingType = AnimationCullingType.AlwaysAnimate;
                }
            }
            returnNodeScript.isMainPlayer = isMainPlayer;
            returnNodeScript.modelVisualManager = modelVisualManager;
        }
        return returnNodeScript;
    }

    public void SetLockFrameTime(float lockTime)
    {
        // Non-positive lock times are ignored; a positive one replaces any remaining lock rather
        // than adding to it and disables the component and current state at once.
        if (lockTime > 0.0f)
        {
            this.lockFrameTime = lockTime;
            this.isLockFrame = true;

            this.ApplyAnimationEnable();

            this.ApplyCurrAnimationEnable();
        }
    }

    public void ApplyAnimationReset()
    {
        // Forces the component on and zeroes the disable counter, dropping any unmatched disables;
        // the frame lock and state counter are untouched.
        modelAnimation.enabled = true;
        this.animationEnableNum = 0;
    }

    //应用动画组件
    private void ApplyAnimationEnable()
    {
        if (modelAnimation != null)
        {
            if (animationEnableNum <= 0 && !isLockFrame)
            {
                modelAnimation.enabled = true;
            }
            else
            {
                modelAnimation.enabled = false;
            }
        }
    }

    //应用当前动画状态
    private void ApplyCurrAnimationEnable()
    {
        if (currAnimationState != null)
        {
            if (animationStateEnableNum <= 0 && !isLockFrame)
            {
                currAnimationState.enabled = true;
            }
            else
            {
                currAnimationState.enabled = false;
            }
        }
    }

    public void EnableAnimation(bool enable)
    {
        if (!enable)
        {
            animationEnableNum++;
        }
        else
        {
            animationEnableNum--;
        }
        ApplyAnimationEnable();
    }

    public void EnableCurrAnimation(bool enable)
    {
        if (!enable)
        {
            animationStateEnableNum++;
        }
        else
        {
            animationStateEnableNum--;
        }
        ApplyCurrAnimationEnable();
    }

    public bool InitAnimation(string animationPath)
    {
        // The new path is stored before the null check, so it is recorded even when false is
        // returned.
        string old = modelAnimationPath;
        modelAnimationPath = animationPath;
        if (modelAnimation == null)
        {
            return false;
        }
        //如果上次加载的动画的和这次加载的动画一样 则直接过 ！
        if (old != modelAnimationPath)
        {
            //清除上次的
            for (int i = 0; i < addedAnimationClipNames.Count; i++)
            {
                if (string.IsNullOrEmpty(addedAnimationClipNames[i]))
                {
                    continue;
                }
                // Only clips recorded by AddClip are removed from the component.
                modelAnimation.RemoveClip(addedAnimationClipNames[i]);
            }
            addedAnimationClipNames.Clear();

            // The old bundle reference is released only if OnLoadAnimationFinish had taken it; the
            // flag is then cleared so playback waits for the new path's load callback.
            if (this.isAnimationLoadFinish && !string.IsNullOrEmpty(old))
            {
                BundleManager.DecreaseBundleAssetsRef(old);
            }
            isAnimationLoadFinish = false;
            modelAnimation.Stop();
        }
        return true;
    }

    void OnDestroy()
    {
        if (this.isAnimationLoadFinish && !string.IsNullOrEmpty(modelAnimationPath))
        {
            BundleManager.DecreaseBundleAssetsRef(modelAnimationPath);
        }
    }

    void OnDisable()
    {
        if (modelAnimation != null)
        {
        }
    }

    void OnEnable()
    {
        if (modelAnimation != null)
        {
        }
    }

    void Update()
    {

        // Example: with 0.05 s of lock and 0.016 s frames the lock drops to 0.034, 0.018, 0.002,
        // then the next frame gives -0.014, which unlocks, reapplies the enable counters and
        // advances the current state 0.014 s to make up the overshoot.
        float leftLockFrameTime = this.lockFrameTime - Time.deltaTime;

        if (leftLockFrameTime >= 0.0f)
        {
            this.lockFrameTime = leftLockFrameTime;
        }
        else
        {
            if (this.isLockFrame == true)
            {
                this.lockFrameTime = 0.0f;
                this.isLockFrame = false;
                this.ApplyAnimationEnable();
                this.ApplyCurrAnimationEnable();

                if (this.currAnimationState != null)
                {
                    this.currAnimationState.time += -leftLockFrameTime;
                }
            }

            // With no lock, lockFrameTime stays 0 and this branch runs every frame with delta
            // equal to deltaTime, so group advancement pauses only while a lock counts down.
            UpdateLock(-leftLockFrameTime);
        }

        UpdateNoLock(Time.deltaTime);
    }

    void UpdateLock(float delta)
    {
        if (started == false)
        {
            return;
        }
        if (modelAnimation == null)
        {
            started = false;
            return;
        }

        if (animationGroup == null)
        {
            started = false;
            return;
        }

        if (currAnimationIndex >= animationGroup.Length)
        {
            started = false;
            return;
        }

        if (animationGroup[currAnimationIndex] == null)
        {
            started = false;
            return;
        }

        if (string.IsNullOrEmpty(animationGroup[currAnimationIndex].animationName))
        {
            started = false;
            return;
        }

        // Advancement is polled: once the current group clip is no longer playing, including one
        // that never started, the next entry is played.
        if (modelAnimation.IsPlaying(animationGroup[currAnimationIndex].animationName) == false)
        {
            //自动播一个新动画

            PlayNextAnimation();
        }



    }

    void UpdateNoLock(float delta)
    {
    }

    public void OnLoadAnimationFinish(string animationPath)
    {
        if (string.IsNullOrEmpty(animationPath))
        {
            return;
        }
        // Callbacks for a path other than the current one, or repeats for an already loaded path,
        // are ignored so the reference is taken at most once per path.
        if (modelAnimationPath != animationPath)
        {
            return;
        }
        if (this.isAnimationLoadFinish)
        {
            return;

        }
        BundleManager.IncreaseBundleAssetsRef(animationPath);
        isAnimationLoadFinish = true;
    }

    //刷新动画组件
    public void RefreshAnimationComponent()
    {
        if (modelAnimation != null)
        {
            // Switching off and on runs Unity's disable and enable cycle on the component; a
            // component that is already disabled stays disabled.
            if (modelAnimation.enabled == true)
            {
                modelAnimation.enabled = false;
                modelAnimation.enabled = true;
            }
        }
    }
    //刷下动画Root
    public void RefreshAnimationRoot()
    {
        if (this.gameObject.activeSelf == true)
        {
            this.gameObject.SetActive(false);
            this.gameObject.SetActive(true);
        }

    }

    void PlayNextAnimation()
    {
        //回调
        OnAnimationEnd();

        // Null entries are skipped: a group [A, null, B] at index 0 moves to index 2 and plays B,
        // and running past the end stops the group.
        currAnimationIndex++;
        bool found = false;
        while (currAnimationIndex < animationGroup.Length)
        {
            if (animationGroup[currAnimationIndex] != null)
            {
                found = true;
                break;
            }
            currAnimationIndex++;
        }

        if (!found)
        {
            OnAnimationGroupEnd();
            started = false;
        }
        else
        {
            PlayOneAnimation(animationGroup[currAnimationIndex]);
        }
    }

    public bool PlayAnimation(string clipName, bool replayAnimation=false, WrapMode wrapMode = WrapMode.Default, float crossFadeTime = 0.3f, float playSpeed = 1f, int animLayer=0)
    {
        if (modelAnimation == null)
        {
            return false;
        }
        // The shared m_AnimationParam is reused on every call, so its values last only until the
        // next PlayAnimation call.
        m_AnimationParam.animationName = clipName;
        m_AnimationParam.crossFadeTime = crossFadeTime;
        m_AnimationParam.playSpeed = playSpeed;
        m_AnimationParam.wrapMode = wrapMode;
        m_AnimationParam.replayAniamtion = replayAnimation;
        m_AnimationParam.animLayer = animLayer;

        return PlayAnimation(m_AnimationParam);
    }

    public bool PlayAnimation(AnimationParameter animParam)
    {

        if (animParam == null)
        {
            return false;
        }
        // A single play goes through the group path with a reused one-element array, which becomes
        // the current group until the next play replaces its entry.
        playAnimationCache[0] = animParam;
        return PlayAnimationGroup(playAnimationCache);
    }

    AnimationParameter[] playAnimationCache = new AnimationParameter[1];

    void ResetAnimationGroup()
    {
        started = false;
        animationGroup = null;
        currAnimationIndex = 0;
    }

    public void StopAniamtion()
    {
        ResetAnimationGroup();
        if (modelAnimation == null)
        {
            return;
        }
        modelAnimation.Stop();
    }

    public float GetAnimationLength(string clipName)
    {
        // Returns 0 for an empty name, no Animation component, or a clip the bundle does not
        // provide; a clip found in the bundle is added as a side effect.
        if (string.IsNullOrEmpty(clipName))
        {
            return 0.0f;
        }
        if (modelAnimation == null)
        {
            return 0.0f;
        }
        if (modelAnimation.GetClip(clipName) == null)
        {
            AnimationClip clip = BundleManager.GetAnimClip(this.modelAnimationPath, clipName);

            if (clip == null)
            {
                return 0;
            }
            AddClip(clip);
        }

        return modelAnimation.GetClip(clipName).length;
    }

    public bool SetCurrAnimationSpeed(float speed)
    {
        if (currAnimationState == null)
        {
            return false;
        }
        currAnimationState.speed = speed;
        return true;
    }

    public bool AddClip(AnimationClip clip)
    {
        if (modelAnimation == null)
        {
            return false;
        }
        modelAnimation.AddClip(clip, clip.name);

        if (!addedAnimationClipNames.Contains(clip.name))
        {
            addedAnimationClipNames.Add(clip.name);
        }
        return true;
    }

    public bool SetCurrAnimationNormalizedTime(float time)
    {
        if (currAnimationState == null)
        {
            return false;
        }
        // Out-of-range values are clamped, so 1.3 becomes 1 and -0.2 becomes 0.
        if (time > 1.0f || time < 0.0f)
        {
            time = Mathf.Clamp01(time);
        }
        currAnimationState.normalizedTime = time;
        return true;
    }

    bool PlayOneAnimation(AnimationParameter animParam)
    {
        // Nothing plays until OnLoadAnimationFinish has confirmed the current path.
        if (!isAnimationLoadFinish)
        {
            return false;
        }

        if (modelAnimation == null)
        {
            return false;
        }

        if (animParam == null)
        {
            return false;
        }

        if (string.IsNullOrEmpty(animParam.animationName))
        {
            return false;
        }

        if (modelAnimation.GetClip(animParam.animationName) == null)
        {

            AnimationClip clip = BundleManager.GetAnimClip(this.modelAnimationPath, animParam.animationName);

            if (clip == null)
            {
                return false;
            }

            AddClip(clip);
        }

        // The fade time also drops to 0 when SetNextAnimNotFade was set, and that one-shot flag is
        // cleared as it is used.
        float crossFadeTime = animParam.crossFadeTime;

        //如果当前动画并没有播放 那么直接播当前这个动画.
        if (!modelAnimation.isPlaying)
        {
            crossFadeTime = 0.0f;
        }

        if(nextAnimNotFade)
        {
            nextAnimNotFade = false;
            crossFadeTime = 0.0f;            
        }

        // The replay branches replace this state with the one returned by the queued call, a fresh
        // copy that starts from the beginning, whereas Play and CrossFade let a clip that is
        // already playing continue from where it is.
        currAnimationState = modelAnimation[animParam.animationName];
        currAnimationName = animParam.animationName;

        if (crossFadeTime <= 0.0f)
        {
            if (animParam.replayAniamtion)
            {
                currAnimationState = modelAnimation.PlayQueued(animParam.animationName, QueueMode.PlayNow);
            }
            else
            {
                modelAnimation.Play(animParam.animationName);
            }
        }
        else
        {
            if (animParam.replayAniamtion)
            {
                currAnimationState = modelAnimation.CrossFadeQueued(animParam.animationName, crossFadeTime, QueueMode.PlayNow);
            }
            else
            {
                modelAnimation.CrossFade(animParam.animationName, crossFadeTime);
            }
        }

        // A NaN speed is replaced by 1 and written back into the caller's parameter object.
        if (float.IsNaN(animParam.playSpeed))
        {
            animParam.playSpeed = 1.0f;
        }
        currAnimationState.speed = animParam.playSpeed;
        currAnimationState.wrapMode = animParam.wrapMode;
        currAnimationState.layer = animParam.animLayer;

        return true;
    }

    public bool PlayAnimationGroup(AnimationParameter[] animParams)
    {
        if (animParams == null)
        {
            return false;
        }

        if (animParams.Length <= 0)
        {
            return false;
        }
        // The caller's array is kept by reference, not copied, and true is returned even if the
        // first clip fails to play; Update polling then moves on.
        animationGroup = animParams;
        currAnimationIndex = 0;
        started = true;


        PlayOneAnimation(animationGroup[0]);
        return true;
    }

    void OnAnimationGroupEnd()
    {
    }

    void OnAnimationEnd()
    {
        currAnimationState = null;
        currAnimationName = null;
    }
}
