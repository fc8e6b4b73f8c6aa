/*
 * Casts the packet to CG_Transfer, returns 0 if the cast fails, and otherwise returns 2 without
 * doing anything else.
 */
using Proto;
namespace SPacket.SocketInstance
{
	public class CG_TRANSFERHandler : Ipacket
	{
		public CG_TRANSFERHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_Transfer qPacket = ipacket as CG_Transfer;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
