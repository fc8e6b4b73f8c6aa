/*
 * Execute casts the packet to CG_Levelup_Title_ByID; a null packet returns 0 and every other one
 * returns 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_LEVELUP_TITLE_BYIDHandler : Ipacket
	{
		public CG_LEVELUP_TITLE_BYIDHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_Levelup_Title_ByID lPacket = (CG_Levelup_Title_ByID)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
