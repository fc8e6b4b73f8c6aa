/*
 * Casts the packet to GC_ActiveRedPacket, returns 0 if the cast fails, and otherwise returns 2
 * without acting on it.
 */
namespace SPacket.SocketInstance
{
	public class GC_ACTIVEREDPACKETHandler : Ipacket
	{
		public GC_ACTIVEREDPACKETHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_ActiveRedPacket qPacket = ipacket as GC_ActiveRedPacket;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
