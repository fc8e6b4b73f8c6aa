/*
 * Fills an attachment slot: clears the icon sprite and shows the count.
 */
using UnityEngine;

public class MailItemLogic : MonoBehaviour {

	public UISprite icon;
	public UILabel num;
	
	public void SetUnitData(int index,int itemid,int itemnum)
	{
		icon.spriteName = string.Empty;
		num.text = itemnum.ToString();
	}
}
