/*
 * Plays one animation clip on a scene object found by name when the action starts. On End or Stop
 * it can hide the object and switch to a default clip. Initialize looks the object up once with
 * GameObject.Find, which only finds active objects, and caches the first Animation in it or its
 * children. Trigger, End and Stop do nothing when no Animation was found. End and Stop behave the
 * same.
 */
using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// 场景物件播放动画，一次性
    /// </summary>
    [CutsceneItem("EngineCustom", "Scene Obj Play Anim", CutsceneItemGenre.GlobalItem)]
    public class SceneObjectPlayAnimEvent : CinemaGlobalAction
    {
        // 动画播放物件名字
        public string SceneObjectName = string.Empty;
        // 播放完成后是否隐藏
        public bool HideAfterPlayAnim;
        // 要播放的动画名字
        public string AnimationClipName = string.Empty;
        // 动画播放完成后切换为指定动画
            public string DefaultClipName = string.Empty;
        // 动画淡入时间
        public float FadeTime;
        // 播放动画速度PlayAnim speed
        public float PlayAnimSpeed = 1;
        // 动画播放物件
        GameObject animationObject;
        // 动画播放组件
        Animation animationCom;
        AnimationState animationState;
        public override void Initialize()
        {
            // The lookup runs only while nothing is cached, so a later Initialize keeps the first
            // object found.
            if (animationObject == null)
            {
                animationObject = GameObject.Find(SceneObjectName);
                if (animationObject != null)
                    animationCom = animationObject.GetComponentInChildren<Animation>();
            }
        }
        public override void Trigger()
        {
            if (animationCom != null && !string.IsNullOrEmpty(AnimationClipName))
            {
                 
                // The speed is set on the clip's state before CrossFade, so the fade-in already
                // runs at PlayAnimSpeed.
                animationState = animationCom[AnimationClipName];
                // This activates the object found by name. End and Stop toggle the GameObject that
                // holds the Animation instead, which can be a child of it.
                animationObject.SetActive(true);
                animationState.speed = PlayAnimSpeed;
                animationCom.CrossFade(AnimationClipName, FadeTime);
            }
        }
        public override void End()
        {
            if (animationCom != null)
            {
                // With HideAfterPlayAnim off, the object is forced active rather than left in
                // whatever state it was in.
                animationCom.gameObject.SetActive(!HideAfterPlayAnim);
                if (!string.IsNullOrEmpty(DefaultClipName))
                {
                    // The default clip is started with Play, without a fade, once the action's
                    // span ends.
                    animationCom.Play(DefaultClipName);
                }
            }
        }
        public override void Stop()
        {
            if (animationCom != null)
            {
                animationCom.gameObject.SetActive(!HideAfterPlayAnim);
                if(!string.IsNullOrEmpty(DefaultClipName)) { 
                    animationCom.Play(DefaultClipName);
                }
            }
        }
    }
}
