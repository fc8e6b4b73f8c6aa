/*
 * Casts the packet to GC_OB2017_Fanli and returns 0 if the result is null, otherwise 2, leaving
 * its contents unread.
 */
using UnityEngine;

using GCGame;
using GCGame.Table;
using Protocol;

namespace SPacket.SocketInstance
{
    public class GC_OB2017_FANLIHandler: Ipacket
    {
        public GC_OB2017_FANLIHandler()
        {
        }

        public uint Execute(PacketDistributed packetDistributed)
        {
            GC_OB2017_Fanli packet = (GC_OB2017_Fanli)packetDistributed;
            if (packet == null)
            {
                return 0;
            }

            return 2;
        }
    }
}
