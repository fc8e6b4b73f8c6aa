using System.Collections.Generic;
using UnityEngine;

namespace VegetationCollision
{
    /// <summary>
    /// The vegetation pieces of one combined mesh (CombineVegeGroupRT fills it), shared by the bend
    /// and collision components.
    /// </summary>
    public class VegeData : ScriptableObject
    {
        public List<Node> vegeNodes = new List<Node>();
    }

    /// <summary>
    /// Bend component of a combined vegetation mesh; it is handed the pieces' data.
    /// </summary>
    public class VegetationBatchedBend : MonoBehaviour
    {
        public VegeData vegeData;
    }
}
