/*
 * Execute casts to CG_Mount_Vision and returns 0 if null, otherwise 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_MOUNT_VISIONHandler : Ipacket
	{
		public CG_MOUNT_VISIONHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_Mount_Vision lPacket = (CG_Mount_Vision)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
