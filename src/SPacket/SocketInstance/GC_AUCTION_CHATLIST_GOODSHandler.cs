/*
 * Casts the packet to GC_Auction_ChatList_Goods, returns 0 if the cast fails, and otherwise
 * returns 2 with no further work.
 */
namespace SPacket.SocketInstance
{
	public class GC_AUCTION_CHATLIST_GOODSHandler : Ipacket
	{
		public GC_AUCTION_CHATLIST_GOODSHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_Auction_ChatList_Goods qPacket = ipacket as GC_Auction_ChatList_Goods;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
