using UnityEngine;

/// <summary>
/// Simple example script showing how the rotation of an object can be adjusted by the mouse.
/// </summary>

[AddComponentMenu("NGUI/Examples/Spin With Mouse")]
public class SpinWithMouse : MonoBehaviour
{
	public Transform target;
	
	Transform mTrans;
	public float speed = 1f;

	void Start () { mTrans = transform; }

	void OnDrag (Vector2 delta)
	{
		// Stops a drag from also counting as a click on release.
		UICamera.currentTouch.clickNotification = UICamera.ClickNotification.None;
		if (target != null)
		{
            // Turns about the y axis by half a degree per pixel of horizontal drag at speed 1.
            // Only target turns when it is set.
            target.localRotation = Quaternion.Euler(0f, -0.5f * delta.x * speed, 0f) * target.localRotation;
		}
		else
		{
            mTrans.localRotation = Quaternion.Euler(0f, -0.5f * delta.x * speed, 0f) * mTrans.localRotation; 
		}
	}
}
