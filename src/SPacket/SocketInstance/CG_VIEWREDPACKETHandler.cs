/*
 * Casts the packet to CG_ViewRedPacket, returns 0 if the cast fails, and otherwise returns 2
 * without acting on it.
 */
using Protocol;
namespace SPacket.SocketInstance
{
	public class CG_VIEWREDPACKETHandler : Ipacket
	{
		public CG_VIEWREDPACKETHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_ViewRedPacket qPacket = ipacket as CG_ViewRedPacket;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
