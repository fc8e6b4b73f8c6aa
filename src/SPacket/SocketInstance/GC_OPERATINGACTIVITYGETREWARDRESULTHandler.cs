/*
 * Casts the packet to GC_OperatingActivityGetRewardResult and returns 0 when it is null, or 2
 * otherwise, with no field of the packet read.
 */
using GCGame;
using GCGame.Table;
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ��ȡ��ӪȨ��
    /// </summary>
    public class GC_OPERATINGACTIVITYGETREWARDRESULTHandler : Ipacket
    {
        public GC_OPERATINGACTIVITYGETREWARDRESULTHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_OperatingActivityGetRewardResult packet =
                (GC_OperatingActivityGetRewardResult)ipacket;
            if (packet == null)
                return 0;

            return 2;
        }
    }
}
