/*
 * Accepts guild war ranking packets. Execute returns PACKET_EXE_CONTINUE when the packet is not a
 * GC_CityWar_Rank and PACKET_EXE_NOTREMOVE when it is, without using the ranking data.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:帮派战排名
/// SourceFile:NetworkInterface.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_CityWar_Rank.xml
/// </summary>
public class GC_CITYWAR_RANKHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_CityWar_Rank packet = ipacket as GC_CityWar_Rank;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
