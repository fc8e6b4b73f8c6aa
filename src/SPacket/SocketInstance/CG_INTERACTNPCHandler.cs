/*
 * Execute casts to CG_InteractNPC; a null reference gives 0, and every non-null packet gives 2
 * unread.
 */
namespace SPacket.SocketInstance
{
    #region 交互NPC
	public class CG_INTERACTNPCHandler : Ipacket
	{
		public CG_INTERACTNPCHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_InteractNPC lPacket = (CG_InteractNPC)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
