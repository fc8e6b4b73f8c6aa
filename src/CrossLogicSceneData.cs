/// <summary>
/// Static store for the main camera's default pitch and distance, each null until set; CleanUp
/// resets both.
/// </summary>
public class CrossLogicSceneData
{
    public static float? MainCamera_DefaultPitch;
    public static float? MainCamera_DefaultDistance;

    public static void CleanUp()
    {
        MainCamera_DefaultPitch = null;
        MainCamera_DefaultDistance = null;
    }
}
