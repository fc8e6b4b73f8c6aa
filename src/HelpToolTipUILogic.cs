/*
 * Shows a floating help tooltip with a text beside a clicked button. ShowUI stores the button's
 * position and size in static fields and asks UIManager to open the tooltip, passing the text
 * along. Once the UI has loaded, OnOpenUI fills the label, grows the background when the text is
 * too tall, and calls Adjust to place the panel beside the button. Awake sets the single instance
 * that ShowUI checks, and CloseUI clears it. Start and OnDestroy register and remove closing when
 * another UI or an empty area is clicked.
 */
using UnityEngine;
using GCGame;

public class HelpToolTipUILogic : MonoBehaviour {


	public UILabel contentText;

    public UISprite toolTipContent;

    static Vector3 m_ClickBtnPos;

    static Vector2 m_ClickBtnSize;


    static HelpToolTipUILogic m_Instance;
    public static HelpToolTipUILogic Instance {
        get {
            return m_Instance;
        }
    }

    void Awake() {
        m_Instance = this;
    }

    void Start() {
        UIEventDefaultHandler.RegisterClickEmptyAreaToCloseUI(UIEventDefaultHandler.ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyArea, UIInfo.HelpToolTipUI);
    }

    void OnDestroy() {
        UIEventDefaultHandler.UnRegisterClickEmptyAreaToCloseUI(UIEventDefaultHandler.ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyArea, UIInfo.HelpToolTipUI);
    }

	// 提示界面打开后的回调
	static void OnOpenUI(bool success, object param)
	{
		if (!success)
			return;

        if (Instance == null)
            return;

        
        // param is the string handed to UIManager.ShowUI by ShowUI, so this cast relies on that
        // call.
        string strDesc = (string)param;
        Instance.contentText.useDicTable = true;
        Instance.contentText.text = strDesc;

        int textHeight = Instance.contentText.height;
        int contentHeith = Instance.toolTipContent.height;
        // Keeps 24 units of padding. Example: a text height of 100 with a background of 110 gives
        // 100 > 86, so the background becomes 124 and the label y becomes 50 (integer division).
        if (textHeight > contentHeith - 24) {
            contentHeith = textHeight + 24;
            Vector3 newlocalpos = Instance.contentText.transform.localPosition;
            newlocalpos.y = textHeight / 2;

            Instance.toolTipContent.height = contentHeith;
            Instance.contentText.transform.localPosition = newlocalpos;
        }

        Adjust(m_ClickBtnPos, m_ClickBtnSize);
	}

	// 显示提示界面
    public static void ShowUI(string strDesc, Vector3 ClickBtnPos, Vector2 ClickBtnSize)
	{
        // While a tooltip is open, a new request is ignored and the stored button data is left
        // unchanged.
        if (Instance != null)
        {
            return;
        }

        m_ClickBtnPos = ClickBtnPos;
        m_ClickBtnSize = ClickBtnSize;
        

        UIManager.ShowUI(UIInfo.HelpToolTipUI, OnOpenUI, strDesc);
    }

    public static void Adjust(Vector3 ClickBtnPos, Vector2 ClickBtnSize)
    {
        if (Instance == null)
            return;

        int offestEdage = 10;
        Vector2 toolTipSize = Instance.toolTipContent.localSize;

        // The panel is first centred on the button in world space, then pushed sideways from that
        // local position.
        Instance.toolTipContent.transform.position = ClickBtnPos;
        Vector3 toolTipLocalPos = Instance.toolTipContent.transform.localPosition;

        // If the button is left of the parent origin, the panel moves right, otherwise left, by
        // half the button, half the panel and a 10-unit gap. A button 80 wide and a panel 200 wide
        // give a shift of 150.
        if (toolTipLocalPos.x < 0)
        {
            toolTipLocalPos.x = toolTipLocalPos.x + (ClickBtnSize.x / 2.0f + toolTipSize.x / 2.0f + offestEdage);
        }
        else
        {
            toolTipLocalPos.x = toolTipLocalPos.x - (ClickBtnSize.x / 2.0f + toolTipSize.x / 2.0f + offestEdage);
        }

        // The vertical shift of (panel half − button half) lines up the panel's bottom edge with
        // the button's in the lower half, and the top edges in the upper half.
        if (toolTipLocalPos.y < 0)
        {
            toolTipLocalPos.y = toolTipLocalPos.y + (toolTipSize.y / 2.0f - ClickBtnSize.y / 2.0f);
        }
        else
        {
            toolTipLocalPos.y = toolTipLocalPos.y - (toolTipSize.y / 2.0f - ClickBtnSize.y / 2.0f);
        }
        

        Instance.toolTipContent.transform.localPosition = toolTipLocalPos;
        
    }


	// 关闭UI
	public static void CloseUI()
	{
        UIManager.CloseUI(UIInfo.HelpToolTipUI);
        // Clearing the instance lets the next ShowUI pass its guard.
        m_Instance = null;
    }

}
