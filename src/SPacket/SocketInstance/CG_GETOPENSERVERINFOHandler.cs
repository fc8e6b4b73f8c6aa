/*
 * Execute casts the incoming packet to CG_GetOpenServerInfo and returns 0 when null, otherwise 2,
 * reading no fields.
 */
using Proto;
namespace SPacket.SocketInstance
{
	public class CG_GETOPENSERVERINFOHandler : Ipacket
	{
		public CG_GETOPENSERVERINFOHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_GetOpenServerInfo lPacket = (CG_GetOpenServerInfo)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
