/*
 * Casts the packet to GC_RANKINGLIST_PLAYER and returns 0 if it is null, else 2.
 */
using Protocol;

namespace SPacket.SocketInstance
{
	/// <summary>
	/// GS֪ͨchr����GS�����˵Ļ�����Ϣ
	/// </summary>
	public class GC_RANKINGLIST_PLAYERHandler : Ipacket
	{
		public GC_RANKINGLIST_PLAYERHandler()
		{ 
		}
		
		public uint Execute(PacketDistributed ipacket)
		{
            GC_RANKINGLIST_PLAYER packet = (GC_RANKINGLIST_PLAYER)ipacket;
            if (packet == null)
                return 0;
			return 2;
		}
	}
}
