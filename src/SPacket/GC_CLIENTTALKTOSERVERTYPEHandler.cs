/*
 * Accepts packets describing the client-server dialogue type. Execute type-checks them as
 * GC_ClientTalkToServerType and returns PACKET_EXE_CONTINUE or PACKET_EXE_NOTREMOVE without
 * reading the type.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// ClientTalkToServerType.cs
/// 
/// 客户端和服务器的对话类型
/// </summary>
public class GC_CLIENTTALKTOSERVERTYPEHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_ClientTalkToServerType packet = ipacket as GC_ClientTalkToServerType;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
