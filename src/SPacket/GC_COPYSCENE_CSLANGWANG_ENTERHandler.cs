/*
 * Acts on the server's answer to a scene entry request, with the action chosen by the packet's
 * Resault value.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:thrones服务器返回结果
/// SourceFile:NetworkInterface.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_CopyScene_CSLangWang_Enter.xml
/// </summary>
public class GC_COPYSCENE_CSLANGWANG_ENTERHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_CopyScene_CSLangWang_Enter packet = ipacket as GC_CopyScene_CSLangWang_Enter;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }
        // A Resault of 0 sends a scene change request with arguments 31 and 0. Values 1 and 2 show
        // dictionary texts 5858 and 5859 in a centre notice, and any other value does nothing.
        switch (packet.Resault)
        {
            case 0:
                ClientNetMng.GetInstance().clientCI.SendChangeScene(CG_ChangeScene.TYPE.ChangSceneOrLine, 31, 0);
                break;
            case 1:
                CentreNoticeLogic.AddNotice("Debug: {0}", GCGame.Utils.GetDicByID(5858));
                break;
            case 2:
                CentreNoticeLogic.AddNotice("Debug: {0}", GCGame.Utils.GetDicByID(5859));
                break;
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
