/*
 * Casts the packet to CG_Use_Skill, returns 0 if the cast fails, and otherwise returns 2 without
 * acting on it.
 */
using HotfixCore;
namespace SPacket.SocketInstance
{
	public class CG_USE_SKILLHandler : Ipacket
	{
		public CG_USE_SKILLHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_Use_Skill qPacket = ipacket as CG_Use_Skill;
			if (qPacket == null) return 0;
			return 2;
		}
	}
}
