/*
 * Returns PACKET_EXE_NOTREMOVE for any packet given to it. There is no type check, so even a
 * mismatched packet is not answered with PACKET_EXE_CONTINUE.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:家园建筑值变更
/// SourceFile:ClientNetMng.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_CHANGETONGBUILDING_VALUE.xml
/// </summary>
public class GC_CHANGETONGBUILDING_VALUEHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
