
/*
 * Casts the marry operation packet and returns 0 when null, 2 otherwise, unused.
 */
namespace SPacket.SocketInstance
{
  public class GC_MARRIGE_MARRYOPERATIONHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_Marrige_MarryOperation marrigeMarryOperation = (GC_Marrige_MarryOperation) ipacket;
      if (marrigeMarryOperation == null)
        return 0;
      return 2;
    }
  }
}
