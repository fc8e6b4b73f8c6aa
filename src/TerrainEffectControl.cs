/*
 * Swaps this renderer's terrain shader for a lightmap-sampling variant and switches a wet-terrain
 * effect built from water areas, a child ripple camera and animators. Start finds the two
 * replacement shaders (cached statically across instances), a fallback cube map, the Animator and
 * the first child with a Camera. If the scene has lightmaps, it replaces the shader by exact name,
 * binds this renderer's lightmap and registers with EngineEffectsInterface. Update passes changes
 * of isWet to each WaterArea, SetWetTerrainEffectEnable shows or hides all parts and pauses that,
 * and setAnimatorTrigger fires "Start" or "End" on the animators.
 */
using System.Collections.Generic;
using UnityEngine;

public class TerrainEffectControl : MonoBehaviour
{
    //Terrain
    static Shader TerrainColorMapShader = null;
    /// <summary>
    /// Static fields, so Shader.Find runs once and the result is shared; if either lookup fails,
    /// Start returns before any other setup.
    /// </summary>
    static Shader Terrain2BumpShader = null;
    public Texture CubeMap;
    [HideInInspector]
    public bool isWet = false;
    private Renderer m_renderer;
    private bool m_bLastState = false;
    private Shader m_OriginalTerrainShader;
    public List<WaterArea> waterArea = new List<WaterArea>();
    private GameObject m_RippleCamObj = null;
    private Animator m_Animator = null;
    private Animator m_ExtraAnimator = null;
    private bool m_bEnabled = true;

    public void SetExTraAnimator(Animator animator)
    {
        m_ExtraAnimator = animator;
    }

    private void Start()
    {
        if (TerrainColorMapShader == null)
            TerrainColorMapShader = Shader.Find("T4MShaders/ShaderModel2/Diffuse/T4M 4 Textures ColorNormal VF");
        if (TerrainColorMapShader == null)
            return;

        if (Terrain2BumpShader == null)
            Terrain2BumpShader = Shader.Find("T4MShaders/ShaderModel2/Diffuse/T4M 4 Custom 2 Bump VF");
        if (Terrain2BumpShader == null)
            return;

        if (CubeMap == null)
            CubeMap = Resources.Load("ETAFX_Rainy_EnvLDR") as Texture;
        m_Animator = GetComponent<Animator>();
        //Water and Ripple
        m_RippleCamObj = null;
        for (int i = 0; i < transform.childCount; ++i)
        {
            if (transform.GetChild(i).GetComponent<Camera>() != null)
            {
                m_RippleCamObj = transform.GetChild(i).gameObject;
                break;
            }
        }

        //Terrain
        m_renderer = GetComponent<Renderer>();
        if (m_renderer == null)
        {
            // Disabling the component also stops Update.
            enabled = false;
            return;
        }

        // Without lightmaps, Start returns before the shader swap and registration, though Update
        // still runs.
        if (LightmapSettings.lightmaps.Length == 0)
            return;
        // Changing sharedMaterial affects every renderer that uses the same material.
        m_OriginalTerrainShader = m_renderer.sharedMaterial.shader;
        if (m_OriginalTerrainShader.name == "T4MShaders/ShaderModel2/Diffuse/T4M 4 Textures ColorNormal")
        {
            m_renderer.sharedMaterial.shader = TerrainColorMapShader;
            // lightmapIndex selects this renderer's entry in the scene lightmap array.
            m_renderer.sharedMaterial.SetTexture("_LightMap", LightmapSettings.lightmaps[m_renderer.lightmapIndex].lightmapLight);
        }
        else if (m_OriginalTerrainShader.name == "T4MShaders/ShaderModel2/Diffuse/T4M 4 Custom 2 Bump")
        {
            m_renderer.sharedMaterial.shader = Terrain2BumpShader;
            m_renderer.sharedMaterial.SetTexture("_LightMap", LightmapSettings.lightmaps[m_renderer.lightmapIndex].lightmapLight);
        }

        EngineEffectsInterface.RegisterTerrainEffectControl(this);
    }

    private void Update()
    {
        if (!m_bEnabled)
        {
            return;
        }

        // Edge detection: m_bLastState starts false, so the first change of isWet to true calls
        // WetAreaEnable(true) once.
        if (isWet != m_bLastState)
        {
            for (int i = 0; i < waterArea.Count; ++i)
            {
                waterArea[i].WetAreaEnable(isWet);
            }
            m_bLastState = isWet;
        }

    }

    public void SetWetTerrainEffectEnable(bool enable)
    {
        // While disabled, Update returns early without touching m_bLastState, so an isWet change
        // made in that time is applied on the first Update after re-enabling.
        m_bEnabled = enable;
        if (enable)
        {
            for (int i = 0; i < waterArea.Count; ++i)
            {
                waterArea[i].gameObject.SetActive(true);
            }

            if (m_RippleCamObj != null)
            {
                m_RippleCamObj.SetActive(true);
            }

            if (m_Animator != null)
            {
                m_Animator.enabled = true;
            }

            if (m_ExtraAnimator != null)
            {
                // The extra animator is switched through its GameObject, while the main Animator
                // only has its enabled flag changed.
                m_ExtraAnimator.gameObject.SetActive(true);
            }
        }
        else
        {
            for (int i = 0; i < waterArea.Count; ++i)
            {
                waterArea[i].gameObject.SetActive(false);
            }

            if (m_RippleCamObj != null)
            {
                m_RippleCamObj.SetActive(false);
            }

            if (m_Animator != null)
            {
                m_Animator.enabled = false;
            }

            if (m_ExtraAnimator != null)
            {
                m_ExtraAnimator.gameObject.SetActive(false);
            }
        }
    }

    public void setAnimatorTrigger(bool isReverse)
    {
        // Triggers fire only while the main Animator is enabled, and the extra animator follows
        // the same gate.
        if (m_Animator.enabled)
        {
            if (isReverse)
            {
                m_Animator.SetTrigger("End");
                if (m_ExtraAnimator != null)
                    m_ExtraAnimator.SetTrigger("End");
            }
            else
            {
                m_Animator.SetTrigger("Start");
                if (m_ExtraAnimator != null)
                    m_ExtraAnimator.SetTrigger("Start");
            }
        }
    }
}
