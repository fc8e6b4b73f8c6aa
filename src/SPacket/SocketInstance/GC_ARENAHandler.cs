/*
 * Casts the packet to GC_Arena, returns 0 if the cast fails, and otherwise returns 2 without
 * acting.
 */
namespace SPacket.SocketInstance
{
	public class GC_ARENAHandler : Ipacket
	{
		public GC_ARENAHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_Arena qPacket = ipacket as GC_Arena;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
