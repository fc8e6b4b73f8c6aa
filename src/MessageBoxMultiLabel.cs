/*
 * Message box with a caption and three comment and content label pairs, each label widened to fit
 * its text. Its live instance is exposed through Instance(), and the instance and the OK and
 * cancel delegates are cleared on destroy. SetUp fills every label, and rows left out get empty
 * strings.
 */
using UnityEngine;

public class MessageBoxMultiLabel : MonoBehaviour
{
    /// <summary>
    /// 启动确认事件
    /// </summary>
    public delegate void OnSureDelegate(object param1);

    /// <summary>
    /// 启动取消事件
    /// </summary>
    public delegate void OnCancelDelegate(object param1);

    public OnSureDelegate OnOK = null;       //“是”响应的委托事件
    public OnCancelDelegate OnCancel = null; //“否”响应的委托事件

    //对话框中的标签对象
    public UILabel CaptionLabel;     //对话框的题目
    public UILabel Comment1Label;    //对话框的内容
    public UILabel Content1Label;
    public UILabel Comment2Label;    //对话框的内容
    public UILabel Content2Label;
    public UILabel Comment3Label;    //对话框的内容
    public UILabel Content3Label;

    private UIFont m_Font;
    
    private static MessageBoxMultiLabel m_Instance = null;   //单例实体
    public static MessageBoxMultiLabel Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// MessageBox面板之打开事件
    /// </summary>
    void Awake()
    {
        m_Instance = this;
        // The font is read once from Comment1Label and used to measure all six labels, so every
        // width assumes that font.
        m_Font = Comment1Label.bitmapFont;
    }

    void OnDestroy()
    {
        m_Instance = null;
        OnOK = null;
        OnCancel = null;
    }

    /// <summary>
    /// 设置messageBox的内容
    /// </summary>
    /// <param name="Caption">标题</param>
    public void SetUp(string Caption, string tComment1Label, string tContent1Label = "", string tComment2Label = "", string tContent2Label = "", string tComment3Label = "", string tContent3Label = "")
    {
        // The caption is set without resizing; only the comment and content labels are widened.
        CaptionLabel.text = Caption;
        Comment1Label.text = tComment1Label;
        Content1Label.text = tContent1Label;
        // Each width is the measured text width, truncated to int, plus 5 pixels; a text measuring
        // 84.6 wide gets width 89.
        int _width = (int)GCGame.Utils.CalculateDynamicFontSizeByFont(tComment1Label, m_Font, Comment1Label.fontSize).x;
        Comment1Label.width = _width + 5;
        int _width1 = (int)GCGame.Utils.CalculateDynamicFontSizeByFont(tContent1Label, m_Font, Content1Label.fontSize).x;
        Content1Label.width = _width1 + 5;

        Comment2Label.text = tComment2Label;
        Content2Label.text = tContent2Label;
        _width = (int)GCGame.Utils.CalculateDynamicFontSizeByFont(tComment2Label, m_Font, Comment2Label.fontSize).x;
        Comment2Label.width = _width + 5;
        _width1 = (int)GCGame.Utils.CalculateDynamicFontSizeByFont(tContent2Label, m_Font, Content2Label.fontSize).x;
        Content2Label.width = _width1 + 5;

        Comment3Label.text = tComment3Label;
        Content3Label.text = tContent3Label;
        _width = (int)GCGame.Utils.CalculateDynamicFontSizeByFont(tComment3Label, m_Font, Comment3Label.fontSize).x;
        Comment3Label.width = _width + 5;
        _width1 = (int)GCGame.Utils.CalculateDynamicFontSizeByFont(tContent3Label, m_Font, Content3Label.fontSize).x;
        Content3Label.width = _width1 + 5;
    }
	// 点击关闭窗口
	public void On_CloseClick()
	{
        UIManager.CloseUI(UIInfo.MessageBoxMultiLabel);
	}
}
