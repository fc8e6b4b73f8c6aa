/*
 * Execute casts the incoming packet to CG_Get_Clock_Status and returns 0 if null, else 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_GET_CLOCK_STATUSHandler : Ipacket
	{
		public CG_GET_CLOCK_STATUSHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_Get_Clock_Status lPacket = (CG_Get_Clock_Status)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
