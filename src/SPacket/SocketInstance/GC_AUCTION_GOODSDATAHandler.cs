/*
 * Casts the packet to GC_Auction_GoodsData, returns 0 if the cast fails, and otherwise returns 2
 * without acting on it.
 */
namespace SPacket.SocketInstance
{
	public class GC_AUCTION_GOODSDATAHandler : Ipacket
	{
		public GC_AUCTION_GOODSDATAHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_Auction_GoodsData qPacket = ipacket as GC_Auction_GoodsData;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
