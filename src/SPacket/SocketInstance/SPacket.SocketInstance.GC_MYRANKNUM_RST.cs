
/*
 * Casts the rank number result; returns 0 when null, else 2.
 */
namespace SPacket.SocketInstance
{
  public class GC_MYRANKNUM_RSTHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_MyRankNum_Rst gcMyRankNumRst = (GC_MyRankNum_Rst) ipacket;
      if (gcMyRankNumRst == null)
        return 0;
      return 2;
    }
  }
}
