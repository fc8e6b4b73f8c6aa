/*
 * Visibility list categories; Invalid is 0, so a default value is Invalid.
 */
using UnityEngine;

[System.Serializable]
public enum VisibleListType
{
    Invalid = 0,
    Normal = 1,
    StrongFriend = 2,
    StrongEnemy = 3,
    OutOfView = 4
}
