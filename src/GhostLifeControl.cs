using UnityEngine;

/// <summary>
/// An afterimage (skill or cutscene ghost): shows the given mesh with the ghost material and removes
/// itself when its life is over. destroyMesh: the mesh was baked for this ghost and goes with it;
/// fadeOut is left to the ghost shader.
/// </summary>
public class GhostLifeControl : MonoBehaviour
{
    private float m_EndTime;
    private Mesh m_Mesh;
    private bool m_DestroyMesh;
    private bool m_Alive;

    public void Init(float lifeTime, Mesh mesh, Material material, bool destroyMesh, bool fadeOut)
    {
        m_EndTime = Time.time + lifeTime;
        m_Mesh = mesh;
        m_DestroyMesh = destroyMesh;
        m_Alive = true;
        MeshFilter filter = GetComponent<MeshFilter>();
        if (filter != null)
        {
            filter.sharedMesh = mesh;
        }
        Renderer render = GetComponent<Renderer>();
        if (render != null)
        {
            render.sharedMaterial = material;
        }
    }

    void Update()
    {
        if (m_Alive && Time.time >= m_EndTime)
        {
            LifeOver();
        }
    }

    public void LifeOver()
    {
        if (!m_Alive)
        {
            return;
        }
        m_Alive = false;
        if (m_DestroyMesh && m_Mesh != null)
        {
            Destroy(m_Mesh);
        }
        Destroy(gameObject);
    }
}
