/*
 * Execute casts to CG_Marriage_Answer and returns 0 for a null packet, otherwise 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_MARRIAGE_ANSWERHandler : Ipacket
	{
		public CG_MARRIAGE_ANSWERHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_Marriage_Answer lPacket = (CG_Marriage_Answer)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
