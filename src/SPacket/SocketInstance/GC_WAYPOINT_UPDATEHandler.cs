/*
 * Acknowledges GC_WayPoint_Update packets; only the presence of the packet is checked, and none of
 * its fields is read or applied.
 */
using Games.GlobeDefine;
using UnityEngine;
using GCGame;
using GCGame.Table;

namespace SPacket.SocketInstance
{
    public class GC_WAYPOINT_UPDATEHandler : Ipacket
    {
        public GC_WAYPOINT_UPDATEHandler()
        {
        }



        public uint Execute(PacketDistributed ipacket)
        {
            GC_WayPoint_Update protocol = (GC_WayPoint_Update)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }
            return PacketProcess.TRUEPACKET;
        }
   
    }
}
