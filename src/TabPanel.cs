using UnityEngine;

/// <summary>
/// Attaching this script to an object will make it jump to a specific position and back.
/// </summary>

public class TabPanel : MonoBehaviour
{
	/// <summary>
	/// Hiding moves the panel 2000 units up instead of deactivating it. This position is shared by
	/// every TabPanel.
	/// </summary>
	public static Vector3 HidePos = Vector3.up * 2000;
	public Vector3 ShowPos = Vector3.zero;
	Transform mCachedTrans;

	/// <summary>
	/// Cache the transform.
	/// </summary>

	public Transform cachedTransform
	{
		get
		{
			// Looked up once on first use, then reused.
			if (mCachedTrans == null) mCachedTrans = transform;
			return mCachedTrans;
		}
	}

	public virtual void ShowPanel()
	{
		cachedTransform.localPosition = ShowPos;
	}

	public virtual void HidePanel()
	{
		cachedTransform.localPosition = HidePos;
	}
}
