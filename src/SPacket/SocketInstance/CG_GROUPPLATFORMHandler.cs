/*
 * Execute casts the packet to CG_GroupPlatform; null returns 0, and any other packet of that type
 * returns 2.
 */
namespace SPacket.SocketInstance
{
    #region 平台包(创建新队伍是否弹出创建确认提示框) 20150702
	public class CG_GROUPPLATFORMHandler : Ipacket
	{
		public CG_GROUPPLATFORMHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_GroupPlatform lPacket = (CG_GroupPlatform)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
