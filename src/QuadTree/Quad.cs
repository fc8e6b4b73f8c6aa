/*
 * Axis-aligned rectangle for the quad tree. Callers map world x and z onto its X and Y.
 */
using UnityEngine;

namespace QuadTree
{
	public struct Quad
	{
		public float MinX;
		public float MinY;
		public float MaxX;
		public float MaxY;

		public Quad(float minX, float minY, float maxX, float maxY)
		{
			this.MinX = minX;
			this.MinY = minY;
			this.MaxX = maxX;
			this.MaxY = maxY;
		}
		
		public void Set(float minX, float minY, float maxX, float maxY)
		{
			this.MinX = minX;
			this.MinY = minY;
			this.MaxX = maxX;
			this.MaxY = maxY;
		}
		
		/// <summary>
		/// The comparisons are strict, so rectangles that only share an edge do not intersect.
		/// </summary>
		public bool Intersects(ref Quad other)
		{
			return MinX < other.MaxX && MinY < other.MaxY && MaxX > other.MinX && MaxY > other.MinY;
		}

		public bool Contains(ref Quad other)
		{
			return other.MinX >= MinX && other.MinY >= MinY && other.MaxX <= MaxX && other.MaxY <= MaxY;
		}

		/// <summary>
		/// This test is strict too, so a point on the border counts as outside.
		/// </summary>
		public bool Contains(float x, float y)
		{
			return x > MinX && y > MinY && x < MaxX && y < MaxY ;
		}
	}

}
