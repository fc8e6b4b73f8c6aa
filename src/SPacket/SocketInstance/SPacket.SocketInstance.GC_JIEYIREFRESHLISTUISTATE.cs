
/*
 * Casts the refreshed list UI state; null yields 0, any other packet yields 2 without further use.
 */
namespace SPacket.SocketInstance
{
  public class GC_JIEYIREFRESHLISTUISTATEHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_JieYiRefreshlistUIState gcJieYiRefreshlistUiState = (GC_JieYiRefreshlistUIState) ipacket;
      if (gcJieYiRefreshlistUiState == null)
        return 0;
      return 2;
    }
  }
}
