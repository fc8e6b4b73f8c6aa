/*
 * Casts the packet to CG_YunXiaoWar_Operate, returns 0 if the cast fails, and otherwise returns 2
 * without acting on it.
 */
namespace SPacket.SocketInstance
{
	public class CG_YUNXIAOWAR_OPERATEHandler : Ipacket
	{
		public CG_YUNXIAOWAR_OPERATEHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_YunXiaoWar_Operate qPacket = ipacket as CG_YunXiaoWar_Operate;
			if (qPacket == null) return 0;
			return 2;
		}
	}
}
