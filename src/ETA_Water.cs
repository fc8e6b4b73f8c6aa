/*
 * Once at Start, or whenever called, writes the direction toward m_light (its negated forward)
 * into _LightDir of this renderer's shared material; with no light it writes a zero vector, and
 * with no renderer or material it does nothing.
 */
using UnityEngine;

[ExecuteInEditMode]
public class ETA_Water : MonoBehaviour
{
    public ETA_DirectionalLight m_light;
    private bool m_bOnce = true;
    private Vector3 m_PreLightDir = Vector3.zero;
    public void SetWaterLightProperty()
    {
        if (!GetComponent<Renderer>())
        {
            return;
        }
        Material mat = GetComponent<Renderer>().sharedMaterial;
        if (!mat)
        {
            return;
        }

        if (m_light != null)
        {
            mat.SetVector("_LightDir", -m_light.transform.forward);
        }
        else
        {
            mat.SetVector("_LightDir", new Vector3(0.0f, 0.0f, 0.0f));
        }
    }
    void Start()
    {
        SetWaterLightProperty();
    }
}
