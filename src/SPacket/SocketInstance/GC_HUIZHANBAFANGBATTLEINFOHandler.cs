/*
 * Casts the incoming packet to GC_HuiZhanBaFangBattleInfo and returns 0 when it is null, otherwise
 * 2, reading no fields.
 */
namespace SPacket.SocketInstance
{
    public class GC_HUIZHANBAFANGBATTLEINFOHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_HuiZhanBaFangBattleInfo info = (GC_HuiZhanBaFangBattleInfo) ipacket;
            if (info == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
