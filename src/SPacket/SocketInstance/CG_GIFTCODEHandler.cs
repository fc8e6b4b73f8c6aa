/*
 * Execute casts to CG_GiftCode and returns 0 for a null packet, otherwise 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_GIFTCODEHandler : Ipacket
	{
		public CG_GIFTCODEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_GiftCode lPacket = (CG_GiftCode)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
