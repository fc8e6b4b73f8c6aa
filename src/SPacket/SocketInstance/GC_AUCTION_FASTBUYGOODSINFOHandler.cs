/*
 * Casts the packet to GC_Auction_FastBuyGoodsInfo, returns 0 if the cast fails, and otherwise
 * returns 2 with no further work done.
 */
namespace SPacket.SocketInstance
{
	public class GC_AUCTION_FASTBUYGOODSINFOHandler : Ipacket
	{
		public GC_AUCTION_FASTBUYGOODSINFOHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_Auction_FastBuyGoodsInfo qPacket = ipacket as GC_Auction_FastBuyGoodsInfo;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
