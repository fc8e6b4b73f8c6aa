/*
 * Holds what the scene's time-of-day lighting knows and does. On Awake, AreaTODManager clears the
 * shared static material dictionary, gathers its child GlobalTODs and registers with
 * EngineEffectsInterface. RegisterGameObject fills that dictionary with each material's first-seen
 * colour, shader, renderers and lightmap indices, and RecoverOriginalState writes those colours
 * and shaders back. Update copies the stored fog and main-light values into the scene once each
 * time m_bMainLightNeedUpdate is set. GlobalTOD fades its currentColor over time, and AreaShape
 * measures how far a world point is from a box.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AreaTOD
{
    /// <summary>
    /// What the TOD and lightmap blending (DLSSystem) know of one scene material.
    /// </summary>
    public class MaterialRelatedInfo
    {
        public bool haveMainColor;
        public Color orignalMainColor = Color.white;
        public bool beAlphaTransparnt;
        public bool beInstanced;
        public Shader orignalShader;
        public List<int> lightmapIndex = new List<int>();
        public int resolvedLightmapIndex = -1;
        /// <summary>
        /// One entry for each distinct renderer that used this material when registered.
        /// </summary>
        public List<Renderer> renderWhoReferenceMe = new List<Renderer>();
    }

    /// <summary>
    /// One lightning flash of LightningEffect: its life, curves and thunder sound.
    /// </summary>
    [Serializable]
    public class LightningData
    {
        public float LifeTime = 1f;
        public AnimationCurve PostEffect;
        public AnimationCurve Brightness;
        public string ThunderSoundName;
        [NonSerialized]
        public AudioClip ThunderSound;
    }

    /// <summary>
    /// Scene time-of-day manager: registers with EngineEffectsInterface, collects the scene materials
    /// (with their renderers and lightmaps), holds the global TODs and the main light, and applies the
    /// fog and main-light values handed to it (DLSSystem) when m_bMainLightNeedUpdate is set.
    /// </summary>
    public class AreaTODManager : MonoBehaviour
    {
        /// <summary>
        /// Static, so every manager shares one dictionary. Awake clears it, so a new manager drops
        /// the earlier scene's entries. It is keyed by material, so a material shared by several
        /// renderers has a single entry.
        /// </summary>
        public static Dictionary<Material, MaterialRelatedInfo> m_SceneMaterialDic = new Dictionary<Material, MaterialRelatedInfo>();
        /// <summary>
        /// This class only ever sets these two flags to true, in RegisterGameObject and
        /// ApplyTODEffect.
        /// </summary>
        public static bool m_bNeedUpdateCalculate = true;
        public static bool m_bNeedUpdateApply = true;

        public List<GlobalTOD> m_GlobalTODs = new List<GlobalTOD>();
        public Light MainLight;
        public float MaxShadowIntensity = 1f;
        public bool AreaTODEnable = true;
        public bool GlobalTODEnable = true;
        public bool FogInited;
        public bool m_bMainLightInited;
        /// <summary>
        /// A one-shot request: Update clears it and copies the fields below into RenderSettings and
        /// MainLight.
        /// </summary>
        public bool m_bMainLightNeedUpdate;
        public Color m_cOriginalFogColor;
        public float m_fOriginalFogDensity;
        public float m_fOriginalFogStart;
        public float m_fOriginalFogEnd;
        public Color m_cOriginalLightColor = Color.white;
        public float m_cOriginalLightIntensity = 1f;

        void Awake()
        {
            m_SceneMaterialDic.Clear();
            // Passing true includes inactive children. The list overload refills m_GlobalTODs
            // instead of allocating a new list.
            GetComponentsInChildren<GlobalTOD>(true, m_GlobalTODs);
            EngineEffectsInterface.RegisterAreaTODManager(this);
        }

        void Update()
        {
            if (!m_bMainLightNeedUpdate)
            {
                return;
            }
            // Cleared before applying, so the values are written once per request and not on every
            // frame.
            m_bMainLightNeedUpdate = false;
            RenderSettings.fogColor = m_cOriginalFogColor;
            RenderSettings.fogDensity = m_fOriginalFogDensity;
            RenderSettings.fogStartDistance = m_fOriginalFogStart;
            RenderSettings.fogEndDistance = m_fOriginalFogEnd;
            // Fog is still applied when there is no main light; only the light step is skipped.
            if (MainLight != null)
            {
                MainLight.color = m_cOriginalLightColor;
                MainLight.intensity = m_cOriginalLightIntensity;
            }
        }

        public void switchTOD(bool enable)
        {
            gameObject.SetActive(enable);
        }

        public void TODAudioSwitch(bool isPlay)
        {
            foreach (AudioSource source in GetComponentsInChildren<AudioSource>(true))
            {
                source.enabled = isPlay;
            }
        }

        /// <summary>
        /// Records the materials of obj's renderers (only those in mats when given).
        /// </summary>
        public void RegisterGameObject(GameObject obj, Material[] mats)
        {
            foreach (Renderer render in obj.GetComponentsInChildren<Renderer>(true))
            {
                foreach (Material mat in render.sharedMaterials)
                {
                    // Null slots are skipped. When mats is given, only its materials count: with
                    // mats {A} and a renderer using {A, B}, only A is recorded. A null mats
                    // records everything.
                    if (mat == null || (mats != null && Array.IndexOf(mats, mat) < 0))
                    {
                        continue;
                    }
                    MaterialRelatedInfo info;
                    // Originals are captured only at first registration. A later registration of
                    // the same material keeps the colour and shader seen first, even if they have
                    // changed since.
                    if (!m_SceneMaterialDic.TryGetValue(mat, out info))
                    {
                        info = new MaterialRelatedInfo();
                        info.haveMainColor = mat.HasProperty("_Color");
                        if (info.haveMainColor)
                        {
                            info.orignalMainColor = mat.color;
                        }
                        info.orignalShader = mat.shader;
                        m_SceneMaterialDic.Add(mat, info);
                    }
                    if (!info.renderWhoReferenceMe.Contains(render))
                    {
                        info.renderWhoReferenceMe.Add(render);
                    }
                    // Distinct lightmap indices are collected: renderers at 0, 0 and 2 give {0,
                    // 2}.
                    if (!info.lightmapIndex.Contains(render.lightmapIndex))
                    {
                        info.lightmapIndex.Add(render.lightmapIndex);
                    }
                }
            }
            m_bNeedUpdateCalculate = true;
        }

        public void UnRegisterGameObject(GameObject obj)
        {
            foreach (Renderer render in obj.GetComponentsInChildren<Renderer>(true))
            {
                // Unregistering only drops the renderers. Their materials and lightmap indices
                // stay in the dictionary.
                foreach (MaterialRelatedInfo info in m_SceneMaterialDic.Values)
                {
                    info.renderWhoReferenceMe.Remove(render);
                }
            }
        }

        public void ApplyTODEffect()
        {
            m_bNeedUpdateCalculate = true;
            m_bNeedUpdateApply = true;
        }

        /// <summary>
        /// Puts the scene materials back to their own colours and shaders.
        /// </summary>
        public void RecoverOriginalState()
        {
            foreach (KeyValuePair<Material, MaterialRelatedInfo> entry in m_SceneMaterialDic)
            {
                // Colour is restored only where the material had _Color when it was first
                // recorded.
                if (entry.Value.haveMainColor)
                {
                    entry.Key.color = entry.Value.orignalMainColor;
                }
                if (entry.Value.orignalShader != null)
                {
                    entry.Key.shader = entry.Value.orignalShader;
                }
            }
        }
    }

    /// <summary>
    /// Scene-wide TOD lighting. ManualSwitch: 1 on, -1 forced off; StartColorAdjustment fades the
    /// tint to a colour.
    /// </summary>
    public class GlobalTOD : MonoBehaviour
    {
        public int ManualSwitch = 1;
        public Color currentColor = Color.white;
        private Color m_FromColor, m_ToColor;
        private float m_StartTime, m_Duration;
        private bool m_Adjusting;

        public void StartColorAdjustment(Color destColor, float transitionTime)
        {
            m_FromColor = currentColor;
            m_ToColor = destColor;
            m_StartTime = Time.time;
            m_Duration = transitionTime;
            m_Adjusting = true;
        }

        void Update()
        {
            if (!m_Adjusting)
            {
                return;
            }
            // t is the elapsed fraction. With a 2 s transition, 1 s in gives t = 0.5, which is
            // halfway. A zero or negative duration gives t = 1, an immediate jump.
            float t = m_Duration > 0f ? (Time.time - m_StartTime) / m_Duration : 1f;
            // Color.Lerp clamps t, so past the duration the colour holds at the target.
            currentColor = Color.Lerp(m_FromColor, m_ToColor, t);
            m_Adjusting = t < 1f;
        }
    }

    /// <summary>
    /// Box area (size, in the object's local space) of a scene trigger.
    /// </summary>
    public class AreaShape : MonoBehaviour
    {
        public Vector3 size = Vector3.one;

        /// <summary>
        /// Distance from a world point to the box, 0 inside.
        /// </summary>
        public float PointDistance(Vector3 point)
        {
            // The point is moved into local space, so size is in local units and follows the
            // object's rotation and scale. For example, an unscaled box of size (2,2,2) at the
            // origin and the point (3,0,0) give nearest (1,0,0) and a distance of 2.
            Vector3 local = transform.InverseTransformPoint(point);
            Vector3 half = size * 0.5f;
            Vector3 nearest = new Vector3(Mathf.Clamp(local.x, -half.x, half.x), Mathf.Clamp(local.y, -half.y, half.y), Mathf.Clamp(local.z, -half.z, half.z));
            // Measured back in world space. A point inside the box clamps to itself, giving 0.
            return (transform.TransformPoint(nearest) - point).magnitude;
        }
    }
}
