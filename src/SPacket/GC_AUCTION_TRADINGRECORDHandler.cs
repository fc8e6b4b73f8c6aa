/*
 * Accepts trading record packets. Execute only checks that the packet is a
 * GC_Auction_TradingRecord, returning PACKET_EXE_CONTINUE if not and PACKET_EXE_NOTREMOVE if so,
 * with no other effect.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// ② 交易记录
/// </summary>
public class GC_AUCTION_TRADINGRECORDHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_Auction_TradingRecord packet = ipacket as GC_Auction_TradingRecord;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }


        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
