using UnityEngine;
using System.Collections.Generic;


namespace VegetationCollision {
public class QuadTreeMethod : MassiveManageMethod
{
	private QuadTree.QuadTree m_quadTree;

	public QuadTreeMethod()
	{
	}

	public override void  Init (List<Node> nodes)
	{
		//This Part Assumes that the Scene is Fixed
		//Collecing infomation about massive vegetation in scene
		//Using Bouding to Get scene's range
		InitQuadTree(ref nodes);
	}

	/// <summary>
	/// The region covers node positions only, not render bounds. With no nodes it stays inverted.
	/// </summary>
	void InitQuadTree(ref List<Node> nodes)
	{
		//Get Childs
		children = nodes.ToArray();
		for (int i = 0 ;i < children.Length;i++)
		{
			region.MaxX = Mathf.Max(region.MaxX,children[i].m_trans.position.x);
			region.MinX = Mathf.Min(region.MinX,children[i].m_trans.position.x);
			// World z is stored as the quad's Y axis.
			region.MaxY = Mathf.Max(region.MaxY,children[i].m_trans.position.z);
			region.MinY = Mathf.Min(region.MinY,children[i].m_trans.position.z);
		}


		//create the quadTree
		m_quadTree = new QuadTree.QuadTree (50, region);
		//insert quad infomation
		for(int i = 0; i < children.Length ;i++)
		{
			// Nodes are inserted by renderer bounds, so m_render must be set, as Node(Transform)
			// does.
			Bounds tempBound = children[i].m_render.bounds;
			QuadTree.Quad thisQuad = new QuadTree.Quad(tempBound.min.x,tempBound.min.z,tempBound.max.x,tempBound.max.z);
			m_quadTree.Insert(children[i],thisQuad);
		}
	}


	public override void SearchArea (QuadTree.Quad region,ref List<Node> results)
	{
		m_quadTree.SearchArea (ref region,ref results);
	}


}	
}
