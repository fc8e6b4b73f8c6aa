/*
 * Callback given the StatusComponentID of the clicked top bar element.
 */
using UnityEngine;

public delegate void OnTopBarClickedDelegate(StatusComponentID id);
