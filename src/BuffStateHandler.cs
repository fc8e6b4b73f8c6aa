/*
 * Defines pooled buff logic handlers that change a character while a buff is active. They toggle
 * role flags, shift an attribute, force an act state, stop animation, swap the model, play ice,
 * gold or duel-start effects, or hold highlight data. Enter applies the change, Update repeats it
 * where needed, and Exit undoes it, often only if a flag shows Enter really took effect. Handlers
 * that depend on a loaded model retry Enter from OnChaModelLoadedFinish while that flag is still
 * false. Store returns each handler to its own BuffFactory pool, and Reset clears its fields for
 * reuse.
 */
using System.Collections.Generic;
using GCGame;
using UnityEngine;
using Object = UnityEngine.Object;
using GCGame.Table;

//控制角色状态的某些Flag
public class ChaFlagStateLogicHandler : LogicHandler
{
    /// <summary>
    /// Maps a role flag id to the value Enter sets. Exit sets the opposite value, not the value the
    /// flag had before.
    /// </summary>
    public Dictionary<int, bool> affectFunction = new Dictionary<int, bool>();

    public ChaFlagStateLogicHandler()
        : base()
    {
    }


    public override void Reset()
    {
        base.Reset();
        affectFunction.Clear();
    }

    public override void Store()
    {
        BuffFactory.ChaFlagStateLogicHandlerPool.Store(this);
    }

    public void Init(Dictionary<int, bool> dic)
    {
        if (dic == null)
        {
            DebugLogger.Log("affect function is null");
            affectFunction.Clear();
            return;
        }
        // Keeps the caller's dictionary itself, so Reset's Clear also empties that caller's
        // dictionary.
        affectFunction = dic;
    }

    public override void OnChaModelLoadedFinish(ClientCha cha, Buff buff)
    {
    }

    public override void Enter(ClientCha cha, Buff buff)
    {
        var enumerator = affectFunction.GetEnumerator();

        while (enumerator.MoveNext())
        {
            cha.EnableFlag((GlobalDefine.RoleFlagType)enumerator.Current.Key, enumerator.Current.Value);
        }
    }


    public override void Exit(ClientCha cha, Buff buff)
    {
        var enumerator = affectFunction.GetEnumerator();

        while (enumerator.MoveNext())
        {
            // Example: an entry {flag, true} sets the flag true on Enter and false on Exit, even
            // if it was already true before the buff.
            cha.EnableFlag((GlobalDefine.RoleFlagType)enumerator.Current.Key, !enumerator.Current.Value);
        }
    }
}

public class ChangeValueHandler : LogicHandler
{
    /// <summary>
    /// These public fields have no Init and are set directly before the handler enters.
    /// </summary>
    public int valueType;
    public float fInterval;
    /// <summary>
    /// When true, value is in thousandths of the current attribute; otherwise it is simply added.
    /// </summary>
    public bool isCent;
    public int value;



    /// <summary>
    /// Attribute value captured at Enter, which Exit writes back.
    /// </summary>
    private int oldValue;
    private float fCurrentInterval;

    public ChangeValueHandler() : base()
    {
    }


    public override void Reset()
    {
        base.Reset();
        valueType = 0;
        fInterval = 0f;
        isCent = false;
        value = 0;

        oldValue = 0;
        fCurrentInterval = 0f;
    }

    public override void Store()
    {
        BuffFactory.ChangeValueHandlerPool.Store(this);
    }


    public override void OnChaModelLoadedFinish(ClientCha cha, Buff buff)
    {
    }

    public override void Enter(ClientCha cha, Buff buff)
    {
        base.Enter(cha, buff);
        oldValue = cha.GetChaAtb(valueType);
        int value = 0;

        if (isCent)
        {
            // Example with oldValue 200 and value 150: 200 * 1.15 gives 230. The int cast
            // truncates toward zero.
            value = (int)(oldValue * ((1000 + this.value) / 1000.0f));
        }
        else
        {
            value = oldValue + this.value;
        }

        cha.SetChaAtb(valueType, value, false);



    }

