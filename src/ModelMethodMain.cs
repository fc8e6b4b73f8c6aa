/*
 * Turns one method-main table row into plain fields and works out level-scaled damage from it.
 * InitModelMethodMain looks up the Tab_MethodMain row by ID and copies its columns, converting
 * frame counts to seconds at 25 frames per second, and InitMethodAnimations builds the animation
 * list. The four damage getters add a per-level step taken from the ModelPlayerSkill that
 * MethodManager finds for methodGroupID. They return the raw table value when the game manager,
 * its MethodManager or that skill is missing. GetMethodMainDamage totals damage over this method's
 * trigger IDs, handing unit-spawning triggers to ModelMethodUnit.GetMethodUnitDamage, and it reads
 * fields that only InitModelMethodMain sets.
 */
using UnityEngine;
using System.Collections.Generic;
using GCGame.Table;

[System.Serializable]
public class ModelMethodMain
{
    public int methodMainID;
	public int methodGroupID;

	public AnimationParameter[] methodAnimations;

	public GlobalDefine.HitType hitType;

	/// <summary>
	/// Holds 20 only until InitModelMethodMain replaces it with the table value; unlike methodTime,
	/// it stays in frames.
	/// </summary>
	public float hitFrame = 20f;

	public float hitPZ = 2.0f;

	public float hitHateRate = 1f;

	public float realHitFrame;

	public GlobalDefine.HitDeadType hitDeadType;

	public Vector3 hitTorque = Vector3.zero;


	public float methodTime;

	public float methodEndTime;

	public float hitForceZ;
	public float hitForceY;

	public HitMoveParameter hitMove;
	public int hitEffectID;
	public GameObject hitEffect;
	public string hitEffectPosName = "HitPos";
	public short hitNumLimit;
	public bool hitOnce;

	public int hitComboNum = 1;
	public float damageCalcCent = 1.0f;

	public bool breakDef;

	public int hitAudioID;
	public int defHitAudioID;

	/// <summary>
	/// The three buff arrays are parallel: slot i of hitBuffID, hitBuffFrame and hitBuffOdds
	/// describe the same buff, and InitModelMethodMain fills all three in one loop over three
	/// slots.
	/// </summary>
	public int[] hitBuffID = new int[3];

	public int[] hitBuffFrame = new int[3];

	public int[] hitBuffOdds = new int[3];

	public float hitPhysicDamage;
	public float hitPhysicDamageCent;
	public float hitMagicDamage;
	public float hitMagicDamageCent;

	public int[] methodTriggerIDs;
	/// <summary>
	/// Result is hitPhysicDamage + hitDamageStep * (level - 1), with level raised to at least 1.
	/// Example: base 100, step 15, level 4 gives 100 + 15 * 3 = 145, while level 0 or below gives
	/// 100.
	/// </summary>
	public float GetPhysicDamage(int level)
	{
		if (GameManager.gameManager == null)
		{
			return hitPhysicDamage;
		}
		if (GameManager.gameManager.MethodManager == null)
		{
			return hitPhysicDamage;
		}
		ModelPlayerSkill modelPlayerSkillByMethodGroupID = GameManager.gameManager.MethodManager.GetModelPlayerSkillByMethodGroupID(methodGroupID);
		if (modelPlayerSkillByMethodGroupID == null)
		{
			return hitPhysicDamage;
		}
		level = Mathf.Max(1, level);
		return hitPhysicDamage + modelPlayerSkillByMethodGroupID.hitDamageStep * (level - 1);
	}

	/// <summary>
	/// Same fallback chain and level clamp as GetPhysicDamage, scaled by hitDamageCentStep instead.
	/// </summary>
	public float GetPhysicDamageCent(int level)
	{
		if (GameManager.gameManager == null)
		{
			return hitPhysicDamageCent;
		}
		if (GameManager.gameManager.MethodManager == null)
		{
			return hitPhysicDamageCent;
		}
		ModelPlayerSkill modelPlayerSkillByMethodGroupID = GameManager.gameManager.MethodManager.GetModelPlayerSkillByMethodGroupID(methodGroupID);
		if (modelPlayerSkillByMethodGroupID == null)
		{
			return hitPhysicDamageCent;
		}
		level = Mathf.Max(1, level);
		return hitPhysicDamageCent + modelPlayerSkillByMethodGroupID.hitDamageCentStep * (level - 1);
	}

