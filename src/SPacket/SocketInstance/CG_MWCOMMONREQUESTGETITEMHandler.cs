/*
 * Execute casts the incoming packet to CG_MWCommonRequestGetItem; a null packet returns 0, and any
 * other returns 2 without reading it.
 */
namespace SPacket.SocketInstance
{
	public class CG_MWCOMMONREQUESTGETITEMHandler : Ipacket
	{
        public CG_MWCOMMONREQUESTGETITEMHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_MWCommonRequestGetItem lPacket = (CG_MWCommonRequestGetItem)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
