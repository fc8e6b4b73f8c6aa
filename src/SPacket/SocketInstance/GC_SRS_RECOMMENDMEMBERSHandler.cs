/*
 * Acknowledges GC_SRS_RecommendMembers packets; no field is read or stored, and only the status
 * code reports anything.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_SRS_RECOMMENDMEMBERSHandler : Ipacket
    {
        public GC_SRS_RECOMMENDMEMBERSHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_SRS_RecommendMembers protocol = (GC_SRS_RecommendMembers)ipacket;

            // A null packet survives the cast as null and returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
