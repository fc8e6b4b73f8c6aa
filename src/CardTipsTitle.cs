/*
 * Holds the label for one section heading in a card tooltip.
 */
using UnityEngine;

public class CardTipsTitle : MonoBehaviour {
    public UILabel titleLabel;
}
