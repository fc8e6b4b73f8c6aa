using System;

/// <summary>
/// The C# side of the story dialog, whose window is the Lua UI of the same name: stopping the story
/// closes it, and the tutorial's sensor listens for that close.
/// </summary>
public class StoryDialogLogic
{
    public static event Action StoryDialogClosed;

    public static void StopStory()
    {
        if (StoryDialogClosed != null)
        {
            StoryDialogClosed();
        }
    }
}
