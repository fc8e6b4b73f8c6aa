/*
 * Accepts chat cooldown clear packets, returning PACKET_EXE_CONTINUE for other types and
 * PACKET_EXE_NOTREMOVE for a GC_ClearChatCd. No cooldown state is touched here.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// ClearChatCd.cs
/// 
/// 清空聊天CD
/// </summary>
public class GC_CLEARCHATCDHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_ClearChatCd packet = ipacket as GC_ClearChatCd;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
