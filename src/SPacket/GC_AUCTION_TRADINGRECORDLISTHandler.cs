/*
 * Accepts trading record list packets by type-checking them as GC_Auction_TradingRecordList. A
 * mismatch returns PACKET_EXE_CONTINUE and a match returns PACKET_EXE_NOTREMOVE; the list contents
 * are not read.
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
public class GC_AUCTION_TRADINGRECORDLISTHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_Auction_TradingRecordList packet = ipacket as GC_Auction_TradingRecordList;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }


        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
