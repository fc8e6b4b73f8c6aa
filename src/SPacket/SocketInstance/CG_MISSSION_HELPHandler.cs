/*
 * Execute casts the packet to CG_Misssion_Help, returning 0 for null and 2 for any other packet.
 */
namespace SPacket.SocketInstance
{
    #region 帮助任务
	public class CG_MISSSION_HELPHandler : Ipacket
	{
		public CG_MISSSION_HELPHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_Misssion_Help lPacket = (CG_Misssion_Help)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
