/*
 * Shows or hides the teleport point root object. Only hide type 1 is acted on, and other types
 * return 2 without change.
 */
namespace SPacket.SocketInstance
{
    using UnityEngine;

    public class GC_HIDECLIENTOBJHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_HideClientObj obj2 = (GC_HideClientObj) ipacket;
            if (obj2 == null)
            {
                return 0;
            }
            if (obj2.EHide_Type == 1)
            {
                GameObject telePortRoot = DJTelePortPoint.telePortRoot;
                if (telePortRoot != null)
                {
                    // The root is active only when IPara1 is exactly 1.
                    telePortRoot.SetActive(1 == obj2.IPara1);
                }
            }
            return 2;
        }
    }
}
