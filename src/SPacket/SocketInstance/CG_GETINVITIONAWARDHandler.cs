/*
 * Execute casts to CG_GetInvitionAward; a null reference gives 0, and a non-null packet of that
 * type gives 2.
 */
namespace SPacket.SocketInstance
{
    #region 邀请好友奖励
	public class CG_GETINVITIONAWARDHandler : Ipacket
	{
		public CG_GETINVITIONAWARDHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_GetInvitionAward lPacket = (CG_GetInvitionAward)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
