/*
 * Execute casts the packet to CG_Duel and returns 0 if null, else 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_DUELHandler : Ipacket
	{
		public CG_DUELHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_Duel lPacket = (CG_Duel)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
