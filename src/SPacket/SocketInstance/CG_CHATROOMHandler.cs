/*
 * Execute casts the incoming packet to CG_ChatRoom and returns 0 when that yields null, otherwise
 * 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_CHATROOMHandler : Ipacket
	{
		public CG_CHATROOMHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_ChatRoom lPacket = (CG_ChatRoom)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
