/*
 * Models the cost to learn a skill level: money, plus one item and count for each career.
 * SkillLearnItemCost reads these from "id*count" text. InitSkillCost walks four career slots and
 * stores one parsed cost per career for lookup.
 */
using System;
using System.Collections.Generic;
using GCGame;
using GCGame.Table;

public class SkillLearnItemCost
{
	public int itemId;

	public int itemCount;
	
	public bool InitSkillLearnItemCost(Tab_PlayerSkillCost skillCostTab, int index)
	{
		if (skillCostTab == null)
		{
			return false;
		}

		string itemCostbyIndex = skillCostTab.GetItemCostbyIndex(index);

		// Splits at the first '*': "1001*5" gives item 1001 and count 5. A missing '*' or one at
		// position 0 returns false, and itemId may already be set when only the count fails to
		// parse.
		int num = itemCostbyIndex.IndexOf('*');
		if (num > 0)
		{
			string s = itemCostbyIndex.Substring(0, num);
			string s2 = itemCostbyIndex.Substring(num + 1, itemCostbyIndex.Length - num - 1);
			if (!int.TryParse(s, out itemId))
			{
				DebugLogger.LogError("parse int error ");
				return false;
			}
			if (!int.TryParse(s2, out itemCount))
			{
				DebugLogger.LogError("parse int error ");
				return false;
			}
			return true;
		}

		return false;
	}
}

public class SkillLearnCost
{
	private const int SKILL_COST_ID_CAREERS = 4;

	public int skillLevel;

	public int moneyCost;

	private Dictionary<int, SkillLearnItemCost> modelPlayerSkillPool = new Dictionary<int, SkillLearnItemCost>();

	public static SkillLearnCost InitSkillCost(int playerSkillLevel)
	{
		Tab_PlayerSkillCost playerSkillCostByID = TableManager.GetPlayerSkillCostByID(playerSkillLevel, 0);
		if (playerSkillCostByID == null)
		{
			return null;
		}

		SkillLearnCost skillLearnCost = new SkillLearnCost();
		skillLearnCost.InitSkillCost(playerSkillCostByID);
		return skillLearnCost;
	}

	public void InitSkillCost(Tab_PlayerSkillCost skillCostTab)
	{
		skillLevel = skillCostTab.SkillLevel;
		moneyCost = skillCostTab.MoneyCost;
		for (int i = 0; i < 4; i++)
		{
			int careerbyIndex = skillCostTab.GetCareerbyIndex(i);
			// A negative career marks an empty slot. The first slot for a career wins, and a
			// failed parse leaves that career unmapped, so GetSkillLearnItemCost returns null for
			// it.
			if (careerbyIndex >= 0)
			{
				if (!modelPlayerSkillPool.ContainsKey(careerbyIndex))
				{
					SkillLearnItemCost skillLearnItemCost = new SkillLearnItemCost();
					if (skillLearnItemCost.InitSkillLearnItemCost(skillCostTab, i))
					{
						modelPlayerSkillPool.Add(careerbyIndex, skillLearnItemCost);
					}
				}
			}
		}
	}

	public SkillLearnItemCost GetSkillLearnItemCost(int careerId)
	{
		if (modelPlayerSkillPool.ContainsKey(careerId))
		{
			return modelPlayerSkillPool[careerId];
		}
		return null;
	}
}
