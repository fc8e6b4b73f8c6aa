/*
 * Drives a window's shared top bar: a close button that shuts the window whose UIPathData was
 * handed over, a help button shown only when a help entry is registered, and a row of
 * TopBarItemLogic entries looked up by StatusComponentID. Callers set values, click handlers and
 * visibility per ID. SetStatusValue and SetClickResponse stop at the first matching entry, while
 * Hide affects every match. The bar registers with the newbie guide system in Awake, unregisters
 * in OnDestroy and exposes the close button as guide object 1.
 */
using GCGame;

using UnityEngine;

namespace GCGame.UI
{
    #region 顶部状态栏逻辑总接口
    /// <summary>
    /// 顶部状态栏逻辑接口
    /// </summary>
    public class TopBarLogic : MonoBehaviour, INewBieGuide
    {
        public enum ButtonId
        {
            CloseButton     = 1,
        }

        public UIEventListener CloseTrigger;
        /// <summary>
        /// Entries are searched linearly by ID; an ID with no entry makes the per-ID methods return
        /// without any effect.
        /// </summary>
        public TopBarItemLogic[] StatusComponents;
        public UISprite m_TopSp;

        /// <summary>
        /// Stays null until SetUIPathData is called; CloseHandler passes it unchanged to
        /// UIManager.CloseUI.
        /// </summary>
        UIPathData uiPath;

        //帮助
        public UIEventListener HelpInfoUITrigger;
        public GameObject HelpBtn;

        public GameObject CloseBtn;

        //-------------------------------------------------------------------------------------------------------
        /// <summary>
        /// 初始化
        /// </summary>
        void Awake()
        {
            if (CloseTrigger != null)
            {
                CloseTrigger.onClick = CloseHandler;
            }

            if (HelpInfoUITrigger != null)
            {
                HelpInfoUITrigger.onClick = HelpInfoUIHandler;
            }

            //如果界面无帮助，则帮助按钮不显示
            if ( HelpUILogic.GetHelpUIDictionaryID() < 0 )
            {
                // HelpBtn must be assigned in the Inspector, since both branches use it and it is
                // also published to HelpUILogic.topBarBtn.
                HelpBtn.SetActive(false);
            }
            else
            {
                HelpBtn.SetActive(true);
            }

            ///供界面内设置帮助按钮状态用
            HelpUILogic.topBarBtn = HelpBtn;

            ExtendMethod.RegisterNewBieGuide(this, NewBieGuideManager.TopBar);
        }

        void Start()
        {
        }

        //为界面设置关闭按钮
        public void SetUIPathData(UIPathData data)
        {
            uiPath = data;
        }

        //-------------------------------------------------------------------------------------------------------
        /// <summary>
        /// 关闭事件响应函数
        /// </summary>
        /// <param name="obj"></param>
        void CloseHandler(GameObject obj)
        {
            UIManager.CloseUI(this.uiPath);
            // Clearing the help ID to -1 after closing means the next bar's Awake hides its help
            // button unless a window sets a new ID first.
            HelpUILogic.SetHelpUIDictionaryID(-1);
        }


        void HelpInfoUIHandler(GameObject obj)
        {
            HelpUILogic.ShowHelpUI();
        }

        //-------------------------------------------------------------------------------------------------------
        /// <summary>
        /// 设置相应类型值
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="args"></param>
        public void SetStatusValue(StatusComponentID ID, object[] args = null)
        {
            foreach (TopBarItemLogic component in StatusComponents)
            {
                if (component.ID == ID)
                {
                    // The entry is shown before its setter runs, so a resource setter that gets
                    // fewer than two values hides it again.
                    component.gameObject.SetActive(true);
                    // A null args is wrapped as {null} because Set hands the array to
                    // MethodInfo.Invoke as the parameter list, so the setter receives null;
                    // callers with data pass {new object[]{...}}.
                    if (args == null)
                    {
                        component.Set(new object[1] { null });
                    }
                    else
                    {
                        component.Set(args);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// 为相应类型状态栏组件设置响应事件
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="cb"></param>
        public void SetClickResponse(StatusComponentID ID, OnTopBarClickedDelegate cb)
        {
            foreach (TopBarItemLogic component in StatusComponents)
            {
                if (component.ID == ID)
                {
                    component.OnComponentClicked = cb;
                    break;
                }
            }
        }

        /// <summary>
        /// 隐藏相应类型的状态栏
        /// </summary>
        /// <param name="ID"></param>
        public void Hide(StatusComponentID ID)
        {
            // Unlike SetStatusValue, this loop has no break, so every entry sharing the ID is
            // hidden.
            foreach (TopBarItemLogic component in StatusComponents)
            {
                if (component.ID == ID)
                {
                    component.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// 隐藏所有的状态显示
        /// </summary>
        public void HideAll()
        {
            foreach (TopBarItemLogic component in StatusComponents)
            {
                component.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// 状态栏组件点击事件响应函数
        /// </summary>
        /// <param name="eid"></param>
        public void OnClickGold(StatusComponentID eid)
        {
        }

        /// <summary>
        /// 系统资源提示
        /// </summary>
        public void OnClickSystem()
        {
            CentreNoticeLogic.AddNotice(4974);
        }
        
		public void OnDestroy()
        {
            ExtendMethod.UnRegisterNewBieGuide(this, NewBieGuideManager.TopBar);
        }
        public GameObject GetGuideObj(int index)
        { 
            // Only guide index 1 (ButtonId.CloseButton) maps to an object; any other index returns
            // null.
            if (index == (int)ButtonId.CloseButton)
            {
                return CloseBtn;
            }
            return null;
        }
        public void SkipPlayerGuide(object obj)
        { 
        }
    }
    #endregion
}
