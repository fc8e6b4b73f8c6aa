/*
 * Accepts instance completion info packets. A GC_CopyScene_FinshInfo is answered with
 * PACKET_EXE_NOTREMOVE and anything else with PACKET_EXE_CONTINUE; no completion data is read.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:通知客户端副本通关信息
/// SourceFile:CopySceneFinishReceive.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_CopyScene_FinshInfo.xml
/// </summary>
public class GC_COPYSCENE_FINSHINFOHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_CopyScene_FinshInfo packet = ipacket as GC_CopyScene_FinshInfo;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
