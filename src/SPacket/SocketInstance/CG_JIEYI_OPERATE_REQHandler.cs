/*
 * Execute casts the packet to CG_JieYi_Operate_Req and returns 0 for null, otherwise 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_JIEYI_OPERATE_REQHandler : Ipacket
	{
		public CG_JIEYI_OPERATE_REQHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_JieYi_Operate_Req lPacket = (CG_JieYi_Operate_Req)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
