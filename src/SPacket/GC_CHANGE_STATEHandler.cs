/*
 * Changes the state of the character found by WID through its state manager, and also records the
 * state and time in the character's stateBeforeInit fields.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:角色改变状态
/// SourceFile:ClientNetMng.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_Change_State.xml
/// </summary>
public class GC_CHANGE_STATEHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_Change_State packet = ipacket as GC_Change_State;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        ClientCha ThisCha = Singleton<ObjManager>.getInstance().GetObj<ClientCha>(packet.WID);
        if (ThisCha == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        if (null != ThisCha.stateManager)
        {
            // NStateTime is divided by 1000, so 2500 becomes 2.5.
            ThisCha.stateManager.ChangeState((GlobalDefine.RoleState)packet.NStateType, packet.NStateTime / 1000.0f, true);
        }
        // These fields are written whether or not stateManager exists, so the state is kept on the
        // character even when ChangeState could not run.
        ThisCha.stateBeforeInit = (GlobalDefine.RoleState)packet.NStateType;
        ThisCha.stateTimeBeforeInit = packet.NStateTime / 1000.0f;

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
