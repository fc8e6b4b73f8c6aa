/*
 * Casts the packet to GC_AllMissionState, returns 0 if the cast fails, and otherwise returns 2
 * without acting on it.
 */
namespace SPacket.SocketInstance
{
	public class GC_ALLMISSIONSTATEHandler : Ipacket
	{
		public GC_ALLMISSIONSTATEHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_AllMissionState qPacket = ipacket as GC_AllMissionState;
			if (qPacket == null) return 0;

			return 2;
		}
	}
}
