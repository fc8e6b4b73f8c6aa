/*
 * Accepts settlement reward packets. A GC_ClearingReward gets PACKET_EXE_NOTREMOVE and any other
 * packet gets PACKET_EXE_CONTINUE; this handler neither reads nor shows the reward contents.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:清算结果
/// SourceFile:UITongWarResultDlg.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_ClearingReward.xml
/// </summary>
public class GC_CLEARINGREWARDHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_ClearingReward packet = ipacket as GC_ClearingReward;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
