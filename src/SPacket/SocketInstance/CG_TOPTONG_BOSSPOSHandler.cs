/*
 * Casts the packet to CG_TopTong_BossPos, returns 0 if the cast fails, and otherwise returns 2
 * without acting on it.
 */
namespace SPacket.SocketInstance
{
	public class CG_TOPTONG_BOSSPOSHandler : Ipacket
	{
		public CG_TOPTONG_BOSSPOSHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_TopTong_BossPos qPacket = ipacket as CG_TopTong_BossPos;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
