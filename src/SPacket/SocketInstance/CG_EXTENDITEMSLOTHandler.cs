/*
 * Execute casts the incoming packet to CG_ExtendItemSlot and returns 0 for null or 2 otherwise.
 */
namespace SPacket.SocketInstance
{
	public class CG_EXTENDITEMSLOTHandler : Ipacket
	{
		public CG_EXTENDITEMSLOTHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_ExtendItemSlot lPacket = (CG_ExtendItemSlot)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
