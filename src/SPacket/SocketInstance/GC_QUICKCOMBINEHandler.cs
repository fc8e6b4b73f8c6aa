/*
 * Casts the packet to GC_QuickCombine and returns 0 on null, otherwise 2, without reading any
 * field.
 */
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ��֪������������
    /// </summary>
    public class GC_QUICKCOMBINEHandler : Ipacket
    {
        public GC_QUICKCOMBINEHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_QuickCombine packet = (GC_QuickCombine)ipacket;
            if (packet == null)
                return 0;
            return 2;
        }
    }
}
