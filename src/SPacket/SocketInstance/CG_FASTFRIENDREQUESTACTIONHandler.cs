/*
 * Execute casts the packet to CG_FastFriendRequestAction, returning 0 when it is null and 2 for
 * any other packet.
 */
namespace SPacket.SocketInstance
{
    #region 快速添加好友请求操作
	public class CG_FASTFRIENDREQUESTACTIONHandler : Ipacket
	{
		public CG_FASTFRIENDREQUESTACTIONHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_FastFriendRequestAction lPacket = (CG_FastFriendRequestAction)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
