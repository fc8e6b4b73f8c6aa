/*
 * Casts the packet to CG_YouJieItemBuy, returns 0 if the cast fails, and otherwise returns 2
 * without acting on it.
 */
namespace SPacket.SocketInstance
{
	public class CG_YOUJIEITEMBUYHandler : Ipacket
	{
		public CG_YOUJIEITEMBUYHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_YouJieItemBuy qPacket = ipacket as CG_YouJieItemBuy;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
