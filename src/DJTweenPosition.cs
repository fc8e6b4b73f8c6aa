/*
 * Position tween in which y follows the tweener's eased value while x and z move linearly with the
 * raw factor.
 */
using UnityEngine;

public class DJTweenPosition : TweenPosition
{
    public override void Sample( float factor, bool isFinished )
    {
        float val = SampleValue(factor);

        this.OnUpdate(factor, val, isFinished);
    }

    protected void OnUpdate( float factor, float factorValue, bool isFinished )
    {
        float px = from.x * (1f - factor) + to.x * factor;
        // Example: from y 0 to 100 at factor 0.5 with an eased value of 0.8 puts y at 80, while x
        // and z are halfway.
        float py = from.y * (1f - factorValue) + to.y * factorValue;
        float pz = from.z * (1f - factor) + to.z * factor;
        value = new Vector3(px, py, pz);
    }

    static public DJTweenPosition Begin( GameObject go, float duration, Vector3 pos )
    {
        DJTweenPosition comp = UITweener.Begin<DJTweenPosition>(go, duration);
        comp.from = comp.value;
        comp.to = pos;

        // A zero or negative duration jumps straight to the target and disables the tween.
        if (duration <= 0)
        {
            comp.Sample(1f, true);
            comp.enabled = false;
        }

        return comp;
    }
}
