/*
 * Execute casts to CG_LootEscort_Req and returns 0 when the packet is null, else 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_LOOTESCORT_REQHandler : Ipacket
	{
		public CG_LOOTESCORT_REQHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_LootEscort_Req lPacket = (CG_LootEscort_Req)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
