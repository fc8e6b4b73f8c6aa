/*
 * Single constant giving the maximum skill bar count as 13.
 */
using UnityEngine;

public enum SKILLBAR
{
	MAXSKILLBARNUM = 13
}
