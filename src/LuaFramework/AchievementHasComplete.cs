/*
 * Passes Refresh data to this module's Lua table through the UIBehavior script.
 */
namespace LuaFramework
{
    using UnityEngine;

    public class AchievementHasComplete : UILogicModule
    {
        public void Refresh(object data)
        {
            LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", NullName, this.TableInLua, "Refresh", new object[] { data });
        }
    }
}
