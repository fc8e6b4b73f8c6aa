/*
 * Casts the packet to CG_TreasureMapPlusChange, returns 0 if the cast fails, and otherwise returns
 * 2 with no further work.
 */
namespace SPacket.SocketInstance
{
	public class CG_TREASUREMAPPLUSCHANGEHandler : Ipacket
	{
		public CG_TREASUREMAPPLUSCHANGEHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_TreasureMapPlusChange qPacket = ipacket as CG_TreasureMapPlusChange;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
