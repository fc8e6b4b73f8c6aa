/*
 * Acknowledges GC_SRS_RemarkFriendName_Rst packets, returning a status without reading or passing
 * on any field.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_SRS_REMARKFRIENDNAME_RSTHandler : Ipacket
    {
        public GC_SRS_REMARKFRIENDNAME_RSTHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_SRS_RemarkFriendName_Rst protocol = (GC_SRS_RemarkFriendName_Rst)ipacket;

            // A null input casts to null, so this returns NONEPACKET; any other packet gets
            // TRUEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
