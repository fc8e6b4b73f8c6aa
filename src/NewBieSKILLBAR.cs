/*
 * Holds one constant, a maximum skill bar count of 13, like SKILLBAR.
 */
using UnityEngine;

public enum NewBieSKILLBAR
{
	MAXSKILLBARNUM = 13
}
