/*
 * Finishes or interrupts the cast of the object named by WID, returning 0 when the packet, the
 * object or its castManager is missing.
 */
namespace SPacket.SocketInstance
{
    public class GC_END_CASTHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_End_Cast cast = (GC_End_Cast) ipacket;
            if (cast == null)
            {
                return 0;
            }
            ClientCha obj = Singleton<ObjManager>.getInstance().GetObj<ClientCha>(cast.WID);
            if (!obj)
            {
                return 0;
            }
            if (obj.castManager == null)
            {
                return 0;
            }
            // Any non-zero BIsBreak breaks the cast with argument false and still returns 2; zero
            // ends the cast normally.
            if (0 != cast.BIsBreak)
            {
                obj.castManager.BreakCast(false);
                return 2;
            }
            obj.castManager.EndCast();
            return 2;
        }
    }
}
