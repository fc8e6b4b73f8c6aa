/*
 * Casts the packet to CG_UseItemToAddDegree, returns 0 if the cast fails, and otherwise returns 2
 * with no further work.
 */
namespace SPacket.SocketInstance
{
	public class CG_USEITEMTOADDDEGREEHandler : Ipacket
	{
		public CG_USEITEMTOADDDEGREEHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_UseItemToAddDegree qPacket = ipacket as CG_UseItemToAddDegree;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
