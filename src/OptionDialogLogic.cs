/*
 * Shows an NPC dialog with two option buttons, driven by table rows. ShowOptionDialogUI loads the
 * UI and passes the dialog id to a callback, which reaches the singleton set in Awake.
 * DoShowOptionDialog clears the window, reads the dialog row, and fills the NPC info and buttons
 * from its option row. Each button either moves to a follow-up option row or, when its next id is
 * -1, runs the dialog's event through OptionDataManager and closes the window.
 */
using UnityEngine;
using GCGame.Table;

public class OptionDialogLogic : MonoBehaviour
{

    //UI
    public UITexture m_NPCHead;
    public UILabel m_NPCTalk;
    public UILabel m_NPCName;

    public GameObject m_Button1;
    public GameObject m_Button2;
    public UILabel m_Button1Text;
    public UILabel m_Button2Text;

    // 单体实例
    static OptionDialogLogic m_instance;

    /// <summary>
    /// Row of the dialog being shown; its OptionDialogType selects the event run on a final choice.
    /// </summary>
    private Tab_NPCDialogNew m_NpcDialogInfo;

    /// <summary>
    /// Current option row id. -1 means none, and every reader checks for it before looking up the
    /// row.
    /// </summary>
    private int m_curOptionDialogId;

    public static OptionDialogLogic Instance
    {
        get { return m_instance; }
    }

    private void CleanUp()
    {
        // Hides the head and buttons, blanks the texts and clears both fields, so a reused window
        // shows nothing from the last dialog.
        m_NpcDialogInfo = null;

        m_NPCHead.gameObject.SetActive(false);
        m_NPCName.text = string.Empty;
        m_NPCTalk.text = string.Empty;
        m_Button1.SetActive(false);
        m_Button2.SetActive(false);
        m_Button1Text.text = string.Empty;
        m_Button2Text.text = string.Empty;

        m_curOptionDialogId = -1;
    }

    // Awake
    void Awake()
    {
        m_instance = this;
    }
	
    // OnEnable
    public void OnEnable()
    {
		// 点击UI空白区域关闭UI回调，由自己实现关闭UI处理
		UIEventDefaultHandler.RegisterClickEmptyAreaToCloseUI(
			UIEventDefaultHandler.ClickEmptyAreaToCloseUIType.ClickUIEmptyAreaAndLetMeHandleCloseUI,
			UIInfo.OptionDialogRoot
			);
    }

    // OnDisable
    public void OnDisable()
    {
		// Paired with the registration in OnEnable, so the empty-area close applies only while
		// this window is enabled.
		UIEventDefaultHandler.UnRegisterClickEmptyAreaToCloseUI(
			UIEventDefaultHandler.ClickEmptyAreaToCloseUIType.ClickUIEmptyAreaAndLetMeHandleCloseUI,
			UIInfo.OptionDialogRoot
			);    
    }

    // OnDestroy
    void OnDestroy()
    {
        m_instance = null;
    }

    // 处理点击了UI空白区域回调
    private void HandleCloseUI()
    {
        // Closing through the empty area takes the same path as the close button, including the
        // camera reset.
        OnCloseClick();
    }

