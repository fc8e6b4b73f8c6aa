/*
 * Execute casts to CG_IDiaoyan_Req and returns 0 if null, otherwise 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_IDIAOYAN_REQHandler : Ipacket
	{
		public CG_IDIAOYAN_REQHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_IDiaoyan_Req lPacket = (CG_IDiaoyan_Req)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
