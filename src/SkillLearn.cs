/*
 * Keeps the skill IDs that a career may learn, loaded from Tab_PlayerLearnSkill. It also keeps an
 * array copy of them for GetSkillsList.
 */
using GCGame.Table;
using System.Collections.Generic;

public class SkillLearn
{

	public int careerId;

	public List<int> skillsList = new List<int>();

	public int[] skillsListCached;

	/// <summary>
	/// Builds the array only when none exists; InitSkill refreshes it, but other later changes to
	/// skillsList appear only after skillsListCached is set to null.
	/// </summary>
	public int[] GetSkillsList()
	{
		if (skillsListCached == null)
		{
			skillsListCached = skillsList.ToArray();
		}

		return skillsListCached;
	}

	public static SkillLearn InitSkill(int career)
	{
		GCGame.Table.Tab_PlayerLearnSkill playerLearnSkillByID = TableManager.GetPlayerLearnSkillByID(career, 0);
		if (playerLearnSkillByID == null)
		{
			return null;
		}

		SkillLearn skillLearn = new SkillLearn();
		skillLearn.InitSkill(playerLearnSkillByID, career);

		return skillLearn;
	}

	public bool InitSkill(GCGame.Table.Tab_PlayerLearnSkill skillLearnTab, int career)
	{
		careerId = career;
		skillsList.Clear();
		int[] learnSkill = skillLearnTab.LearnSkill;
		for (int i = 0; i < learnSkill.Length; i++)
		{
			skillsList.Add(learnSkill[i]);
		}
		skillsListCached = skillsList.ToArray();

		return true;
	}

	/// <summary>
	/// Linear search through skillsList.
	/// </summary>
	public bool IsSkillCouldOwn(int skillId)
	{
		for (int i = 0; i < skillsList.Count; i++)
		{
			if (skillsList[i] == skillId)
			{
				return true;
			}
		}

		return false;
	}
}
