/*
 * Execute casts to CG_ChgAutoFightItemUseStateMessage, returns 0 when the packet is null, and
 * returns 2 for every other packet of that type.
 */
namespace SPacket.SocketInstance
{
	public class CG_CHGAUTOFIGHTITEMUSESTATEMESSAGEHandler : Ipacket
	{
		public CG_CHGAUTOFIGHTITEMUSESTATEMESSAGEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_ChgAutoFightItemUseStateMessage lPacket = (CG_ChgAutoFightItemUseStateMessage)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
