/*
 * Execute casts to CG_JiuZhouMatch and returns 0 for null, else 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_JIUZHOUMATCHHandler : Ipacket
	{
		public CG_JIUZHOUMATCHHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_JiuZhouMatch lPacket = (CG_JiuZhouMatch)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
