/*
 * Returns PACKET_EXE_NOTREMOVE for any packet passed in, with no type check and no state touched.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:请求玩家的控制权，通知客户端发送该指令
/// SourceFile:ClientCI.cs
/// </summary>
public class GC_CHAN_ASKPLAYERDATAHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
