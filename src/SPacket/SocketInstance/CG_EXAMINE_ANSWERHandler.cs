/*
 * Execute casts to CG_examine_Answer; null yields 0, and any other packet of that type yields 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_EXAMINE_ANSWERHandler : Ipacket
	{
		public CG_EXAMINE_ANSWERHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_examine_Answer lPacket = (CG_examine_Answer)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
