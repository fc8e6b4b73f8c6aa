/*
 * Casts the packet to GC_AcrossServerBattleInfo, returns 0 if the cast fails, and otherwise
 * returns 2 with no further work.
 */
namespace SPacket.SocketInstance
{
	public class GC_ACROSSSERVERBATTLEINFOHandler : Ipacket
	{
		public GC_ACROSSSERVERBATTLEINFOHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_AcrossServerBattleInfo qPacket = ipacket as GC_AcrossServerBattleInfo;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
