using UnityEngine;

namespace VegetationCollision {
	public class DrawHelper
	{
		//draw four edges between the corners of a bound by using debug.drawline
		public static void DrawCube(Bounds bound,Color color)
		{
			// a and b share min y and z, while c and d share max y and z, so this draws one
			// slanted rectangle, not a box.
			Vector3 a = bound.min;
			Vector3 b,c= bound.max;
			b = bound.min;
			b.x = bound.max.x;
			Vector3 d;
			d = bound.max;
			d.x =bound.min.x;
			Debug.DrawLine(a,b,color);
			Debug.DrawLine(b,c,color);
			Debug.DrawLine(c,d,color);
			Debug.DrawLine(d,a,color);
		}
	}
	
}
