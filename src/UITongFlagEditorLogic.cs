/*
 * Passes a tong ID and server data to the Lua Init function of this module's UIBehavior script.
 */
using UnityEngine;

using GCGame.Table;

public class UITongFlagEditorLogic : LuaFramework.UIModule
{
    public static UITongFlagEditorLogic Instance;

    public void Init(int tongId, int serverData)
    {
        LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", ModuleName, null,
            "Init", new object[] { tongId, serverData });
    }
}
