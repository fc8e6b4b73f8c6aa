/*
 * Execute casts the packet to CG_JieHun_ChangePose, returning 0 for null and 2 otherwise.
 */
namespace SPacket.SocketInstance
{
	public class CG_JIEHUN_CHANGEPOSEHandler : Ipacket
	{
		public CG_JIEHUN_CHANGEPOSEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_JieHun_ChangePose lPacket = (CG_JieHun_ChangePose)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
