/*
 * Execute casts to CG_LyzmBossInfo, returning 0 for a null packet and 2 for every other packet.
 */
namespace SPacket.SocketInstance
{
    #region 六一庄谋内部消息
	public class CG_LYZMBOSSINFOHandler : Ipacket
	{
		public CG_LYZMBOSSINFOHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_LyzmBossInfo lPacket = (CG_LyzmBossInfo)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
