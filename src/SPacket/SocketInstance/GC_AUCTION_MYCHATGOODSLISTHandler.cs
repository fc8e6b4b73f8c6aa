/*
 * Casts the packet to GC_Auction_MyChatGoodsList, returns 0 if the cast fails, and otherwise
 * returns 2 with no further work done.
 */
namespace SPacket.SocketInstance
{
	public class GC_AUCTION_MYCHATGOODSLISTHandler : Ipacket
	{
		public GC_AUCTION_MYCHATGOODSLISTHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_Auction_MyChatGoodsList qPacket = ipacket as GC_Auction_MyChatGoodsList;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
