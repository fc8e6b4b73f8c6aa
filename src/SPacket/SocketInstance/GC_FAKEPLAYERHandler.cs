/*
 * Marks a known object as a fake player and copies in its character ID when the packet's flag is
 * set.
 */
namespace SPacket.SocketInstance
{
    public class GC_FAKEPLAYERHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_FakePlayer info = (GC_FakePlayer) ipacket;
            if (info == null)
            {
                return 0;
            }
            ClientCha obj = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(info.ObjID);
            // A zero IsFakePlayer leaves the object untouched, so this path only ever sets
            // isFakePlayer to true.
            if (obj && (0 != info.IsFakePlayer))
            {
                obj.charID = info.LlCharID;
                obj.isFakePlayer = 0 != info.IsFakePlayer;
            }
            return 2;
        }
    }
}
