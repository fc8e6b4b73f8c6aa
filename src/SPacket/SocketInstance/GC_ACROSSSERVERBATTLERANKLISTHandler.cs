/*
 * Casts the packet to GC_AcrossServerBattleRankList, returns 0 if the cast fails, and otherwise
 * returns 2 with no further work done.
 */
namespace SPacket.SocketInstance
{
	public class GC_ACROSSSERVERBATTLERANKLISTHandler : Ipacket
	{
		public GC_ACROSSSERVERBATTLERANKLISTHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_AcrossServerBattleRankList qPacket = ipacket as GC_AcrossServerBattleRankList;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
