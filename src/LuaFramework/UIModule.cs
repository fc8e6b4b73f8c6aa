using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// A window whose logic lives in the Lua module UIBehavior.&lt;ModuleName&gt; (the class name): it
    /// tells the module when it wakes and when it goes.
    /// </summary>
    public class UIModule : MonoBehaviour
    {
        public string ModuleName
        {
            get { return GetType().Name; }
        }

        public void Awake()
        {
            CallModule("Awake", this);
        }

        public void OnDestroy()
        {
            CallModule("OnDestroy");
        }

        protected object[] CallModule(string func, params object[] args)
        {
            if (LuaManager.GetInstance() == null)
            {
                return null;
            }
            return LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", ModuleName, null, func, args);
        }
    }
}
