/*
 * Casts the packet to CG_Tong_SHSTraining, returns 0 if the cast fails, and otherwise returns 2
 * without acting on it.
 */
namespace SPacket.SocketInstance
{
	public class CG_TONG_SHSTRAININGHandler : Ipacket
	{
		public CG_TONG_SHSTRAININGHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_Tong_SHSTraining qPacket = ipacket as CG_Tong_SHSTraining;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
