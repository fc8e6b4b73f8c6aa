/// <summary>
/// Holds the paired caption and value labels for an item's type, level and profession limit.
/// </summary>
public class ItemTypeInfo : UnityEngine.MonoBehaviour
{
	public UILabel itemType_text;
	public UILabel itemtype_info;
	public UILabel itemLevel_text;
	public UILabel itemLevel_info;
	public UILabel itemProfessionLimit_text;
	public UILabel itemProfessionLimit_info;
}
