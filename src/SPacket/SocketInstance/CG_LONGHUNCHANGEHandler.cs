/*
 * Execute casts the packet to CG_LongHunChange; null input returns 0, and any other packet returns
 * 2.
 */
namespace SPacket.SocketInstance
{
    #region 使用龙魂包
	public class CG_LONGHUNCHANGEHandler : Ipacket
	{
		public CG_LONGHUNCHANGEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_LongHunChange lPacket = (CG_LongHunChange)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
