/*
 * Execute casts the packet to CG_ItemEvent, returning 0 if null and 2 otherwise.
 */
namespace SPacket.SocketInstance
{
	public class CG_ITEMEVENTHandler : Ipacket
	{
		public CG_ITEMEVENTHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_ItemEvent lPacket = (CG_ItemEvent)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
