/*
 * Execute casts to CG_Group and returns 0 for a null packet, otherwise 2, ignoring its contents.
 */
namespace SPacket.SocketInstance
{
    #region 组队模块协议
	public class CG_GROUPHandler : Ipacket
	{
		public CG_GROUPHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_Group lPacket = (CG_Group)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
