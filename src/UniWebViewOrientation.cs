using UnityEngine;

public enum UniWebViewOrientation
{
	/// Portrait orientation, with 0 degree rotation.
	Portrait,
	
	/// Landscape orientation, with 270 degree rotation.
	LandScape
}
