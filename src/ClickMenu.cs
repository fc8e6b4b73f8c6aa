using UnityEngine;

/// <summary>
/// The menu that pops up on a clicked player (UIInfo.ClickMenu): ConfigClickMenu tells it whom it is for
/// and which option group to show; the Lua module builds the buttons, and a button click comes back
/// through OnButtonClickForCS/OnButtonClickForLua and closes the menu.
/// </summary>
public class ClickMenu : LuaFramework.UIModule
{
    public static ClickMenu Instance;

    public long clickTarget;
    public string clickTargetName;

    public new void Awake()
    {
        Instance = this;
        base.Awake();
    }

    public void ConfigClickMenu(MenuGroup group, long target, string targetName, int iconID = 0, int headPicID = 0, int level = 0)
    {
        clickTarget = target;
        clickTargetName = targetName;
        CallModule("ConfigClickMenu", (int)group, target, targetName, iconID, headPicID, level);
    }

    public void OnButtonClickForCS(int menuType)
    {
        CallModule("OnButtonClick", menuType, clickTarget, clickTargetName);
        UIManager.CloseUI(UIInfo.ClickMenu);
    }

    public void OnButtonClickForLua(int menuType)
    {
        CallModule("OnButtonClickForLua", menuType);
        UIManager.CloseUI(UIInfo.ClickMenu);
    }
}
