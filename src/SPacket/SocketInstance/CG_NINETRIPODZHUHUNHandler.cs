/*
 * Execute casts the incoming packet to CG_NineTripodZhuHun and returns 0 if null, else 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_NINETRIPODZHUHUNHandler : Ipacket
	{
		public CG_NINETRIPODZHUHUNHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_NineTripodZhuHun lPacket = (CG_NineTripodZhuHun)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
