/*
 * Casts the packet to CG_WeeklyActiveBonusOperation, returns 0 if the cast fails, and otherwise
 * returns 2 with no further work done.
 */
namespace SPacket.SocketInstance
{
	public class CG_WEEKLYACTIVEBONUSOPERATIONHandler : Ipacket
	{
		public CG_WEEKLYACTIVEBONUSOPERATIONHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_WeeklyActiveBonusOperation qPacket = ipacket as CG_WeeklyActiveBonusOperation;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
