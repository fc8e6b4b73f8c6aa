/*
 * Accepts instance clear reward packets. Execute returns PACKET_EXE_CONTINUE when the packet is
 * not a GC_CopyScene_TongguanAward and PACKET_EXE_NOTREMOVE otherwise, without reading the reward.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:通关奖励
/// SourceFile:QinggongPage.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_CopyScene_TongguanAward.xml
/// </summary>
public class GC_COPYSCENE_TONGGUANAWARDHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_CopyScene_TongguanAward packet = ipacket as GC_CopyScene_TongguanAward;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
