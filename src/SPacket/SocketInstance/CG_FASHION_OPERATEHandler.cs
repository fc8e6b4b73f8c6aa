/*
 * Execute casts to CG_Fashion_Operate; a null packet returns 0 and every non-null packet returns 2
 * without inspection.
 */
namespace SPacket.SocketInstance
{
    #region 时装相关协议
	public class CG_FASHION_OPERATEHandler : Ipacket
	{
		public CG_FASHION_OPERATEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_Fashion_Operate lPacket = (CG_Fashion_Operate)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
