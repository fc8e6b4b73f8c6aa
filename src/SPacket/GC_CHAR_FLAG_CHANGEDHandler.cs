/*
 * Sets one local client flag of type NType to NValue, narrowed to a byte. Without a clientCI the
 * packet is ignored.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:角色标志改变（PVP状态）
/// SourceFile:ClientNetMng.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_Char_Flag_Changed.xml
/// </summary>
public class GC_CHAR_FLAG_CHANGEDHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_Char_Flag_Changed packet = ipacket as GC_Char_Flag_Changed;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        ClientCI mainClient = ClientNetMng.GetInstance().clientCI;
        if (mainClient != null)
        {
            // The byte cast keeps only the low 8 bits, so 300 would become 44.
            byte FlagValue = (byte)packet.NValue;
            ClientNetMng.GetInstance().clientCI.SetFlag((int)packet.NType, FlagValue);
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
