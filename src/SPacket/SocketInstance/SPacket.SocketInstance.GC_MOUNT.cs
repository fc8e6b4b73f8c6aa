
/*
 * Initializes the mount manager of the object with the packet's WID, then mounts MountID; returns
 * 0 if that object is not found.
 */
namespace SPacket.SocketInstance
{
  public class GC_MOUNTHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_Mount gcMount = (GC_Mount) ipacket;
      if (gcMount == null)
        return 0;
      ClientCha obj = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>((int) gcMount.WID);
      if (obj == (ClientCha) null)
        return 0;
      obj.InitMountManager();
      obj.mountManager.MountHorse(gcMount.MountID);
      return 2;
    }
  }
}
