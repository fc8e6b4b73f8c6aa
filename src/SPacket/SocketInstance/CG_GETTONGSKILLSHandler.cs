/*
 * Execute casts the packet to CG_GetTongSkills and returns 0 for null, otherwise 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_GETTONGSKILLSHandler : Ipacket
	{
		public CG_GETTONGSKILLSHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_GetTongSkills lPacket = (CG_GetTongSkills)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
