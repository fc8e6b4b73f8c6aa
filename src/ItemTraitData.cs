/// <summary>
/// Holds the three labels and the arrow sprite that one item trait row displays.
/// </summary>
public class ItemTraitData : UnityEngine.MonoBehaviour
{
	public UILabel traitName;
	public UILabel traitData;
	public UILabel traitExtData;
	public UISprite PowerArrow;
}
