/*
 * Sets the target of the character whose ID is WID to NTargetID, with both values cast to int.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:角色改变目标
/// SourceFile:ClientNetMng.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_Change_Target.xml
/// </summary>
public class GC_CHANGE_TARGETHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_Change_Target packet = ipacket as GC_Change_Target;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        // An unknown WID returns PACKET_EXE_CONTINUE, the same answer as a packet of the wrong
        // type, rather than PACKET_EXE_NOTREMOVE.
        ClientCha ThisCha = Singleton<ObjManager>.getInstance().GetObj<ClientCha>((int)packet.WID);
        if (ThisCha == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        ThisCha.SetTargetChaID((int)packet.NTargetID);

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
