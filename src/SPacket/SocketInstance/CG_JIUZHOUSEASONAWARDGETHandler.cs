/*
 * Execute casts the packet to CG_JiuZhouSeasonAwardGet; null gives 0, and any non-null packet
 * gives 2 unread.
 */
namespace SPacket.SocketInstance
{
	public class CG_JIUZHOUSEASONAWARDGETHandler : Ipacket
	{
		public CG_JIUZHOUSEASONAWARDGETHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_JiuZhouSeasonAwardGet lPacket = (CG_JiuZhouSeasonAwardGet)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
