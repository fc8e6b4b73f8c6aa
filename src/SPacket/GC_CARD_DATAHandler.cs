/*
 * Forwards card data packets to the card manager on the current ClientCI, which receives the whole
 * packet through OnCardDataChange.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:卡牌数据
/// SourceFile:CardManager.cs
/// </summary>
public class GC_CARD_DATAHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_Card_Data packet = ipacket as GC_Card_Data;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        // Before the client connection object exists, the card data is not applied anywhere, yet
        // the handler still returns PACKET_EXE_NOTREMOVE.
        if (ClientNetMng.GetInstance().clientCI != null)
        {
            ClientNetMng.GetInstance().clientCI.cardManager.OnCardDataChange(packet);
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
