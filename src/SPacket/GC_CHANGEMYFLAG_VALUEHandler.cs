/*
 * Checks a GC_ChangeMyFlag_Value packet against the local guild state. When NTongID differs from
 * TongMgr.GetTongID() it returns PACKET_EXE_ERROR; when they match it returns PACKET_EXE_NOTREMOVE
 * without applying any flag value.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:改变角色标志
/// SourceFile:ClientNetMng.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_CHANGEMYFLAG_VALUE.xml
/// </summary>
public class GC_CHANGEMYFLAG_VALUEHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_ChangeMyFlag_Value packet = ipacket as GC_ChangeMyFlag_Value;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        if (GameManager.gameManager.TongMgr.GetTongID() != packet.NTongID)
            return (uint)PACKET_EXE.PACKET_EXE_ERROR;

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
