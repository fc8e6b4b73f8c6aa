/*
 * Applies death and revival to a character found by NID. The local player also gets the grey scene
 * effect and the Lua revive window, while other characters only have their die state or revival
 * changed.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:角色在线复活回应
/// SourceFile:ClientNetMng.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_Char_Revive.xml
/// </summary>
public class GC_CHAR_REVIVEHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_Char_Revive packet = ipacket as GC_Char_Revive;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        ClientCha ThisCha = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(packet.NID);
        int ReviveType = packet.NType;

        if (null != ThisCha)
        {
            // Only the local player toggles the grey scene effect and the revive window. For this
            // player, an NIsDing of 0 always revives, whatever NType holds.
            if (Singleton<ObjManager>.GetInstance().PlayerCha == ThisCha)
            {
                if (packet.NIsDing != 0)
                {
                    MainCameraControl.EnableGreySceneEffect(true);
                    ThisCha.SetDie(true);// 呼出复活界面
                    // The revive window is not opened while the client is in a duel scene, though
                    // the character is still marked dead.
                    if (ClientCI.GetClientCI() != null && !ClientCI.GetClientCI().IsInDuelScn())
                    {
                        LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "ReviveManager", null, "ShowUI", packet.NType, packet.NReviveTime, false);
                    }
                }
                else
                {
                    MainCameraControl.EnableGreySceneEffect(false);
                    ThisCha.QuotaRevive();// 立即复活
                    LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "ReviveManager", null, "CloseUI", true);
                }
            }
            else
            {
                if (packet.NIsDing!=0)
                {
                    ThisCha.SetDie(true); // 呼出复活界面
                }
                else
                {
                    // Another character revives only if NType has the RESURRECTION bit set;
                    // without that bit, an NIsDing of 0 changes nothing.
                    if ((ReviveType & (int)GlobalDefine.Revive_Type.RESURRECTION) != 0)
                    {
                        ThisCha.QuotaRevive();  // 立即复活
                    }
                }
            }
        }


        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