    public override void Update(ClientCha cha, float deltTime, Buff buff)
    {
        fCurrentInterval += deltTime;
        // Reapplies the change on top of the current attribute once per interval, so percentage
        // changes compound: 230 becomes 264 on the next tick. Resetting to 0 drops any time beyond
        // fInterval.
        if (fCurrentInterval > fInterval)
        {
            int oldValue = cha.GetChaAtb(valueType);
            int value = 0;

            if (isCent)
            {
                value = (int)(oldValue * ((1000 + this.value) / 1000.0f));
            }
            else
            {
                value = oldValue + this.value;
            }

            cha.SetChaAtb(valueType, value, false);

            fCurrentInterval = 0.0f;
        }

    }

    


    public override void Exit(ClientCha cha, Buff buff)
    {
        base.Exit(cha, buff);

        // Restores the Enter-time value, which also undoes every tick Update applied.
        cha.SetChaAtb(valueType, oldValue, false);
    }
}

public class ChangeStateHandler : LogicHandler
{
    public GlobalDefine.PlayActType actToPlay;
    public float actStateTotalTime;
    /// <summary>
    /// Reset returns this to STATE_PLAY_ACT, the only value it takes in this file.
    /// </summary>
    public GlobalDefine.RoleState changeToState = GlobalDefine.RoleState.STATE_PLAY_ACT;

    public ChangeStateHandler() : base()
    {
    }

    public override void Reset()
    {
        base.Reset();
        changeToState = GlobalDefine.RoleState.STATE_PLAY_ACT;
        actToPlay = GlobalDefine.PlayActType.PlayAct_Invalid;
        actStateTotalTime = 0.0f;

    }

    public override void Store()
    {
        BuffFactory.ChangeStateHandlerPool.Store(this);
    }

    public void Init(GlobalDefine.PlayActType _actToPlay, float totalTime)
    {
        actToPlay = _actToPlay;
        actStateTotalTime = totalTime;
    }

    public override void OnChaModelLoadedFinish(ClientCha cha, Buff buff)
    {
    }

    public override void Enter(ClientCha cha, Buff buff)
    {
    }

    /// <summary>
    /// The state change happens on every Update call rather than in Enter, once the act is valid
    /// and the created state does not need syncing.
    /// </summary>
    public override void Update(ClientCha cha, float deltTime, Buff buff)
    {
        if (cha == null)
        {
            return;
        }

        if (cha.stateManager == null)
        {
            return;
        }

        if (actToPlay == GlobalDefine.PlayActType.PlayAct_Invalid)
        {
            return;
        }

        State state = StateFactory.CreateState(changeToState);
        if (state == null)
        {
            return;
        }

        if (state.stateNeedSyn)
        {
            return;
        }

        cha.actToPlay = actToPlay;
        cha.stateManager.ChangeState(changeToState, actStateTotalTime);

    }

    public override void Exit(ClientCha cha, Buff buff)
    {
        if (cha == null)
        {
            return;
        }

        if (cha.stateManager == null)
        {
            return;
        }

        // Drops back to idle only if the character is still in the state this handler set, so a
        // later state change is left alone.
        if (cha.stateManager.GetCurrStateType() != changeToState)
        {
            return;
        }
        cha.stateManager.ChangeState(GlobalDefine.RoleState.STATE_IDLE, 0.0f, true);
    }
}


//停止动画
public class AnimStopHandler : LogicHandler
{
    /// <summary>
    /// Set when Enter actually stopped the animation. Exit only restarts it in that case, and only
    /// Reset clears the flag.
    /// </summary>
    bool animEnabled;

    public AnimStopHandler()
    {

    }

    public override void Reset()
    {
        base.Reset();
        animEnabled = false;
    }

    public override void Store()
    {
        BuffFactory.AnimStopHandlerPool.Store(this);
    }

