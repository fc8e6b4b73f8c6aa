
/*
 * Casts the fate result packet and returns 0 when null, 2 otherwise.
 */
namespace SPacket.SocketInstance
{
  public class GC_MIWUXUNFATEGAMBLERRESULTHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_MiWuXunFateGamblerResult fateGamblerResult = (GC_MiWuXunFateGamblerResult) ipacket;
      if (fateGamblerResult == null)
        return 0;
      return 2;
    }
  }
}
