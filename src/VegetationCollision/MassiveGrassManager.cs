/*
 * Picks a spatial index over vegetation nodes and forwards area searches to it. QUADTREE uses
 * QuadTreeMethod.
 */
using UnityEngine;
using System.Collections.Generic;


namespace VegetationCollision {
	//this script holds method to auto-manage position of collision

	public enum ManageType{
		QUADTREE = 0,
		GRID,
	}
	
	
	public class MassiveGrassManager : MonoBehaviour {
		
		public ManageType m_ManageType;
		
		MassiveManageMethod m_manager;
		
		/// <summary>
		/// Only the QUADTREE setting builds a manager here.
		/// </summary>
		virtual public void Init(List<Node> nodes)
		{
			if(m_ManageType == ManageType.QUADTREE)
			{
				m_manager = new QuadTreeMethod();
				m_manager.Init(nodes);
				
			}
			
			
		}	
		
		/// <summary>
		/// Relies on Init having built m_manager.
		/// </summary>
		virtual public void SearchArea(QuadTree.Quad region ,ref List<Node> results)
		{
			m_manager.SearchArea (region,ref results);
		}

	}
}
