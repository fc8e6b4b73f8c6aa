/*
 * Execute casts the packet to CG_GetAutoFightPointMessage, returning 0 for null and 2 for every
 * other packet, without reading it.
 */
namespace SPacket.SocketInstance
{
    #region 客户端获取离线经验点
	public class CG_GETAUTOFIGHTPOINTMESSAGEHandler : Ipacket
	{
		public CG_GETAUTOFIGHTPOINTMESSAGEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_GetAutoFightPointMessage lPacket = (CG_GetAutoFightPointMessage)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
