/*
 * Execute casts to CG_Item_Operate_Req and returns 0 when the packet is null, otherwise 2, without
 * reading it.
 */
namespace SPacket.SocketInstance
{
    #region 物品操作请求
	public class CG_ITEM_OPERATE_REQHandler : Ipacket
	{
		public CG_ITEM_OPERATE_REQHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_Item_Operate_Req lPacket = (CG_Item_Operate_Req)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
