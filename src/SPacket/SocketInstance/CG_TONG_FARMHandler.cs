/*
 * Casts the packet to CG_Tong_Farm, returns 0 if the cast fails, and otherwise returns 2 without
 * doing anything else.
 */
namespace SPacket.SocketInstance
{
	public class CG_TONG_FARMHandler : Ipacket
	{
		public CG_TONG_FARMHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_Tong_Farm qPacket = ipacket as CG_Tong_Farm;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
