/*
 * Registers scene effect emitters into static groups keyed by sceneEffectGroup. The static trigger
 * methods turn a whole group's playback on or off. While an emitter is triggered, Update spawns
 * its effect repeatedly at a random XZ offset around effectGameObject. The spawn callback tweens
 * each spawned effect toward targetPosition along a shared curve. When the tween ends, an optional
 * second effect plays and the camera can shake.
 */
using UnityEngine;

using System.Collections.Generic;


public class NewbiePlayEffect : MonoBehaviour
{
    /// <summary>
    /// This is static, so it survives scene loads until ClearAllSceneEffectGroup empties it.
    /// </summary>
    public static Dictionary<int, List<NewbiePlayEffect>> allNewbieEffect = new Dictionary<int, List<NewbiePlayEffect>>();//相同SceneEffectGroup的特效播放管理，触发播放和停止
    /// <summary>
    /// Only x and z are ever written, so y stays 0 for all spawns.
    /// </summary>
    private static Vector3 randomPos = new Vector3();
    public static AnimationCurve anim = new AnimationCurve();//只是播放坐标，可以共用一个动画实例
    public int sceneEffectGroup;//场景效果组ID，触发同一个ID播放的特效，
    public int effectId;
    public int secondEffectId;//second用于播放坐标变化结束时的特效
    public float cameraShakeTime;
    public bool bCameraShake;
    public Vector3 cameraShakeDir;

    public GameObject effectGameObject;//位置参考对象
    public Vector3 offsetPosition;
    public Quaternion offsetRotation;
    public float effectDuration;//持续时间(小于等于0表示永久)
    public float randomScale;//随机缩放
    public Vector3 targetPosition;
    public float randomTime;//随机时间
    public float delayTime;//延迟多久开始
    public Vector2 randomXZ;//播放的时候随机位置偏差
    float currentTime;
    /// <summary>
    /// waitTime starts at 0, so the first effect fires on the first triggered frame. After that,
    /// with delayTime 2 and randomTime 1, each gap falls between 2 and 3 seconds.
    /// </summary>
    float waitTime;//waitTime=delayTime+UnityEngine.Random.Range(0, randomTime)
    public bool bTriggerPlay;//是否已触发播放（默认false，避免进入场景时先播放）

    public void Awake()
    {
        // Registration uses the group value at Awake time. Changing sceneEffectGroup afterwards
        // does not move the instance to a different group.
        if (!allNewbieEffect.ContainsKey(sceneEffectGroup))
        {
            allNewbieEffect.Add(sceneEffectGroup, new List<NewbiePlayEffect>());
        }
        allNewbieEffect[sceneEffectGroup].Add(this);

        Keyframe[] kfs = new Keyframe[2];
        kfs[0] = new Keyframe(0, 0);
        kfs[0].inTangent = 0f;
        kfs[0].outTangent = 0f;
        kfs[1] = new Keyframe(1, 1);
        kfs[1].inTangent = 3f;
        kfs[1].outTangent = 3f;

        // Every Awake replaces the shared curve with an identical one. Its keys run from (0,0)
        // with tangent 0 to (1,1) with tangent 3, so the motion starts slowly and speeds up toward
        // the end. After ClearAllSceneEffectGroup, the curve is null until another Awake runs.
        anim = new AnimationCurve(kfs);
        anim.preWrapMode = WrapMode.Once;
    }

    public void Update()
    {
        if (!bTriggerPlay)
        {
            return;
        }
        currentTime += Time.deltaTime;
        if (currentTime > waitTime)
        {
            randomPos.x = UnityEngine.Random.Range(-randomXZ.x, randomXZ.x);
            randomPos.z = UnityEngine.Random.Range(-randomXZ.y, randomXZ.y);

            uint effectUID = 0;
            // The spawn point is the random offset plus offsetPosition plus the reference object's
            // current position. The scale is drawn between 1 and randomScale.
            GameManager.gameManager.EffectManager.PlayEffect(effectId, null, randomPos + offsetPosition + effectGameObject.transform.position, offsetRotation, effectDuration, out effectUID, 0, false, UnityEngine.Random.Range(1f, randomScale), PlayEffectCallBack, null);

            currentTime = 0;
            waitTime = delayTime + UnityEngine.Random.Range(0, randomTime);
        }
    }

    private void PlayEffectCallBack(GameObject effectObj, object param)
    {
        // The tween target is targetPosition offset from the reference object's position at
        // callback time. Its duration is 0.01 seconds shorter than the effect's lifetime.
        TweenPosition tp = TweenPosition.Begin(effectObj, effectDuration - 0.01f, targetPosition + effectGameObject.transform.position, true);
        tp.animationCurve = anim;
        //如果有结束时的特效则显示
        if (secondEffectId > 0)
        {
            // Reusing slot 0 keeps a single OnTweenFinish handler even if the tween component
            // already has callbacks.
            if (tp.onFinished.Count > 0)
            {
                tp.onFinished[0] = new EventDelegate(OnTweenFinish);
            }
            else
            {
                tp.onFinished.Add(new EventDelegate(OnTweenFinish));
            }
        }
    }

    private void OnTweenFinish()
    {
        uint effectUID = 0;
        // UITweener.current is the tween whose finish is being handled, so the second effect plays
        // at that tween's end point for 1 second.
        GameManager.gameManager.EffectManager.PlayEffect(secondEffectId, null, (UITweener.current as TweenPosition).to, Quaternion.identity, 1.0f, out effectUID, 0, false, 1, null, null);

        if (bCameraShake && MainCameraControl.Instance() != null)
        {
            MainCameraControl.Instance().ShakeCamera(cameraShakeDir, cameraShakeTime);
        }
    }

    public static void TriggerPlaySceneEffectGroup(int sceneEffectGroupId)
    {
        if (allNewbieEffect.ContainsKey(sceneEffectGroupId))
        {
            List<NewbiePlayEffect> newbieEffects = allNewbieEffect[sceneEffectGroupId];
            for (int i = 0; i < newbieEffects.Count; i++)
            {
                newbieEffects[i].bTriggerPlay = true;
            }
        }
    }

    /// <summary>
    /// Stopping only clears the flag. currentTime and waitTime are kept, so a later trigger resumes
    /// the pending countdown instead of restarting it.
    /// </summary>
    public static void TriggerStopSceneEffectGroup(int sceneEffectGroupId)
    {
        if (allNewbieEffect.ContainsKey(sceneEffectGroupId))
        {
            List<NewbiePlayEffect> newbieEffects = allNewbieEffect[sceneEffectGroupId];
            for (int i = 0; i < newbieEffects.Count; i++)
            {
                newbieEffects[i].bTriggerPlay = false;
            }
        }
    }

    public static void ClearAllSceneEffectGroup()
    {
        allNewbieEffect.Clear();
        anim = null;
    }
}
