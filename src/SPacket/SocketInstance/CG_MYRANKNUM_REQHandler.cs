/*
 * Execute casts the packet to CG_MyRankNum_Req, returning 0 for null and 2 otherwise.
 */
namespace SPacket.SocketInstance
{
	public class CG_MYRANKNUM_REQHandler : Ipacket
	{
		public CG_MYRANKNUM_REQHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_MyRankNum_Req lPacket = (CG_MyRankNum_Req)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
