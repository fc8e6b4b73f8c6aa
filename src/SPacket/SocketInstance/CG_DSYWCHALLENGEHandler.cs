/*
 * Execute casts the incoming packet to CG_DSYWChallenge and returns 0 when null, otherwise 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_DSYWCHALLENGEHandler : Ipacket
	{
		public CG_DSYWCHALLENGEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_DSYWChallenge lPacket = (CG_DSYWChallenge)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
