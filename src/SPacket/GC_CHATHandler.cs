/*
 * Accepts chat notices. Execute confirms the packet is a GC_CHAT and returns PACKET_EXE_CONTINUE
 * if not; otherwise it returns PACKET_EXE_NOTREMOVE without reading the message.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:聊天通知
/// SourceFile:UIChatWindowLogic.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_CHAT.xml
/// </summary>
public class GC_CHATHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_CHAT packet = ipacket as GC_CHAT;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