    public override void OnChaModelLoadedFinish(ClientCha cha, Buff buff)
    {
        if (!animEnabled)
        {
            Enter(cha, buff);
        }
    }

    public override void Enter(ClientCha cha, Buff buff)
    {
        if (cha != null && cha.animationController != null)
        {
            cha.animationController.EnableAnimation(false);
            cha.animationController.EnableCurrAnimation(false);
            animEnabled = true;
        }
    }

    public override void Exit(ClientCha cha, Buff buff)
    {
        if (animEnabled)
        {
            if (cha != null && cha.animationController != null)
            {
                cha.animationController.EnableAnimation(true);
                cha.animationController.EnableCurrAnimation(true);
            }
        }
    }
}


//角色冰封效果
public class IceEffectHandler : LogicHandler
{
    public float fadeTime;
    /// <summary>
    /// Set once Enter has started the ice fade; Exit fades back only in that case.
    /// </summary>
    bool isIceFaded;
    public IceEffectHandler()
        : base()
    {

    }

    public override void Reset()
    {
        base.Reset();
        fadeTime = 0.0f;
        isIceFaded = false;
    }

    public override void Store()
    {
        BuffFactory.IceEffectHandlerPool.Store(this);
    }

    public void Init(float _fadeTime)
    {
        fadeTime = _fadeTime;
    }

    public override void OnChaModelLoadedFinish(ClientCha cha, Buff buff)
    {
        if (!isIceFaded)
        {
            Enter(cha, buff);
        }
    }

    public override void Enter(ClientCha cha, Buff buff)
    {
        if (cha.materialeffectController != null)
        {
            cha.materialeffectController.FadeToIce(0, fadeTime);
            isIceFaded = true;
        }       

        
    }

    public override void Exit(ClientCha cha, Buff buff)
    {
        if (isIceFaded)
        {
            if (cha.materialeffectController != null)
            {
                cha.materialeffectController.IceFadingBack(0, 0.1f);
            }
        }


        // The removal effect plays at the HitPos child; without that child, no effect plays and
        // the destroy type is not changed.
        Transform trans = GlobalFunction.FindClientChaChildByName(cha, "HitPos", false);
        if (trans == null)
        {
            return;
        }

        uint globalEffectID = 0;
        // Only these remove types play an effect, and other types play nothing. Die also marks the
        // character to vanish when it is destroyed.
        switch (buff.removeType)
        {
            case BuffRemoveType.NormalRemove:
            case BuffRemoveType.TimeUp:
            case BuffRemoveType.ExcludeRemove:
                GameManager.gameManager.EffectManager.PlayEffect(166,
                                                            null,
                                                            trans.position,
                                                            trans.rotation,
                                                            2.0f, out globalEffectID,
                                                            cha.gameObject.layer, cha.IsMainPlayer());
                break;
            case BuffRemoveType.Die:
                GameManager.gameManager.EffectManager.PlayEffect(167,
                                                            null,
                                                            trans.position,
                                                            trans.rotation,
                                                            2.0f, out globalEffectID,
                                                            cha.gameObject.layer, cha.IsMainPlayer());
                cha.clientDestroyType = GlobalDefine.ObjDestroyType.ObjDestroyType_Vanish;
                break;
        }        
    }
}



public class ChangeModelEffectHandler : LogicHandler
{
    public int changeModelID;
    public int changeModelRoleID;

    public ChangeModelEffectHandler()
        : base()
    {
    }

    public override void Reset()
    {
        base.Reset();
        changeModelID = 0;
        changeModelRoleID = 0;
    }

    public override void Store()
    {
        BuffFactory.ChangeModelEffectHandlerPool.Store(this);
    }

    public void Init(int _changeModelRoleID)
    {
        changeModelRoleID = _changeModelRoleID;
    }

    public override void OnChaModelLoadedFinish(ClientCha cha, Buff buff)
    {

    }

