/*
 * Casts the packet to GC_PBShiTuRelationAllData and returns 0 when it is null or 2 otherwise,
 * reading nothing from it.
 */
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ʦͽϵͳ��˽ͽ���б�
    /// </summary>
    public class GC_PBSHITURELATIONALLDATAHandler : Ipacket
    {
        public GC_PBSHITURELATIONALLDATAHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_PBShiTuRelationAllData packet = (GC_PBShiTuRelationAllData)ipacket;
            if (packet == null)
                return 0;
            return 2;
        }
    }
}
