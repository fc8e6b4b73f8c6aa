/*
 * Passes an achievement completion from the server to AchievementDataManager, together with its
 * id, schedule value and time, but only when the packet's state field is 0.
 */
namespace SPacket.SocketInstance
{
	public class GC_ACHIEVEMENT_ACTIVERSTHandler : Ipacket
	{
		public GC_ACHIEVEMENT_ACTIVERSTHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_Achievement_ActiveRst qPacket = ipacket as GC_Achievement_ActiveRst;
			if (qPacket == null) return 0;

			int id = qPacket.NID;
			int result = qPacket.NState;
			long schedule = qPacket.NCurrentschedule;
		    
			// Any nonzero NState is dropped: nothing is recorded, and the handler still returns 2.
			if(result == 0)
			{
				AchievementDataManager.Instance.ReciveAchievementComplete(id,schedule,qPacket.NTime);
			}

			return 2;
		}
	}
}
