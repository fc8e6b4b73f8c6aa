/*
 * Holds the widgets of one gem entry in a tip: a GemItemTrait of five labels, and the transform
 * where the gem's item cell is placed.
 */
using UnityEngine;

public class GemItemInTips : MonoBehaviour
{
	//属性信息
	[System.Serializable]
	public struct GemItemTrait
	{
		public UILabel itemName;
		public UILabel traitName;
		public UILabel traitNumber;
		public UILabel gemSpiritNumber;
		public UILabel gemSpiritActiveLabel;
		// 重置UI

		public void Reset()
		{
			itemName.text = string.Empty;
			traitName.text = string.Empty;
			traitNumber.text = string.Empty;
            gemSpiritNumber.text = string.Empty;
            gemSpiritActiveLabel.text = string.Empty;
        }

		/// <summary>
		/// Writes all five labels in one call, and Reset blanks the same five.
		/// </summary>
		public void SetData(string _itemName, string _traitName, string _traitNum, string gemSpiritStr, string gemSpiritActiveStr)
		{
			itemName.text = _itemName;
			traitName.text = _traitName;
			traitNumber.text = _traitNum;
            gemSpiritNumber.text = gemSpiritStr;
            gemSpiritActiveLabel.text = gemSpiritActiveStr;
        }
	}
	public GemItemTrait gemItemTrait;

	public Transform gemItemCellPos;
}
