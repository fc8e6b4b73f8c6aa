/*
 * Creates a ground item from a GC_Create_Item packet by filling an Obj_Init_Data and passing it to
 * ObjManager.CreateItem.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:新建道具
/// SourceFile:ClientNetMng.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_Create_Item.xml
/// </summary>
public class GC_CREATE_ITEMHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_Create_Item packet = ipacket as GC_Create_Item;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        Obj_Init_Data Item = new Obj_Init_Data();
        Item.m_RoleAttrID = packet.NModelID;
        // Coordinates are divided by 10000, so an FPosX of 125000 gives 12.5, and the packet's Y
        // value becomes world Z. NNum is carried in m_Param1.
        Item.m_fX = packet.FPosX / 10000.0f;
        Item.m_fZ = packet.FPosY / 10000.0f;
        Item.m_ObjID = packet.NID;
        Item.m_Param1 = packet.NNum;
        Singleton<ObjManager>.Instance.CreateItem(Item);

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
