/*
 * Holds the key and value labels for one attribute row in a card tooltip.
 */
using UnityEngine;

public class CardTipsKeyValue : MonoBehaviour {
    public UILabel keyLabel;
    public UILabel valueLabel;
}
