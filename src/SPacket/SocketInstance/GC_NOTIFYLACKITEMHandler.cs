/*
 * On GC_NotifyLackItem, asks Lua to show the BUTTON_SHOU_CHONG dynamic button through UIBehavior's
 * FunctionRootLogic when the item model ID is 5 or 6.
 */
using GCGame;
using GCGame.Table;
using Protocol;
using UnityEngine;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ��Ʒ����֪ͨ
    /// </summary>
    public class GC_NOTIFYLACKITEMHandler : Ipacket
    {
        public GC_NOTIFYLACKITEMHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_NotifyLackItem packet = (GC_NotifyLackItem)ipacket;
            if (packet == null)
                return 0;
            // IDs 5 and 6 make the identical call. Other IDs, or a missing LuaManager instance, do
            // nothing, and the method still returns 2.
            if (LuaManager.GetInstance() != null && packet.NItemModelID == 5)
            {
                LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "FunctionRootLogic", null, "ShowDynamicButtonForLua", (int)FunctionDynamicButton.BUTTON_SHOU_CHONG, true);
            }
            else if (LuaManager.GetInstance() != null && packet.NItemModelID == 6)
            {
                LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "FunctionRootLogic", null, "ShowDynamicButtonForLua", (int)FunctionDynamicButton.BUTTON_SHOU_CHONG, true);
            }
            return 2;
        }
    }
}
