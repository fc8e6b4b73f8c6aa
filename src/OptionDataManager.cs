/*
 * Keeps the dialog option callbacks for each event type and the client-side mount state.
 * OptionData pairs an event type with two handlers and their arguments. OptionDataManager is a
 * lazily created singleton whose first access calls ScenePrisonLogic.Instance.RegisterEvent. It
 * then stores OptionData entries in a list, and OnExecute runs the first or second handler of the
 * first entry matching a type. MountDataManager records develop, star and exp values, forwards
 * them to the mount menu, and gates the mount packet behind CanMount.
 */
using System.Collections.Generic;

public class OptionData
{
    public enum DialogEventType
    {
        EVENT_JIANYU = 1,         //坐牢
        EVENT_CANGKU = 2,         //仓库
        EVENT_AWARD = 3,          //奖励

        EVENT_RECOVER = 4,      //复活
        EVENT_CHANGENAME = 5,   //修改名称
        EVENT_PAOSHANG = 6,     //跑商
        EVENT_MARRYRING = 7,    //婚戒
    }


    public delegate void OptionHandlerDel(object param);

    public DialogEventType type;

    public OptionHandlerDel optionDel1;
    public OptionHandlerDel optionDel2;

    public object param1;
    public object param2;

    /// <summary>
    /// The type field is not set here. It has to be assigned separately before SetOptionData, or
    /// GetOptionData will not find the entry under the intended type.
    /// </summary>
    public void SetDel(OptionHandlerDel del1, object param1, OptionHandlerDel del2, object param2)
    {
        optionDel1 = del1;
        optionDel2 = del2;
        this.param1 = param1;
        this.param2 = param2;
    }
}

public class OptionDataManager
{
    private static OptionDataManager m_Instance;

    public List<OptionData> optionDataList = new List<OptionData>();

    public static OptionDataManager Instance
    {
        get
        {
            if (m_Instance == null)
            {
                // The instance is stored before InitOption runs. If RegisterEvent reaches Instance
                // again, it gets this same object instead of building a second one.
                m_Instance = new OptionDataManager();
                m_Instance.InitOption();
            }

            return m_Instance;
        }
    }

    private void InitOption()
    {
        ScenePrisonLogic.Instance.RegisterEvent();
    }

    public void SetOptionData(OptionData optionData)
    {
        // Duplicate types are accepted. GetOptionData returns the earliest entry added for a type,
        // so later entries with that type are never reached.
        optionDataList.Add(optionData);
    }

    public OptionData GetOptionData(OptionData.DialogEventType type)
    {
        for (int i = 0; i < optionDataList.Count; i++)
        {
            if (optionDataList[i].type == type)
                return optionDataList[i];
        }

        return null;
    }

    public void OnExecute(OptionData.DialogEventType _EventType, int clickIndex)
    {
        OptionData optionData = GetOptionData(_EventType);
        if (optionData == null)
            return;
        // Click index 1 runs the first handler with param1, 2 runs the second with param2, and any
        // other value does nothing.
        switch (clickIndex)
        {
            case 1:
                {
                    optionData.optionDel1(optionData.param1);
                }
                break;
            case 2:
                {
                    optionData.optionDel2(optionData.param2);
                }
                break;
            default:
                break;
        }
    }
}

public class MountDataManager
{
    /// <summary>
    /// -1 means no update has arrived yet, so the first update never counts as an advance.
    /// </summary>
    public int curDevelop = -1;
    public int curStarLevel;
    public int curExp;
    public bool bChooseCostYuanbao;

    public void UpdateMountData(int developMount, int starLevel, int exp)
    {
        bool advanced = false;
        // For example, curDevelop 3 updated to 4 sets advanced, while -1 updated to 4 does not.
        if (curDevelop != -1 && developMount>curDevelop)
        {
            advanced = true;
        }
        curDevelop = developMount;
        curStarLevel = starLevel;
        curExp = exp;

        // The state above is stored even when no mount menu instance exists. Only the menu refresh
        // is skipped.
        if (MountMenuLogic.instance != null)
        {
            MountMenuLogic.instance.SetData(developMount, starLevel, exp);

            if ( advanced )
            {
                MountMenuLogic.instance.MountAdvanceSuccess();
            }
        }
    }

    /// <summary>
    /// Checks run in order and the first failure returns false. Only the scene, battle and
    /// mount-flag checks show a notice, and only when bNotice is true.
    /// </summary>
    public bool CanMount(bool bNotice = true)
    {
        //功能未开放
        if (!PlayerPreferenceData.IsFunctionOpen(8))
            return false;

        ClientCha mainCha = Singleton<ObjManager>.GetInstance().PlayerCha;
        if (mainCha == null)
            return false;

        //场景不能骑乘
        GCGame.Table.Tab_SceneInfo sceneInfo = GCGame.Table.TableManager.GetSceneInfoByID(GameManager.gameManager.RunningScene, 0);
        if (sceneInfo == null)
            return false;

        // 不允许骑乘
        if (sceneInfo.CanMount == 0)
        {
            if (bNotice)
                CentreNoticeLogic.AddNotice(5415);
            return false;
        }


        //战斗状态，乘上坐骑
        if (mainCha.GetClientCI().IsInBattleStatus && mainCha.mountManager.mountID == 0)
        {
            if (bNotice)
                CentreNoticeLogic.AddNotice(9529);
            return false;
        }

        //骑乘禁用
        if (!mainCha.IsEnbleFlag(  GlobalDefine.RoleFlagType.MOUNT ) )
        {
            if (bNotice)
                CentreNoticeLogic.AddNotice(5416);
            return false;
        }

        return true;
    }

    public bool MountUpDown(bool bNotice = true)
    {
        if (!CanMount(bNotice))
        {
            return false;
        }

        // Returns true once the packet is sent, without waiting for any reply.
        CG_Mount mountPacket = (CG_Mount)PacketDistributed.CreatePacket(MessageID.PACKET_CG_MOUNT);
        mountPacket.SetType(1);
        mountPacket.SetAdvanceType(0);
        mountPacket.SendPacket(true);

        return true;
    }
}
