/*
 * Casts the packet to CG_WishVowRep, returns 0 if the cast fails, and otherwise returns 2 without
 * doing anything else.
 */
namespace SPacket.SocketInstance
{
	public class CG_WISHVOWREPHandler : Ipacket
	{
		public CG_WISHVOWREPHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_WishVowRep qPacket = ipacket as CG_WishVowRep;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
