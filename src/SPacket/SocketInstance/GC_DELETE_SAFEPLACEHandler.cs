/*
 * Deletes scene safe places by the indexes the server sends. It returns 0 for a null packet or a
 * null index list, and 2 otherwise, even when no SceneMng instance exists and nothing is deleted.
 */
namespace SPacket.SocketInstance
{
    public class GC_DELETE_SAFEPLACEHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_Delete_SafePlace place = (GC_Delete_SafePlace) ipacket;
            if (place == null)
            {
                return 0;
            }
            if (place.aDeleteIndexesList == null)
            {
                return 0;
            }
            if (Singleton<SceneMng>.GetInstance() != null)
            {
                int aDeleteIndexesCount = place.aDeleteIndexesCount;
                // The loop is bounded by aDeleteIndexesCount rather than by the list itself, so
                // each of that many entries goes to DeleteSafePlace in order.
                for (int i = 0; i < aDeleteIndexesCount; i++)
                {
                    Singleton<SceneMng>.GetInstance().DeleteSafePlace(place.aDeleteIndexesList[i]);
                }
            }
            return 2;
        }
    }
}
