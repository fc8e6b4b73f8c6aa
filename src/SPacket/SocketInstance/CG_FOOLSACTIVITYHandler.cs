/*
 * Execute casts to CG_FoolsActivity and returns 0 for a null packet, otherwise 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_FOOLSACTIVITYHandler : Ipacket
	{
		public CG_FOOLSACTIVITYHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_FoolsActivity lPacket = (CG_FoolsActivity)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
