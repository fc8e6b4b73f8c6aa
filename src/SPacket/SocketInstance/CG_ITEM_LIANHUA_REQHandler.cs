/*
 * Execute casts the incoming packet to CG_Item_Lianhua_Req; null yields 0, any other packet yields
 * 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_ITEM_LIANHUA_REQHandler : Ipacket
	{
		public CG_ITEM_LIANHUA_REQHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_Item_Lianhua_Req lPacket = (CG_Item_Lianhua_Req)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
