
/*
 * Casts the refining result and returns 0 if it is null, otherwise 2, reading no fields.
 */
namespace SPacket.SocketInstance
{
  public class GC_ITEM_LIANHUA_RESULTHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_Item_Lianhua_Result gcItemLianhuaResult = (GC_Item_Lianhua_Result) ipacket;
      if (gcItemLianhuaResult == null)
        return 0;
      return 2;
    }
  }
}
