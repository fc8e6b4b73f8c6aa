/*
 * Execute casts the packet to CG_GoMarryScene, returning 0 when it is null and 2 for any other
 * packet.
 */
using proto;
namespace SPacket.SocketInstance
{
	public class CG_GOMARRYSCENEHandler : Ipacket
	{
		public CG_GOMARRYSCENEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_GoMarryScene lPacket = (CG_GoMarryScene)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
