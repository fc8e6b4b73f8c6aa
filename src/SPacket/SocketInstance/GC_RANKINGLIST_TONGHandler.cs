/*
 * Casts the packet to GC_RANKINGLIST_TONG and returns 0 if it is null, else 2.
 */
using Protocol;

namespace SPacket.SocketInstance
{
	/// <summary>
	/// GS֪ͨchr����GS�����˵Ļ�����Ϣ
	/// </summary>
	public class GC_RANKINGLIST_TONGHandler : Ipacket
	{
		public GC_RANKINGLIST_TONGHandler()
		{ 
		}
		
		public uint Execute(PacketDistributed ipacket)
		{
            GC_RANKINGLIST_TONG packet = (GC_RANKINGLIST_TONG)ipacket;
            if (packet == null)
                return 0;
			return 2;
		}
	}
}
