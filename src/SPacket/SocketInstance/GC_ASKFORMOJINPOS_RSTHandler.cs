/*
 * Casts the packet to GC_AskForMoJinPos_Rst, returns 0 if the cast fails, and otherwise returns 2
 * without acting on it.
 */
namespace SPacket.SocketInstance
{
	public class GC_ASKFORMOJINPOS_RSTHandler : Ipacket
	{
		public GC_ASKFORMOJINPOS_RSTHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_AskForMoJinPos_Rst qPacket = ipacket as GC_AskForMoJinPos_Rst;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
