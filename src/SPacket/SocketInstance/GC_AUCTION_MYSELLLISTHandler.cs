/*
 * Casts the packet to GC_Auction_MySellList, returns 0 if the cast fails, and otherwise returns 2
 * without acting on it.
 */
namespace SPacket.SocketInstance
{
	public class GC_AUCTION_MYSELLLISTHandler : Ipacket
	{
		public GC_AUCTION_MYSELLLISTHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_Auction_MySellList qPacket = ipacket as GC_Auction_MySellList;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
