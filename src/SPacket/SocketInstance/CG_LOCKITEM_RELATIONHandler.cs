/*
 * Execute casts to CG_LockItem_relation and returns 0 for a null packet, otherwise 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_LOCKITEM_RELATIONHandler : Ipacket
	{
		public CG_LOCKITEM_RELATIONHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_LockItem_relation lPacket = (CG_LockItem_relation)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
