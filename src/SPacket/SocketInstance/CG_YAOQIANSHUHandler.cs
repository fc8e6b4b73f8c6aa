/*
 * Casts the packet to CG_yaoqianshu, returns 0 if the cast fails, and otherwise returns 2 without
 * doing anything else.
 */
namespace SPacket.SocketInstance
{
	public class CG_YAOQIANSHUHandler : Ipacket
	{
		public CG_YAOQIANSHUHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_yaoqianshu qPacket = ipacket as CG_yaoqianshu;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
