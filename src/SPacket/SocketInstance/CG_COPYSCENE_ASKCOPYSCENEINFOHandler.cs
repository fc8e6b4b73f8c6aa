/*
 * Execute casts the incoming packet to CG_CopyScene_askCopysceneInfo and returns 0 for null or 2
 * for any other packet.
 */
namespace SPacket.SocketInstance
{
	public class CG_COPYSCENE_ASKCOPYSCENEINFOHandler : Ipacket
	{
		public CG_COPYSCENE_ASKCOPYSCENEINFOHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_CopyScene_askCopysceneInfo lPacket = (CG_CopyScene_askCopysceneInfo)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
