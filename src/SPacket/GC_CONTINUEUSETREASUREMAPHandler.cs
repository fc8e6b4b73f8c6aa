/*
 * Accepts treasure map continue-use notices. Execute checks for GC_ContinueUseTreasureMap and
 * returns PACKET_EXE_CONTINUE for anything else; for a match it returns PACKET_EXE_NOTREMOVE
 * without starting any map use.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:持续使用藏宝图通知
/// SourceFile:FunctionButtonManager.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_ContinueUseTreasureMap.xml
/// </summary>
public class GC_CONTINUEUSETREASUREMAPHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_ContinueUseTreasureMap packet = ipacket as GC_ContinueUseTreasureMap;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
