using UnityEngine;

/// <summary>
/// The skill wheel of the tutorial skill bar; skill presses are ignored while it is turning.
/// </summary>
public class Turntable : MonoBehaviour
{
    public bool Turning = false;
}
