/*
 * Execute casts the packet to CG_checksendflower_state; a null packet returns 0, and any non-null
 * packet returns 2 without reading its fields.
 */
namespace SPacket.SocketInstance
{
    #region 检查是否可以赠送鲜花
	public class CG_CHECKSENDFLOWER_STATEHandler : Ipacket
	{
		public CG_CHECKSENDFLOWER_STATEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_checksendflower_state lPacket = (CG_checksendflower_state)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
     #endregion
}
