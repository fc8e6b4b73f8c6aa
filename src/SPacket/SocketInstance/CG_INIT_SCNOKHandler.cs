/*
 * Execute casts the packet to CG_Init_ScnOK, returning 0 for a null packet and 2 for any other
 * one.
 */
namespace SPacket.SocketInstance
{
    #region 客户端场景初始化完毕
	public class CG_INIT_SCNOKHandler : Ipacket
	{
		public CG_INIT_SCNOKHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_Init_ScnOK lPacket = (CG_Init_ScnOK)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
