/*
 * Plays a scene object's animations and their particle effects, either on a random cycle or when a
 * character comes near. Start checks the AnimEffects groups against the Animation's clips, caches
 * each group's clip length and registers the component. UpdateLogic then runs the Auto cycle or
 * the Trigger state machine against a target that falls back to the main player. In Trigger mode
 * group 0 is the idle clip and group 1 the triggered one. The state moves from Start to Trigger to
 * Over, and back to Start once the object leaves the screen. SetQualityLevel switches the object
 * and its update registration on or off.
 */
using UnityEngine;
using System.Collections.Generic;
using EngineEffectSpace;

namespace EngineEffectSpace
{
    /// <summary>
    /// One clip played by name, with particle systems and an optional extra Animation started
    /// EffectDelay seconds after the clip begins.
    /// </summary>
    [System.Serializable]
    public class AnimEffectGroup
    {
        public string animName;
        public Animation specialAnim;

        public float EffectDelay;
        public List<ParticleSystem> Effects = new List<ParticleSystem>();
    }

    [RequireComponent(typeof(Animation))]
    public class SceneAnimTrigger : MonoBehaviour, EngineEffect, UpdateEffect
    {
        /// <summary>
        /// Trigger-mode states: Start waits for a character, Trigger plays group 1 until its
        /// interval ends, and Over waits for the object to leave the screen.
        /// </summary>
        private enum LogicState
        {
            Start = 1,
            Trigger,
            Over,
        }

        private Animation m_Animation = null;
        private float m_fTriggeredTime = 0.0f;
        /// <summary>
        /// How long the Trigger state lasts: group 1's clip length, raised to Interval in Loop
        /// mode.
        /// </summary>
        private float m_fIntervalTime = 0.0f;

        private float m_fIdleAnimTime = 0.0f;
        private float m_fIdleAnimInterval = 0.0f;
        /// <summary>
        /// Set once a group's effects have started, so they start only once per clip; both modes
        /// share it.
        /// </summary>
        private bool m_bEffectPlayed = false;
        private LogicState m_CurrentState = LogicState.Start;
        private int m_iCurrentAEIndex = 0;

        public List<AnimEffectGroup> AnimEffects = new List<AnimEffectGroup>();
        /// <summary>
        /// Clip lengths in seconds, in the same order as AnimEffects.
        /// </summary>
        List<float> AnimIdleInterval = new List<float>();
        public CharacterTriggerType characterTriggerType = CharacterTriggerType.EqualPriority;
        public TriggerType triggerType = TriggerType.Trigger;
        public PlayType playType = PlayType.Loop;
        public float TriggerRange = 5.0f;
        public float Interval = 10.0f;
        public bool HideWhenOver = true;

        AreaTOD.AreaShape m_shape;
        Transform targetObject;

        void Start()
        {
            m_Animation = GetComponent<Animation>();
            m_shape = GetComponent<AreaTOD.AreaShape>();
            // Trigger mode uses groups 0 and 1, so fewer than two groups disables the object.
            if (AnimEffects.Count < 2)
            {
                Debug.LogError("SceneAnimTrigger on " + name + " configs error! AnimEffects are less than 2 animation clip count!");
                gameObject.SetActive(false);
                return;
            }
            if (AnimEffects.Count > m_Animation.GetClipCount())
            {
                Debug.LogError("SceneAnimTrigger on " + name + " configs error! AnimEffects are more than animation clip count!");
                gameObject.SetActive(false);
                return;
            }
            for (int i = 0; i < AnimEffects.Count; i++)
            {
                AnimIdleInterval.Add(m_Animation.GetClip(AnimEffects[i].animName).length);
            }

            // Only the engine-effect registration happens here; registration for updates is done
            // in SetQualityLevel.
            EngineEffectsInterface.RegisiterEngineEffect(this);
        }

        public void UpdateLogic()
        {
            // The target is taken from the main player the first time one exists; until then
            // nothing runs.
            if (targetObject == null)
            {
                if (EngineEffectsInterface.MainPlayerTrans != null)
                {
                    targetObject = EngineEffectsInterface.MainPlayerTrans;
                }
                else
                {
                    return;
                }
            }
            switch (triggerType)
            {
                case TriggerType.Auto:
                    AutoTypeUpdate();
                    break;
                case TriggerType.Trigger:
                    TriggerTypeUpdate();
                    break;
                default:
                    break;
            }
        }

