/*
 * Holds inspector references to the label and icon widgets that display an item's sell price and
 * its currency.
 */
using UnityEngine;

using GCGame;
using GCGame.Table;

public class ItemSellPrice : MonoBehaviour {

	[SerializeField]
	public UILabel sellPrice_text;
	[SerializeField]
	public UILabel sellPrice_Data;
	[SerializeField]
	public UISprite sellMoneyType_icon;
}
