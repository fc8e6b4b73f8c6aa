
/*
 * Casts the mine war rank list packet, returning 0 for null and 2 otherwise.
 */
namespace SPacket.SocketInstance
{
  public class GC_MINEWARRANKLIST_DATAHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_MineWarRankList_Data mineWarRankListData = (GC_MineWarRankList_Data) ipacket;
      if (mineWarRankListData == null)
        return 0;
      return 2;
    }
  }
}
