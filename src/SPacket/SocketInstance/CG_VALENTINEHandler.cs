/*
 * Casts the packet to CG_Valentine, returns 0 if the cast fails, and otherwise returns 2 without
 * doing anything else.
 */
namespace SPacket.SocketInstance
{
	public class CG_VALENTINEHandler : Ipacket
	{
		public CG_VALENTINEHandler()
		{

		}
		public uint Execute(PacketDistributed ipacket)
		{
			CG_Valentine qPacket = ipacket as CG_Valentine;
			if (qPacket == null) return 0;
			
			return 2;
		}
	}
}
