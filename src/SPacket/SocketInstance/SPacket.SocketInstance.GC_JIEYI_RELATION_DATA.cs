
/*
 * Casts the sworn-bond relation data, returning 0 if null and 2 otherwise, with no fields read.
 */
namespace SPacket.SocketInstance
{
  public class GC_JIEYI_RELATION_DATAHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_JieYi_Relation_Data gcJieYiRelationData = (GC_JieYi_Relation_Data) ipacket;
      if (gcJieYiRelationData == null)
        return 0;
      return 2;
    }
  }
}
