/*
 * Holds one player skill loaded from Tab_PlayerSkill, with two description keys resolved through
 * StrDictionary. A talent number picks the method group: talent 1..N maps to
 * skillTalentGroupIDs[talent - 1], and any other value maps to skillGroupID. Damage, mana, rage
 * and cooldown are all read from that group through MethodManager. ModelMethodMain's damage
 * getters read the per-level hitDamage step fields.
 */
using GCGame.Table;
using UnityEngine;

public class ModelPlayerSkill
{
	public short skillID;

	public string skillName;

	public int skillGroupID;

	public string skillDesc;

	public string skillExplainDesc;

	public GlobalDefine.SkillType skillType;

	private short skillLevelReq;

	private short skillLevelReqStep;

	public short skillLevelNum;

	public string skillIconID;

	public int[] skillTalentGroupIDs;

	public string[] skillTalentNames;

	public int[] skillTalentDescs;

	public int[] skillTalentLevelReqs;

	public string[] skillTalentIcons;

	public float skillComboShift;

	public short skillComboLimit;

	public short skillManaCostIncrease;

	public short skillCoolDownIncrease;

	public short hitDamageStep;

	public short hitDamageCentStep;

	public short hitDamageAPStep;

	public short hitDamageCentAPStep;

	public string skillLearnIconID;

	public int[] skillLabel;

	/// <summary>
	/// Returns null when the row is missing; the instance initializer always returns true, so its
	/// result is not checked.
	/// </summary>
	public static ModelPlayerSkill InitModelPlayerSkill(int playerSkillID)
	{
		Tab_PlayerSkill playerSkillByID = TableManager.GetPlayerSkillByID(playerSkillID, 0);
		if (playerSkillByID == null)
		{
			return null;
		}

		ModelPlayerSkill modelPlayerSkill = new ModelPlayerSkill();
		modelPlayerSkill.InitModelPlayerSkill(playerSkillByID, playerSkillID);

		return modelPlayerSkill;
	}

	public bool InitModelPlayerSkill(Tab_PlayerSkill playerSkillTab, int playerSkillID)
	{
		skillID = playerSkillTab.SkillId;
		skillName = playerSkillTab.SkillName;
		skillGroupID = playerSkillTab.SkillGroupID;
		// The table key is wrapped as "#{key}" before the dictionary lookup.
		skillDesc = StrDictionary.GetClientDictionaryString("#{" + playerSkillTab.SkillDesc + "}");
		skillExplainDesc = StrDictionary.GetClientDictionaryString("#{" + playerSkillTab.SkillExplainDesc + "}");
		skillType = (GlobalDefine.SkillType)playerSkillTab.SkillType;
		skillLevelReq = playerSkillTab.SkillLevelReq;
		skillLevelReqStep = playerSkillTab.SkillLevelReqStep;
		skillLevelNum = playerSkillTab.SkillLevelNum;
		skillIconID = playerSkillTab.SkillIcon;

		skillTalentGroupIDs = playerSkillTab.SkillTalentGroupIDs;
		skillTalentNames = playerSkillTab.SkillTalentNames;
		skillTalentDescs = playerSkillTab.SkillTalentDescs;
		skillTalentLevelReqs = playerSkillTab.SkillTalentLevelReqs;
		skillTalentIcons = playerSkillTab.SkillTalentIcons;
		skillComboShift = playerSkillTab.SkillComboShift;
		skillComboLimit = playerSkillTab.SkillComboLimit;
		skillManaCostIncrease = playerSkillTab.ManaCostIncrease;
		skillCoolDownIncrease = playerSkillTab.CoolDownIncrease;
		hitDamageStep = playerSkillTab.HitDamageStep;
		hitDamageCentStep = playerSkillTab.HitDamageCentStep;
		hitDamageAPStep = playerSkillTab.HitDamageAPStep;
		hitDamageCentAPStep = playerSkillTab.HitDamageCentAPStep;
		skillLearnIconID = playerSkillTab.SkillLearnIcon;

		skillLabel = playerSkillTab.SkillLabel;

		return true;
	}

	public int[] GetSkillLabel()
	{
		return skillLabel;
	}

	public float GetPlayerSkillDamage(int level, int talent, MethodManager.DamageType damageType)
	{
		ModelMethodGroup modelMethodGroup = GetModelMethodGroup(talent);
		if (modelMethodGroup == null)
		{
			return 0f;
		}

		return modelMethodGroup.GetMethodMainDamage(level, damageType);
	}


	public ModelMethodGroup GetModelMethodGroup(int talent = 0)
	{
		int methodGroupId = GetMethodGroupId(talent);

		return GameManager.gameManager.MethodManager.GetModelMethodGroupByID(methodGroupId);
	}

	/// <summary>
	/// Example: skillTalentGroupIDs [501, 502] with talent 2 gives 502, while talent 0, negative or
	/// 3 gives skillGroupID.
	/// </summary>
	public int GetMethodGroupId(int talent = 0)
	{
		if (skillTalentGroupIDs != null && talent > 0 && talent <= skillTalentGroupIDs.Length)
		{
			return skillTalentGroupIDs[talent - 1];
		}
		return skillGroupID;
	}