    // 点击关闭按钮
    void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.OptionDialogRoot);

        // The camera zoom is undone only if it is currently zoomed in.
        if (MainCameraControl.Instance().IsCameraZoomIn)
            MainCameraControl.Instance().SetCameraZoomin(false);
    }

    /// <summary>
    /// 显示NpcDialog
    /// </summary>
    static public void ShowOptionDialogUI(int nDialogId)
    {
        // The dialog id travels as the callback parameter because the window may not exist until
        // loading finishes.
        UIManager.ShowUI(UIInfo.OptionDialogRoot, OnShowOptionDialog, nDialogId);
    }

    // 显示选项对话框回调
    static void OnShowOptionDialog(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            DebugLogger.LogError("load OptionDialog fail");
            return;
        }

        // param is the boxed id from ShowOptionDialogUI. If no instance exists when the callback
        // runs, nothing is shown.
        int nDiallogId = (int)param;

        if (null != Instance)
        {
            Instance.DoShowOptionDialog(nDiallogId);
        }
    }

    // 更新NPC信息
    void UpdateNPCInfo()
    {

        ClientCha attCha = NPCDialogManager.GetInstance().CareCha;

        // Without a CareCha from NPCDialogManager nothing is updated, so the name and talk text
        // stay blank.
        if (attCha != null)
        {
            Tab_RoleAttr roleAttr = TableManager.GetRoleAttrByID(attCha.objAttrID, 0);
            if (roleAttr != null)
            {
                Tab_RoleModel roleModel = TableManager.GetRoleModelByID(attCha.objModelID, 0);
                if (roleModel != null)
                {
                    // The name and head are set only when both the attribute and model rows exist.
                    // The texture path is the MissionRole folder plus the model's NPCSpriteName.
                    if (m_NPCHead && m_NPCName)
                    {
                        m_NPCName.text = roleAttr.Name;
                        m_NPCHead.mainTexture = ResourceManager.LoadResource("Texture/MissionRole/" + roleModel.NPCSpriteName, typeof(Texture)) as Texture;
                    }
                }
            }

            if (m_curOptionDialogId != -1)
            {
                Tab_NPCOptionDialogNew opdNew = TableManager.GetNPCOptionDialogNewByID(m_curOptionDialogId, 0);
                if (opdNew != null)
                {
                    // The talk text follows the current option row, so moving to a follow-up row
                    // changes it too.
                    m_NPCTalk.text = StrDictionary.GetClientString_WithNameSex(opdNew.CenterText);
                }

            }
        }
    }


    // 显示
    void DoShowOptionDialog(int nDialogId)
    {
        // Cleaning first means an unknown dialog id leaves an empty window with hidden buttons
        // rather than the previous content.
        CleanUp();

        m_NpcDialogInfo = TableManager.GetNPCDialogNewByID(nDialogId, 0);
        if (m_NpcDialogInfo != null)
        {
            // The dialog row's OptionDialogId picks the first option row. It must be set before
            // UpdateNPCInfo because the talk text is read from that row.
            m_curOptionDialogId = m_NpcDialogInfo.OptionDialogId;

            UpdateNPCInfo();

            UpdateButtons();
        }
    }

    // 更新按钮
    void UpdateButtons()
    {
        // Both buttons are shown even when no option row resolves; their texts then stay as
        // CleanUp or the previous row left them.
        m_Button1.SetActive(true);
        m_Button2.SetActive(true);
        if (m_curOptionDialogId != -1)
        {
            Tab_NPCOptionDialogNew opdNew = TableManager.GetNPCOptionDialogNewByID(m_curOptionDialogId, 0);
            if (opdNew != null)
            {
                m_Button1Text.text = opdNew.Option1Text;
                m_Button2Text.text = opdNew.Option2Text;
            }
        }
    }


    // 按钮事件
    void OnButton1(GameObject obj)
    {
        // Example: on row 5 with Option1NextDialog 6, the dialog switches to row 6 and refreshes;
        // with -1, the event runs with option index 1 and the window closes.
        if (m_curOptionDialogId != -1)
        {
            Tab_NPCOptionDialogNew opdNew = TableManager.GetNPCOptionDialogNewByID(m_curOptionDialogId, 0);
            if (opdNew != null)
            {
                if (opdNew.Option1NextDialog != -1)
                {
                    m_curOptionDialogId = opdNew.Option1NextDialog;
                    UpdateButtons();
                    UpdateNPCInfo();

                }
                else
                {
                    OnProcessEvent(1);
                }

            }
        }
    }
    /// <summary>
    /// Mirrors OnButton1, using the second option's next id and option index 2.
    /// </summary>
    void OnButton2(GameObject obj)
    {
        if (m_curOptionDialogId != -1)
        {
            Tab_NPCOptionDialogNew opdNew = TableManager.GetNPCOptionDialogNewByID(m_curOptionDialogId, 0);
            if (opdNew != null)
            {
                if (opdNew.Option2NextDialog != -1)
                {
                    m_curOptionDialogId = opdNew.Option2NextDialog;
                    UpdateButtons();
                    UpdateNPCInfo();

                }
                else
                {
                    OnProcessEvent(2);
                }

            }
        }
    }

    // 发送事件
    void OnProcessEvent(int OptionIndex)
    {
        if (m_NpcDialogInfo != null)
        {
            // The event type comes from the dialog row, not the option row, so every option row
            // under one dialog runs the same event type with the chosen index.
            OptionData.DialogEventType iType = (OptionData.DialogEventType)m_NpcDialogInfo.OptionDialogType;

            OptionDataManager.Instance.OnExecute(iType, OptionIndex);

            // The window closes only after the event has run, and only when a dialog row is
            // loaded.
            OnCloseClick();
        }
    }

    // 内部恢复
    void DoRecover()
    {

    }
    void OnRecoverOk()
    {

    }
}
