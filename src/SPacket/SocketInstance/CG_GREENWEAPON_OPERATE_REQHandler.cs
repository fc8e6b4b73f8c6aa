/*
 * Execute casts the incoming packet to CG_GreenWeapon_Operate_Req and returns 0 when null,
 * otherwise 2, leaving its fields unread.
 */
namespace SPacket.SocketInstance
{
    #region 绿武转换界面请求协议包
	public class CG_GREENWEAPON_OPERATE_REQHandler : Ipacket
	{
		public CG_GREENWEAPON_OPERATE_REQHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_GreenWeapon_Operate_Req lPacket = (CG_GreenWeapon_Operate_Req)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
