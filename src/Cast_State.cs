/*
 * Plays a looping work animation while a character is casting. Each update looks up the cast type
 * from the cast manager's typeID and plays the role model's mining, repair, wood-cutting, collect
 * or meditation loop according to its AnimationType.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;

public class Cast_State : State
{
    public Cast_State()
    {
        stateLevel = 0;
        stateType = GlobalDefine.RoleState.STATE_CAST;
        stateNeedSyn = false;
    }

    /// <summary>
    /// Accepts the change whenever a manager is given; the currState test returns the same true as
    /// the fall-through.
    /// </summary>
    public override bool OnCanChangeState(StateManager manager, float stateTime)
    {
        if (manager == null)
        {
            return false;
        }

        if (manager.currState == null)
        {
            return true;
        }

        return true;
    }

    public override void OnEnterState(StateManager manager)
    {
    }

    /// <summary>
    /// The clip is requested on every update instead of once on entry, so a change of cast type or
    /// model while casting shows on the next frame.
    /// </summary>
    public override void OnUpdate(StateManager manager, float delta)
    {
        if (manager == null)
        {
            return;
        }

        if (manager.ownerCha == null)
        {
            return;
        }

        if (manager.ownerCha.castManager == null)
        {
            return;
        }


        Tab_CastType castType = TableManager.GetCastTypeByID(manager.ownerCha.castManager.typeID);
        if (castType == null)
        {
            return;
        }

        Tab_RoleModel model = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel());

        if (manager.ownerCha.animationController != null && model != null)
        {
            // AnimationType values outside 0 to 4 play nothing, leaving whatever clip was already
            // running.
            if (castType.AnimationType == 0)//mining
            {
                manager.ownerCha.animationController.PlayAnimation(model.MiningAnim, false, WrapMode.Loop, 0.3f);
            }
            else if (castType.AnimationType == 1)//repair
            {
                manager.ownerCha.animationController.PlayAnimation(model.RepairAnim, false, WrapMode.Loop, 0.3f);
            }
            else if (castType.AnimationType == 2)//cutwood
            {
                manager.ownerCha.animationController.PlayAnimation(model.CutWoodAnim, false, WrapMode.Loop, 0.3f);
            }
            else if (castType.AnimationType == 3)//collect
            {
                manager.ownerCha.animationController.PlayAnimation(model.CollectAnim, false, WrapMode.Loop, 0.3f);
            }
            else if (castType.AnimationType == 4)//meditate
            {
                manager.ownerCha.animationController.PlayAnimation(model.Meditation, false, WrapMode.Loop, 0.3f);
            }
        }
    }

    public override void OnExitState(StateManager manager, State nextState)
    {
    }
}
