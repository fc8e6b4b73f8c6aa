/*
 * Holds an item's icon object, combat power label and sprite, and name label.
 */
using UnityEngine;

public class ItemBaseInfo : MonoBehaviour
{
    public GameObject ItemIcon;
    // 物品战斗力值
    public UILabel itemCombatPower;
    public UISprite itemComBatPowerSprite;

    public UILabel itemName;
}
