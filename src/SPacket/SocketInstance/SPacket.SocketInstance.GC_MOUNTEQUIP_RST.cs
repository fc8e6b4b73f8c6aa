
/*
 * Casts the mount equip result packet; null returns 0, otherwise 2.
 */
namespace SPacket.SocketInstance
{
  public class GC_MOUNTEQUIP_RSTHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_MountEquip_Rst gcMountEquipRst = (GC_MountEquip_Rst) ipacket;
      if (gcMountEquipRst == null)
        return 0;
      return 2;
    }
  }
}
