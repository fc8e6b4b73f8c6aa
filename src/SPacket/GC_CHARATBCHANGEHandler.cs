/*
 * Applies a single attribute change from a GC_CharAtbChange packet. When IIsSourceChar is nonzero,
 * the value belongs to the local client and is stored both in ClientCI and on its character.
 * Otherwise only the character looked up by NID is updated. A rise in the local LEVEL attribute
 * also triggers level-up feedback before the new value is stored: Lua calls, the SDK callback, an
 * effect and a sound.
 */
using UnityEngine;
using UnityEngine.Serialization;

using GCGame;

namespace SPacket
{
namespace SocketInstance
{
/// <summary>
/// Desc:角色属性改变(byte)
/// SourceFile:ClientNetMng.cs
/// SourceRoute:PackTool/xml/Tool_Cs/GC_CharAtbChange.xml
/// </summary>
public class GC_CHARATBCHANGEHandler : Ipacket
{
    public uint Execute(PacketDistributed ipacket)
    {
        GC_CharAtbChange packet = ipacket as GC_CharAtbChange;
        if (packet == null)
        {
            return (uint)PACKET_EXE.PACKET_EXE_CONTINUE;
        }

        if (packet.IIsSourceChar != 0)
        {
            ClientCI mainClient = ClientNetMng.GetInstance().clientCI;
            if (mainClient != null)
            {
                // These checks read the level before SetAtb below overwrites it, so curLevel is
                // still the old value here.
                if (packet.NAtbType == (uint)CharAtt.LEVEL)
                {
                    int curLevel = mainClient.GetAtb((int)CharAtt.LEVEL);
                    // A level ending in 99 that rises takes only the revival path. For example,
                    // 199 to 200 calls RevivalSuccess and skips the upgrade feedback, while 50 to
                    // 51 takes the branch below.
                    if (curLevel % 100 == 99 && curLevel < packet.NAtbValue)
                    {
                        LuaManager.GetInstance().CallFunction("RevivalSuccess");
                    }
                    else if (curLevel < packet.NAtbValue)
                    {
                        SDKCallback.Instance().RoleUpgrade((int)packet.NAtbValue);

                        ClientCha clientCha = mainClient.GetClientCha();
                        if (clientCha != null && curLevel < packet.NAtbValue)
                        {
                            uint EffectID;
                            // The upgrade effect is attached to the character's gameObject with
                            // zero offset and no rotation.
                            GameManager.gameManager.EffectManager.PlayEffect((int)GlobalDefine.eGameEffectId.Upgrade, clientCha.gameObject, Vector3.zero, Quaternion.identity, 2.0f, out EffectID, 0, clientCha.IsMainPlayer());

                            if ((UnityEngine.Object)GameManager.gameManager != (UnityEngine.Object)null)
                            {
                                GameManager.gameManager.SoundManager.PlaySoundEffect(111, 1f);
                            }

                            LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "PlayerFrameLogic", null, "ChangeLev", null);
                        }

                        // The Lua query's first return value is converted to bool and passed on as
                        // the revival button's visibility. A null or empty result leaves the
                        // button unchanged.
                        object [] showReviveUIReturn = LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "FunctionRootLogic", null,"IsShowRevivalButton");
                        if (showReviveUIReturn != null && showReviveUIReturn.Length > 0)
                        {
                            LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "FunctionRootLogic", null, "ShowDynamicButtonForLua",(int)FunctionRootLogic.DynamicButton.REVIVAL,System.Convert.ToBoolean(showReviveUIReturn[0]));
                        }

                        //人物级别达到30级，关闭免费改名按钮小红点
                        if(LuaManager.GetInstance() != null)
                        {
                            if(PlayerPreferenceData.Rename)
                            {
                                // Rename is cleared once the new level is 30 or more, so the two
                                // red-point close calls are not repeated on later level changes
                                // while it stays false.
                                if(packet.NAtbValue >= 30)
                                {
                                    PlayerPreferenceData.Rename = false;

                                    LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "PlayerFrameLogic", null, "CloseFreeRenameRedPoint");
                                    LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "UIRoleManager", null, "CloseFreeRenameRedPoint");
                                }
                            }
                        }
                    }
                }
                // Every attribute type ends here, LEVEL included. NAtbPercent is passed only to
                // ClientCI, not to the character.
                mainClient.SetAtb((int)packet.NAtbType, (int)packet.NAtbValue, (int)packet.NAtbPercent);
                ClientCha ThisCha = mainClient.GetClientCha();
                if (ThisCha != null)
                {
                    ThisCha.SetChaAtb((int)packet.NAtbType, (int)packet.NAtbValue);
                }
                else
                {
                    DebugLogger.Log("setatb main cha is null");
                }
            }
            else
            {
                DebugLogger.Log("setatb mainclient is null");
            }

        }
        else
        {
            ClientCha ThisCha = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>((int)packet.NID);
            if (ThisCha != null)
            {
                ThisCha.SetChaAtb((int)packet.NAtbType, (int)packet.NAtbValue);
            }
        }

        return (uint)PACKET_EXE.PACKET_EXE_NOTREMOVE;
    }
}
}
}
