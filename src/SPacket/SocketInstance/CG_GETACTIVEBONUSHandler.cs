/*
 * Execute casts to CG_GetActiveBonus and returns 0 when the packet is null, otherwise 2.
 */
namespace SPacket.SocketInstance
{
    #region 活动经验奖励
	public class CG_GETACTIVEBONUSHandler : Ipacket
	{
		public CG_GETACTIVEBONUSHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_GetActiveBonus lPacket = (CG_GetActiveBonus)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
