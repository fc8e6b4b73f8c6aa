/*
 * Execute casts to CG_examine_OpenUI, returning 0 when the packet is null and 2 otherwise.
 */
namespace SPacket.SocketInstance
{
	public class CG_EXAMINE_OPENUIHandler : Ipacket
	{
		public CG_EXAMINE_OPENUIHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_examine_OpenUI lPacket = (CG_examine_OpenUI)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
