/*
 * Holds a mesh, the transform placing it, and a needDestroy flag.
 */
using UnityEngine;

class MeshCombinParameter
{
    public Mesh mesh;
    public Transform transform;
    public bool needDestroy;
}
