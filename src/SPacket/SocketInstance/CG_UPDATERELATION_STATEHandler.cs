/*
 * Casts the packet to CG_UpdateRelation_State, returns 0 if the cast fails, and otherwise returns
 * 2 with no further work.
 */
namespace SPacket.SocketInstance
{
	public class CG_UPDATERELATION_STATEHandler : Ipacket
	{
		public CG_UPDATERELATION_STATEHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_UpdateRelation_State qPacket = ipacket as CG_UpdateRelation_State;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
