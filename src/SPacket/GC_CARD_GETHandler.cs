/*
 * Passes the card list from a GC_Card_Get packet straight to the static
 * CardGetUILogic.ShowCardGet, so no client or UI instance is checked first. Packets of another
 * type return PACKET_EXE_CONTINUE.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:抽卡后得到数据
/// SourceFile:cardGetUILogic.cs
/// </summary>
public class GC_CARD_GETHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_Card_Get packet = ipacket as GC_Card_Get;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        CardGetUILogic.ShowCardGet(packet.aCardsList);

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
