/*
 * Accepts challenge type notices. The packet is checked to be a GC_CopyScene_tiaozhan_struct,
 * giving PACKET_EXE_CONTINUE on a mismatch and PACKET_EXE_NOTREMOVE on a match; its fields are not
 * used.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// GC_CopyScene_tiaozhan_struct.cs
/// 
/// 挑战类型通知：在通关时告知服务器是单人挑战还是普通副本
/// </summary>
public class GC_COPYSCENE_TIAOZHAN_STRUCTHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_CopyScene_tiaozhan_struct packet = ipacket as GC_CopyScene_tiaozhan_struct;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
