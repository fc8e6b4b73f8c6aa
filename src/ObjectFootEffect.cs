/*
 * Plays an effect at a character's SkillEffectPos2 child for the life of a buff, and stops it by
 * its global effect id on Exit. Enter waits until the main model's bones are loaded. Until then
 * the entered flag stays false, and OnChaModelLoadedFinish calls Enter again. The handler is
 * pooled through BuffFactory, and Reset zeroes its effect fields.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;


//角色脚底特效
public class ObjectFootEffect : LogicHandler
{
    private int effectId;
    private float effectDuringTime = 0.0f;
    private uint currentGloableEffectId;

    public ObjectFootEffect() : base()
    {
    }


    public override void Reset()
    {
        base.Reset();
        effectId = 0;
        effectDuringTime = 0.0f;
        currentGloableEffectId = 0;
    }

    public override void Store()
    {
        BuffFactory.ObjectFootEffectPool.Store(this);
    }

    public void Init(int effectId, float effectDuringTime)
    {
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

        // Set before the child lookup, so a missing SkillEffectPos2 is not retried on later model
        // loads and no effect plays for this buff.
        ModelLoadedFinishedWhenEnterExcute = true;

        Transform trans = GlobalFunction.FindClientChaChildByName(cha, "SkillEffectPos2", false);
        if (trans != null)
        {
            // The global id written here is what Exit later stops.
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
        // Stops the id saved by Enter; if no effect was played, it holds the value left by Reset,
        // which is 0.
        GameManager.gameManager.EffectManager.StopEffect(currentGloableEffectId);
    }
}
