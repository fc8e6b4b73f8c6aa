/*
 * Execute casts to CG_Misssion_Update and returns 0 if the packet is null, else 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_MISSSION_UPDATEHandler : Ipacket
	{
		public CG_MISSSION_UPDATEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_Misssion_Update lPacket = (CG_Misssion_Update)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
