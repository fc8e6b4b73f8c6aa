/*
 * Execute casts the incoming packet to CG_JiuZhouLevelAwardGet, returning 0 for a null packet and
 * 2 for any other.
 */
namespace SPacket.SocketInstance
{
	public class CG_JIUZHOULEVELAWARDGETHandler : Ipacket
	{
		public CG_JIUZHOULEVELAWARDGETHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_JiuZhouLevelAwardGet lPacket = (CG_JiuZhouLevelAwardGet)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
