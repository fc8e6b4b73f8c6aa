
/*
 * Casts the record list packet, yielding 0 for null and 2 otherwise.
 */
namespace SPacket.SocketInstance
{
  public class GC_JIUZHOURECORDLISTHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_JiuZhouRecordList gcJiuZhouRecordList = (GC_JiuZhouRecordList) ipacket;
      if (gcJiuZhouRecordList == null)
        return 0;
      return 2;
    }
  }
}
