
/*
 * Passes the current develop mount, star level and mount experience to MountDataMgr; only a null
 * packet returns 0.
 */
namespace SPacket.SocketInstance
{
  public class GC_MOUNT_DATAHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_Mount_Data gcMountData = (GC_Mount_Data) ipacket;
      if (gcMountData == null)
        return 0;
      GameManager.gameManager.MountDataMgr.UpdateMountData(gcMountData.CurDevelopMount, gcMountData.CurStarLevel, gcMountData.CurMountExp);
      return 2;
    }
  }
}
