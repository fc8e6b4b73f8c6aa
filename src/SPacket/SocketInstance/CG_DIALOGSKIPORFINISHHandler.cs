/*
 * Execute casts to CG_DialogSkipOrFinish and returns 0 for a null packet, otherwise 2, leaving the
 * packet untouched.
 */
namespace SPacket.SocketInstance
{
	public class CG_DIALOGSKIPORFINISHHandler : Ipacket
	{
		public CG_DIALOGSKIPORFINISHHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_DialogSkipOrFinish lPacket = (CG_DialogSkipOrFinish)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
