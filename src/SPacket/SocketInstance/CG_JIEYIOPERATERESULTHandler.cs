/*
 * Execute casts the incoming packet to CG_JieYiOperateResult; a null packet returns 0 and a
 * non-null one returns 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_JIEYIOPERATERESULTHandler : Ipacket
	{
		public CG_JIEYIOPERATERESULTHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_JieYiOperateResult lPacket = (CG_JieYiOperateResult)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
