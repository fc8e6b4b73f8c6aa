/*
 * Execute casts to CG_JieYiRunToPointComplete, returning 0 when the packet is null and 2 for every
 * other packet.
 */
namespace SPacket.SocketInstance
{
	public class CG_JIEYIRUNTOPOINTCOMPLETEHandler : Ipacket
	{
		public CG_JIEYIRUNTOPOINTCOMPLETEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_JieYiRunToPointComplete lPacket = (CG_JieYiRunToPointComplete)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
