/*
 * Signed tween direction: Reverse is -1, Toggle 0, Forward 1, so the default is Toggle.
 */
namespace AnimationOrTween
{
    public enum Direction
    {
        Reverse = -1,
        Toggle = 0,
        Forward = 1,
    }
}
