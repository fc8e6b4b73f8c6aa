/*
 * Loads one method-unit table row: its type, appear type, effect, scale, linked method-main ID,
 * fixed data slots and trigger IDs. GetMethodUnitDamage resolves the linked ModelMethodMain
 * through MethodManager and totals damage over this unit's own triggers. It handles only affect
 * triggers and nested unit triggers.
 */
using UnityEngine;
using GCGame.Table;


public class ModelMethodUnit
{
	public int methodUnitID;
	public GlobalDefine.MethodUnitType methodUnitType;
	public GlobalDefine.MethodUnitAppearType methodUnitAppearType;
	public int effectID;
	public float scale = 1f;

	public int modelMethodMainID;

	/// <summary>
	/// Fixed slot counts of 4 shorts, 8 floats and 2 strings match the loops in
	/// InitModelMethodUnit; the meaning of each slot depends on methodUnitType.
	/// </summary>
	public short[] shortData = new short[4];
	public float[] floatData = new float[8];
	public string[] stringData = new string[2];
	public int[] methodTriggerIDs;

	public bool InitModelMethodUnit(int modelMethodUnitID)
	{
		Tab_MethodUnit methodUnitByID = TableManager.GetMethodUnitByID(modelMethodUnitID, 0);
        if (methodUnitByID == null)
        {
            return false;
        }
        methodUnitID = methodUnitByID.MethodUnitID;
        methodUnitType = (GlobalDefine.MethodUnitType)methodUnitByID.MethodUnitType;
        methodUnitAppearType = (GlobalDefine.MethodUnitAppearType)methodUnitByID.AppearType;

        effectID = methodUnitByID.EffectID;
        this.scale = methodUnitByID.Scale;
        // A zero scale column is read as 1, so such units keep normal size.
        if (this.scale == 0)
        {
            this.scale = 1f;
        }
        modelMethodMainID = methodUnitByID.ModelMethodMainID;

        for (int i = 0; i < 4; i++)
        {
            shortData[i] = methodUnitByID.GetShortDatabyIndex(i);
        }
        for (int i = 0; i < 8; i++)
        {
            floatData[i] = methodUnitByID.GetFloatDatabyIndex(i);
        }
        for (int i = 0; i < 2; i++)
        {
            stringData[i] = methodUnitByID.GetStringDatabyIndex(i);
        }

		methodTriggerIDs = methodUnitByID.TriggerIDList;

		return true;
	}

    /// <summary>
    /// Returns 0 when the linked method main is missing or the unit has no triggers. Affect
    /// triggers use the linked main's hitOnce and damageCalcCent. A nested unit trigger adds that
    /// unit's damage once, with no trigger-times multiplier and no key deduplication, unlike
    /// GetMethodMainDamage.
    /// </summary>
    public float GetMethodUnitDamage(int level, MethodManager.DamageType damageType)
    {
        ModelMethodMain modelMethodMainByID = GameManager.gameManager.MethodManager.GetModelMethodMainByID(modelMethodMainID);
        if (modelMethodMainByID == null)
        {
            return 0f;
        }

        if (methodTriggerIDs == null)
        {
            return 0f;
        }

        float num = 0f;
        float num2 = 0f;
        switch (damageType)
        {
            case MethodManager.DamageType.DAMAGETYPE_PHYSIC:
                num = modelMethodMainByID.GetPhysicDamage(level);
                break;
            case MethodManager.DamageType.DAMAGETYPE_PHYSICCENT:
                num = modelMethodMainByID.GetPhysicDamageCent(level);
                break;
            case MethodManager.DamageType.DAMAGETYPE_MAGIC:
                num = modelMethodMainByID.GetMagicDamage(level);
                break;
            case MethodManager.DamageType.DAMAGETYPE_MAGICCENT:
                num = modelMethodMainByID.GetMagicDamageCent(level);
                break;
        }
        for (int i = 0; i < methodTriggerIDs.Length; i++)
        {
            SkillTrigger triggerByID = GameManager.gameManager.MethodManager.GetTriggerByID(methodTriggerIDs[i]);
            if (triggerByID != null)
            {
                if (triggerByID.TriggerMethod == GlobalDefine.TriggerMethod.TRIGGER_METHOD_AFFECT)
                {
                    // Example: per-hit 80, trigger times 2, damageCalcCent 1.5 adds 240, or 120
                    // when hitOnce.
                    int num3 = modelMethodMainByID.hitOnce ? 1 : triggerByID.GetTriggerTimes();
                    num2 += (float)((double)(num * num3) * modelMethodMainByID.damageCalcCent);
                }
                else if (triggerByID.TriggerMethod == GlobalDefine.TriggerMethod.TRIGGER_METHOD_METHODUNIT)
                {
                    ModelMethodUnit modelMethodUnitByID = GameManager.gameManager.MethodManager.GetModelMethodUnitByID((int)triggerByID.shortData[0]);
                    if (modelMethodUnitByID != null)
                    {
                        num2 += modelMethodUnitByID.GetMethodUnitDamage(level, damageType);
                    }
                }
            }
        }
        return num2;
    }
}
