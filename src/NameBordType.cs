/*
 * Name board kinds numbered implicitly from MainPlayer = 0 to CollectObj = 9.
 */
using UnityEngine;

public enum NameBordType
{
    MainPlayer,
    OtherPlayer,
    NPC,
    Monster,
    Pet,
    Teleport,
    Other,
    Item,
    Escort,
    CollectObj,
}
