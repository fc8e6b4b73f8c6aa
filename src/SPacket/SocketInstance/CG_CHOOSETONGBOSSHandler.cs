/*
 * Execute casts the packet to CG_ChooseTongBoss and returns 0 if it is null, otherwise 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_CHOOSETONGBOSSHandler : Ipacket
	{
		public CG_CHOOSETONGBOSSHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_ChooseTongBoss lPacket = (CG_ChooseTongBoss)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
