using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// An engine effect whose look follows the quality level (EngineEffectsInterface calls it).
/// </summary>
public interface EngineEffect
{
    void SetQualityLevel(QualityLevel level);
}

/// <summary>
/// A water surface (its collider's box; the top is the surface). Characters below the surface and
/// within the box are in the water, shallow when less than shallowDepth under it.
/// </summary>
public class WaterArea : MonoBehaviour
{
    public float shallowDepth = 0.5f;
    public bool isWet;
    private readonly List<Transform> m_Characters = new List<Transform>();

    void Awake()
    {
        EngineEffectsInterface.RegisterWaterArea(this);
    }

    public void RegisterCharacter(Transform character)
    {
        if (!m_Characters.Contains(character))
        {
            m_Characters.Add(character);
        }
    }

    public void UnRegisterCharacter(Transform character)
    {
        m_Characters.Remove(character);
    }

    public bool IsCharactorIn(Transform character, out bool isShallow)
    {
        isShallow = false;
        Collider area = GetComponent<Collider>();
        if (area == null || character == null)
        {
            return false;
        }
        Bounds bounds = area.bounds;
        Vector3 pos = character.position;
        if (pos.x < bounds.min.x || pos.x > bounds.max.x || pos.z < bounds.min.z || pos.z > bounds.max.z || pos.y > bounds.max.y)
        {
            return false;
        }
        isShallow = bounds.max.y - pos.y < shallowDepth;
        return true;
    }

    public void WetAreaEnable(bool wet)
    {
        isWet = wet;
    }
}

/// <summary>
/// Ambient sound of a scene area; heard relative to the listener target.
/// </summary>
public class AreaSound : MonoBehaviour
{
    public Transform target;

    void Awake()
    {
        EngineEffectsInterface.RegisterAreaSound(this);
    }

    void OnDestroy()
    {
        EngineEffectsInterface.UnRegisterAreaSound(this);
    }

    public void SetTarget(Transform trans)
    {
        target = trans;
    }

    public void AreaSoundAudioSwitch(bool isPlay)
    {
        foreach (AudioSource source in GetComponentsInChildren<AudioSource>(true))
        {
            source.enabled = isPlay;
        }
    }
}

/// <summary>
/// A scene area effect; EngineEffectsInterface enables it by the TOD quality level.
/// </summary>
public class AreaEffect : MonoBehaviour
{
    void Awake()
    {
        EngineEffectsInterface.RegisterAreaEffect(this);
    }
}

/// <summary>
/// Scene camera areas; they follow the main player.
/// </summary>
public class AreaCamCtrlManager : MonoBehaviour
{
    private static AreaCamCtrlManager s_Instance;
    public Transform target;

    public static AreaCamCtrlManager Instance()
    {
        return s_Instance;
    }

    void Awake()
    {
        s_Instance = this;
    }

    void OnDestroy()
    {
        if (s_Instance == this)
        {
            s_Instance = null;
        }
    }

    public void SetTarget(Transform trans)
    {
        target = trans;
    }
}

/// <summary>
/// Camera component fading out what stands between the camera and the player (bRunFunction: on at
/// this quality; m_bNeedUpdate: the check runs this frame).
/// </summary>
public class OccTransparent : MonoBehaviour
{
    public static bool bRunFunction = true;
    public static bool m_bNeedUpdate = true;
}

/// <summary>
/// Scene object fading itself out near the camera (bRunFunction: on at this quality; m_bNeedUpdate:
/// the check runs this frame).
/// </summary>
public class AutoTransparent : MonoBehaviour
{
    public static bool bRunFunction = true;
    public static bool m_bNeedUpdate = true;
}

/// <summary>
/// Per-renderer copies of its materials (every material change goes to these) and its fake shadow.
/// </summary>
public class MaterialInstanceHolder : MonoBehaviour
{
    private Material[] m_Instances;
    private Material m_ShadowMaterial;
    private bool m_ShadowOn;

    public Material[] GetMaterialInstance()
    {
        if (m_Instances == null)
        {
            Renderer render = GetComponent<Renderer>();
            if (render != null)
            {
                m_Instances = render.materials;
            }
        }
        return m_Instances;
    }

    public void ResetForReuse()
    {
        m_Instances = null;
        CleanFakeShadow();
    }

    public void GenFakeShadow(Material shadowMaterial)
    {
        m_ShadowMaterial = shadowMaterial;
    }

    public void ToggleFakeShadow(bool on)
    {
        m_ShadowOn = on && m_ShadowMaterial != null;
    }

    public void CleanFakeShadow()
    {
        m_ShadowOn = false;
        m_ShadowMaterial = null;
    }
}
