/*
 * Execute casts the incoming packet to CG_Invitation_Player and returns 0 when null, otherwise 2,
 * without using its fields.
 */
namespace SPacket.SocketInstance
{
    #region 邀请玩家
	public class CG_INVITATION_PLAYERHandler : Ipacket
	{
		public CG_INVITATION_PLAYERHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_Invitation_Player lPacket = (CG_Invitation_Player)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
