/*
 * Turns a character toward the direction given in a GC_Change_Rotation packet and then resets its
 * shadow rotation to match.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:角色改变朝向
/// SourceFile:ClientNetMng.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_Change_Rotation.xml
/// </summary>
public class GC_CHANGE_ROTATIONHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_Change_Rotation packet = ipacket as GC_Change_Rotation;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        ClientCha ThisCha = Singleton<ObjManager>.getInstance().GetObj<ClientCha>((int)packet.WID);
        if (ThisCha == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        // FDirRad is radians times 1000: 1571 gives 1.571 rad, about 90.0 degrees, which is used
        // as the yaw around the Y axis.
        float angle = packet.FDirRad / 1000.0f * Mathf.Rad2Deg;
        bool isImmediately = false;
        // BImmediately is optional; an absent field and a value of 0 both mean false.
        if (packet.HasBImmediately)
        {
            isImmediately = packet.BImmediately == 0 ? false : true;
        }
        ThisCha.SetChaRotation(new Vector3(0, angle, 0), true, isImmediately);
        ThisCha.ResetShadowRotation();

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
