/*
 * Casts the incoming packet to GC_GetUnlockGreenWeaponBonus_Rst and returns 0 when it is null,
 * otherwise 2, with no further action.
 */
namespace SPacket.SocketInstance
{
    public class GC_GETUNLOCKGREENWEAPONBONUS_RSTHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_GetUnlockGreenWeaponBonus_Rst rst = (GC_GetUnlockGreenWeaponBonus_Rst) ipacket;
            if (rst == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
