/*
 * Receives the answer to whether the player may send flowers. Execute only verifies the
 * GC_checksendflower_state type, returning PACKET_EXE_CONTINUE on a mismatch and
 * PACKET_EXE_NOTREMOVE otherwise, with no state changed.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:检查玩家是否可以送花
/// SourceFile:FriendEntry.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_checksendflower_state.xml
/// </summary>
public class GC_CHECKSENDFLOWER_STATEHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_checksendflower_state packet = ipacket as GC_checksendflower_state;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
