/*
 * Starts a cast on the character named by the packet's WID, passing its cast manager the type,
 * scaled times, loop flag and target.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_START_CASTHandler : Ipacket
    {
        public GC_START_CASTHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_Start_Cast protocol = (GC_Start_Cast)ipacket;

            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            // A missing character or cast manager returns NONEPACKET and starts nothing.
            ClientCha cha = Singleton<ObjManager>.getInstance().GetObj<ClientCha>(protocol.WID);
            if (cha == null)
            {
                return PacketProcess.NONEPACKET;
            }

            if (cha.castManager == null)
            {
                return PacketProcess.NONEPACKET;
            }
            // Both times are divided by 1000, so 2500 becomes 2.5f, and any nonzero CastLoop
            // counts as true.
            cha.castManager.StartCast(protocol.CastTypeID,protocol.CastTotalTime/1000.0f,protocol.CastLoop!=0,protocol.CastCurrTime/1000.0f,protocol.CastTargetID);
            return PacketProcess.TRUEPACKET;
        }
    }
}
