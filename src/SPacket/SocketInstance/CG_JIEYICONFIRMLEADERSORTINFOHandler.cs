/*
 * Execute casts to CG_JieYiConfirmLeaderSortInfo and returns 0 if the packet is null, otherwise 2,
 * ignoring its contents.
 */
namespace SPacket.SocketInstance
{
	public class CG_JIEYICONFIRMLEADERSORTINFOHandler : Ipacket
	{
		public CG_JIEYICONFIRMLEADERSORTINFOHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_JieYiConfirmLeaderSortInfo lPacket = (CG_JieYiConfirmLeaderSortInfo)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
