using System;

/// <summary>
/// The C# side of the story dialog, whose window is the Lua UI of the same name: stopping the story
/// closes it, and the tutorial's sensor listens for that close.
/// </summary>
public class StoryDialogLogic
{
    public static event Action StoryDialogClosed;

    /// <summary>
    /// Opens the story dialog on the given story; true when the Lua side started it.
    /// </summary>
    public static bool ShowStory(int storyId)
    {
        if (LuaManager.GetInstance() == null)
        {
            return false;
        }
        object[] ret = LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "StoryDialogLogic", null, "ShowStory", storyId);
        return ret != null && ret.Length > 0 && ret[0] is bool && (bool)ret[0];
    }

    public static void StopStory()
    {
        if (StoryDialogClosed != null)
        {
            StoryDialogClosed();
        }
    }
}
