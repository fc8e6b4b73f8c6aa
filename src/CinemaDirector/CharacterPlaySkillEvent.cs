/*
 * Makes the track group's actor cast a skill when fired and ignores the GameObject passed in. For
 * the main player with a non-empty skillArray the skill comes from that array; otherwise skillID
 * is used. The cast faces either the fixed direction or the character's current rotation.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItem("EngineCustom", "Character Play Skill", CutsceneItemGenre.ActorItem)]
    public class CharacterPlaySkillEvent : CinemaActorEvent
    {
        public int skillID = -1;
        public bool useDirection = false;
        public int[] skillArray;
        public Vector3 direction;

        public override void Trigger(GameObject actor)
        {
            if (this.ActorTrackGroup == null || this.ActorTrackGroup.initActor == null)
            {
                return;
            }

            ClientCha cha = this.ActorTrackGroup.initActor.ClientChar;
            if (cha != null)
            {
                Vector3 v3;
                int sID = skillID;
                // Non-main actors always cast skillID, even when skillArray has entries.
                if (skillArray.Length > 0 && this.ActorTrackGroup.initActor.isMainPlayer)
                {
                    sID = GetMainCharacterSkillID(cha);
                }

                if (useDirection)
                {
                    //方向从四元数,转换成方向向量
                    v3 = GlobalFunction.IgnoreXZRotation(Quaternion.Euler(direction)) * Vector3.forward;
                    cha.UseSkill(sID, Quaternion.LookRotation(v3), 0, -1);
                }
                else
                {
                    // Without a fixed direction, the cast keeps the character's current facing.
                    v3 = GlobalFunction.IgnoreXZRotation(cha.chaRotation) * Vector3.forward;
                    cha.UseSkill(sID, Quaternion.LookRotation(v3), 0, -1);
                }
            }
        }

        int GetMainCharacterSkillID(ClientCha clientCha)
        {
            // Returns the last id in skillArray that passes IsMyMethodGroup, or -1 when no id
            // does.
            int sID = -1;
            foreach (var id in skillArray)
            {
                if (clientCha.IsMyMethodGroup(id))
                {
                    sID = id;
                }
            }
            return sID;
        }
    }
}
