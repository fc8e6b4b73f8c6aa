/*
 * Puts the actor into animState when fired, also plays clipName when that state is STATE_PLAY_ACT,
 * and registers this event as the track group's current animation. Pause and Resume track the clip
 * position in real time, so a resumed clip carries on from where it stopped.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItem("EngineCustom", "Character Play Animation", CutsceneItemGenre.ActorItem)]
    public class CharacterPlayAnimEvent : CinemaActorEvent
    {
        public string clipName;
        public float crossFadeTime = 0.3f;
        public bool replayAnim;
        public WrapMode wrapMode;

        public float playSpeed = 1;

        ClientCha clientChar;
        float triggerTime;
        float pausedTime;

        public GlobalDefine.RoleState animState;
        public override void Trigger(GameObject actor)
        {
            clientChar = actor.GetComponent<ClientCha>();
            if (clientChar != null)
            {
                if (clientChar.stateManager != null)
                {
                    clientChar.BreakCurMethod();
                    clientChar.stateManager.ChangeState(animState, 0f, true);
                    if (animState == GlobalDefine.RoleState.STATE_PLAY_ACT
                        && !string.IsNullOrEmpty(clipName)
                        && clientChar.animationController)
                    {
                        clientChar.animationController.PlayAnimation(clipName, replayAnim, wrapMode, crossFadeTime, playSpeed, 0);
                    }

                    this.ActorTrackGroup.CurrentAnim = this;
                    // Unscaled real time is used, so time-scale changes do not alter the measured
                    // play time.
                    triggerTime = Time.realtimeSinceStartup;
                }
            }
        }

        public override void Pause()
        {
            if (clientChar != null
                    && clientChar.stateManager != null
                    && clientChar.animationController != null)
            {
                // Pausing always drops to STATE_PLAY_ACT and stops the clip, whatever animState
                // is.
                clientChar.stateManager.ChangeState(GlobalDefine.RoleState.STATE_PLAY_ACT, 0f, false);
                clientChar.animationController.StopAniamtion();
                pausedTime = Time.realtimeSinceStartup;
            }
        }

        public override void Resume()
        {
            if (clientChar != null
                    && clientChar.stateManager != null
                    && clientChar.animationController != null)
            {
                // A state without a clip has no position to restore, so it is simply entered
                // again.
                if (animState != GlobalDefine.RoleState.STATE_PLAY_ACT)
                {
                    clientChar.stateManager.ChangeState(animState, 0f, true);
                }
                else
                {
                    if (!string.IsNullOrEmpty(clipName))
                    {
                        clientChar.animationController.PlayAnimation(clipName, replayAnim, wrapMode, crossFadeTime, playSpeed, 0);
                        // Seeks to the time played before the pause. Example: triggered at 10 s
                        // and paused at 12 s gives a seek to 2 s.
                        clientChar.animationController.currAnimationState.time = pausedTime - triggerTime;
                    }
                }
                // Moving triggerTime forward by the pause length keeps the next pause correct.
                // Example: resuming at 15 s moves it to 13 s, so a pause at 16 s measures 3 s.
                triggerTime += Time.realtimeSinceStartup - pausedTime;
            }
        }
    }
}
