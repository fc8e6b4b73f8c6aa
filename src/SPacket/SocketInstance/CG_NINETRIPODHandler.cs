/*
 * Execute casts to CG_NineTripod and returns 0 for a null packet, otherwise 2, reading none of it.
 */
namespace SPacket.SocketInstance
{
    #region 组合九鼎
	public class CG_NINETRIPODHandler : Ipacket
	{
		public CG_NINETRIPODHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_NineTripod lPacket = (CG_NineTripod)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
    #endregion
}
