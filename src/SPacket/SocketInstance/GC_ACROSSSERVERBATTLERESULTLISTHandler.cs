/*
 * Casts the packet to GC_AcrossServerBattleResultList, returns 0 if the cast fails, and otherwise
 * returns 2 with no further work done.
 */
namespace SPacket.SocketInstance
{
	public class GC_ACROSSSERVERBATTLERESULTLISTHandler : Ipacket
	{
		public GC_ACROSSSERVERBATTLERESULTLISTHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_AcrossServerBattleResultList qPacket = ipacket as GC_AcrossServerBattleResultList;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
