/*
 * Hands an achievement progress update, made of its type and new schedule value, straight to
 * AchievementDataManager, and returns 2 once the packet casts correctly.
 */
namespace SPacket.SocketInstance
{
	public class GC_ACHIEVEMENT_UPDATESCHEDULEHandler : Ipacket
	{
		public GC_ACHIEVEMENT_UPDATESCHEDULEHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_Achievement_UpdateSchedule qPacket = ipacket as GC_Achievement_UpdateSchedule;
			if (qPacket == null) return 0;
			
				AchievementDataManager.Instance.ReciveAchievementValueChanged(qPacket.Ntype,qPacket.Nschedule);

			return 2;
		}
	}
}
