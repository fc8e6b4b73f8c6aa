
/*
 * Casts the damage rank packet and returns 0 when null, otherwise 2, unused.
 */
namespace SPacket.SocketInstance
{
  public class GC_LIANYAOTA_DAMAGERANKHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_Lianyaota_DamageRank gcLianyaotaDamageRank = (GC_Lianyaota_DamageRank) ipacket;
      if (gcLianyaotaDamageRank == null)
        return 0;
      return 2;
    }
  }
}
