/*
 * Casts the packet to GC_Auction_OtherSellList, returns 0 if the cast fails, and otherwise returns
 * 2 with no further work.
 */
namespace SPacket.SocketInstance
{
	public class GC_AUCTION_OTHERSELLLISTHandler : Ipacket
	{
		public GC_AUCTION_OTHERSELLLISTHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_Auction_OtherSellList qPacket = ipacket as GC_Auction_OtherSellList;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
