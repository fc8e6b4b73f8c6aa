/*
 * Casts the packet to CG_WishVow, returns 0 if the cast fails, and otherwise returns 2 without
 * doing anything else.
 */
namespace SPacket.SocketInstance
{
	public class CG_WISHVOWHandler : Ipacket
	{
		public CG_WISHVOWHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_WishVow qPacket = ipacket as CG_WishVow;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
