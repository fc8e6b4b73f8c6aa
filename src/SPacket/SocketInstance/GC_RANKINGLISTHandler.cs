/*
 * Passes a GC_RANKINGLIST packet by reference to RankingListManager.Instance.HandlePBPacket when
 * CheckInstance reports a manager, and otherwise drops it. Returns 0 only for a null packet, else
 * 2.
 */
using Protocol;

using Assets.DJMain.DJScript.RankingList;

namespace SPacket.SocketInstance
{
	/// <summary>
	/// ����ͨ������ɹ�, �ͻ���Ҳ�ɵ��øı�״̬�Ľӿ�
	/// </summary>
	public class GC_RANKINGLISTHandler : Ipacket
	{
        public GC_RANKINGLISTHandler()
		{ 
		}
		
		public uint Execute(PacketDistributed ipacket)
		{
            GC_RANKINGLIST packet = (GC_RANKINGLIST)ipacket;
            if (packet == null)
                return 0;

            if(RankingListManager.CheckInstance())
                RankingListManager.Instance.HandlePBPacket(ref packet);
        
			return 2;
		}
	}
}
