/*
 * Stores one big attribute type and value through ClientCI.SetBigtAtb on the local client only.
 * When ClientNetMng has no clientCI the value is discarded, yet the handler still returns
 * PACKET_EXE_NOTREMOVE.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:角色属性改变（big）
/// SourceFile:ClientNetMng.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_CharBigAtbChange.xml
/// </summary>
public class GC_CHARBIGATBCHANGEHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_CharBigAtbChange packet = ipacket as GC_CharBigAtbChange;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        ClientCI mainClient = ClientNetMng.GetInstance().clientCI;
        if (mainClient != null)
        {
            mainClient.SetBigtAtb(packet.NAtbType, packet.NAtbValue);
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
