/*
 * Accepts scene entry result packets. Execute returns PACKET_EXE_CONTINUE for a packet that is not
 * GC_CopyScene_EnterSceneRst and PACKET_EXE_NOTREMOVE for one that is, leaving the result unread.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:进入场景返回信息
/// SourceFile:EnterSceneCheck.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_CopyScene_EnterSceneRst.xml
/// </summary>
public class GC_COPYSCENE_ENTERSCENERSTHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_CopyScene_EnterSceneRst packet = ipacket as GC_CopyScene_EnterSceneRst;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
