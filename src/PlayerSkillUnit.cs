/*
 * Stores a skill's ID, level and position, set only by the constructor. No shown member reads them
 * back.
 */
using UnityEngine;

public class PlayerSkillUnit 
{
	private short playerSkillID;
	private short playerSkillLevel;
	private short playerSkillPosition;

	public PlayerSkillUnit( short skillID, short skillLevel, short skillPosition )
	{
		playerSkillID = skillID;
		playerSkillLevel = skillLevel;
		playerSkillPosition = skillPosition;
	}
}
