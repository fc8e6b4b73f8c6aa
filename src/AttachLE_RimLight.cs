/*
 * Applies a rim-light material effect to a character while a buff is active, either in one fixed
 * colour or alternating between two colours. Enter turns the effect on through the character's
 * material effect controller and Exit turns it off. If the controller was missing at Enter, the
 * model-loaded callback calls Enter again. Instances are pooled: Store hands them back to their
 * BuffFactory pool, and Reset clears the shared entered flag.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;

public class RimLightEffectHandler : LogicHandler
{
    public Color color;

    public RimLightEffectHandler() : base()
    {

    }

    /// <summary>
    /// Stores the colour used by every later Enter; Reset does not clear it, so each reuse needs a
    /// fresh Init.
    /// </summary>
    public void Init(Color inRimColor)
    {
        this.color = inRimColor;
    }

    public override void OnChaModelLoadedFinish(ClientCha cha, Buff buff)
    {
        if (!ModelLoadedFinishedWhenEnterExcute)
        {
            Enter(cha, buff);
        }
    }

    public override void Enter(ClientCha cha, Buff buff)
    {
        if (cha.materialeffectController != null)
        {
            cha.materialeffectController.EnableRimLightEffect(color, 1.5f, 0, 0.1f);
            // Set only when the effect really went on, so OnChaModelLoadedFinish retries Enter if
            // the controller did not exist yet.
            ModelLoadedFinishedWhenEnterExcute = true;
        }
    }

    public override void Exit(ClientCha cha, Buff buff)
    {
        if (cha.materialeffectController != null)
        {
            cha.materialeffectController.DisableRimLightEffect( 0);
        }
    }

    public override void Reset()
    {
        base.Reset();
    }

    public override void Store()
    {
        BuffFactory.RimLightEffectHandlerPool.Store(this);
    }
}


public class RimLightTwoColorHandler : LogicHandler
{

    public Color first;
    public Color second;
    public float during;
    private float _internalTime = 0;

    public RimLightTwoColorHandler() : base()
    {

    }

    /// <summary>
    /// during is how long each colour order is held before Update swaps first and second.
    /// </summary>
    public void Init(Color firstColor, Color secondColor, float  during)
    {
        this.first = firstColor;
        this.second = secondColor;
        this.during = during;
    }

    public override void OnChaModelLoadedFinish(ClientCha cha, Buff buff)
    {
        if (!ModelLoadedFinishedWhenEnterExcute)
        {
            Enter(cha, buff);
        }
    }

    public override void Enter(ClientCha cha, Buff buff)
    {
        if (cha.materialeffectController != null)
        {
            cha.materialeffectController.EnableRimLightEffect(first, second, 0.5f, 0, during);
            _internalTime = 0;
            ModelLoadedFinishedWhenEnterExcute = true;
        }
    }
    public override void Update(ClientCha cha, float deltTime, Buff buff)
    {
        if (cha.materialeffectController != null)
        {
            _internalTime += deltTime;
            // The overshoot is kept rather than zeroed. With during 2, time 1.9 and a 0.3 frame,
            // time becomes 0.2 and the colours swap once. Each call swaps at most once.
            if (_internalTime > during)
            {
                _internalTime = _internalTime - during;
                Color temp = first;
                first = second;
                second = temp;
                cha.materialeffectController.EnableRimLightEffect(first, second, 0.5f, 0, during); 
            }
        }
    }

    public override void Exit(ClientCha cha, Buff buff)
    {
        if (cha.materialeffectController != null)
        {
            cha.materialeffectController.DisableRimLightEffect(0);
        }
    }

    public override void Reset()
    {
        base.Reset();
        // first and second are not reset and may be left swapped, so Init must run again before
        // reuse to restore the intended order.
        _internalTime = 0;
        during = 0;
    }

    public override void Store()
    {
        BuffFactory.RimLightTwoColorHandlerPool.Store(this);
    }

}
