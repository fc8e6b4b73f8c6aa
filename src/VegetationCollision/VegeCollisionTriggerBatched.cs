/*
 * Stamps hit times on merged vegetation near moving objects. Every UpdateRate seconds it asks the
 * grass manager for nodes near each moved entry in EngineEffectsInterface.CollisionObjTransPos.
 * For nodes within CollidDistance, it writes the time into their vertices' uv2 and uploads it to
 * the shared mesh.
 */
using UnityEngine;
using System.Collections.Generic;

namespace VegetationCollision {
public class VegeCollisionTriggerBatched : MonoBehaviour
{
	public VegeData vegeData;	

	public float UpdateRate = 0.3f;
	public float CollidDistance = 1;
	float m_fLastUpdateTime = -100;

	Vector2[] uv2;

	[HideInInspector]
	public bool CollisionEnable = true;

	MassiveGrassManager m_grassManager;

	//cache mesh,avoid fetch it every update
	Mesh m_SharedMesh;
	[HideInInspector]
	public bool MainPlayerOnly=false;

	void Start()
	{
		//transform to zero,avoid inner error
		transform.position = Vector3.zero;
		m_SharedMesh = this.GetComponent<MeshFilter> ().sharedMesh;
		uv2 = new Vector2[m_SharedMesh.vertexCount];
		// Each vertex starts with both hit times at -100.
		for (int i = 0 ; i < m_SharedMesh.vertexCount;i ++ )
			uv2[i] = new Vector2(-100,-100);
		m_SharedMesh.uv2 = uv2;

		m_grassManager = GetComponent<MassiveGrassManager> ();
		m_grassManager.Init (vegeData.vegeNodes);
		//pass interval to shader
		this.GetComponent<Renderer> ().sharedMaterial.SetFloat ("_Interval",UpdateRate);
		EngineEffectsInterface.RegisterVegetationCollisionTriggerBatched(this);
	}

	void Update()
	{
		if (!CollisionEnable)
			return;

		// With UpdateRate 0.3 the scan runs at most every 0.3 s. Because m_fLastUpdateTime starts
		// at -100, the first frame always runs it.
		if (Time.timeSinceLevelLoad - m_fLastUpdateTime > UpdateRate) {
			
			bool needReassignUV = false;
			float distanceSquare = CollidDistance * CollidDistance;
			for(int i = 0 ;i < EngineEffectsInterface.CollisionObjTransPos.Count; i++)
			{
				if (!(EngineEffectsInterface.CollisionObjTransPos[i].needCollide))
					continue;
				if (MainPlayerOnly && !EngineEffectsInterface.CollisionObjTransPos[i].isMainPlyaer)
					continue;
					Vector3 pos = EngineEffectsInterface.CollisionObjTransPos[i].position;

				updateScanningVegList(pos);
				if (result!= null)
				{
					for (int j = 0; j < result.Count; j++) {
						Vector3 distanceSpace = result [j].m_trans.position - pos;
						// Distance is measured on x and z only, against CollidDistance squared to
						// skip a square root.
						if ((distanceSpace.x * distanceSpace.x + distanceSpace.z*distanceSpace.z) > distanceSquare)
							continue;
						needReassignUV = true;
						int start = result [j].vertexIndex;
					
						int end = start + result [j].vertexCount;
						for (int k = start; k < end; k++) {
							// The previous hit time moves to y before x gets the new one, so each
							// vertex keeps its last two hits.
							uv2 [k].y = uv2 [k].x;
							uv2 [k].x = Time.timeSinceLevelLoad;
	
						}

					}
				}
			}
			
					// The array is uploaded once per scan, and only if a vertex changed.
					if (needReassignUV) {
						m_SharedMesh.uv2 = uv2;
					}
			m_fLastUpdateTime = Time.timeSinceLevelLoad;
		}
	}

	//Cache some temporary variable
					List<Node> result;
	
					/// <summary>
					/// Expand grows the size by CollidDistance. With CollidDistance 1 at (4, 0, 6),
					/// the search square spans x 3.5 to 4.5 and z 5.5 to 6.5.
					/// </summary>
					void updateScanningVegList(Vector3 position)
			{
					Bounds area;
					area = new Bounds ();
				area.center = position;
				area.size = Vector3.zero;
				area.Expand (CollidDistance);

				QuadTree.Quad searchQuad = new QuadTree.Quad (area.min.x, area.min.z,
					                                                        area.max.x, area.max.z);
				m_grassManager.SearchArea (searchQuad, ref result);
			}

}
}
