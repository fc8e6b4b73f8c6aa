/*
 * Exposes one inspector-assigned label field and has no behaviour of its own.
 */
using UnityEngine;

public class UIAchievementTitleDesc : MonoBehaviour {

    public UILabel descLabel;
}
