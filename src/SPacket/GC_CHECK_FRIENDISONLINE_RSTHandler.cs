/*
 * Receives friend online status results. The packet is type-checked as
 * GC_Check_FriendIsOnline_Rst, giving PACKET_EXE_CONTINUE on a mismatch and PACKET_EXE_NOTREMOVE
 * otherwise; the result itself is not read.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:查询玩家是否在线
/// SourceFile:FriendDetailInfoLogic.cs
/// </summary>
public class GC_CHECK_FRIENDISONLINE_RSTHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_Check_FriendIsOnline_Rst packet = ipacket as GC_Check_FriendIsOnline_Rst;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
