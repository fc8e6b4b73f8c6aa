/*
 * Takes auction-house simple goods packets. A packet that is not GC_Auction_SimpleGoods yields
 * PACKET_EXE_CONTINUE, and a matching one yields PACKET_EXE_NOTREMOVE with no fields read and no
 * state changed.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// ① 拍卖场物品简单信息
/// </summary>
public class GC_AUCTION_SIMPLEGOODSHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_Auction_SimpleGoods packet = ipacket as GC_Auction_SimpleGoods;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }


        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
