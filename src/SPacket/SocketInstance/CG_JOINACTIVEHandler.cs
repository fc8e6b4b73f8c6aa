/*
 * Execute casts to CG_JoinActive and returns 0 when null, otherwise 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_JOINACTIVEHandler : Ipacket
	{
		public CG_JOINACTIVEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_JoinActive lPacket = (CG_JoinActive)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
