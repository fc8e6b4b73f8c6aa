/*
 * Casts the packet to GC_Auction_ChatGoodsInfo, returns 0 if the cast fails, and otherwise returns
 * 2 with no further work.
 */
using UnityEngine;

namespace SPacket.SocketInstance
{
	public class GC_AUCTION_CHATGOODSINFOHandler : Ipacket
	{
		public GC_AUCTION_CHATGOODSINFOHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_Auction_ChatGoodsInfo qPacket = ipacket as GC_Auction_ChatGoodsInfo;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