        public void SetTarget(Transform target)
        {
            targetObject = target;
        }

        void AutoTypeUpdate()
        {
            // Both timers start at 0, so the first call picks a group at once. After that, a new
            // group is chosen each time the current clip's length has passed.
            if (Time.timeSinceLevelLoad - m_fIdleAnimTime > m_fIdleAnimInterval)
            {
                for (int i = 0; i < AnimEffects[m_iCurrentAEIndex].Effects.Count; i++)
                {
                    if (AnimEffects[m_iCurrentAEIndex].Effects[i] != null)
                    {
                        AnimEffects[m_iCurrentAEIndex].Effects[i].Stop();
                    }
                }

                if (AnimEffects[m_iCurrentAEIndex].specialAnim != null)
                {
                    AnimEffects[m_iCurrentAEIndex].specialAnim.Stop();
                }

                m_fIdleAnimTime = Time.timeSinceLevelLoad;
                // Random.Range with integers excludes the upper bound, so any group can be picked,
                // including the one just played.
                m_iCurrentAEIndex = Random.Range(0, AnimEffects.Count);
                m_Animation.CrossFade(AnimEffects[m_iCurrentAEIndex].animName, 0.2f);

                m_fIdleAnimInterval = AnimIdleInterval[m_iCurrentAEIndex];
                m_bEffectPlayed = false;
            }
            // Example: with EffectDelay 0.5, the effects start on the first call at least 0.5
            // seconds after the crossfade.
            if (!m_bEffectPlayed && Time.timeSinceLevelLoad - m_fIdleAnimTime > AnimEffects[m_iCurrentAEIndex].EffectDelay)
            {
                m_bEffectPlayed = true;
                for (int i = 0; i < AnimEffects[m_iCurrentAEIndex].Effects.Count; i++)
                {
                    if (AnimEffects[m_iCurrentAEIndex].Effects[i] != null)
                    {
                        AnimEffects[m_iCurrentAEIndex].Effects[i].Play();
                    }
                }
                if (AnimEffects[m_iCurrentAEIndex].specialAnim != null)
                {
                    AnimEffects[m_iCurrentAEIndex].specialAnim.Play();
                }
            }
        }

        bool TriggeredSelf(Vector3 collisionObjPos)
        {
            bool flag = false;
            // A character counts as inside when the AreaShape, if present, reports a distance
            // under 0.0001, or else when it is within TriggerRange of this object. Comparing
            // squared lengths avoids a square root.
            if (m_shape != null && m_shape.PointDistance(collisionObjPos) < 0.0001f)
            {
                flag = true;
            }
            else if ((collisionObjPos - transform.position).sqrMagnitude < TriggerRange * TriggerRange)
            {
                flag = true;
            }

            if (flag)
            {
                m_CurrentState = LogicState.Trigger;
                m_Animation.CrossFade(AnimEffects[1].animName, 0.2f);
                m_fTriggeredTime = Time.timeSinceLevelLoad;
                m_fIntervalTime = AnimIdleInterval[1];

                if (playType == PlayType.Loop)
                {
                    // Example: a 3 second clip with Interval 10 gives a 10 second wait, while a 12
                    // second clip keeps 12.
                    m_fIntervalTime = m_fIntervalTime > Interval ? m_fIntervalTime : Interval;
                }
                return true;
            }

            return false;
        }

