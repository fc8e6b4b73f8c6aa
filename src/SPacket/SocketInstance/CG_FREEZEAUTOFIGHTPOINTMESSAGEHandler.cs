/*
 * Execute casts the incoming packet to CG_FreezeAutoFightPointMessage; null returns 0, and any
 * other packet returns 2 with its fields unread.
 */
namespace SPacket.SocketInstance
{
    #region  客户端通知挂机冻结
	public class CG_FREEZEAUTOFIGHTPOINTMESSAGEHandler : Ipacket
	{
		public CG_FREEZEAUTOFIGHTPOINTMESSAGEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_FreezeAutoFightPointMessage lPacket = (CG_FreezeAutoFightPointMessage)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
