/*
 * Execute casts to CG_GetScenePlayerNum; null input returns 0, and any other packet returns 2
 * without its contents being used.
 */
using Protocol;
namespace SPacket.SocketInstance
{
    #region 请求场景中的人数
	public class CG_GETSCENEPLAYERNUMHandler : Ipacket
	{
		public CG_GETSCENEPLAYERNUMHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_GetScenePlayerNum lPacket = (CG_GetScenePlayerNum)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
