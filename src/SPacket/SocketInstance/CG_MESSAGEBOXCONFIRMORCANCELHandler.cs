/*
 * Execute casts to CG_MessageBoxConfirmOrCancel and returns 0 when null, otherwise 2, leaving the
 * packet's choice unread.
 */
namespace SPacket.SocketInstance
{
	public class CG_MESSAGEBOXCONFIRMORCANCELHandler : Ipacket
	{
		public CG_MESSAGEBOXCONFIRMORCANCELHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_MessageBoxConfirmOrCancel lPacket = (CG_MessageBoxConfirmOrCancel)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
