/*
 * Plays an effect on a named child of a character for the life of a buff, with the child name,
 * effect id and duration given by Init. Enter waits for the main model's bones, marks itself done,
 * plays the effect and stores its global id. Exit stops that id. If the bones are not ready, the
 * flag stays false and OnChaModelLoadedFinish retries Enter. The handler is pooled through
 * BuffFactory, and Reset clears the name and ids.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;

//gameObject playeffect 
public class ObjectPlayEffectByAttachPoint : LogicHandler
{
    private string attachName;
    private int effectId;
    private float effectDuringTime = 0.0f;
    private uint currentGloableEffectId;

    public ObjectPlayEffectByAttachPoint() : base()
    {
    }


    public override void Reset()
    {
        base.Reset();
        attachName = string.Empty;
        effectId = 0;
        effectDuringTime = 0.0f;
        currentGloableEffectId = 0;
    }

    public override void Store()
    {
        BuffFactory.ObjectPlayEffectByAttachPointPool.Store(this);
    }

    public void Init(string attachName, int effectId, float effectDuringTime)
    {
        // The name is only looked up at Enter, after the bones have loaded.
        this.attachName = attachName;
        this.effectId = effectId;
        this.effectDuringTime = effectDuringTime;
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
        if (cha.visualManager != null)
        {
            if (!cha.visualManager.isMainModelBoneLoadFinish)
            {
                return;
            }
        }

        // Set even when the child is missing, so OnChaModelLoadedFinish won't retry and no effect
        // plays for this buff.
        ModelLoadedFinishedWhenEnterExcute = true;

        Transform trans = GlobalFunction.FindClientChaChildByName(cha, attachName, true);
        if (trans != null)
        {
            GameManager.gameManager.EffectManager.PlayEffect(effectId,
                                                             trans.gameObject,
                                                             Vector3.zero,
                                                             Quaternion.identity,
                                                             effectDuringTime, out currentGloableEffectId,
                                                             cha.gameObject.layer, cha.IsMainPlayer());
        }
    }

    public  override void Exit(ClientCha cha, Buff buff)
    {
        // If no effect was played, the id is the value left by Reset, which is 0.
        GameManager.gameManager.EffectManager.StopEffect(currentGloableEffectId);
    }
}
