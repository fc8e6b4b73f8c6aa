/*
 * Holds the label that a card tooltip's free-text rows write into.
 */
using UnityEngine;

public class CardTipsDesc : MonoBehaviour {
    public UILabel descLabel;
}
