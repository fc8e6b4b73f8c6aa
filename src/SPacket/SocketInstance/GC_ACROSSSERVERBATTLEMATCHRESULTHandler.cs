/*
 * Casts the packet to GC_AcrossServerBattleMatchResult, returns 0 if the cast fails, and otherwise
 * returns 2 with no further work done.
 */
namespace SPacket.SocketInstance
{
	public class GC_ACROSSSERVERBATTLEMATCHRESULTHandler : Ipacket
	{
		public GC_ACROSSSERVERBATTLEMATCHRESULTHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_AcrossServerBattleMatchResult qPacket = ipacket as GC_AcrossServerBattleMatchResult;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
