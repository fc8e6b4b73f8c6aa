/*
 * Builds a Collect_Init_Data from a GC_Create_CollectObj packet and asks ObjManager to create the
 * collectable object.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:新建采集物指令
/// SourceFile:ClientNetMng.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_Create_CollectObj.xml
/// </summary>
public class GC_CREATE_COLLECTOBJHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_Create_CollectObj packet = ipacket as GC_Create_CollectObj;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        Collect_Init_Data collect = new Collect_Init_Data();
        // Position and direction arrive as integers scaled by 10000, so an FPosX of 125000 becomes
        // 12.5. The packet's Y value fills the world Z coordinate.
        collect.m_fX = packet.FPosX / 10000.0f;
        collect.m_fZ = packet.FPosY / 10000.0f;
        collect.m_fDir = packet.FDir/  10000.0f;
        collect.m_ObjID = packet.NID;
        collect.m_AttrID = packet.NAttrID;
        Singleton<ObjManager>.GetInstance().CreateCollectObj(collect);

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
