/*
 * A numeric keypad that edits the text of a target label. ShowNumPad packs its arguments into a
 * ShowUIParam and asks UIManager to open the NumPad UI. When that succeeds, OnAfterNumPadShow
 * binds the label, finish handler and length limit to the keypad, then moves the pad next to the
 * label on screen. Digit and backspace buttons edit m_value and copy it into the label on every
 * change. OK keeps the value and calls the finish handler; Cancel puts back the text captured when
 * the label was bound.
 */
using UnityEngine;

public class NumPadManager : MonoBehaviour {
    public UILabel DestUILabel;
    public UISprite BackGround;
    /// <summary>
    /// The label text captured by SetNumPadParam. OnCancelBtnClick writes it back.
    /// </summary>
    public string originValue;
    /// <summary>
    /// Digits typed so far. SetNumPadParam does not reset it; it copies whatever it holds into the
    /// newly bound label.
    /// </summary>
    public string m_value;
    public int maxLength;


    public delegate void OnInputFinish();
    public OnInputFinish onInputFinishDel;

    /// <summary>
    /// Carries the ShowNumPad arguments through UIManager.ShowUI as a boxed object until the show
    /// callback unboxes them.
    /// </summary>
    struct ShowUIParam
    {
        public UILabel lbNum;
        public NumPadManager.OnInputFinish NumPadFinishHandler;
        public int maxLength;
        public Vector2 centerSize;
        public int interval;
        public ShowUIParam(UILabel lbNum, NumPadManager.OnInputFinish NumPadFinishHandler, int maxLength, Vector2 centerSize, int interval)
        {
            this.lbNum = lbNum;
            this.NumPadFinishHandler = NumPadFinishHandler;
            this.maxLength = maxLength;
            this.centerSize = centerSize;
            this.interval = interval;
        }
    }

    void Awake()
    {
    }

    void Start()
    {
        InitNumPad();
    }

    public static void ShowNumPad(UILabel lbNum, NumPadManager.OnInputFinish NumPadFinishHandler, int maxLength, Vector2 centerSize, int interval)
    {
        ShowUIParam uiParam = new ShowUIParam(lbNum, NumPadFinishHandler, maxLength, centerSize, interval);
        UIManager.ShowUI(UIInfo.NumPad, OnAfterNumPadShow, uiParam);
  
    }

