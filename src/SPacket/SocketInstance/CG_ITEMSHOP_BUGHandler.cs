/*
 * Execute casts to CG_ItemShop_bug and returns 0 for a null packet, else 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_ITEMSHOP_BUGHandler : Ipacket
	{
		public CG_ITEMSHOP_BUGHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_ItemShop_bug lPacket = (CG_ItemShop_bug)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
