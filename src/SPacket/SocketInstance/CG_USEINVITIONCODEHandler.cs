/*
 * Casts the packet to CG_UseInvitionCode, returns 0 if the cast fails, and otherwise returns 2
 * without acting on it.
 */
namespace SPacket.SocketInstance
{
	public class CG_USEINVITIONCODEHandler : Ipacket
	{
		public CG_USEINVITIONCODEHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_UseInvitionCode qPacket = ipacket as CG_UseInvitionCode;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
