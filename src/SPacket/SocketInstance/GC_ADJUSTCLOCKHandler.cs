/*
 * Casts the packet to GC_AdjustClock, returns 0 if the cast fails, and otherwise returns 2 without
 * acting on it.
 */
namespace SPacket.SocketInstance
{
	public class GC_ADJUSTCLOCKHandler : Ipacket
	{
		public GC_ADJUSTCLOCKHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_AdjustClock qPacket = ipacket as GC_AdjustClock;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
