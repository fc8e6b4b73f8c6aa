/*
 * A top status bar entry that runs one of its own public methods, picked by name through
 * reflection, so a single component type can show a resource count with an icon, a centred title
 * or plain text. TopBarLogic finds the entry by ID, activates it and calls Set with the values.
 * Set looks up the method named in SetterFunctionName once, caches it and invokes it. The setters
 * write to the UILabel on VisualComponent and the UISprite on ResorceSp. Clicks on the object come
 * through the UIEventListener wired in Start and are forwarded, together with ID, to
 * OnComponentClicked.
 */
using System;
using System.Reflection;

using UnityEngine;

namespace GCGame.UI
{
    /// <summary>
    /// 顶部状态栏组件
    /// </summary>
    public class TopBarItemLogic : MonoBehaviour
    {
        /// <summary>
        /// Key that TopBarLogic matches to pick this entry, and the value passed to
        /// OnComponentClicked when the entry is clicked.
        /// </summary>
        public StatusComponentID ID;
        public GameObject VisualComponent;
        public GameObject ResorceSp;
        /// <summary>
        /// Name of a public method of this class that is looked up by reflection; an empty or
        /// unknown name leaves Setter null, so Set does nothing.
        /// </summary>
        public string SetterFunctionName;

        /// <summary>
        /// Resolved on the first Set and cached; it stays null while the lookup fails, so every
        /// later Set retries the lookup.
        /// </summary>
        private MethodInfo Setter;

        public OnTopBarClickedDelegate OnComponentClicked;

        void Start()
        {
            if (VisualComponent == null)
            {
                Debug.LogError("TopStatusBarComponent should set the visual component property!");
            }

            UIEventListener listener = UIEventListener.Get(gameObject);
            if (listener != null)
            {
                listener.onClick = OnClicked;
            }
        }

        /// <summary>
        /// 按名称查找设置函数
        /// </summary>
        void InitSetter()
        {
            Setter = null;
            try
            {
                if (SetterFunctionName.Length > 0)
                {
                    // GetMethod with only a name finds public methods; an overloaded name throws
                    // AmbiguousMatchException, which is caught below and leaves Setter null.
                    Setter = typeof(TopBarItemLogic).GetMethod(SetterFunctionName);
                }
            }
            catch (Exception e)
            {
                DebugLogger.LogError("TopBarItemLogic: " + SetterFunctionName + " : " + e.ToString());
            }
        }

        /// <summary>
        /// MethodInfo.Invoke treats args as the parameter list, so it must hold exactly one
        /// element, and that element becomes the setter's own object[]; for example, {null} from
        /// SetStatusValue reaches the setter as args == null.
        /// </summary>
        public void Set(object[] args = null)
        {
            if (Setter == null)
            {
                InitSetter();
            }

            if (Setter != null)
            {
                Setter.Invoke(this, args);
            }
        }

        bool IsNullArguments(object[] args)
        {
            if (args == null || args.Length == 0 || args[0] == null)
            {
                return true;
            }
            return false;
        }

        public void SetResource01Content(object[] args = null)
        {
            UILabel label = VisualComponent.GetComponent<UILabel>();
            UISprite sprite = ResorceSp.GetComponent<UISprite>();
            if (label == null && sprite == null)
            {
                return;
            }

            // Fewer than two values hide the whole entry. Otherwise args[0] is converted to a long
            // for the label and args[1] names the sprite, so {1500, "icon"} shows "1500".
            if (IsNullArguments(args) || args.Length < 2)
            {
                gameObject.SetActive(false);
            }
            else
            {
                long value = Convert.ToInt64(args[0]);
                label.text = value + string.Empty;
                sprite.spriteName = (string)args[1];
            }
        }

        public void SetResource02Content(object[] args = null)
        {
            UILabel label = VisualComponent.GetComponent<UILabel>();
            UISprite sprite = ResorceSp.GetComponent<UISprite>();
            if (label == null && sprite == null)
            {
                return;
            }

            if (IsNullArguments(args) || args.Length < 2)
            {
                gameObject.SetActive(false);
            }
            else
            {
                long value = Convert.ToInt64(args[0]);
                label.text = value + string.Empty;
                sprite.spriteName = (string)args[1];
            }
        }

        public void SetCenterTitle(object[] args = null)
        {
            UILabel label = VisualComponent.GetComponent<UILabel>();
            if (label == null)
            {
                return;
            }
            string title = args[0] as string;
            label.text = title;
        }

        public void SetItemContent(object[] args = null)
        {
            UILabel label = VisualComponent.GetComponent<UILabel>();
            if (label == null)
            {
                return;
            }
            string content = args[0] as string;
            label.text = content;
        }

        void OnClicked(GameObject obj)
        {
            if (OnComponentClicked != null)
            {
                OnComponentClicked(ID);
            }
        }
    }
}
