/*
 * Casts the packet to GC_Auction_RefreshDirect, returns 0 if the cast fails, and otherwise returns
 * 2 with no further work.
 */
namespace SPacket.SocketInstance
{
	public class GC_AUCTION_REFRESHDIRECTHandler : Ipacket
	{
		public GC_AUCTION_REFRESHDIRECTHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_Auction_RefreshDirect qPacket = ipacket as GC_Auction_RefreshDirect;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
