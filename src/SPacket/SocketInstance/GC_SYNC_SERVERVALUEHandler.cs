/*
 * Applies a server value to the client: only NType 1 is handled, setting world flag NValue1 to
 * NValue2 on the client's ClientCI.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_SYNC_SERVERVALUEHandler : Ipacket
    {
        public GC_SYNC_SERVERVALUEHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_Sync_ServerValue protocol = (GC_Sync_ServerValue)ipacket;

            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }
            // Other NType values and a null clientCI are skipped, yet the packet still returns
            // TRUEPACKET.
            if (protocol.NType == 1) {
                ClientCI ciPlayer = ClientNetMng.GetInstance().clientCI;
                if (ciPlayer!=null) {
                    ciPlayer.SetWorldFlag((int)protocol.NValue1,(int)protocol.NValue2);
                }
           }

            return PacketProcess.TRUEPACKET;
        }
    }
}
