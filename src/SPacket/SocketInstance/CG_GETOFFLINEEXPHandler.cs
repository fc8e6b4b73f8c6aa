/*
 * Execute casts to CG_GetOffLineExp, returning 0 for a null packet and 2 for any other one.
 */
namespace SPacket.SocketInstance
{
    #region 获取累计离线经验
	public class CG_GETOFFLINEEXPHandler : Ipacket
	{
		public CG_GETOFFLINEEXPHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_GetOffLineExp lPacket = (CG_GetOffLineExp)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
