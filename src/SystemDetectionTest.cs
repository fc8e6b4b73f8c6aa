/*
 * An empty MonoBehaviour with no fields or methods.
 */
using UnityEngine;
using DeviceNative;

public class SystemDetectionTest : MonoBehaviour {
}
