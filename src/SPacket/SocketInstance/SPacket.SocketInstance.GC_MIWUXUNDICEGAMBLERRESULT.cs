
/*
 * Casts the dice result packet, returning 0 for null and 2 otherwise, without using it.
 */
namespace SPacket.SocketInstance
{
  public class GC_MIWUXUNDICEGAMBLERRESULTHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_MiWuXunDiceGamblerResult gcMiWuXunDiceGamblerResult = (GC_MiWuXunDiceGamblerResult) ipacket;
      if (gcMiWuXunDiceGamblerResult == null)
        return 0;
      return 2;
    }
  }
}
