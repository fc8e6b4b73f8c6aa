/*
 * Copies item cooldowns from the packet into the client's ClientCI, making one SetItemCD call per
 * list entry, keyed by that entry's Cd_type.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_UPDATEITEMCDHandler : Ipacket
    {
        public GC_UPDATEITEMCDHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_UpdateItemCD protocol = (GC_UpdateItemCD)ipacket;

            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }


            ClientCI ci = ClientCI.GetClientCI();
            // Without a ClientCI the cooldowns are not applied but the packet still returns
            // TRUEPACKET; an empty list makes no calls.
            if (ci != null)
            {
                for (int i = 0; i < protocol.listCount; ++i)
                {
                    ItemCDData itemCdData = protocol.GetList(i);
                    int type = (int)itemCdData.Cd_type;
                    float cd = (float)itemCdData.Cd_time;
                    ci.SetItemCD(type, cd);

                }

            }
            return PacketProcess.TRUEPACKET;
        }
    }
}
