/*
 * Receives GC_AutoSearchToNPC packets, with the proto namespace imported alongside GCGame. Execute
 * returns PACKET_EXE_CONTINUE for a packet of another type and PACKET_EXE_NOTREMOVE for a matching
 * one, leaving its fields unread.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;
using proto;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:NPC自动移动队伍成员
/// SourceFile:UIAutoSearchPathLogic.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_AUTOSEARCHTONPC.xml
/// </summary>
public class GC_AUTOSEARCHTONPCHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_AutoSearchToNPC packet = ipacket as GC_AutoSearchToNPC;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }


        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
