/*
 * Casts the packet to GC_addLocalChat, returns 0 if the cast fails, and otherwise returns 2
 * without acting.
 */
namespace SPacket.SocketInstance
{
	public class GC_ADDLOCALCHATHandler : Ipacket
	{
		public GC_ADDLOCALCHATHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			GC_addLocalChat qPacket = ipacket as GC_addLocalChat;
			if (qPacket == null) return 0;
			return 2;
		}
	}
}
