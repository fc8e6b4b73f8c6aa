/*
 * Casts the packet to GC_RANK_TONG and returns 0 if it is null, otherwise 2.
 */
using Protocol;

namespace SPacket.SocketInstance
{
	/// <summary>
	/// GS֪ͨchr����GS�����˵Ļ�����Ϣ
	/// </summary>
	public class GC_RANK_TONGHandler : Ipacket
	{
		public GC_RANK_TONGHandler()
		{ 
		}
		
		public uint Execute(PacketDistributed ipacket)
		{
            GC_RANK_TONG packet = (GC_RANK_TONG)ipacket;
            if (packet == null)
                return 0;
			return 2;
		}
	}
}
