/*
 * Casts the packet to CG_VIPFuLiData, returns 0 if the cast fails, and otherwise returns 2 without
 * doing anything else.
 */
namespace SPacket.SocketInstance
{
	public class CG_VIPFULIDATAHandler : Ipacket
	{
		public CG_VIPFULIDATAHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_VIPFuLiData qPacket = ipacket as CG_VIPFuLiData;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
