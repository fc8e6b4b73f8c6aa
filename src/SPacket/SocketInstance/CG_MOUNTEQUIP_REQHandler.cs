/*
 * Execute casts to CG_MountEquip_Req, returning 0 when the packet is null and 2 otherwise.
 */
namespace SPacket.SocketInstance
{
	public class CG_MOUNTEQUIP_REQHandler : Ipacket
	{
		public CG_MOUNTEQUIP_REQHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_MountEquip_Req lPacket = (CG_MountEquip_Req)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
