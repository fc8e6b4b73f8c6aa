
/*
 * Casts the list UI state packet, returns 0 on null, otherwise 2, reading nothing.
 */
namespace SPacket.SocketInstance
{
  public class GC_JIEYILISTUISTATEHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_JieYilistUIState gcJieYilistUiState = (GC_JieYilistUIState) ipacket;
      if (gcJieYilistUiState == null)
        return 0;
      return 2;
    }
  }
}
