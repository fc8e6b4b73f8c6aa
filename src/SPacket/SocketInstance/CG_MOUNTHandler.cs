/*
 * Execute casts the packet to CG_Mount and returns 0 for null, else 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_MOUNTHandler : Ipacket
	{
		public CG_MOUNTHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_Mount lPacket = (CG_Mount)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