    /// <summary>
    /// Returns quietly if the show failed, or if the UI object or its NumPadManager is missing. The
    /// cast requires param to be a ShowUIParam. The pad is anchored at the label's screen position,
    /// taken through UICamera.currentCamera.
    /// </summary>
    private static void OnAfterNumPadShow(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }
        GameObject go = UIManager.Instance().GetUIGameObject(UIInfo.NumPad);
        if (go == null)
        {
            return;
        }
        NumPadManager script = go.GetComponent<NumPadManager>();
        if (script == null)
        {
            return;
        }
        ShowUIParam numpadParam = (ShowUIParam)param;
        script.SetNumPadParam(numpadParam.lbNum, numpadParam.NumPadFinishHandler, numpadParam.maxLength);
        script.PutNumPadInRightPlace(UICamera.currentCamera.WorldToScreenPoint(numpadParam.lbNum.transform.position), numpadParam.centerSize, numpadParam.interval);
    }

    private void InitNumPad()
    {
    }

    /// <summary>
    /// The digit comes from the button's child UILabel. A lone "0" is replaced rather than
    /// extended, so "0" then 5 gives "5", while "12" then 5 gives "125". At maxLength, notice 9588
    /// is shown and nothing is appended.
    /// </summary>
    public void OnNumBtnClick(GameObject go)
    {
        if (m_value.Length == maxLength)
        {
            CentreNoticeLogic.AddNotice(9588);

            return;
        }
        if (m_value == "0")
        {
            m_value = go.transform.GetComponentInChildren<UILabel>().text;
        }
        else
        {
            m_value += go.transform.GetComponentInChildren<UILabel>().text;
        }
        UpdateDestUILabel(m_value);
    }

    public void OnBackspaceBtnClick(GameObject go)
    {
        // Backspace on an empty value does nothing.
        if (m_value.Length == 0)
        {
            return;
        }

        m_value = m_value.Substring(0, m_value.Length - 1);
        UpdateDestUILabel(m_value);
    }

    public void OnOkBtnClick(GameObject go)
    {
        UpdateDestUILabel(m_value);
        // The finish handler runs after the pad is closed, and only on OK.
        UIManager.CloseUI(UIInfo.NumPad);
        if (onInputFinishDel != null)
        {
            onInputFinishDel();
        }
    }

    public void OnCancelBtnClick(GameObject go)
    {
        // Cancel calls no handler; it only restores the captured text and closes the pad.
        UpdateDestUILabel(originValue);
        UIManager.CloseUI(UIInfo.NumPad);
    }

    private void UpdateDestUILabel(string value)
    {
        if (DestUILabel == null)
        {
            return;
        }
        DestUILabel.text = value;
    }


    /// <summary>
    /// 设置小键盘参数
    /// </summary>
    /// <param name="_dest">目标文本</param>
    /// <param name="_del">完成输入</param>
    /// <param name="_maxLength">最大长度</param>
    public void SetNumPadParam(UILabel _dest, OnInputFinish _del, int _maxLength)
    {
        // _dest must not be null, because its text is read here as the value Cancel restores.
        DestUILabel = _dest;
        onInputFinishDel = _del;
        maxLength = _maxLength;
        originValue = _dest.text;
        UpdateDestUILabel(m_value);
    }

    /// <summary>
    /// 获取NumPad背景图片的大小
    /// </summary>
    /// <returns>The num pad size.</returns>
    public Vector2 GetNumPadSize()
    {
        if (BackGround != null)
        {
            return BackGround.localSize;
        }
        return new Vector2(0, 0);
    }

    public void PutNumPadInRightPlace(Vector3 centerPos, Vector2 centerSize, int interval)
    {

        // All layout is done in screen pixels. The pad size and centerSize are divided by the
        // root's pixelSizeAdjustment, and world is used only for its z, so the pad keeps its
        // current depth when converted back.
        GameObject numPadGO = UIManager.Instance().GetUIGameObject(UIInfo.NumPad);
        UIRoot root = numPadGO.transform.root.gameObject.GetComponent<UIRoot>();
        Camera uiCamera = UIManager.Instance().UICamera.GetComponent<Camera>();
        Vector3 world = uiCamera.WorldToScreenPoint(numPadGO.transform.position);
        /// 转换到本地坐标系
        Vector2 numSize = (Vector2)GetNumPadSize() / root.pixelSizeAdjustment;
        centerSize = centerSize / root.pixelSizeAdjustment;

        float width = NGUITools.screenSize.x;
        // The first branch is taken when the pad's width fits between the screen's left edge and
        // the label. The x offset is then capped at interval. Example: width 1280, centerPos.x
        // 600, centerSize.x 100, numSize.x 300 gives 600-50-300 = 250 >= 0, so inter = 1030,
        // capped to an interval of 20, and x = 620.
        if (centerPos.x - (centerSize.x / 2) - numSize.x >= 0)
        {
            float inter = width - centerPos.x + centerSize.x / 2f + numSize.x;
            inter = inter < interval ? inter : interval;
            // The height offset is half the pad height plus half of centerSize.x.
            Vector3 rightBottom = new Vector3(centerPos.x + inter, (numSize.y / 2) + centerPos.y + (centerSize.x / 2), world.z);
            numPadGO.transform.position = uiCamera.ScreenToWorldPoint(rightBottom);
            return;
        }
        else if (centerPos.x + (centerSize.x / 2) + numSize.x <= width)
        {
            float inter = centerPos.x - (centerSize.x / 2) - numSize.x;
            inter = inter < interval ? inter : interval;
            Vector3 rightBottom = new Vector3(centerPos.x - inter, (numSize.y / 2) + centerPos.y + (centerSize.x / 2), world.z);
            numPadGO.transform.position = uiCamera.ScreenToWorldPoint(rightBottom);
            return;
        }
        else
        {
        }

    }
}
