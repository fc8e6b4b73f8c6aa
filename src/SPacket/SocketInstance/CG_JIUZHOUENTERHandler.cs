/*
 * Execute casts to CG_JiuZhouEnter and returns 0 if null, otherwise 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_JIUZHOUENTERHandler : Ipacket
	{
		public CG_JIUZHOUENTERHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_JiuZhouEnter lPacket = (CG_JiuZhouEnter)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
