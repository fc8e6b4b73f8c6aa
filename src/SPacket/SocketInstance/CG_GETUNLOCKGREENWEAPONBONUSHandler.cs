/*
 * Execute casts to CG_GetUnlockGreenWeaponBonus, returning 0 when the packet is null and 2 for
 * every other packet.
 */
namespace SPacket.SocketInstance
{
	public class CG_GETUNLOCKGREENWEAPONBONUSHandler : Ipacket
	{
		public CG_GETUNLOCKGREENWEAPONBONUSHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_GetUnlockGreenWeaponBonus lPacket = (CG_GetUnlockGreenWeaponBonus)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
