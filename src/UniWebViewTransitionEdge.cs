using UnityEngine;

public enum UniWebViewTransitionEdge
{
	/// Slide animation does not applied.
	None, 
	
	/// Slide in/out from top.
	Top,
	
	/// Slide in/out from left.
	Left,
	
	/// Slide in/out from bottom.
	Bottom,
	
	/// Slide in/out from right.
	Right
}
