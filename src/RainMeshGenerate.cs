/*
 * Builds a reduced copy of a terrain mesh and assigns it to this object's MeshFilter. The copy
 * keeps only triangles that have at least one vertex whose vertex-colour red channel is below 0.8.
 * Start first copies the terrain's animator controller onto this object's Animator and hands that
 * Animator to the terrain's TerrainEffectControl. It then runs two passes:
 * preProcessMeshIndexByColor marks the vertices used by kept triangles and counts the kept
 * indices, and createTargetMesh compacts those vertices and remaps the triangles. The component
 * destroys itself if the terrain or its shared mesh is missing.
 */
using UnityEngine;

public class RainMeshGenerate : MonoBehaviour {
	//The reference to the terrain
	public MeshFilter terrain;
	//The mesh to be created
	private UnityEngine.Mesh targetMesh;
	
	/// <summary>
	/// One entry per source vertex: set to 1 if a kept triangle uses it, and later rewritten to the
	/// vertex's new index or to -1.
	/// </summary>
	private int[] tempIndex;
	/// <summary>
	/// Number of indices in the new mesh, three for each kept triangle.
	/// </summary>
	private int tranglesCount=0;
	private int[]  meshTrangles;
	private Color[] meshColors;
	/// <summary>
	/// A triangle is dropped only when all three of its vertices have red at or above this value.
	/// </summary>
	private const float ColorValve = 0.8f;

	void Start () {
		if(terrain==null){
			Destroy(this);
			return;
		}

        Animator ani = terrain.GetComponent<Animator>();
        if (ani != null)
        {
            Animator my_ani = GetComponent<Animator>();
            my_ani.runtimeAnimatorController = ani.runtimeAnimatorController;
            terrain.GetComponent<TerrainEffectControl>().SetExTraAnimator(my_ani);
        }

		UnityEngine.Mesh terrainMesh=terrain.sharedMesh;
		if(terrainMesh==null){
			Destroy(this);
			return;
		}
		preProcessMeshIndexByColor(terrainMesh);

		//create mesh buffers
		createTargetMesh(terrainMesh);
        targetMesh.name = "DynamicRainyTerrain";
		GetComponent<MeshFilter>().sharedMesh = targetMesh;
	}

	void preProcessMeshIndexByColor(UnityEngine.Mesh mesh)
	{
		tempIndex=new int[mesh.vertexCount];
		meshTrangles = mesh.triangles;
		meshColors = mesh.colors;
		for(int i=0;i<meshTrangles.Length;i+=3)
		{
			if(meshColors[meshTrangles[i]].r>=ColorValve
			&& meshColors[meshTrangles[i+1]].r>=ColorValve
			&& meshColors[meshTrangles[i+2]].r>=ColorValve)
			{
				continue;
			}
			// A vertex shared by several kept triangles is marked more than once, but the mark
			// stays 1.
			tempIndex[meshTrangles[i]]= 1;
			tempIndex[meshTrangles[i+1]]= 1;
			tempIndex[meshTrangles[i+2]]= 1;
			tranglesCount+=3;
		}

	}

	void createTargetMesh(UnityEngine.Mesh mesh)
	{	
		int cnt = 0;
		for(int i=0;i<tempIndex.Length;i++)
		{
			if(tempIndex[i]>0){
				// For example, marks [1,0,1,1] become [0,-1,1,2] and leave cnt at 3.
				tempIndex[i] = cnt++;
			}else
			{
				tempIndex[i] = -1;
			}
		}

        targetMesh = new UnityEngine.Mesh();

        Vector3[] newVertices = new Vector3[cnt];
        Vector2[] newUv1 = new Vector2[cnt];
        Vector2[] newUv2 = new Vector2[cnt];
        Color[] newColors = new Color[cnt];
        Vector3[] newNormals = new Vector3[cnt];
        Vector4[] newTangents = new Vector4[cnt];
        int[] newTriangles = new int[tranglesCount];

        
        // Each source attribute array must have one entry per vertex, because it is indexed by the
        // source vertex number below.
        Vector3[] vertices = mesh.vertices;
        Vector2[] uv1 = mesh.uv;
        Vector2[] uv2 = mesh.uv2;
        Color[] colors = mesh.colors;
        Vector3[] normals = mesh.normals;
        Vector4[] tangents = mesh.tangents;

        cnt = 0;
		// Walking in source order gives each kept vertex the same slot that the first pass
		// assigned it.
		for(int i=0;i<tempIndex.Length;i++)
		{
			if(tempIndex[i]<0) continue;
			newVertices[cnt]=vertices[i];            
            newUv1[cnt]=(uv1[i]);
            newUv2[cnt]=(uv2[i]);
            newColors[cnt]=(colors[i]);
            newNormals[cnt] = normals[i];
            newTangents[cnt] = tangents[i];
			cnt++;
		}

        cnt = 0;
		for(int i=0;i<meshTrangles.Length;i+=3)
		{
			// This is the negation of the first pass's drop test, so exactly tranglesCount indices
			// are written.
			if(meshColors[meshTrangles[i]].r<ColorValve
			|| meshColors[meshTrangles[i+1]].r<ColorValve
			|| meshColors[meshTrangles[i+2]].r<ColorValve)
			{
				newTriangles [cnt]= tempIndex[meshTrangles[i]];
				newTriangles [cnt+1]= tempIndex[meshTrangles[i+1]];
				newTriangles [cnt+2]= tempIndex[meshTrangles[i+2]];
				cnt+=3;
			}
		}

        // Vertices are assigned before triangles so that the triangle indices are within the new
        // vertex count.
        targetMesh.vertices = newVertices;
        targetMesh.uv = newUv1;
        targetMesh.uv2 = newUv2;
        targetMesh.colors = newColors;
        targetMesh.normals = newNormals;
        targetMesh.tangents = newTangents;
        targetMesh.triangles = newTriangles;
	}
}
