/*
 * Applies a server title-change result to the local player character, decoding the title text and
 * looking up its display style in the head title table.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:修改角色称号列表
/// SourceFile:NetworkInterface.cs
/// </summary>
public class GC_CHANGETITLEHandler : Ipacket
{
    /// <summary>
    /// Hands the result to the achievement manager (a refusal shows its notice there) and, when
    /// NState is 0, applies the title to the local player's head.
    /// </summary>
    public uint Execute(PacketDistributed ipacket)
    {
        GC_ChangeTitle packet = ipacket as GC_ChangeTitle;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        AchievementDataManager.Instance.ReciveChangeTitleRst(packet.TitleID, packet.NState);
        if (packet.NState == 0)
        {
            // The achievement manager has already been told the result, so a missing local player
            // only skips the visual update below.
            if (Singleton<ObjManager>.Instance.PlayerCha == null)
            {
                Debug.LogError("GC_CHANGETITLEHandler ObjManager.Instance.PlayerCha is null");
                return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
            }
            // StrText arrives as GBK bytes. ConverUtil turns them into UTF-8 bytes, which are then
            // decoded into the title string.
            byte[] sUnicode = ConverUtil.gbkToUtf8(packet.StrText.ToByteArray());
            string sUTF8 = System.Text.Encoding.UTF8.GetString(sUnicode);
            Singleton<ObjManager>.Instance.PlayerCha.Title = sUTF8;

            // A positive TitleID takes its style from the head title table; an ID of 0 or below
            // sets TitleStyle to 0 without any lookup.
            if (packet.TitleID > 0)
            {
                var headTitle = GCGame.Table.TableManager.GetHeadTitleByID(packet.TitleID, 0);
                Singleton<ObjManager>.Instance.PlayerCha.TitleStyle = headTitle.TitleStyle;
            }
            else
            {
                Singleton<ObjManager>.Instance.PlayerCha.TitleStyle = 0;
            }

            // Title and style are already stored on PlayerCha at this point, so a missing head
            // info holder only leaves the on-screen title out of date.
            if (Singleton<ObjManager>.Instance.PlayerCha.headInfoHodler == null)
            {
                Debug.LogError("GC_CHANGETITLEHandler ObjManager.Instance.PlayerCha headInfoHodler is null");
            }
            else
            {
                Singleton<ObjManager>.Instance.PlayerCha.headInfoHodler.RefreshTitle(Singleton<ObjManager>.Instance.PlayerCha.Title, Singleton<ObjManager>.Instance.PlayerCha.TitleStyle, true);
            }
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
