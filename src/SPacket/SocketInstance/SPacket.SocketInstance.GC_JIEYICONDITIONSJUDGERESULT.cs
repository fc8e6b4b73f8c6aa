
/*
 * Casts the sworn-bond condition result; a null packet returns 0 and any other returns 2, unused.
 */
namespace SPacket.SocketInstance
{
  public class GC_JIEYICONDITIONSJUDGERESULTHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_JieYiConditionsJudgeResult gcJieYiConditionsJudgeResult = (GC_JieYiConditionsJudgeResult) ipacket;
      if (gcJieYiConditionsJudgeResult == null)
        return 0;
      return 2;
    }
  }
}
