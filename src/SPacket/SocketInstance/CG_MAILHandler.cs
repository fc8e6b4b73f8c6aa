/*
 * Execute casts the packet to CG_Mail and returns 0 if null, otherwise 2.
 */
namespace SPacket.SocketInstance
{
    #region 邮件模块
	public class CG_MAILHandler : Ipacket
	{
		public CG_MAILHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_Mail lPacket = (CG_Mail)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
