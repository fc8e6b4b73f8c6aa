/*
 * Connection states start at 1, so a zero value names none of them.
 */
using UnityEngine;

public enum NetConnectState
{
    NetBreak = 1,
    NetConnect = 2,
    NetInterrupt = 3
}
