/*
 * Casts the packet to CG_WeddingVow, returns 0 if the cast fails, and otherwise returns 2 without
 * doing anything else.
 */
namespace SPacket.SocketInstance
{
	public class CG_WEDDINGVOWHandler : Ipacket
	{
		public CG_WEDDINGVOWHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_WeddingVow qPacket = ipacket as CG_WeddingVow;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
