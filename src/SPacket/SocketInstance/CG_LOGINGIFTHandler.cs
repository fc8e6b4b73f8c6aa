/*
 * Execute casts the incoming packet to CG_LoginGift, returning 0 when null and 2 otherwise.
 */
namespace SPacket.SocketInstance
{
    #region 登陆礼包
	public class CG_LOGINGIFTHandler : Ipacket
	{
		public CG_LOGINGIFTHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_LoginGift lPacket = (CG_LoginGift)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
