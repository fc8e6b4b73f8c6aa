/*
 * Casts the packet to GC_Auction_CommonResponse, returns 0 if the cast fails, and otherwise
 * returns 2 with no further work.
 */
namespace SPacket.SocketInstance
{
	public class GC_AUCTION_COMMONRESPONSEHandler : Ipacket
	{
		public GC_AUCTION_COMMONRESPONSEHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_Auction_CommonResponse qPacket = ipacket as GC_Auction_CommonResponse;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
