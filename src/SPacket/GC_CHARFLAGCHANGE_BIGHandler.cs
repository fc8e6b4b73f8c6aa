/*
 * Sets a batch of local client flags from a flat array of flag ID/value pairs, reading two entries
 * per step. Nothing happens when there is no clientCI.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:角色标志
/// SourceFile:ClientNetMng.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_CharFlagChange_Big.xml
/// </summary>
public class GC_CHARFLAGCHANGE_BIGHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_CharFlagChange_Big packet = ipacket as GC_CharFlagChange_Big;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        ClientCI mainClient = ClientNetMng.GetInstance().clientCI;
        if (mainClient != null)
        {
            // 注意 packet.GetNFlagArray(i); i是跨度为2的偶数
            int FlagArrayCount = packet.nFlagArrayCount;

            for (int i = 0; i < FlagArrayCount; i += 2)
            {
                // The value is narrowed to a byte, keeping its low 8 bits, so 257 would be stored
                // as 1.
                byte FlagValue = (byte)packet.GetNFlagArray(i + 1);
                mainClient.SetFlag((int)packet.GetNFlagArray(i), FlagValue);
            }
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
