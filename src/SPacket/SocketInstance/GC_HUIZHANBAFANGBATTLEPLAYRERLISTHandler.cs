/*
 * Casts the incoming packet to GC_HuiZhanBaFangBattlePlayrerList and returns 0 when it is null,
 * otherwise 2, with no further action.
 */
namespace SPacket.SocketInstance
{
    public class GC_HUIZHANBAFANGBATTLEPLAYRERLISTHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_HuiZhanBaFangBattlePlayrerList list = (GC_HuiZhanBaFangBattlePlayrerList) ipacket;
            if (list == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
