/*
 * Returns TRUEPACKET for any packet without reading it; the private OnTongMainUIShowNormal method
 * beside Execute has an empty body.
 */
using Games.GlobeDefine;
using GCGame;

namespace SPacket.SocketInstance
{
    public class GC_TONGMAIN_OPERATEMSGHandler : Ipacket
    {
        public GC_TONGMAIN_OPERATEMSGHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            return PacketProcess.TRUEPACKET;
        }

        private void OnTongMainUIShowNormal(bool bSuccess, object param)
        {
        }
    }
}