	/// <summary>
	/// Adds hitDamageAPStep * (level - 1) to hitMagicDamage, summing in double before narrowing
	/// back to float; level below 1 counts as 1.
	/// </summary>
	public float GetMagicDamage(int level)
	{
		if (GameManager.gameManager == null)
		{
			return hitMagicDamage;
		}
		if (GameManager.gameManager.MethodManager == null)
		{
			return hitMagicDamage;
		}
		ModelPlayerSkill modelPlayerSkillByMethodGroupID = GameManager.gameManager.MethodManager.GetModelPlayerSkillByMethodGroupID(methodGroupID);
		if (modelPlayerSkillByMethodGroupID == null)
		{
			return hitMagicDamage;
		}
		level = Mathf.Max(1, level);
		return (float)((double)hitMagicDamage + (double)(modelPlayerSkillByMethodGroupID.hitDamageAPStep * (level - 1)));
	}

	/// <summary>
	/// Same as GetMagicDamage but scaled by hitDamageCentAPStep, with the same fallbacks when no
	/// skill is found.
	/// </summary>
	public float GetMagicDamageCent(int level)
	{
		if (GameManager.gameManager == null)
		{
			return hitMagicDamageCent;
		}
		if (GameManager.gameManager.MethodManager == null)
		{
			return hitMagicDamageCent;
		}
		ModelPlayerSkill modelPlayerSkillByMethodGroupID = GameManager.gameManager.MethodManager.GetModelPlayerSkillByMethodGroupID(methodGroupID);
		if (modelPlayerSkillByMethodGroupID == null)
		{
			return hitMagicDamageCent;
		}
		level = Mathf.Max(1, level);
		return (float)((double)hitMagicDamageCent + (double)(modelPlayerSkillByMethodGroupID.hitDamageCentAPStep * (level - 1)));
	}

	/// <summary>
	/// Returns false and leaves every field untouched when the table has no row for the ID;
	/// otherwise it overwrites all loaded fields and returns true.
	/// </summary>
	public bool InitModelMethodMain(int _methodMainID)
	{
		Tab_MethodMain methodMainByID = TableManager.GetMethodMainByID(_methodMainID, 0);
		if (methodMainByID == null)
		{
			return false;
		}

		methodMainID = methodMainByID.MethodId;
		methodGroupID = methodMainByID.GroupId;

		InitMethodAnimations(methodMainByID.AnimationParams);

		hitType = (GlobalDefine.HitType)methodMainByID.HitType;
		hitFrame = methodMainByID.HitFrame;
        realHitFrame = methodMainByID.RealHitFrame;
		hitPZ = methodMainByID.HitPZ;
		hitHateRate = methodMainByID.HitHateRate;
		hitDeadType = (GlobalDefine.HitDeadType)methodMainByID.HitDeadType;

		// Converts frames to seconds at 25 per second, e.g. MethodFrame 50 becomes 2.0 and
		// MethodEndFrame 10 becomes 0.4.
		methodTime = (float)(methodMainByID.MethodFrame / 25.0);
		methodEndTime = (float)(methodMainByID.MethodEndFrame / 25.0);
		hitForceZ = methodMainByID.HitForceZ;
		hitForceY = methodMainByID.HitForceY;
		hitTorque.Set(methodMainByID.HitForceTorqueX, methodMainByID.HitForceTorqueY, methodMainByID.HitForceTorqueZ);
		// Only the X and Z speed columns are used, as the two components of moveSpeed.
		hitMove.moveSpeed.Set(methodMainByID.HitMoveSpeedX, methodMainByID.HitMoveSpeedZ);
		hitMove.totalFrame = methodMainByID.HitMoveFrame;
		hitMove.moevDirection = (GlobalDefine.HitMoveDirection)methodMainByID.HitMoveDirection;
		// Integer table columns are read as flags: any nonzero value is true.
		hitMove.affectPlayer = !(methodMainByID.HitAffectPlayer == 0);
		hitEffectID = methodMainByID.HitEffectId;
		hitEffectPosName = methodMainByID.HitEffectPosName;
		hitNumLimit = methodMainByID.HitNumLimit;
		hitOnce = !(methodMainByID.HitOnce == 0);
		hitComboNum = methodMainByID.HitComboNum;
		damageCalcCent = methodMainByID.DamageCalcCent;

		breakDef = !(methodMainByID.BreakDef == 0);

		hitAudioID = methodMainByID.HitAudioId;
		defHitAudioID = methodMainByID.DefHitAudio;
		for (int i = 0; i < 3; i++)
		{
			hitBuffID[i] = methodMainByID.GetHitBuffIDbyIndex(i);
			hitBuffFrame[i] = methodMainByID.GetHitBuffFramebyIndex(i);
			hitBuffOdds[i] = methodMainByID.GetHitBuffOddsbyIndex(i);
		}
		hitPhysicDamage = methodMainByID.HitPhysicDamage;
		hitPhysicDamageCent = methodMainByID.HitPhysicDamageCent;
		hitMagicDamage = methodMainByID.HitMagicDamage;
		hitMagicDamageCent = methodMainByID.HitMagicDamageCent;

		// May be null; GetMethodMainDamage then skips the trigger loop and returns 0.
		methodTriggerIDs = methodMainByID.TriggerIDList;

		return true;
	}

