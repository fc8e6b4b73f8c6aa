/*
 * Creates a character in the scene from a GC_Create_Obj packet. It fills the shared Obj_Init_Data,
 * then creates the main player, an NPC or another player depending on CharID. It then looks up the
 * new object by NID to set its name, state, colors, guild and attributes. For the main player it
 * also links the character with ClientCI and sends the game start event last.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:新建角色指令
/// SourceFile:ClientNetMng.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_Create_Obj.xml
/// </summary>
public class GC_CREATE_OBJHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_Create_Obj packet = ipacket as GC_Create_Obj;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        // Obj_Init_Data.Instance is one shared object, so CleanUp must run first. Otherwise values
        // from the previous creation, such as equip slots past this packet's count, would carry
        // over.
        Obj_Init_Data Info = Obj_Init_Data.Instance;
        Info.CleanUp();
        Info.m_CurrState = (GlobalDefine.RoleState)(int)packet.NCurrState;

        // State time is divided by 10000 here, so 25000 becomes 2.5.
        Info.m_CurrStateTime = (((float)packet.NCurrStateTime) / 10000);
        Info.m_Param1 = (int)packet.NGroup;
        // The main player branch is chosen by matching the packet's CharID against
        // ClientCha.MainPlayerCharID.
        if (ClientCha.MainPlayerCharID == (long)packet.CharID)
        {
            // Positions and direction are divided by 100, so an FPosX of 1250 becomes 12.5.
            Info.m_fX = (((float)packet.FPosX) / 100);
            Info.m_fZ = (((float)packet.FPosY) / 100);
            Info.m_fDir = ((float)packet.FDirRad / 100);
            Info.m_ObjID = (int)packet.NID;
            Info.m_RoleAttrID = (int)packet.NRoleAttrID;
            Info.m_RoleModelID = (int)packet.NRoleModelID;
            // At most 13 equip model IDs are copied; a count of 20 copies only the first 13.
            int tmpnEquipModelIDCount = packet.nEquipModelIDCount < 13 ? packet.nEquipModelIDCount : 13;
            for (int i = 0; i < tmpnEquipModelIDCount; ++i)
            {
                Info.m_EquipVisual[i] = (int)packet.nEquipModelIDList[i];
            }
            //word型
            Info.m_nProfession = (int)packet.NProfession;
            //int型
            Info.m_nSex = (int)packet.NSex;

            Info.m_CharID = (long)packet.CharID;
            // In a local copy scene with portals, the main player starts at the first portal's
            // position instead of the server position.
            if (Singleton<SceneMng>.GetInstance().bLocalCopyScn
                && Singleton<SceneMng>.GetInstance().portalList.Count > 0)
            {
                Info.m_fX = Singleton<SceneMng>.GetInstance().portalList[0].gpPos.GetX();
                Info.m_fZ = Singleton<SceneMng>.GetInstance().portalList[0].gpPos.GetY();
            }

            ClientCI mainClient = ClientNetMng.GetInstance().clientCI;
            if (mainClient != null)
            {
                mainClient.SetEquipVisualData(Info.m_EquipVisual);
            }

            // The equip visuals reach ClientCI before the main player object is created from the
            // same data.
            Singleton<ObjManager>.GetInstance().CreateMainPlayer(Info);
            MainCameraControl.EnableGreySceneEffect(false);
        }
        else
        {
            Info.m_fX = (((float)packet.FPosX) / 100);
            Info.m_fZ = (((float)packet.FPosY) / 100);
            Info.m_fDir = ((float)packet.FDirRad / 100);
            Info.m_ObjID = (int)packet.NID;
            //word型
            Info.m_nProfession = (int)packet.NProfession;
            //int型
            Info.m_nSex = (int)packet.NSex;
            Info.m_RoleAttrID = (int)packet.NRoleAttrID;
            int tmpnEquipModelIDCount = packet.nEquipModelIDCount < 13 ? packet.nEquipModelIDCount : 13;
            for (int i = 0; i < tmpnEquipModelIDCount; ++i)
            {
                Info.m_EquipVisual[i] = (int)packet.nEquipModelIDList[i];
            }
            Info.m_CharID = (long)packet.CharID;
            // A CharID of 0 sends the object through CreateNPCPelrera instead of
            // CreateOtherPlayer.
            if (Info.m_CharID == 0)
            {
                Singleton<ObjManager>.GetInstance().CreateNPCPelrera(Info);
            }
            else
            {
                Singleton<ObjManager>.GetInstance().CreateOtherPlayer(Info);
            }
        }

        // If creation registered no object under NID, the name, attributes and game start event
        // below are all skipped.
        ClientCha ThisCha = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>((int)packet.NID);
        if (ThisCha == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        ThisCha.stateBeforeInit = (GlobalDefine.RoleState)(int)packet.NCurrState;
        ThisCha.stateTimeBeforeInit = ((float)packet.NCurrStateTime) / 10000;
        ThisCha.GetGroup = (int)packet.NGroup;
        ThisCha.SetcharID((long)packet.CharID);
        ThisCha.SetDie(packet.NIsDie==0?false:true, true);
        if (packet.HasNFashionHairColor)
        {
            ThisCha.SetFashionHairColor(packet.NFashionHairColor);
        }
        if (packet.HasNFashionEquipColor)
        {
            ThisCha.SetFashionEquipColor(packet.NFashionEquipColor);
        }

        // The name arrives as GBK bytes and is converted to UTF-8 before decoding.
        byte[] sName = packet.BytesStrName.ToByteArray();
        byte[] sUnicode = ConverUtil.gbkToUtf8(sName);
        ThisCha.Name = System.Text.Encoding.UTF8.GetString(sUnicode);

        ClientCI m_ClientCI = ClientNetMng.GetInstance().clientCI;
        if (m_ClientCI != null)
        {
            // Only the main player is linked both ways with ClientCI and gives ClientCI its name.
            if (ClientCha.MainPlayerCharID == (long)packet.CharID)
            {
                ThisCha.SetClientCI(m_ClientCI);
                m_ClientCI.SetClientCha(ThisCha);
                m_ClientCI.Name = System.Text.Encoding.UTF8.GetString(sUnicode);
            }
        }
        // Objects with a charID of 0 are marked as non-players and never take a guild ID.
        if (ThisCha.GetcharID() == 0)
        {
            ThisCha.SetIsPlayer(false);
        }
        else
        {
            ThisCha.TongInfo.tongId = (int)packet.ITongID;
        }

        ThisCha.SetChaRelationType();
        // Attributes are applied only when at least 12 arrive, in fixed positions where index 0 is
        // MAXHP and index 1 is HP. With fewer, only CAREER and SEX below are set.
        if (packet.nCharAtbCount >= 12)
        {
            ThisCha.SetChaAtb((int)CharAtt.HP, (int)packet.GetNCharAtb(1));
            ThisCha.SetChaAtb((int)CharAtt.MAXHP, (int)packet.GetNCharAtb(0));
            ThisCha.SetChaAtb((int)CharAtt.MP, (int)packet.GetNCharAtb(2));
            ThisCha.SetChaAtb((int)CharAtt.MAXMP, (int)packet.GetNCharAtb(3));
            ThisCha.SetChaAtb((int)CharAtt.ATK, (int)packet.GetNCharAtb(4));
            ThisCha.SetChaAtb((int)CharAtt.DEF, (int)packet.GetNCharAtb(5));
            ThisCha.SetChaAtb((int)CharAtt.ASPD, (int)packet.GetNCharAtb(6));
            ThisCha.SetChaAtb((int)CharAtt.MSPD, (int)packet.GetNCharAtb(7));
            ThisCha.SetChaAtb((int)CharAtt.HITTARGETVALUE, (int)packet.GetNCharAtb(8));
            ThisCha.SetChaAtb((int)CharAtt.LEVEL, (int)packet.GetNCharAtb(9));
            ThisCha.SetChaAtb((int)CharAtt.IMMUNE_TYPE, (int)packet.GetNCharAtb(10));
            ThisCha.SetChaAtb((int)CharAtt.IMMUNE_TIME, (int)packet.GetNCharAtb(11));
            // InitMainPlayerAtb runs for any created object, but only after the 12 attributes were
            // applied and only when a generator instance exists.
            if (MonsterGenerator.Instance != null)
            {
                MonsterGenerator.Instance.InitMainPlayerAtb();
            }
        }
        ThisCha.SetChaAtb((int)CharAtt.CAREER, (int)packet.NProfession);
        ThisCha.SetChaAtb((int)CharAtt.SEX, (int)packet.NSex);

        // The game start event is sent last, after the main player's name, link and attributes are
        // all in place.
        if (null != m_ClientCI && ClientCha.MainPlayerCharID == (long)packet.CharID)
        {
            m_ClientCI.SendGameStartEvent();
        }

        // Inside a duel scene, every created object is also passed to the Lua
        // GameManagerLua.OnCreateObj function.
        if (LuaManager.GetInstance() && ClientCI.GetClientCI() != null && ClientCI.GetClientCI().IsInDuelScn())
        {
            // 决斗场景创建镜子
            LuaManager.GetInstance().CallFunction("GameManagerLua.OnCreateObj", ThisCha);
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
