/*
 * Casts the packet to GC_Auction_OtherSellList_Goods, returns 0 if the cast fails, and otherwise
 * returns 2 with no further work done.
 */
namespace SPacket.SocketInstance
{
	public class GC_AUCTION_OTHERSELLLIST_GOODSHandler : Ipacket
	{
		public GC_AUCTION_OTHERSELLLIST_GOODSHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_Auction_OtherSellList_Goods qPacket = ipacket as GC_Auction_OtherSellList_Goods;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