	/// <summary>
	/// Does nothing for a null or empty ID list, so methodAnimations keeps its earlier value.
	/// Otherwise it sizes the array to the ID count and packs the found rows at the front through
	/// num. Example: IDs [7, 8, 9] with 8 not in the table gives [anim7, anim9, null].
	/// </summary>
	private void InitMethodAnimations(int[] animationParams)
	{
		if (animationParams == null || animationParams.Length == 0)
		{
			return;
		}

		int[] array = animationParams;
		methodAnimations = new AnimationParameter[array.Length];

		int num = 0;

		for (int i = 0; i < array.Length; i++)
		{
			int index = array[i];
			Tab_MethodAnimation methodAnimationByID = TableManager.GetMethodAnimationByID(index, 0);
			if (methodAnimationByID != null)
			{
				methodAnimations[num] = new AnimationParameter();
				methodAnimations[num].animationName = methodAnimationByID.AnimationName;
				methodAnimations[num].playSpeed = methodAnimationByID.PlayerSpeed;
				methodAnimations[num].wrapMode = (WrapMode)methodAnimationByID.WrapMode;
				methodAnimations[num].crossFadeTime = methodAnimationByID.CrossFadeTime;
				methodAnimations[num].replayAniamtion = !(methodAnimationByID.ReplayAnimation == 0);
				num++;
			}
		}

	}

    public void CalculateSkillTime()
    {
    }

