namespace SPacket.SocketInstance
{
    /// <summary>
    /// Accepts the activity message without acting on it. Returns 0 for a null packet and 2
    /// otherwise.
    /// </summary>
    public class GC_FOOLSACTIVITYHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_FoolsActivity activity = (GC_FoolsActivity) ipacket;
            if (activity == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
