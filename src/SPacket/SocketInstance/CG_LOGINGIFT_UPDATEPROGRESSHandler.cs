/*
 * Execute casts to CG_LoginGift_updateProgress and returns 0 for null, otherwise 2, so no progress
 * value from the packet is read.
 */
namespace SPacket.SocketInstance
{
    #region 更新登陆礼包的进度
	public class CG_LOGINGIFT_UPDATEPROGRESSHandler : Ipacket
	{
		public CG_LOGINGIFT_UPDATEPROGRESSHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_LoginGift_updateProgress lPacket = (CG_LoginGift_updateProgress)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
