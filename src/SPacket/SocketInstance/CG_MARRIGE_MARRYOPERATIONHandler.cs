/*
 * Execute casts the incoming packet to CG_Marrige_MarryOperation; null gives 0, and any other
 * packet gives 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_MARRIGE_MARRYOPERATIONHandler : Ipacket
	{
		public CG_MARRIGE_MARRYOPERATIONHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_Marrige_MarryOperation lPacket = (CG_Marrige_MarryOperation)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