	/// <summary>
	/// The talent accessors share the same 1-based bounds check, falling back to an empty string.
	/// </summary>
	public string GetTalentName(int talent)
	{
		if (skillTalentNames != null && talent > 0 && talent <= skillTalentNames.Length)
		{
			return skillTalentNames[talent - 1];
		}
		return string.Empty;
	}

	public string GetTalentDesc(int talent)
	{
		if (skillTalentDescs != null && talent > 0 && talent <= skillTalentDescs.Length)
		{
			// Description IDs are ints passed straight to StrDictionary, unlike the wrapped string
			// keys in InitModelPlayerSkill.
			return StrDictionary.GetClientDictionaryString(skillTalentDescs[talent - 1]);
		}
		return string.Empty;
	}

	/// <summary>
	/// -1 marks a talent number outside the array.
	/// </summary>
	public int GetTalentLevelReq(int talent)
	{
		if (skillTalentLevelReqs != null && talent > 0 && talent <= skillTalentLevelReqs.Length)
		{
			return skillTalentLevelReqs[talent - 1];
		}
		return -1;
	}

	public string GetTalentIcon(int talent)
	{
		if (skillTalentIcons != null && talent > 0 && talent <= skillTalentIcons.Length)
		{
			return skillTalentIcons[talent - 1];
		}
		return string.Empty;
	}

	/// <summary>
	/// The count is the shortest of the five talent arrays, so every talent from 1 to the count is
	/// in range for all accessors; any null array gives 0.
	/// </summary>
	public int GetTalentNum()
	{
		if (skillTalentGroupIDs == null)
		{
			return 0;
		}
		if (skillTalentLevelReqs == null)
		{
			return 0;
		}
		if (skillTalentIcons == null)
		{
			return 0;
		}
		if (skillTalentDescs == null)
		{
			return 0;
		}
		if (skillTalentNames == null)
		{
			return 0;
		}
		return Mathf.Min(new int[]
		{
			skillTalentGroupIDs.Length,
			skillTalentLevelReqs.Length,
			skillTalentIcons.Length,
			skillTalentDescs.Length,
			skillTalentNames.Length
		});
	}

    /// <summary>
    /// Same test as IsHasTalent: only normal skills qualify.
    /// </summary>
    public bool IsCouldConfig()
    {
        return skillType == GlobalDefine.SkillType.SKILLTYPE_NORMAL_SKILL;
    }

    public bool IsCouldLearn()
    {
        return skillType != GlobalDefine.SkillType.SKILLTYPE_SIDEWAY && skillType != GlobalDefine.SkillType.SKILLTYPE_QIBAO_SKILL && skillType != GlobalDefine.SkillType.SKILLTYPE_DEFEND_SKILL;
    }

	public bool IsHasTalent()
	{
		return skillType == GlobalDefine.SkillType.SKILLTYPE_NORMAL_SKILL;
	}

	/// <summary>
	/// Level 1 uses skillLevelReq; higher levels use 1 + (nextLevel - 1) * skillLevelReqStep, which
	/// ignores skillLevelReq. Example: step 5 and nextLevel 3 gives 11.
	/// </summary>
	public int getSkillNextLevelReq(int nextLevel)
	{
		if (nextLevel == 1)
		{
			return skillLevelReq;
		}
		return 1 + (nextLevel - 1) * skillLevelReqStep;
	}

	public int getSkillManaCost(int level, int talent)
	{
		ModelMethodGroup modelMethodGroup = GetModelMethodGroup(talent);
		if (modelMethodGroup != null)
		{
			// Example: group cost 20, increase 4, level 3 gives 20 + 2 * 4 = 28.
			return modelMethodGroup.manaPointCost + (level - 1) * skillManaCostIncrease;
		}
		return 0;
	}

	public int getSkillRageCost(int level, int talent)
	{
		ModelMethodGroup modelMethodGroup = GetModelMethodGroup(talent);
		if (modelMethodGroup != null)
		{
			// Rage cost comes from the group only and does not scale with level.
			return modelMethodGroup.ragePointCost;
		}
		return 0;
	}

	public float getSkillCoolDown(int level, int talent)
	{
		ModelMethodGroup modelMethodGroup = GetModelMethodGroup(talent);
		if (modelMethodGroup != null)
		{
			// Example: group cooldown 6.0, increase 1, level 4 gives 9.0.
			return modelMethodGroup.coolDown + (float)((level - 1) * skillCoolDownIncrease);
		}
		return 0f;
	}

	/// <summary>
	/// Maxed once level reaches skillLevelNum, so level 5 of a 5-level skill counts as maxed.
	/// </summary>
	public bool IsSkillMaxed(int level)
	{
		return level >= (int)skillLevelNum;
	}
}
