/*
 * Passes the tong ID, flag style and flag text to the Lua InitPreview function on this module's
 * table whenever a LuaManager exists.
 */
using UnityEngine;


public class UITongFlagEditorPreviewLogic : LuaFramework.UILogicModule
{
    public void InitPreview(int tongId, int flagStyle,string flagText)
    {
        if (LuaManager.GetInstance() != null)
        {
            LuaManager.GetInstance().CallFunction("UITongFlagEditorPreviewLogic.InitPreview", TableInLua,
              tongId, flagStyle, flagText);
        }
    }
}
