/*
 * Main-screen side panel that switches between the group and mission views and keeps the
 * group-request marker current. Start begins a once-per-second poll that ages every pending group
 * message, drops expired ones, refreshes the open group window and toggles the red marker both
 * here and on MenuGroupLogic. ShowGridItem switches on the four member slots and broadcasts the
 * member list to them, and each slot then hides itself if needed. The click handlers open the
 * group or mission UI, and the Show and Hide helpers play numbered tween groups on UIPlayTween
 * components.
 */
using UnityEngine;

public class MenuGroupInMainLogic : MonoBehaviour
{
    public MissionDialogAndLeftTabsLogic m_MissionGrid;
    public UIGrid m_Grid;
    public GameObject m_Group;
    public UIToggle m_GroupToggle;
    public GameObject m_Mission;
    public UISprite m_GroupMsgMark;
    public GameObject m_GridItem1;
    public GameObject m_GridItem2;
    public GameObject m_GridItem3;
    public GameObject m_GridItem4;
    public GameObject m_ControlButton;
    public static MenuGroupInMainLogic instance;
    
    /// <summary>
    /// Blocks repeat clicks on the group button for 0.7 seconds after a click that opened the group
    /// UI.
    /// </summary>
    private bool bHasClick = false;
    /// <summary>
    /// 1 after the mission button, 2 after the group button.
    /// </summary>
    public int nShowType = 1;
    public GameObject MountButton;

    /// <summary>
    /// False at start, so the first control click runs Show.
    /// </summary>
    private bool isOpen = false;

    void Start()
    {
        // The first tick comes after 1 second and then once per second; each tick counts as one
        // unit of message lifetime.
        InvokeRepeating("UpdateGroupMsg", 1, 1);

        MountButton.SetActive(PlayerPreferenceData.IsFunctionOpen(8));
    }

    void Awake()
    {
        MenuGroupInMainLogic.instance = this;
        ShowGridItem();
    }

    void OnEnable()
    {
        ShowGridItem();
    }

    public void ShowGridItem()
    {
        if (!gameObject.activeSelf)
            return;

        if (m_Grid != null)
        {
            // All four slots are switched on first because RefreshGroupMain hides any slot that is
            // out of range or holds the local player, and the next broadcast must be able to fill
            // those slots again.
            m_GridItem1.SetActive(true);
            m_GridItem2.SetActive(true);
            m_GridItem3.SetActive(true);
            m_GridItem4.SetActive(true);
            m_Grid.BroadcastMessage ("RefreshGroupMain", Singleton<ClientGroupManager>.Instance.GroupUnitList, SendMessageOptions.DontRequireReceiver);
            m_Grid.Reposition ();
        }
    }

    public void OnClickGroup()
    {
        if (bHasClick == true)
        {
            return;
        }

        // 避免误点出现过个界面窗口
        Invoke("UpDateHasClick", 0.7f);

        // The group UI opens when the player is in no group or the group section is already
        // visible; otherwise this click only reveals m_Group.
        if (Singleton<ClientGroupManager>.Instance.GetGroupNum() <= 0)
        {
            UIManager.ShowUI (UIInfo.Group,MenuGroupLogic.InitMenuGroupLogicCallBack);
            bHasClick = true;
        }
        else if (m_Group.activeSelf)
        {
            UIManager.ShowUI (UIInfo.Group,MenuGroupLogic.InitMenuGroupLogicCallBack);
            bHasClick = true;
        }

        nShowType = 2;

        m_Group.SetActive(true);
    }

    private void UpDateHasClick()
    {
        bHasClick = false;
    }

    public void OnClickMission()
    {
        // 如果没有任务，则不切换界面，显示提示
        if (GameManager.gameManager.MissionManager.GetAllMissionID().Count <= 0)
        {
            CentreNoticeLogic.AddNotice(5680);
            return;
        }

        nShowType = 1;

        UIManager.ShowUI(UIInfo.MissionList);
        if (MissionDialogAndLeftTabsLogic.Instance() != null)
        {
            if (MissionDialogAndLeftTabsLogic.Instance().sp_red.isActiveAndEnabled)
                MissionDialogAndLeftTabsLogic.Instance().sp_red.gameObject.SetActive(false);
        }
        ShowMission();
    }

    public void OnClickControlBtn()
    {
        if (isOpen)
        {
            Hide();
        }
        else
        {
            Show();
        }
        isOpen = !isOpen;
    }

    void UpdateGroupMsg()
    {
        if (Singleton<ClientGroupManager>.Instance == null)
        {
            return;
        }
        //Check Expire
        if (Singleton<ClientGroupManager>.Instance.GroupMsgUnitList.Count > 0)
        {
            bool refresh = false;
            // The loop walks backwards so that removing an expired entry does not skip the next
            // one.
            for (int i = Singleton<ClientGroupManager>.Instance.GroupMsgUnitList.Count - 1; i >= 0; i--)
            {
                SGroupMsgUnit unit = Singleton<ClientGroupManager>.Instance.GroupMsgUnitList[i];

                if (unit != null)
                {
                    // 倒计时减1
                    unit.fLifeTime --;
                    // For example, a message with fLifeTime 3 is removed on the third tick, about
                    // three seconds later.
                    if (unit.fLifeTime <= 0.0f)
                    {
                        Singleton<ClientGroupManager>.Instance.GroupMsgUnitList.Remove(unit);
                        refresh = true;
                    }
                }
            }
            // The group window is redrawn only if something expired and that window exists.
            if (refresh && (MenuGroupLogic.instance != null))
            {
                MenuGroupLogic.instance.ShowGroupMsgGridItem();
            }
        }

        // The marker shows whenever any message remains, both on this widget and on the group
        // window if it is open.
        if (Singleton<ClientGroupManager>.Instance.GroupMsgUnitList.Count > 0)
        {
            m_GroupMsgMark.gameObject.SetActive(true);
            if (MenuGroupLogic.instance != null)
            {
                MenuGroupLogic.instance.m_GroupMsgMark.gameObject.SetActive(true);
            }
        }
        else
        {
            m_GroupMsgMark.gameObject.SetActive(false);
            if (MenuGroupLogic.instance != null)
            {
                MenuGroupLogic.instance.m_GroupMsgMark.gameObject.SetActive(false);
            }
        }
    }

    public void Hide()
    {
        UIPlayTween t = GetComponentInChildren<UIPlayTween>();
        t.tweenGroup = 10;
        // The Hide variants clear the finish callbacks before playing; the Show variants keep
        // them.
        t.onFinished.Clear();
        t.Play(true);
    }

    public void Show()
    {
        UIPlayTween t = GetComponentInChildren<UIPlayTween>();
        t.tweenGroup = 11;
        t.Play(true);
    }

    void HideGroup()
    {
        UIPlayTween t = GetComponentInChildren<UIPlayTween>();
        t.tweenGroup = 12;
        t.onFinished.Clear();
        t.Play(true);
    }

    void ShowGroup()
    {
        UIPlayTween t = GetComponentInChildren<UIPlayTween>();
        t.tweenGroup = 13;
        t.Play(true);
    }
        
    void HideMission()
    {
        UIPlayTween t = m_Mission.GetComponent<UIPlayTween>();
        t.tweenGroup = 14;
        t.onFinished.Clear();
        t.Play(true);
    }

    void ShowMission()
    {
        UIPlayTween t = m_Mission.GetComponent<UIPlayTween>();
        t.tweenGroup = 15;
        t.Play(true);
    }

    public void SetMountButtonActive(bool isActive)
    {
        if (MountButton != null)
            MountButton.SetActive(isActive);
    }
}
