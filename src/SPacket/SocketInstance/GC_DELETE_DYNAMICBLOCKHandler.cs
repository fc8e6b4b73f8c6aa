/*
 * Deletes scene dynamic blocks by the indexes the server sends. It returns 0 for a null packet or
 * a null index list, and 2 otherwise, even when no SceneMng instance exists and nothing is
 * deleted.
 */
namespace SPacket.SocketInstance
{
    public class GC_DELETE_DYNAMICBLOCKHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_Delete_DynamicBlock block = (GC_Delete_DynamicBlock) ipacket;
            if (block == null)
            {
                return 0;
            }
            if (block.aDeleteIndexesList == null)
            {
                return 0;
            }
            if (Singleton<SceneMng>.GetInstance() != null)
            {
                int aDeleteIndexesCount = block.aDeleteIndexesCount;
                // The loop is bounded by aDeleteIndexesCount rather than by the list itself, so
                // each of that many entries goes to DeleteDynamicBlock in order.
                for (int i = 0; i < aDeleteIndexesCount; i++)
                {
                    Singleton<SceneMng>.GetInstance().DeleteDynamicBlock(block.aDeleteIndexesList[i]);
                }
            }
            return 2;
        }
    }
}