    public override void Enter(ClientCha cha, Buff buff)
    {
        // The id returned by ChangeModel is kept so that Exit hands the same id to
        // ChangeModelBack.
        changeModelID = cha.ChangeModel(changeModelRoleID);
    }

    public override void Exit(ClientCha cha, Buff buff)
    {
        cha.ChangeModelBack(changeModelID);
    }
}


//gameObject 在DuelStart时playeffect 
public class PlayDuelStartEffectByAttachPoint : LogicHandler
{
    private string attachName;

    private int effectId;
    private float effectDuringTime = 0.0f;
    private uint currentGloableEffectId;

    public PlayDuelStartEffectByAttachPoint() : base()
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
        BuffFactory.PlayDuelStartEffectByAttachPointPool.Store(this);
    }

    public void Init(string attachName, int effectId, float effectDuringTime)
    {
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
            // Until the main model's bones are loaded, Enter returns without setting the flag, so
            // OnChaModelLoadedFinish tries again.
            if (!cha.visualManager.isMainModelBoneLoadFinish)
            {
                return;
            }
        }

        ModelLoadedFinishedWhenEnterExcute = true;

        Transform trans = GlobalFunction.FindClientChaChildByName(cha, attachName, true);
        if (trans != null)
        {
            int modelId = cha.objModelID;
            Tab_RoleModel roleModel = TableManager.GetRoleModelByID(modelId, 0);

            // Overwrites the effect id given to Init with the one from the character's role model
            // row.
            effectId = roleModel.DeulStartEffectID;

            GameManager.gameManager.EffectManager.PlayEffect(effectId,
                                                             trans.gameObject,
                                                             Vector3.zero,
                                                             Quaternion.identity,
                                                             effectDuringTime, out currentGloableEffectId,
                                                             cha.gameObject.layer, cha.IsMainPlayer());
        }
    }

    public override void Exit(ClientCha cha, Buff buff)
    {
        // Stops the id saved by Enter; if Enter never played an effect, it holds the value left by
        // Reset, which is 0.
        GameManager.gameManager.EffectManager.StopEffect(currentGloableEffectId);
    }
}


public class GoldEffectHandler : LogicHandler
{
    /// <summary>
    /// Set once the gold material is applied; Exit recovers the material only in that case.
    /// </summary>
    bool isFaded;
    public GoldEffectHandler()
        : base()
    {
    }

    public override void Reset()
    {
        base.Reset();
        isFaded = false;
    }

    public override void Store()
    {
        BuffFactory.GoldEffectHandlerPool.Store(this);
    }

    public override void OnChaModelLoadedFinish(ClientCha cha, Buff buff)
    {
        if (!isFaded)
        {
            Enter(cha, buff);
        }
    }

    public override void Enter(ClientCha cha, Buff buff)
    {
        if (cha.materialeffectController != null)
        {
            cha.materialeffectController.SetGoldMaterial(0);
            isFaded = true;
        }
    }

    public override void Exit(ClientCha cha, Buff buff)
    {
        if (isFaded)
        {
            if (cha.materialeffectController != null)
            {
                cha.materialeffectController.RecoverGoldMaterial(0);
            }
        }
    }
}


public class HighLightEffectHandler : LogicHandler
{

    /// <summary>
    /// Data only: there is no Enter or Exit override, so the base no-ops run. Init keeps the
    /// caller's array itself.
    /// </summary>
    public int[] highLightSkillID;

    public int highLightEffectID;

    public HighLightEffectHandler()
        : base()
    {
    }

    public override void Reset()
    {
        base.Reset();
        highLightSkillID = null;
        highLightEffectID = 0;
    }

    public override void Store()
    {
        BuffFactory.HighLightEffectHandlerPool.Store(this);
    }
    public void Init(int[] skillID, int effectID)
    {
        this.highLightSkillID = skillID;
        this.highLightEffectID = effectID;
    }
}
