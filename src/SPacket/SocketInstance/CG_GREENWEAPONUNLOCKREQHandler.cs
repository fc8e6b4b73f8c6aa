/*
 * Execute casts to CG_GreenWeaponUnlockReq; a null packet yields 0 and a non-null one yields 2,
 * with nothing read.
 */
using proto;
namespace SPacket.SocketInstance
{
	public class CG_GREENWEAPONUNLOCKREQHandler : Ipacket
	{
		public CG_GREENWEAPONUNLOCKREQHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_GreenWeaponUnlockReq lPacket = (CG_GreenWeaponUnlockReq)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
