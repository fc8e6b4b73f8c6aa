/*
 * Casts the packet to GC_RelationNotice and returns 0 if the result is null, otherwise 2, without
 * reading any field.
 */
using GCGame;
using GCGame.Table;
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ��ϵϵͳ��ʾ
    /// </summary>
    public class GC_RELATIONNOTICEHandler : Ipacket
    {
        public GC_RELATIONNOTICEHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_RelationNotice packet = (GC_RelationNotice)ipacket;
            if (packet == null)
                return 0;

            return 2;
        }
    }
}
