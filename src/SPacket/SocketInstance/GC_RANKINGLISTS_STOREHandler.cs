/*
 * Casts the packet to GC_RANKINGLISTS_STORE, returning 0 if null, else 2.
 */
using Protocol;

namespace SPacket.SocketInstance
{
	public class GC_RANKINGLISTS_STOREHandler : Ipacket
	{
		public GC_RANKINGLISTS_STOREHandler()
		{ 
		}
		
		public uint Execute(PacketDistributed ipacket)
		{
            GC_RANKINGLISTS_STORE packet = (GC_RANKINGLISTS_STORE)ipacket;
            if (packet == null)
                return 0;
		
			return 2;
		}
	}
}
