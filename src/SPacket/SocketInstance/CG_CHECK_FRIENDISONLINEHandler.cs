/*
 * Execute casts the packet to CG_Check_FriendIsOnline and returns 0 for null, otherwise 2; no
 * field of the packet is read.
 */
namespace SPacket.SocketInstance
{
    #region 检查好友在线，请求
	public class CG_CHECK_FRIENDISONLINEHandler : Ipacket
	{
		public CG_CHECK_FRIENDISONLINEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_Check_FriendIsOnline lPacket = (CG_Check_FriendIsOnline)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
