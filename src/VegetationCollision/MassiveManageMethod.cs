/*
 * Base type for vegetation spatial indexes. Its virtual methods do nothing here.
 */
using UnityEngine;
using System.Collections.Generic;

namespace VegetationCollision {
	public class MassiveManageMethod
	{
		protected Node[] children;
		public Node[] Children
		{
			get
			{
				return children;				
			}
		}
	
	//the region where these child assigned
		protected QuadTree.Quad region;
		public MassiveManageMethod()
		{
			// The region starts inverted, with min at float.MaxValue and max at float.MinValue.
			// The first Min or Max against a real position then replaces each bound.
			region = new QuadTree.Quad(float.MaxValue,float.MaxValue,float.MinValue,float.MinValue);

		}
		virtual public void Init(List<Node> nodes)
		{

		}
		virtual public void SearchArea(QuadTree.Quad region,ref List<Node> results)
		{
			
		}

	}	
}
