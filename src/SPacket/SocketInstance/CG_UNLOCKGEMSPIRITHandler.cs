/*
 * Casts the packet to CG_UnlockGemSpirit, returns 0 if the cast fails, and otherwise returns 2
 * without acting on it.
 */
namespace SPacket.SocketInstance
{
	public class CG_UNLOCKGEMSPIRITHandler : Ipacket
	{
		public CG_UNLOCKGEMSPIRITHandler()
		{

		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_UnlockGemSpirit qPacket = ipacket as CG_UnlockGemSpirit;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
