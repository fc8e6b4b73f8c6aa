/*
 * Execute casts to CG_NormalAction, returning 0 for a null packet and 2 otherwise.
 */
namespace SPacket.SocketInstance
{
	public class CG_NORMALACTIONHandler : Ipacket
	{
		public CG_NORMALACTIONHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_NormalAction lPacket = (CG_NormalAction)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
