/*
 * Execute casts to CG_DSYWSweeping, returning 0 for null and 2 for every other packet.
 */
namespace SPacket.SocketInstance
{
	public class CG_DSYWSWEEPINGHandler : Ipacket
	{
		public CG_DSYWSWEEPINGHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_DSYWSweeping lPacket = (CG_DSYWSweeping)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
