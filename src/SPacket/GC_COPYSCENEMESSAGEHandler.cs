/*
 * Accepts instance task message packets. It answers PACKET_EXE_CONTINUE when the packet is not a
 * GC_CopySceneMessage and PACKET_EXE_NOTREMOVE when it is, without displaying anything.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:通知客户端显示副本任务信息
/// SourceFile:ScriptManager.cs
/// </summary>
public class GC_COPYSCENEMESSAGEHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_CopySceneMessage packet = ipacket as GC_CopySceneMessage;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
