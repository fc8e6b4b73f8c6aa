/*
 * Casts the packet to GC_Auction_GoodsList, returns 0 if the cast fails, and otherwise returns 2
 * without acting on it.
 */
namespace SPacket.SocketInstance
{
	public class GC_AUCTION_GOODSLISTHandler : Ipacket
	{
		public GC_AUCTION_GOODSLISTHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_Auction_GoodsList qPacket = ipacket as GC_Auction_GoodsList;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
