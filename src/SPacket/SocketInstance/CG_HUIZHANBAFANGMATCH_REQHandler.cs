/*
 * Execute casts the incoming packet to CG_HuiZhanBaFangMatch_Req and returns 0 for null, otherwise
 * 2; the packet's contents are never read or forwarded.
 */
namespace SPacket.SocketInstance
{
    /// <summary>
    /// 玩家请求匹配挑战八方天骄
    /// </summary>
	public class CG_HUIZHANBAFANGMATCH_REQHandler : Ipacket
	{
		public CG_HUIZHANBAFANGMATCH_REQHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_HuiZhanBaFangMatch_Req lPacket = (CG_HuiZhanBaFangMatch_Req)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
