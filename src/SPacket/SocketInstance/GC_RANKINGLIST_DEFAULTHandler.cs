/*
 * Casts the packet to GC_RANKINGLIST_DEFAULT, returning 0 if null, else 2.
 */
using Protocol;

namespace SPacket.SocketInstance
{
	public class GC_RANKINGLIST_DEFAULTHandler : Ipacket
	{
		public GC_RANKINGLIST_DEFAULTHandler()
		{ 
		}
		
		public uint Execute(PacketDistributed ipacket)
		{
            GC_RANKINGLIST_DEFAULT packet = (GC_RANKINGLIST_DEFAULT)ipacket;
            if (packet == null)
                return 0;
		
			return 2;
		}
	}
}
