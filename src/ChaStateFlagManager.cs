/*
 * Gives each character a set of flag behaviours, one IChaFlagOperation per RoleFlagType. Each one
 * is created on first use and stored at the type's value minus 1000. Flags can be a plain switch,
 * a counter that defaults to true or false so that nested enable and disable calls balance, a raw
 * counter, or a scale counter held between -1 and 1. Managers are pooled: Dispose cleans every
 * operation and adds the manager to a static list, and CreateChaStateFlagManager takes the last
 * one back. A reused manager keeps its operation objects, which Clean has reset.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A plain switch where the last call wins. It returns 1 or 0, and Clean sets it to true whatever
/// the constructor was given.
/// </summary>
public class ChaFlagOperation_BoolType:IChaFlagOperation
{
    public bool flagState;
    public ChaFlagOperation_BoolType(bool flagState = true)
    {
        this.flagState = flagState;
    }
    public virtual int GetFlagState()
    {
        return flagState ? 1 : 0;
    }

    public virtual int EnbleFlag()
    {
        flagState = true;
        return flagState ? 1 : 0;
    }

    public virtual int DisEnbleFlag()
    {
        flagState = false;
        return flagState ? 1 : 0;
    }

    public virtual void Clean()
    {
        flagState = true;
    }
}

public class ChaFlagOperation_Default_True:ChaFlagOperation_BoolType
{
    /// <summary>
    /// Counts disables not yet matched by an enable, and the flag is true only at zero. Two
    /// disables give 2 (false), one enable gives 1 (still false), and a second enable gives 0
    /// (true). An enable at zero leaves it at 0.
    /// </summary>
    private int flagValue = 0;
    public ChaFlagOperation_Default_True():base(true)
    {
        
    }

    public override int DisEnbleFlag()
    {
        flagValue++;
        flagState = flagValue == 0;
        return flagState ? 1 : 0;
    }

    public override int EnbleFlag()
    {
        if (flagValue > 0)
        {
            flagValue--;
        }
         
        flagState = flagValue == 0;
        return flagState ? 1 : 0;
    }

    public override void Clean()
    {
        flagValue = 0;
        flagState = true;
    }
}

public class ChaFlagOperation_Default_False:ChaFlagOperation_BoolType
{
    /// <summary>
    /// Counts enables not yet matched by a disable, and the flag is true only above zero. Two
    /// enables give 2, and one disable still leaves it true at 1.
    /// </summary>
    private int flagValue = 0;
    public ChaFlagOperation_Default_False():base(false)
    {

    }

    public override int DisEnbleFlag()
    {
        if (flagValue > 0)
        {
            flagValue--;
        }
         
        flagState = !(flagValue == 0);
        return flagState ? 1 : 0;
    }

    public override int EnbleFlag()
    {
        flagValue++;
        flagState = !(flagValue == 0);
        return flagState ? 1 : 0;
    }

    public override void Clean()
    {
        flagValue = 0;
        flagState = false;
    }
}


/// <summary>
/// A raw counter with no bounds. Repeated disables drive it negative, and Clean sets it back to 0.
/// </summary>
public class ChaFlagOperation_EnumType:IChaFlagOperation
{
    public int flagState;

    public ChaFlagOperation_EnumType()
    {
    }

    public virtual int GetFlagState()
    {
        return flagState;
    }

    public virtual int EnbleFlag()
    {
        flagState++;
        return flagState;
    }

    public virtual int DisEnbleFlag()
    {
        flagState--;
        return flagState;
    }

    public virtual void Clean()
    {
        flagState = 0;
    }
}

public class ChaFlagScaleOpearation : ChaFlagOperation_EnumType
{
    public ChaFlagScaleOpearation()
    {
    }

    /// <summary>
    /// Increments only from zero or below, so the value never goes above 1. From 0 it becomes 1 and
    /// stays there, and from -1 it becomes 0.
    /// </summary>
    public override int EnbleFlag()
    {
        if (flagState <= 0)
        flagState++;
        return flagState;
    }

    public override int DisEnbleFlag()
    {
        // Decrements only from zero or above, so the value never goes below -1.
        if (flagState >= 0)
        flagState--;
        return flagState;
    }
}
public class ChaStateFlagManager
{
	/// <summary>
	/// Must equal the array length, because Dispose loops up to this count.
	/// </summary>
	public int ChaFlagOperationCount = 30;
    /// <summary>
    /// Indexed by the flag type minus 1000, so flag values must lie between 1000 and 1029.
    /// </summary>
    public IChaFlagOperation[] AllChaFlagOperation = new IChaFlagOperation[30];
    /// <summary>
    /// A static pool shared by every manager.
    /// </summary>
    public static List<ChaStateFlagManager> allCachedManager = new List<ChaStateFlagManager>(30);

    public ChaStateFlagManager()
    {

    }

    public static ChaStateFlagManager CreateChaStateFlagManager()
    {
        int count = allCachedManager.Count;
        if (count > 0)
        {
            // Takes managers from the end of the list. A null entry is dropped, and a new manager
            // is created instead.
            ChaStateFlagManager ret = allCachedManager[count - 1];
            allCachedManager.RemoveAt(count - 1);
            if (ret != null)
            {
                return ret;
            }
        }
        return new ChaStateFlagManager();

    }

    /// <summary>
    /// Any type not listed gets a plain switch that starts true.
    /// </summary>
    public static IChaFlagOperation CreateChaFunction(GlobalDefine.RoleFlagType type)
    {
        IChaFlagOperation operation = null;
        switch (type)
        {
            case GlobalDefine.RoleFlagType.HITDOWN:
            case GlobalDefine.RoleFlagType.FLOAT:
            case GlobalDefine.RoleFlagType.ROTATION:
            case GlobalDefine.RoleFlagType.MOVE:
            case GlobalDefine.RoleFlagType.CHANGE_PZ_POINT:
            case GlobalDefine.RoleFlagType.ATTACK_FORCE_MOVE:
            case GlobalDefine.RoleFlagType.SHAKE:
            case GlobalDefine.RoleFlagType.CHANGE_DANDER_POINT:
            case GlobalDefine.RoleFlagType.USESKILL:
            case GlobalDefine.RoleFlagType.MOUNT:
            case GlobalDefine.RoleFlagType.CANHAVEDEBUFF:
            case GlobalDefine.RoleFlagType.NOOPERATIONJOY:
            case GlobalDefine.RoleFlagType.FORCE_MOVE:
			case GlobalDefine.RoleFlagType.CANCAST:
            case GlobalDefine.RoleFlagType.SKILL_FORCE_MOVE:
                operation = new ChaFlagOperation_Default_True();
                break;
            case GlobalDefine.RoleFlagType.INVINCIBLE:
            case GlobalDefine.RoleFlagType.ATTACKBAN:
            case GlobalDefine.RoleFlagType.NPCCanNotDead:
            case GlobalDefine.RoleFlagType.ESCORT:
            case GlobalDefine.RoleFlagType.INSAFEPLACE:
            case GlobalDefine.RoleFlagType.INVINCIBLE_DEFEND:
            case GlobalDefine.RoleFlagType.FSBANGBEHIT:
            case GlobalDefine.RoleFlagType.YOUJIE:
            case GlobalDefine.RoleFlagType.HIDEWEAPON:
                operation = new ChaFlagOperation_Default_False();
                break;
            case GlobalDefine.RoleFlagType.SCALE:
                operation = new ChaFlagScaleOpearation();
                break;
            default:
                operation = new ChaFlagOperation_BoolType();
                break;
        }
        return operation;
    }

    public IChaFlagOperation GetFlagOperationByType(GlobalDefine.RoleFlagType type)
    {
        // A flag with value 1005 goes in slot 5.
        int flagTypeValue = (int)type - 1000;

        if (AllChaFlagOperation[flagTypeValue] != null)
        {
            return AllChaFlagOperation[flagTypeValue];
        }
        AllChaFlagOperation[flagTypeValue] = CreateChaFunction(type);
        return AllChaFlagOperation[flagTypeValue];
    }
    public void Dispose()
    {
        for (int i = 0; i < ChaFlagOperationCount; ++i)
        {
            if (AllChaFlagOperation[i] != null)
            {
                AllChaFlagOperation[i].Clean();
            }
        }
        // Without this check, calling Dispose twice would add the same manager twice and hand it
        // to two callers.
        if (!allCachedManager.Contains(this))
        {
            allCachedManager.Add(this);
        }
    }
}
