/*
 * Casts the packet to CG_YouJieItemUse, returns 0 if the cast fails, and otherwise returns 2
 * without acting on it.
 */
namespace SPacket.SocketInstance
{
	public class CG_YOUJIEITEMUSEHandler : Ipacket
	{
		public CG_YOUJIEITEMUSEHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_YouJieItemUse qPacket = ipacket as CG_YouJieItemUse;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
