/*
 * Execute casts to CG_GroupVs, returning 0 when the packet is null and 2 otherwise.
 */
namespace SPacket.SocketInstance
{
    #region 组队、PVP战斗结果复盘
	public class CG_GROUPVSHandler : Ipacket
	{
		public CG_GROUPVSHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_GroupVs lPacket = (CG_GroupVs)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
