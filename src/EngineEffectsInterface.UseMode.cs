public partial class EngineEffectsInterface
{
    /// <summary>
    /// Material category counts of a MaterialEffectController: UM_ALL puts every renderer in one
    /// category (the default category function answers 0).
    /// </summary>
    public enum UseMode
    {
        UM_ALL = 1,
    }
}
