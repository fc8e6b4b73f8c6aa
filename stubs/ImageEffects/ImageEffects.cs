// Stand-in for the camera image-effect components (base class, blur, radial blur, depth of field, filters, HDR): they keep what is set on them; nothing is rendered.
using System.Collections.Generic;
using UnityEngine;

public class EEImageEffectBase : MonoBehaviour
{
    public Shader shader;
    private Material m_Material;

    protected Material material
    {
        get
        {
            if (m_Material == null && shader != null)
            {
                m_Material = new Material(shader);
                m_Material.hideFlags = HideFlags.HideAndDontSave;
            }
            return m_Material;
        }
    }
}

public class ScreenBlurEffect : MonoBehaviour
{
    public float blurFactor;
    public int downSample = 1;
}

public class RadialBlurEffect : MonoBehaviour
{
    public Vector2 blurFactor;
}

public class DepthOfFiled : MonoBehaviour
{
    public float focalDistance = 5f;
    public float nearBlurScale;
    public float farBlurScale;
    public int downSample = 1;
    public int samplerScale = 1;
}

/// <summary>
/// Named filters (DepthOfField, LOMO, WarmToned, …) switched on and off, with their parameters.
/// </summary>
public class ImageFilterEffect : MonoBehaviour
{
    private readonly HashSet<string> m_OpenEffects = new HashSet<string>();
    private readonly Dictionary<string, Vector4> m_Parameters = new Dictionary<string, Vector4>();

    public void OpenEffect(string name)
    {
        m_OpenEffects.Add(name);
    }

    public void CloseEffect(string name)
    {
        m_OpenEffects.Remove(name);
    }

    public void SetEffectParameter(string name, string parameter, Vector4 value)
    {
        m_Parameters[name + "/" + parameter] = value;
    }
}

public class HDREffect : MonoBehaviour
{
}