    /// <summary>
    /// First picks this method's own per-hit value for the damage type; a type outside the four
    /// cases leaves it 0. The returned total starts at 0 and grows only through triggers, so a
    /// method without triggers reports 0. Affect triggers add the per-hit value times hit count
    /// times damageCalcCent. Unit triggers add the unit's own damage times a count.
    /// </summary>
    public float GetMethodMainDamage(int level, MethodManager.DamageType damageType)
    {
        float num = 0f;
        float num2 = 0f;
        switch (damageType)
        {
            case MethodManager.DamageType.DAMAGETYPE_PHYSIC:
                num = GetPhysicDamage(level);
                break;
            case MethodManager.DamageType.DAMAGETYPE_PHYSICCENT:
                num = GetPhysicDamageCent(level);
                break;
            case MethodManager.DamageType.DAMAGETYPE_MAGIC:
                num = GetMagicDamage(level);
                break;
            case MethodManager.DamageType.DAMAGETYPE_MAGICCENT:
                num = GetMagicDamageCent(level);
                break;
        }
        if (methodTriggerIDs != null)
        {
            // Records positive trigger keys already counted, so a hitOnce target method sharing a
            // key is counted only for the first trigger with that key.
            Dictionary<byte, bool> dictionary = new Dictionary<byte, bool>();

            for (int i = 0; i < methodTriggerIDs.Length; i++)
            {
                SkillTrigger triggerByID = GameManager.gameManager.MethodManager.GetTriggerByID(methodTriggerIDs[i]);
                if (triggerByID != null)
                {
                    if (triggerByID.TriggerMethod == GlobalDefine.TriggerMethod.TRIGGER_METHOD_AFFECT)
                    {
                        // With hitOnce, one hit counts no matter the trigger times. Example:
                        // per-hit 100, trigger times 3, damageCalcCent 0.5 gives 150, or 50 with
                        // hitOnce.
                        int num3 = hitOnce ? 1 : triggerByID.GetTriggerTimes();
                        num2 += (float)((double)(num * num3) * damageCalcCent);
                    }
                    else if (triggerByID.TriggerMethod == GlobalDefine.TriggerMethod.TRIGGER_METHOD_METHODUNIT)
                    {
                        // shortData[0] is the unit ID; that unit's modelMethodMainID picks the
                        // method main whose hitOnce decides deduplication.
                        ModelMethodUnit modelMethodUnitByID = GameManager.gameManager.MethodManager.GetModelMethodUnitByID((int)triggerByID.shortData[0]);
                        ModelMethodMain modelMethodMainByID = (modelMethodUnitByID == null) ? null : GameManager.gameManager.MethodManager.GetModelMethodMainByID(modelMethodUnitByID.modelMethodMainID);
                        if (modelMethodMainByID != null)
                        {
                            byte key = triggerByID.byteData[0];
                            // Counts the trigger when the target method is not hitOnce, when its
                            // key is 0, or when its key has not yet been seen.
                            if (!modelMethodMainByID.hitOnce || !dictionary.ContainsKey(key) || key <= 0)
                            {
                                // A hitOnce target with a positive key counts once; otherwise the
                                // trigger's times apply.
                                int num4 = (modelMethodMainByID.hitOnce && key > 0) ? 1 : triggerByID.GetTriggerTimes();
                                if (modelMethodUnitByID != null)
                                {
                                    num2 += modelMethodUnitByID.GetMethodUnitDamage(level, damageType) * (float)num4;

                                    // Only positive keys are stored, so triggers with key 0 never
                                    // block each other.
                                    if (key > 0)
                                        dictionary[key] = true;
                                }
                            }
                        }
                    }
                    else if (triggerByID.TriggerMethod == GlobalDefine.TriggerMethod.TRIGGER_METHOD_RANDOMMETHODUNITS)
                    {
                        ModelMethodUnit modelMethodUnitByID2 = GameManager.gameManager.MethodManager.GetModelMethodUnitByID((int)triggerByID.shortData[0]);
                        ModelMethodMain modelMethodMainByID2 = (modelMethodUnitByID2 == null) ? null : GameManager.gameManager.MethodManager.GetModelMethodMainByID(modelMethodUnitByID2.modelMethodMainID);
                        if (modelMethodMainByID2 != null)
                        {
                            byte key = triggerByID.byteData[0];
                            if (!modelMethodMainByID2.hitOnce || !dictionary.ContainsKey(key) || key <= 0)
                            {
                                // shortData[1] multiplies the hit count; zero or negative adds
                                // nothing. Example: trigger times 2 with shortData[1] 3 counts the
                                // unit's damage 6 times.
                                int num5 = (int)triggerByID.shortData[1];
                                if (num5 > 0)
                                {
                                    int num4 = (modelMethodMainByID2.hitOnce && key > 0) ? 1 : (triggerByID.GetTriggerTimes() * num5);
                                    if (modelMethodUnitByID2 != null)
                                    {
                                        num2 += modelMethodUnitByID2.GetMethodUnitDamage(level, damageType) * (float)num4;

                                        if (key > 0)
                                            dictionary[key] = true;
                                    }
                                }
                            }
                        }
                    }
                    else if (triggerByID.TriggerMethod == GlobalDefine.TriggerMethod.TRIGGER_METHOD_CIRCLEMETHODUNITS)
                    {
                        // Handled exactly like the random-units branch: same key rule and the same
                        // shortData[1] multiplier.
                        ModelMethodUnit modelMethodUnitByID3 = GameManager.gameManager.MethodManager.GetModelMethodUnitByID((int)triggerByID.shortData[0]);
                        ModelMethodMain modelMethodMainByID3 = (modelMethodUnitByID3 == null) ? null : GameManager.gameManager.MethodManager.GetModelMethodMainByID(modelMethodUnitByID3.modelMethodMainID);
                        if (modelMethodMainByID3 != null)
                        {
                            byte key = triggerByID.byteData[0];
                            if (!modelMethodMainByID3.hitOnce || !dictionary.ContainsKey(key) || key <= 0)
                            {
                                int num6 = (int)triggerByID.shortData[1];
                                if (num6 > 0)
                                {
                                    int num4 = (modelMethodMainByID3.hitOnce && key > 0) ? 1 : (triggerByID.GetTriggerTimes() * num6);
                                    if (modelMethodUnitByID3 != null)
                                    {
                                        num2 += modelMethodUnitByID3.GetMethodUnitDamage(level, damageType) * (float)num4;

                                        if (key > 0)
                                            dictionary[key] = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Trigger methods other than the four handled here add nothing.
        return num2;
    }

    /// <summary>
    /// Reports true when MethodManager has no group for methodGroupID, and otherwise compares this
    /// ID with the group's last method-main ID.
    /// </summary>
    public bool IsLastMethodMain()
    {
        ModelMethodGroup modelMethodGroupByID = GameManager.gameManager.MethodManager.GetModelMethodGroupByID(methodGroupID);
        if (modelMethodGroupByID == null)
        {
            return true;
        }

        int lastMethodMainID = modelMethodGroupByID.GetLastMethodMainID();
        return lastMethodMainID == methodMainID;
    }
}
