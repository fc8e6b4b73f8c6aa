/*
 * Applies equipment appearance changes to a character found by NID. The visual IDs are copied into
 * an array and queued on ObjManager, and fashion colors are set on the character. For the main
 * player, the same values are mirrored into the equipment preview, ClientCI and the role data
 * pool.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:角色装备属性（换装）
/// SourceFile:ClientNetMng.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_Change_Equip.xml
/// </summary>
public class GC_CHANGE_EQUIPHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_Change_Equip packet = ipacket as GC_Change_Equip;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        // An unknown NID leaves everything unchanged, but the handler still returns
        // PACKET_EXE_NOTREMOVE.
        ClientCha clientCha = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(packet.NID);
        if (clientCha != null)
        {
            // With a visual count of 0 nothing is applied, including the colors, since the color
            // handling sits inside this branch.
            if (packet.nVisualIDCount > 0)
            {
                int[] EquipVisual = new int[packet.nVisualIDCount];
                for (int i = 0; i < packet.nVisualIDCount; ++i)
                {
                    EquipVisual[i] = packet.GetNVisualID(i);
                }

                Singleton<ObjManager>.Instance.AddInitEquipVisualQueue(clientCha, EquipVisual);
                // Colors default to 0, so a packet without the optional color fields resets the
                // character's colors rather than keeping the old ones.
                uint FashionHairColor = 0;
                uint FashionEquipColor = 0;
                if (packet.HasNHairColor)
                {
                    FashionHairColor = packet.NHairColor;
                }

                if (packet.HasNEquipColor)
                {
                    FashionEquipColor = packet.NEquipColor;
                }

                clientCha.SetFashionHairColor(FashionHairColor);
                clientCha.SetFashionEquipColor(FashionEquipColor);

                // The same EquipVisual array and color values are passed to each of the three
                // consumers below, so the preview model, client data and role data receive
                // identical values.
                if (clientCha.IsMainPlayer())
                {
                    if (EquipPosModuelManager.Instance != null)
                    {
                        EquipPosModuelManager.Instance.SetEquip(EquipVisual, FashionHairColor, FashionEquipColor);
                    }
                    ClientCI m_ClientCI = ClientNetMng.GetInstance().clientCI;
                    if (m_ClientCI != null)
                    {
                        m_ClientCI.SetEquipVisualData(EquipVisual);
                    }
                    GameManager.gameManager.PlayerDataPool.currentRoleData.nFashionEquipColor = FashionEquipColor;
                    GameManager.gameManager.PlayerDataPool.currentRoleData.nFashionHairColor = FashionHairColor;
                    GameManager.gameManager.PlayerDataPool.currentRoleData.UpdateChaEquipVisual(EquipVisual);
                }
            }
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
