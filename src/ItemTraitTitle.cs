/// <summary>
/// Holds the three labels shown in one item trait heading row.
/// </summary>
public class ItemTraitTitle : UnityEngine.MonoBehaviour
{
	public UILabel traitType;
	public UILabel traitOptType;
	public UILabel TraitOptData;
}
