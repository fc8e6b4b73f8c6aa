/*
 * Execute casts to CG_CopyScene_EnterScene, returning 0 if the packet is null and 2 for any other
 * packet.
 */
namespace SPacket.SocketInstance
{
	public class CG_COPYSCENE_ENTERSCENEHandler : Ipacket
	{
		public CG_COPYSCENE_ENTERSCENEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_CopyScene_EnterScene lPacket = (CG_CopyScene_EnterScene)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
