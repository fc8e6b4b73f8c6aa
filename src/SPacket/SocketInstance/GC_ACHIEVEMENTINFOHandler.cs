/*
 * Casts the packet to GC_AchievementInfo, returns 0 if the cast fails, and otherwise returns 2
 * without acting on it.
 */
namespace SPacket.SocketInstance
{
	public class GC_ACHIEVEMENTINFOHandler : Ipacket
	{
		public GC_ACHIEVEMENTINFOHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_AchievementInfo qPacket = ipacket as GC_AchievementInfo;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
