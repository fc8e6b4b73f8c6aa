/*
 * Casts the packet to GC_AskForTanchunTreasurePos_Rst, returns 0 if the cast fails, and otherwise
 * returns 2 with no further work done.
 */
namespace SPacket.SocketInstance
{
	public class GC_ASKFORTANCHUNTREASUREPOS_RSTHandler : Ipacket
	{
		public GC_ASKFORTANCHUNTREASUREPOS_RSTHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_AskForTanchunTreasurePos_Rst qPacket = ipacket as GC_AskForTanchunTreasurePos_Rst;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
