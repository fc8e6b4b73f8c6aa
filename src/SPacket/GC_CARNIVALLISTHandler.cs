/*
 * Accepts carnival event list packets. Execute confirms the type is GC_CarnivalList and returns
 * PACKET_EXE_CONTINUE otherwise; on a match it returns PACKET_EXE_NOTREMOVE without using the
 * list.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// CarnivalList.cs
/// 
/// 狂欢活动列表
/// </summary>
public class GC_CARNIVALLISTHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_CarnivalList packet = ipacket as GC_CarnivalList;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }


        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
