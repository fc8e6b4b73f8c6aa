/*
 * Execute casts the incoming packet to CG_LWPlotClientStoryComplete and returns 0 for null,
 * otherwise 2, without reading it.
 */
namespace SPacket.SocketInstance
{
	public class CG_LWPLOTCLIENTSTORYCOMPLETEHandler : Ipacket
	{
		public CG_LWPLOTCLIENTSTORYCOMPLETEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_LWPlotClientStoryComplete lPacket = (CG_LWPlotClientStoryComplete)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
