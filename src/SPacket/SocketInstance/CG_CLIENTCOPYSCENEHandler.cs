/*
 * Execute casts the incoming packet to CG_ClientCopyScene; a null reference gives 0 and anything
 * else gives 2.
 */
namespace SPacket.SocketInstance
{
    #region 通知服务器进入的副本
	public class CG_CLIENTCOPYSCENEHandler : Ipacket
	{
		public CG_CLIENTCOPYSCENEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_ClientCopyScene lPacket = (CG_ClientCopyScene)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
