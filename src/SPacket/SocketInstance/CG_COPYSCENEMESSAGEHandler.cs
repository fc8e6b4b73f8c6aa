/*
 * Execute casts the packet to CG_CopySceneMessage, returning 0 when it is null and 2 otherwise.
 */
namespace SPacket.SocketInstance
{
	public class CG_COPYSCENEMESSAGEHandler : Ipacket
	{
		public CG_COPYSCENEMESSAGEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_CopySceneMessage lPacket = (CG_CopySceneMessage)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
