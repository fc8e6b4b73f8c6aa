/*
 * Plays footstep sounds and ground or water step effects for the main player when a footstep
 * animation event is handled. CreateAnimationEventListener reuses or adds the component, and
 * InitAnimationEventListener must bind an owner first, since the footstep branch does nothing
 * while ownerModelObj is null. Sound ids come from the role model table for the owner or its
 * mount, or from StepSound when the owner stands in water.
 */
using UnityEngine;

public class AnimationEventListener : MonoBehaviour
{
    /// <summary>
    /// Sound ids passed to SoundManager for footsteps in water.
    /// </summary>
    public enum StepSound
    {
        STEP_SOUND_WATER = 142,
        STEP_SOUND_DEEPWATER = 258,
    }

    /// <summary>
    /// Effect ids passed to EffectManager for footsteps.
    /// </summary>
    public enum StepEffect
    {
        STEP_EFFECT_GROUND = 104,
        STEP_EFFECT_WATER = 105,
    }

    public static AnimationEventListener CreateAnimationEventListener(GameObject attachObj)
    {
        if (attachObj == null)
        {
            return null;
        }

        AnimationEventListener returnNodeScript = null;
        returnNodeScript = attachObj.GetComponent<AnimationEventListener>();
        if (returnNodeScript == null)
        {
            returnNodeScript = attachObj.AddComponent<AnimationEventListener>();
        }

        return returnNodeScript;
    }

    /// <summary>
    /// 初始化AnimationEventListener
    /// </summary>
    /// <param name="owner">AnimationEventListener的owner</param>
    /// <returns></returns>
    public bool InitAnimationEventListener(ModelObjPELRERA owner = null)
    {
        // The first successful call fixes the owner: later calls return true and ignore the owner
        // given, while a null owner before that returns false and leaves the listener
        // uninitialized.
        if (isInitialized)
        {
            return true;
        }
        if (owner == null)
        {
            return false;
        }
        ownerModelObj = owner;
        isInitialized = true;
        return true;
    }

    private void OnAnimationEvent(GlobalDefine.AnimationEventType eventType)
    {
        switch (eventType)
        {
            case GlobalDefine.AnimationEventType.Footstep:
            {
                //脚步声暂时只给主角，因为客户端不知道其他玩家具体类型，没办法确定脚步声
                if (ownerModelObj != null && ownerModelObj is ClientCha)
                {
                    ClientCha chaObj = ownerModelObj as ClientCha;
                    // Other players are skipped, as is any actor effect quality level of 0 or
                    // below.
                    if (chaObj != null && chaObj.IsMainPlayer() && EngineEffectsInterface.GetSingleEffectQualityConf(SingleEffectQualityConf.ActorEffectLevel) > 0)
                    {
                        if (GameManager.gameManager != null)
                        {
                            if (GameManager.gameManager.SoundManager != null)
                            {
                                int stepSoundId = 0;
                                int stepEffectId = 0;
                                bool isWaterDeep = false;
                                bool inWater = EngineEffectsInterface.IsCharacterInWaterArea(ownerModelObj.transform, out isWaterDeep);
                                if (!inWater)
                                {
                                    // When mounted, the mount's model id chooses the footstep
                                    // sound; a missing table row ends the event with neither sound
                                    // nor effect.
                                    int roleModelID = ownerModelObj.objModelID;
                                    if (chaObj.mountManager != null && chaObj.mountManager.isOnMount)
                                    {
                                        roleModelID = chaObj.mountManager.mountModelID;
                                    }
                                    GCGame.Table.Tab_RoleModel roleModel = GCGame.Table.TableManager.GetRoleModelByID(roleModelID, 0);
                                    if (roleModel == null)
                                    {
                                        break;
                                    }

                                    stepSoundId = roleModel.FootStepSound;

                                    stepEffectId = (int)StepEffect.STEP_EFFECT_GROUND;
                                }
                                else
                                {
                                    // Deep water gives STEP_SOUND_WATER with the water effect;
                                    // shallow water gives STEP_SOUND_DEEPWATER with no effect and
                                    // skips the sound while that id is still playing, so copies do
                                    // not overlap.
                                    if (isWaterDeep)
                                    {
                                        stepSoundId = (int)StepSound.STEP_SOUND_WATER;
                                        stepEffectId = (int)StepEffect.STEP_EFFECT_WATER;
                                    }
                                    else
                                    {
                                        stepSoundId = (int)StepSound.STEP_SOUND_DEEPWATER;
                                        if (GameManager.gameManager.SoundManager.IsSoundPlaying(stepSoundId))
                                        {
                                            stepSoundId = 0;
                                        }
                                    }

                                }

                                if (stepSoundId > 0)
                                {
                                    GameManager.gameManager.SoundManager.PlaySoundEffectAtPos(stepSoundId, ownerModelObj.transform.position, 1.0f);
                                }

                                // Ground and deep-water steps spawn an effect at the owner's
                                // position and rotation only while actor foot effects are enabled;
                                // the returned effect logic id is not kept.
                                if (stepEffectId > 0 && EngineEffectsInterface.IsActorFootEffectEnable())
                                {
                                    uint tEffectLogicID = 0;
                                    GameManager.gameManager.EffectManager.PlayEffect(stepEffectId, null, ownerModelObj.transform.position, ownerModelObj.transform.rotation, 1.0f, out tEffectLogicID);
                                }
                            }
                        }
                    }
                }
                break;
            }

            default:
                break;
        }
    }

    private void PlayAudio(int soundID)
    {
        if (GameManager.gameManager == null)
        {
            return;
        }

        if (GameManager.gameManager.SoundManager == null)
        {
            return;
        }

        // Ids of 0 or below are ignored; the sound plays at the owner's position.
        if (soundID > 0)
        {
            GameManager.gameManager.SoundManager.PlaySoundEffectAtPos(soundID, ownerModelObj.transform.position, 1.0f);
        }
    }

    public ModelObjPELRERA ownerModelObj;
    public bool isInitialized = false;
}
