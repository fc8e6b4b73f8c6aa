/*
 * Accepts chat room member information packets. A packet that is not GC_ChatRoom gets
 * PACKET_EXE_CONTINUE, and a GC_ChatRoom gets PACKET_EXE_NOTREMOVE with its fields left unread.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:聊天房频道成员信息
/// SourceFile:PrivateChatRoomLogic.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_ChatRoom.xml
/// </summary>
public class GC_CHATROOMHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_ChatRoom packet = ipacket as GC_ChatRoom;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
