/*
 * Merges every mesh under rootObj into one mesh on this object, then hides rootObj. Awake first
 * counts mesh objects to size the combine array. It then walks the tree again in the same
 * child-before-parent order and records a Node with each mesh object's vertex range in the merged
 * mesh. The nodes, held in a VegeData, go to VegetationBatchedBend and VegeCollisionTriggerBatched
 * when present. The first material found supplies _Intensity and _MulColor for this renderer's
 * material.
 */
using UnityEngine;
using System.Collections.Generic;

namespace VegetationCollision {
	public class CombineVegeGroupRT : MonoBehaviour
	{
		//target Object
		public GameObject rootObj;

		//recall information
		bool m_bRecordIntensity;
		float m_fIntensity = 1;
		Color m_cMulColor = Color.white;

		//cached data
		private VegeData m_Vegetations;
		private CombineInstance[] m_CombineInstances;
		private Mesh m_CombinedMesh;
		private int m_VertexIndex;
		private int m_CombineMeshIndex;

		//count
		private int m_CombinedMeshCount;

		void Awake()
		{
			m_VertexIndex = 0;
			m_CombineMeshIndex = 0;
			m_CombinedMeshCount = 0;
			m_Vegetations =  ScriptableObject.CreateInstance<VegeData> ();
			m_CombinedMesh = new Mesh();
			m_bRecordIntensity = true;
			RecursiveCount (rootObj.transform);
			// When rootObj has no meshes, this object disables itself and rootObj stays active.
			if (m_CombinedMeshCount == 0)
			{
				gameObject.SetActive(false);
				return;
			}

			// The count has to come first, because RecursiveCombine fills this array by
			// m_CombineMeshIndex.
			m_CombineInstances = new CombineInstance [m_CombinedMeshCount];
			RecursiveCombine (rootObj.transform);
			m_CombinedMesh.CombineMeshes (m_CombineInstances);
			m_CombinedMesh.name = "VegeCombinedMeshes";
			//set shader parameter
			GetComponent<Renderer>().sharedMaterial.SetFloat("_Intensity",m_fIntensity);
			GetComponent<Renderer> ().sharedMaterial.SetColor ("_MulColor", m_cMulColor);
			GetComponent<MeshFilter>().sharedMesh = m_CombinedMesh;
			if (GetComponent<VegetationBatchedBend>() != null)
			{
				GetComponent<VegetationBatchedBend>().vegeData = m_Vegetations;
			}
			if (GetComponent<VegeCollisionTriggerBatched>() != null)
			{
				GetComponent<VegeCollisionTriggerBatched>().vegeData = m_Vegetations;
			}
			// The originals are hidden because the merged mesh now draws them.
			rootObj.SetActive (false);
		}

		/// <summary>
		/// Depth-first, child before parent. m_bRecordIntensity lets only the first renderer that
		/// has a material supply the intensity and colour.
		/// </summary>
		void RecursiveCount(Transform transform)
		{
			for (int i = 0 ; i < transform.childCount ; i++)
			{
				Transform childTransform = transform.GetChild(i);
				RecursiveCount(childTransform);
				if (childTransform.GetComponent<MeshFilter>() != null)
				{
					m_CombinedMeshCount ++;
					if ( m_bRecordIntensity && childTransform.GetComponent<Renderer>() != null)
					{
						Material tempMat= childTransform.GetComponent<Renderer>().sharedMaterial;
						if ( tempMat != null )
						{
							m_fIntensity = tempMat.GetFloat("_Intensity");
							m_cMulColor = tempMat.GetColor("_MulColor");
							m_bRecordIntensity = false;
						}

						
					}
				}
			}
		}

		void RecursiveCombine(Transform transform)
		{
			for (int i = 0 ; i < transform.childCount ; i++)
			{
				Transform childTransform = transform.GetChild(i);
				RecursiveCombine(childTransform);			
				
				if (childTransform.GetComponent<MeshFilter>() != null)
				{
					//add node:note that node build on meshfilter
					Node node = new Node(childTransform);
					MeshFilter filter = childTransform.GetComponent<MeshFilter>();
					// Vertex offsets run in combine order. Meshes of 100 and 40 vertices get
					// vertexIndex 0 and 100, which is where CombineMeshes places them.
					node.vertexIndex = m_VertexIndex;
					node.vertexCount = filter.sharedMesh.vertexCount;
					m_VertexIndex+=filter.sharedMesh.vertexCount;
					m_Vegetations.vegeNodes.Add(node);

					List<MeshFilter> filters = null;
					ListPool.Instance.Get<MeshFilter>(out filters, 20);
					childTransform.GetComponents<MeshFilter>(filters);
					for (int j = 0 ; j < filters.Count; j++)
					{
						Mesh mesh = filters[j].sharedMesh;
						m_CombineInstances[m_CombineMeshIndex].mesh = mesh;
						m_CombineInstances[m_CombineMeshIndex].transform = childTransform.transform.localToWorldMatrix;
						m_CombineMeshIndex ++;
					}
					ListPool.Instance.Remove(filters);
				}
			}
		}

		/// <summary>
		/// The VegeData and the merged mesh are created in Awake and owned here, so they are
		/// destroyed with this component.
		/// </summary>
		void OnDestroy()
		{
			Destroy(m_Vegetations);
			Destroy(m_CombinedMesh);
			m_Vegetations = null;
			m_CombinedMesh = null;
		}
	}

//for VeggeCollisionTriggerBatchd because that script need Node!!
	public class Node
	{
		/// <summary>
		/// vertexIndex and vertexCount mark this node's slice of the merged mesh, which
		/// VegeCollisionTriggerBatched stamps with hit times.
		/// </summary>
		public int vertexIndex;
		public int vertexCount;
		public Transform m_trans;
		public Renderer m_render;

		public Node(){

		}

		public Node(Transform transform)
		{
			m_trans = transform;
			m_render = transform.GetComponent<Renderer> ();
		}		
	}
	
}
