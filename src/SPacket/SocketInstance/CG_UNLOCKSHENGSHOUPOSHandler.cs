/*
 * Casts the packet to CG_UnLockShengShouPos, returns 0 if the cast fails, and otherwise returns 2
 * with no further work.
 */
namespace SPacket.SocketInstance
{
	public class CG_UNLOCKSHENGSHOUPOSHandler : Ipacket
	{
		public CG_UNLOCKSHENGSHOUPOSHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_UnLockShengShouPos qPacket = ipacket as CG_UnLockShengShouPos;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
