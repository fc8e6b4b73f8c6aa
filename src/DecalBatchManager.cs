/*
 * Rebuilds one mesh every frame, holding a square grid patch under each visible DecalBatch in the
 * shared collection. Update clears fixed-size vertex, UV and index arrays, then fills one patch
 * per decal through _GenerateVerts until the arrays are full. It pads the unused tail and hands
 * the arrays to the mesh. Corner heights come from the delegate bound in Awake, or from the
 * decal's own height when the delegate is null.
 */
using UnityEngine;

[RequireComponent(typeof(MeshFilter))]
[RequireComponent(typeof(MeshRenderer))]
public class DecalBatchManager : MonoBehaviour
{
    public delegate Vector3 DelegateGetHeight(int x, int y);

    /// <summary>
    /// Fixed buffer of 100 decals at one quad each; decals that do not fit in the arrays are
    /// not drawn.
    /// </summary>
    const int MAX_DECAL = 100;

    private Mesh m_Mesh;
    private MeshRenderer m_meshRenderer;
    /// <summary>
    /// A patch takes (m_Size+1)² vertices and 6·m_Size² indices. With m_Size 2 that is 9 and 24, so
    /// the 600 indices cap the mesh at 25 patches.
    /// </summary>
    private Vector3[] m_vertices = new Vector3[MAX_DECAL * 4];
    private Vector2[] m_uv = new Vector2[MAX_DECAL * 4];
    private int[] m_triangles = new int[MAX_DECAL * 6];

    public DelegateGetHeight delegateGetHeight = null;
    public int m_Size = 1;
    public float cellSize = 1.5f;

    private float getHeight(float x, float y, float heigt)
    {
        if (null == delegateGetHeight)
        {
            return heigt;
        }
        // 取整
        int nCeilX = (int)System.Math.Ceiling(x);
        int nFloorX = (int)System.Math.Floor(x);
        int nCeilY = (int)System.Math.Ceiling(y);
        int nFloorY = (int)System.Math.Floor(y);

        // 取四个点里面最高的，为了能遮住地形
        float fRlt = 0.0f;
        // With a whole coordinate the ceiling equals the floor, so one point may be sampled more
        // than once. Once the delegate is set, the passed height is not used.
        fRlt = delegateGetHeight(nCeilX, nCeilY).y;
        fRlt = System.Math.Max(fRlt, delegateGetHeight(nCeilX, nFloorY).y);
        fRlt = System.Math.Max(fRlt, delegateGetHeight(nFloorX, nCeilY).y);
        fRlt = System.Math.Max(fRlt, delegateGetHeight(nFloorX, nFloorY).y);
        return fRlt;
    }

    private void _GenerateVerts(Vector3 pos, int index)
    {
        float x = pos.x - m_Size * cellSize / 2.0f;
        float y = pos.z - m_Size * cellSize / 2.0f;
        int uvLen = m_Size + 1;

        int len = index;
        // Index-array start for this patch, derived from its first vertex: with m_Size 1, vertex
        // offset 8 is patch 2 and starts at index 12.
        int len2 = (index / (uvLen * uvLen)) * 6 * (m_Size * m_Size);
        // Vertices go column by column, so column c, row r sits at len + c*uvLen + r, and UVs run
        // from 0 to 1 across the patch.
        for (int c = 0; c <= m_Size; ++c)
        {
            for (int r = 0; r <= m_Size; ++r)
            {
                float z = getHeight(x + c * cellSize, y + r * cellSize, pos.y);
                m_vertices[index] = new Vector3(x + c * cellSize, z, y + r * cellSize);
                m_uv[index] = new Vector2((float)c / m_Size, (float)r / m_Size);
                index++;
            }
        }
        for (int c = 0; c < m_Size; ++c)
        {
            for (int r = 0; r < m_Size; ++r)
            {
                m_triangles[len2] = len + c * uvLen + r;
                m_triangles[len2 + 1] = len + 1 + (c + 1) * uvLen + r;
                m_triangles[len2 + 2] = len + 1 + c * uvLen + r;

                m_triangles[len2 + 3] = len + c * uvLen + r;
                m_triangles[len2 + 4] = len + (c + 1) * uvLen + r;
                m_triangles[len2 + 5] = len + 1 + (c + 1) * uvLen + r;

                len2 += 6;
            }
        }
    }

    void Awake()
    {
        delegateGetHeight = Singleton<SceneMng>.GetInstance().GetNodePosition;
    }

    // Use this for initialization
    void Start()
    {
        MeshFilter meshFilter = GetComponent<MeshFilter>();
        m_Mesh = meshFilter.mesh;

        m_meshRenderer = GetComponent<MeshRenderer>();
        if (m_meshRenderer.material.mainTexture != null)
        {
            m_meshRenderer.material.mainTexture.wrapMode = TextureWrapMode.Repeat;
        }
        // Vertices are built from decal world positions, so the mesh object is kept at the origin.
        this.transform.position = new Vector3(0, 0, 0);
    }

    // Update is called once per frame
    void Update()
    {
        m_Mesh.Clear();
        System.Array.Clear(m_vertices, 0, m_vertices.Length);
        System.Array.Clear(m_uv, 0, m_uv.Length);
        System.Array.Clear(m_triangles, 0, m_triangles.Length);

        int nVert = 0;
        for (int i = 0; i < DecalCollection.Instance().m_Decals.Count; ++i)
        {
            DecalBatch batch = DecalCollection.Instance().m_Decals[i];
            if (batch.IsVisible())
            {
                int nDecal = nVert / ((m_Size + 1) * (m_Size + 1));
                // Stops at the first decal that would overflow either array; later visible decals
                // are skipped this frame.
                if (nVert + (m_Size + 1) * (m_Size + 1) > m_vertices.Length || (nDecal + 1) * 6 * m_Size * m_Size > m_triangles.Length)
                {
                    break;
                }
                Vector3 pos = batch.transform.position;
                _GenerateVerts(pos, nVert);
                nVert += (m_Size + 1) * (m_Size + 1);
            }
        }

        // Unused vertices and UVs copy the last written one, and unused indices repeat the last
        // written index, so leftover triangles collapse to one point. With no visible decals the
        // arrays stay zeroed.
        if (nVert < m_vertices.Length && nVert > 0)
        {
            for (int i = nVert; i < m_vertices.Length; ++i)
            {
                m_vertices[i] = m_vertices[nVert - 1];
                m_uv[i] = m_uv[nVert - 1];
            }
            int len2 = (nVert / ((m_Size + 1) * (m_Size + 1))) * 6 * m_Size * m_Size;
            for (int i = len2; i < m_triangles.Length; ++i)
            {
                m_triangles[i] = m_triangles[len2 - 1];
            }
        }

        m_Mesh.RecalculateBounds();
        m_Mesh.vertices = m_vertices;
        m_Mesh.uv = m_uv;
        m_Mesh.triangles = m_triangles;
    }
}
