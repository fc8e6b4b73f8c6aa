/*
 * Makes the character named by WID use a skill, or break its current method when the method group
 * ID is 0; an unknown WID returns NONEPACKET.
 */
using Games.GlobeDefine;
using UnityEngine;
using GCGame;
using HotfixCore;

namespace SPacket.SocketInstance
{
    public class GC_USE_SKILLHandler : Ipacket
    {
        public GC_USE_SKILLHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_Use_Skill protocol = (GC_Use_Skill)ipacket;

            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            ClientCha useSkillCha = Singleton<ObjManager>.getInstance().GetObj<ClientCha>((int)protocol.WID);
            if(useSkillCha == null)
            {
                return PacketProcess.NONEPACKET;
            }

            // Group 0 stops the current method and returns before any direction or target is read.
            if (protocol.NMethodGroupID==0)
            {
                useSkillCha.BreakCurMethod();
                return PacketProcess.TRUEPACKET;
            }

            // Direction is offset by 10000, divided by 1000 and turned from radians to degrees for
            // a yaw rotation: 11571 gives 1.571, about 90 degrees. The main index is reduced by 1,
            // so 1 becomes 0.
            useSkillCha.UseSkill((int)protocol.NMethodGroupID, Quaternion.Euler(new Vector3(0, ((float)protocol.NSkillDirection-10000f) / 1000.0f * 57.29578f, 0)), (int)protocol.WSkillTargetID, (int)protocol.NMethodMainIndex-1);
            return PacketProcess.TRUEPACKET;
        }


    }
}
