/*
 * Applies a batch of attribute changes stored as type/value pairs in one flat array. The changes
 * go to the local client and its character when IIsSourceChar is nonzero, or to the character
 * found by NID otherwise.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:角色属性改变(int)
/// SourceFile:ClientNetMng.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_CharAtbChange_Big.xml
/// </summary>
public class GC_CHARATBCHANGE_BIGHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_CharAtbChange_Big packet = ipacket as GC_CharAtbChange_Big;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        if (packet.IIsSourceChar != 0)
        {
            ClientCI mainClient = ClientNetMng.GetInstance().clientCI;
            if (mainClient != null)
            {
                // 注意 packet.GetNAtbArray(i); i是跨度为2的偶数
                int AtbArrayCount = packet.nAtbArrayCount;

                // The character is fetched once before the loop; if it is null, the values still
                // reach ClientCI.
                ClientCha ThisCha = mainClient.GetClientCha();
                // Each step reads a type and its value. For example, an array of LEVEL, 50, HP,
                // 1200 with count 4 sets LEVEL to 50 at i = 0 and HP to 1200 at i = 2.
                for (int i = 0; i < AtbArrayCount; i += 2)
                {
                    mainClient.SetAtb((int)packet.GetNAtbArray(i), (int)packet.GetNAtbArray(i + 1));
                    if (ThisCha != null)
                    {
                        ThisCha.SetChaAtb((int)packet.GetNAtbArray(i), (int)packet.GetNAtbArray(i + 1));
                    }
                }
            }
            else
            {
                DebugLogger.Log("GC_CHARATBCHANGE_BIGHandler mainclient is null");
            }
        }
        else
        {
            // For other characters only the character-side values change, and an unknown NID skips
            // the whole batch.
            ClientCha ThisCha = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>((int)packet.NID);
            if (ThisCha != null)
            {
                int AtbArrayCount = packet.nAtbArrayCount;

                for (int i = 0; i < AtbArrayCount; i += 2)
                {
                    ThisCha.SetChaAtb((int)packet.GetNAtbArray(i), (int)packet.GetNAtbArray(i + 1));
                }
            }
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
