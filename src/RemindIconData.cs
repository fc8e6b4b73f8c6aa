/// <summary>
/// Plain data holder that pairs an integer ID with a boolean and has no behavior.
/// </summary>
public class RemindIconData
{
    public int uniquenessId;
    public bool operateType;
}