        void TriggerTypeUpdate()
        {
            switch (m_CurrentState)
            {
                case LogicState.Start:

                    // MainPlayerOnly tests only the target. EqualPriority tests each collision
                    // entry marked needCollide and stops at the first hit. Any other type never
                    // triggers.
                    if (characterTriggerType == CharacterTriggerType.MainPlayerOnly)
                    {
                        if (targetObject != null && TriggeredSelf(targetObject.position))
                        {
                            break;
                        }
                    }
                    else if (characterTriggerType == CharacterTriggerType.EqualPriority)
                    {
                        for (int i = 0; i < EngineEffectsInterface.CollisionObjTransPos.Count; i++)
                        {
                            if (EngineEffectsInterface.CollisionObjTransPos[i].needCollide && TriggeredSelf(EngineEffectsInterface.CollisionObjTransPos[i].position))
                            {
                                break;
                            }
                        }
                    }
                    break;
                case LogicState.Trigger:

                    if (!m_bEffectPlayed && Time.timeSinceLevelLoad - m_fTriggeredTime > AnimEffects[1].EffectDelay)
                    {
                        m_bEffectPlayed = true;
                        for (int i = 0; i < AnimEffects[1].Effects.Count; i++)
                        {
                            if (AnimEffects[1].Effects[i] != null)
                            {
                                AnimEffects[1].Effects[i].Play();
                            }
                        }
                        if (AnimEffects[1].specialAnim != null)
                        {
                            AnimEffects[1].specialAnim.Play();
                        }
                    }
                    if (Time.timeSinceLevelLoad - m_fTriggeredTime > m_fIntervalTime)
                    {
                        m_CurrentState = LogicState.Over;
                        // Once mode unregisters from both update and engine effects and hides the
                        // object when HideWhenOver is set; m_bEffectPlayed stays set.
                        if (playType == PlayType.Once)
                        {
                            EngineEffectsInterface.UnRegisiterUpdateEffect(this);
                            EngineEffectsInterface.UnRegisiterEngineEffect(this);
                            if (HideWhenOver)
                            {
                                gameObject.SetActive(false);
                            }
                        }
                        else
                        {
                            // Loop mode clears the flag and stops group 1's effects, so the next
                            // trigger starts them again.
                            m_bEffectPlayed = false;
                            for (int i = 0; i < AnimEffects[1].Effects.Count; i++)
                            {
                                if (AnimEffects[1].Effects[i] != null)
                                {
                                    AnimEffects[1].Effects[i].Stop();
                                }
                            }
                            if (AnimEffects[1].specialAnim != null)
                            {
                                AnimEffects[1].specialAnim.Stop();
                            }
                        }
                    }
                    break;
                case LogicState.Over:
                    // The viewport runs from 0 to 1 across the screen. The object must be more
                    // than a tenth of the screen past an edge before the idle clip resumes and the
                    // trigger rearms.
                    Vector3 targetViewPort = Camera.main.WorldToViewportPoint(transform.position);
                    if (targetViewPort.x < -0.1f || targetViewPort.x > 1.1f || targetViewPort.y < -0.1f || targetViewPort.y > 1.1f)
                    {
                        m_Animation.Play(AnimEffects[0].animName);
                        m_CurrentState = LogicState.Start;
                    }
                    break;
                default:
                    break;
            }
        }

        public void SetQualityLevel(QualityLevel level)
        {
            // A positive SceneSmallObjDisable setting shows the object, registers it for updates
            // and restarts the idle clip in the Start state.
            int adjFlag = EngineEffectsInterface.GetSingleEffectQualityConf(SingleEffectQualityConf.SceneSmallObjDisable);
            if(adjFlag > 0)
            {
                gameObject.SetActive(true);
                EngineEffectsInterface.RegisiterUpdateEffect(this);
                m_Animation.Play(AnimEffects[0].animName);
                m_CurrentState = LogicState.Start;
            }
            else
            {
                // Otherwise the object is hidden and dropped from updates, and every group's
                // effects and extra animation are stopped.
                gameObject.SetActive(false);
                EngineEffectsInterface.UnRegisiterUpdateEffect(this);
                for (int n = 0; n < AnimEffects.Count; n++)
                {
                    for (int i = 0; i < AnimEffects[n].Effects.Count; i++)
                    {
                        if (AnimEffects[n].Effects[i] != null)
                        {
                            AnimEffects[n].Effects[i].Stop();
                        }
                    }

                    if (AnimEffects[n].specialAnim != null)
                    {
                        AnimEffects[n].specialAnim.Stop();
                    }
                }
            }
        }
    }
}
