using UnityEngine;
using GCGame.Table;
using Games.GlobeDefine;

/// <summary>
/// The kinds of boxes MessageLayer keeps open when it clears the layer: Common is a box opened by
/// plain game code (no password).
/// </summary>
public static class MessageBoxType
{
    public const MessageBoxLogic.PASSWORD Common = MessageBoxLogic.PASSWORD.INVALID;
}

/// <summary>
/// The game's message box (UIInfo.MessageBox on the message layer): an OK box, an OK/Cancel box
/// (optionally cancelled by itself after a count of seconds) or a wait box without buttons that closes
/// when its time is up. The static Open* calls show the window and hand it what to show; a box opened
/// again replaces what the open one shows. EPassword tells who opened it (INVALID for common boxes).
/// </summary>
public class MessageBoxLogic : UIControllerBase<MessageBoxLogic>
{
    public enum PASSWORD
    {
        INVALID = 0,
        SERVER,
    }

    class BoxData
    {
        public GameDefine_Globe.MESSAGEBOX_TYPE type;
        public string text, title;
        public EventDelegate.Callback okFun, cancelFun;
        public float closeTime = -1f;
        public PASSWORD password;
    }

    public UILabel m_LabelTitle;
    public UILabel m_LabelText;
    public GameObject m_ButtonOK;
    public GameObject m_ButtonCancel;
    public PASSWORD EPassword = PASSWORD.INVALID;

    private BoxData m_Data;
    private float m_CloseAt = -1f;

    void Awake()
    {
        SetInstance(this);
        if (m_ButtonOK != null) UIEventListener.Get(m_ButtonOK).onClick = (go) => OnOKClick();
        if (m_ButtonCancel != null) UIEventListener.Get(m_ButtonCancel).onClick = (go) => OnCancelClick();
    }

    void OnDestroy()
    {
        if (Instance() == this)
        {
            SetInstance(null);
        }
    }

    void Update()
    {
        // A wait box or a counted OK/Cancel box closes by itself when its time is up.
        if (m_Data != null && m_CloseAt >= 0f && Time.realtimeSinceStartup >= m_CloseAt)
        {
            OnCancelClick();
        }
    }

    public static void OpenOKBox(string text, string title = null, EventDelegate.Callback okFun = null, PASSWORD password = PASSWORD.INVALID)
    {
        Open(new BoxData { type = GameDefine_Globe.MESSAGEBOX_TYPE.TYPE_OK, text = text, title = title, okFun = okFun, password = password });
    }

    public static void OpenOKBox(int textID, int titleID = -1, EventDelegate.Callback okFun = null, PASSWORD password = PASSWORD.INVALID)
    {
        OpenOKBox(DicText(textID), DicText(titleID), okFun, password);
    }

    /// <summary>nCountDown above 0 cancels the box after that many seconds.</summary>
    public static void OpenOKCancelBox(string text, string title = null, EventDelegate.Callback okFun = null, EventDelegate.Callback cancelFun = null,
        int nCountDown = -1, PASSWORD password = PASSWORD.INVALID)
    {
        Open(new BoxData { type = GameDefine_Globe.MESSAGEBOX_TYPE.TYPE_OKCANCEL, text = text, title = title, okFun = okFun, cancelFun = cancelFun,
            closeTime = nCountDown > 0 ? nCountDown : -1f, password = password });
    }

    public static void OpenOKCancelBox(int textID, int titleID = -1, EventDelegate.Callback okFun = null, EventDelegate.Callback cancelFun = null,
        PASSWORD password = PASSWORD.INVALID)
    {
        OpenOKCancelBox(DicText(textID), DicText(titleID), okFun, cancelFun, -1, password);
    }

    /// <summary>A box without buttons that closes fWaitTime seconds after it was asked for (fPassTime of
    /// them already gone) and then calls timeOutFun.</summary>
    public static void OpenWaitBox(string text, float fWaitTime, float fPassTime = 0f, EventDelegate.Callback timeOutFun = null)
    {
        Open(new BoxData { type = GameDefine_Globe.MESSAGEBOX_TYPE.TYPE_WAIT, text = text, cancelFun = timeOutFun,
            closeTime = Mathf.Max(0f, fWaitTime - fPassTime) });
    }

    public static void CloseBox()
    {
        UIManager.CloseUI(UIInfo.MessageBox);
    }

    /// <summary>Shows a box of the given kind on this open box.</summary>
    public void ShowMessageBox(string title, string text, GameDefine_Globe.MESSAGEBOX_TYPE eType)
    {
        SetData(new BoxData { type = eType, text = text, title = title });
    }

    public void OnOKClick()
    {
        EventDelegate.Callback fun = m_Data != null ? m_Data.okFun : null;
        m_Data = null;
        CloseBox();
        if (fun != null) fun();
    }

    public void OnCancelClick()
    {
        EventDelegate.Callback fun = m_Data != null ? m_Data.cancelFun : null;
        m_Data = null;
        CloseBox();
        if (fun != null) fun();
    }

    static string DicText(int id)
    {
        return id < 0 ? null : StrDictionary.GetClientDictionaryString(id);
    }

    static void Open(BoxData data)
    {
        UIManager.ShowUI(UIInfo.MessageBox, OnBoxShown, data);
    }

    static void OnBoxShown(bool bSuccess, object param)
    {
        if (bSuccess && Instance() != null)
        {
            Instance().SetData(param as BoxData);
        }
    }

    void SetData(BoxData data)
    {
        m_Data = data;
        EPassword = data.password;
        m_CloseAt = data.closeTime >= 0f ? Time.realtimeSinceStartup + data.closeTime : -1f;
        if (m_LabelTitle != null) m_LabelTitle.text = data.title ?? "";
        if (m_LabelText != null) m_LabelText.text = data.text ?? "";
        if (m_ButtonOK != null) m_ButtonOK.SetActive(data.type != GameDefine_Globe.MESSAGEBOX_TYPE.TYPE_WAIT);
        if (m_ButtonCancel != null) m_ButtonCancel.SetActive(data.type == GameDefine_Globe.MESSAGEBOX_TYPE.TYPE_OKCANCEL);
    }
}
