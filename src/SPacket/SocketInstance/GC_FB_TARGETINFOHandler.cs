/*
 * Points the local player's AI at a target position and passes the time left and a string id to a
 * Lua UI function; without a local player, it does neither.
 */
namespace SPacket.SocketInstance
{
    using AIToolkit;
    using UnityEngine;

    public class GC_FB_TARGETINFOHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_FB_TargetInfo info = (GC_FB_TargetInfo) ipacket;
            if (info == null)
            {
                return 0;
            }
            int timeLefted = info.TimeLefted;
            int strid = info.Strid;
            int tarposX = info.TarposX;
            int tarposY = info.TarposY;
            ClientCha playerCha = Singleton<ObjManager>.GetInstance().PlayerCha;
            if (playerCha != null)
            {
                AIEntity aiEntity = playerCha.aiEntity;
                if (aiEntity != null)
                {
                    // TarposX and TarposY become world x and z unscaled, with y fixed at 0.
                    aiEntity.SetTargetPosition(new Vector3((float) tarposX, 0f, (float) tarposY));
                }
                // Runs even when the AI entity is null, passing 0, the time left and the string id
                // to SetExitTimeData.
                LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "FunctionRootLogic", null, "SetExitTimeData", new object[] { 0, timeLefted, strid });
            }
            return 2;
        }
    }
}
