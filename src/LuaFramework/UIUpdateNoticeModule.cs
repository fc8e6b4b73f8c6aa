namespace LuaFramework
{
    /// <summary>
    /// The update notice window (UIInfo.UpdateNotice, its logic in Lua); OnClose runs once the window
    /// has gone.
    /// </summary>
    public class UIUpdateNoticeModule : UIModule
    {
        public static UIUpdateNoticeModule Instance;
        public System.Action OnClose;

        public new void Awake()
        {
            Instance = this;
            base.Awake();
        }

        public new void OnDestroy()
        {
            if (Instance == this)
            {
                Instance = null;
            }
            base.OnDestroy();
            if (OnClose != null)
            {
                OnClose();
            }
        }
    }
}
