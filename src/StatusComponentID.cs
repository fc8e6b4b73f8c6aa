/*
 * Status components 0 to 3, with SC_Max at 4 equal to their count.
 */
using UnityEngine;

public enum StatusComponentID
{
    SC_Resource01 = 0,
    SC_Resource02 = 1,
    SC_CenterTitle = 2,
    SC_Content    = 3,
    SC_Max        = 4,
}
