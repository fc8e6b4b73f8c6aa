/*
 * Handles 1v1 duel result notices. A packet that does not cast to GC_BattleKillNotice gets
 * PACKET_EXE_CONTINUE, while a matching one gets PACKET_EXE_NOTREMOVE and changes no client state.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:1v1单挑胜负通知
/// SourceFile:BattleMgr.cs
/// </summary>
public class GC_BATTLEKILLNOTICEHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_BattleKillNotice packet = ipacket as GC_BattleKillNotice;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }


        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
