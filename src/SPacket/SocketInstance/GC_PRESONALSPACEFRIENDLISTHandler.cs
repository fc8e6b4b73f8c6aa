/*
 * Casts the packet to GC_PresonalSpaceFriendList and returns 0 if the result is null, otherwise 2,
 * without touching its contents.
 */
using GCGame.Table;
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ���˿ռ�������б�
    /// </summary>
    public class GC_PRESONALSPACEFRIENDLISTHandler : Ipacket
    {
        public GC_PRESONALSPACEFRIENDLISTHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_PresonalSpaceFriendList packet = (GC_PresonalSpaceFriendList)ipacket;
            if (packet == null)
                return 0;
            return 2;
        }
    }
}
