// Stand-in for the DynamicBone asset: the component keeps its wind settings; bones are not simulated.
using UnityEngine;

public class DynamicBone : MonoBehaviour
{
    public bool EnableWind;
    public float WindTotalFactor;
}
