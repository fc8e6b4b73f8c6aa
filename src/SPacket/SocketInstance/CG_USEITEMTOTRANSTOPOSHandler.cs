/*
 * Casts the packet to CG_UseItemToTransToPos, returns 0 if the cast fails, and otherwise returns 2
 * with no further work.
 */
namespace SPacket.SocketInstance
{
	public class CG_USEITEMTOTRANSTOPOSHandler : Ipacket
	{
		public CG_USEITEMTOTRANSTOPOSHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_UseItemToTransToPos qPacket = ipacket as CG_UseItemToTransToPos;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
