/*
 * Root of the achievement window that holds the achievement and title panels. ShowTopBar
 * instantiates the top bar prefab under this window, hides its parts and sets its centre title
 * from client dictionary string 5554. It routes the bar's close button to CloseHandler, which
 * closes the achievement UI.
 */
using UnityEngine;
using GCGame;
using GCGame.Table;
using GCGame.UI;

public class UIAchievementManager : MonoBehaviour
{
    private enum PanelType
    {
        None,
        Achievement,
        Title,
    }
    public UIAchievementLogic AchievementLogic;
    public UIAchievementTitleLogic AchievementTitleLogic;
    public UISprite AchievementHight;
    public UISprite TitleHight;
    public UISprite AchievementBg;
    public UISprite TitleBg;
    public TopBarLogic TopBarPrefab;
    private TopBarLogic m_TopBar;
    public void Awake()
    {
    }
    private void ShowTopBar()
    {
        if (TopBarPrefab != null)
        {
            // Each call with a prefab creates a new bar instance and stores it in m_TopBar.
            this.m_TopBar = GameObject.Instantiate(TopBarPrefab) as TopBarLogic;
            m_TopBar.transform.parent = this.transform;
            m_TopBar.transform.localScale = Vector3.one;
            m_TopBar.transform.localPosition = Vector3.zero;
            // The bar is put on this window's layer so the same UI camera draws it.
            NGUITools.SetLayer(this.m_TopBar.gameObject, this.gameObject.layer);
            m_TopBar.HideAll();
        }
        this.m_TopBar.SetUIPathData(UIInfo.TongFlagEditor);
        string[] goName = new string[] { StrDictionary.GetClientDictionaryString(5554) };
        this.m_TopBar.SetStatusValue(StatusComponentID.SC_CenterTitle, new object[] { goName });
        if (this.m_TopBar.CloseTrigger != null)
        {
            this.m_TopBar.CloseTrigger.onClick = CloseHandler;
        }
    }
    /// <summary>
    /// 顶部Bar中间按钮点击关闭界面时触发
    /// </summary>
    public void CloseHandler(GameObject obj)
    {
        UIManager.CloseUI(UIInfo.Archievement);
        //同时设置其帮助窗口的dictionaryID为空
        HelpUILogic.SetHelpUIDictionaryID(-1);
    }

    public void Start()
    {
    }
}
