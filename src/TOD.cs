/*
 * Tints the _Color of materials on scene renderers toward a target colour and scales rain particle
 * output, over a timed transition shaped by ColorCurve and RainCurve. Initialize records each
 * material's original colour and the rain particles' base rates, then hides Rain. StartTransition
 * sets start, target and duration, and Update calls UpdateTOD each frame until the duration
 * elapses while showing Rain only above a small weather factor. Colours are always written as
 * original × current tint, so successive transitions do not compound.
 */
using System.Collections.Generic;
using UnityEngine;

public class TOD : MonoBehaviour
{
	public float TransitionTime = 5.0F;
	public Color DestColor = new Color(1.0F, 1.0F, 1.0F, 1.0F);
	public AnimationCurve ColorCurve;
	public GameObject Rain;
	public AnimationCurve RainCurve;

	/// <summary>
	/// Keyed by shared material; the value is the colour captured when the material was first
	/// registered, and tints are applied to it.
	/// </summary>
	private Dictionary<Material, Color> m_MaterialList;
	private float m_fStartWeatherFactor = 0.0f;
	private float m_fCurrentWeatherFactor = 0.0f;
	private float m_fDestWeatherFactor = 1.0f;
	private float m_fStartTime = 0.0F;
	private float m_fTransitionTime = 0.0F;
	/// <summary>
	/// Filled in a fixed order: two values per legacy emitter, then one per ParticleSystem, and
	/// read back in the same order; for example 4 emitters and 2 systems use all ten slots.
	/// </summary>
	private float[] m_fRainParams = new float[10];
	private bool m_bUpdateActive = false;
	private bool m_bReverseCurve = false;
	
	private Color m_cStartColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
	private Color m_cCurrentColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
	private Color m_cDestColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);

	public void Initialize()
	{
		if (m_MaterialList == null)
			m_MaterialList = new Dictionary<Material, Color>();
		else
			m_MaterialList.Clear();

		GameObject[] allGameObjects = FindObjectsOfType(typeof(GameObject)) as GameObject[];
		foreach (GameObject GO in allGameObjects)
		{
			RegisterGameObject(GO);
		}

		if (Rain)
		{
			// Base rates are collected only when the Rain root itself carries a ParticleEmitter;
			// Get and Remove bracket each pooled list's use.
			if (Rain.GetComponent<ParticleEmitter>() != null)
			{
                int pDest = 0;
                List<ParticleEmitter> emitters = null;
                ListPool.Instance.Get(out emitters, 20);
				Rain.GetComponentsInChildren(emitters);
				for (int i = 0; i < emitters.Count; i++)
				{
					m_fRainParams[pDest++] = emitters[i].maxEmission;
					m_fRainParams[pDest++] = emitters[i].minEmission;
				}
                ListPool.Instance.Remove(emitters);

                List<ParticleSystem> particleSystems = null;
                ListPool.Instance.Get(out particleSystems, 20);
                Rain.GetComponentsInChildren(particleSystems);
				for (int i = 0; i < particleSystems.Count; i++)
				{
					m_fRainParams[pDest++] = particleSystems[i].main.maxParticles;
				}
                ListPool.Instance.Remove(particleSystems);
            }
			// Rain starts hidden; Update shows it once the weather factor exceeds 0.01.
			Rain.SetActive(false);
		}
	}
	
	public bool RegisterGameObject(GameObject obj)
	{
		if(obj.GetComponent<Renderer>()==null) {
			return false;
		}
		Material[] mats = obj.GetComponent<Renderer>().sharedMaterials;
		
		foreach(Material mat in mats)
		{ 
			if(mat != null && mat.HasProperty("_Color"))
			{ 
				// The first registration of a shared material wins, so one material used by many
				// objects stores one original colour.
				if (!m_MaterialList.ContainsKey(mat))
				{
					m_MaterialList[mat] = mat.color;
				}
			}
		}
		return true;
	}
	
	public void UpdateTOD()
	{ 
		// With a transition time of 0 this branch never runs.
		if( Time.timeSinceLevelLoad - m_fStartTime < m_fTransitionTime )
		{ 
			float factor = (Time.timeSinceLevelLoad - m_fStartTime) / m_fTransitionTime;
			if(m_bReverseCurve)
				factor = 1-factor;
			m_cCurrentColor = m_cStartColor + (m_cDestColor - m_cStartColor) * ( m_bReverseCurve ? 1.0f - ColorCurve.Evaluate(factor) : ColorCurve.Evaluate(factor) );

			foreach(Material mat in m_MaterialList.Keys) {
				// For example, original (1, 0.5, 0.5) times tint (0.5, 0.5, 0.5) gives (0.5, 0.25,
				// 0.25).
				Color color = m_MaterialList[mat] * m_cCurrentColor;
				mat.color = color;
			}

			m_fCurrentWeatherFactor = m_fStartWeatherFactor + (m_fDestWeatherFactor - m_fStartWeatherFactor) * ( m_bReverseCurve ? 1.0f - RainCurve.Evaluate(factor) : RainCurve.Evaluate(factor) );
			if (Rain)
			{
				if (Rain.GetComponent<ParticleEmitter>())
				{
					// idx walks m_fRainParams in the order Initialize filled it, which assumes the
					// same children are found in the same order.
					int idx = 0;
                    List<ParticleEmitter> emitters = null;
                    ListPool.Instance.Get(out emitters, 20);
                    Rain.GetComponentsInChildren(emitters);
					foreach (ParticleEmitter emitter in emitters)
					{
                        emitter.maxEmission = m_fRainParams[idx++] * m_fCurrentWeatherFactor;
                        emitter.minEmission = m_fRainParams[idx++] * m_fCurrentWeatherFactor;
					}
                    ListPool.Instance.Remove(emitters);

                    List<ParticleSystem> particleSystems = null;
                    ListPool.Instance.Get(out particleSystems, 20);
                    Rain.GetComponentsInChildren(particleSystems);
					for (int i = 0; i < particleSystems.Count; i++)
					{
                        ParticleSystem.MainModule mainModule = particleSystems[i].main;
						// The scaled particle count is truncated to an int.
						mainModule.maxParticles = (int)(m_fRainParams[idx++] * m_fCurrentWeatherFactor);
					}
                    ListPool.Instance.Remove(particleSystems);
                }
			}
		}
	}

	private void StartTransition(Color destColor, float transitionTime, float weatherFactor = 1.0f, bool reverseCurve = false)
	{
		m_fStartTime = Time.timeSinceLevelLoad;
		m_fTransitionTime = transitionTime;
		// Start values come from the current state, so a transition begun midway continues from
		// where the last one reached.
		m_cStartColor = m_cCurrentColor;
		m_cDestColor = destColor;
		m_fStartWeatherFactor = m_fCurrentWeatherFactor;
		m_fDestWeatherFactor = weatherFactor;
		m_bReverseCurve = reverseCurve;
		m_bUpdateActive = true;
	}

	// Use this for initialization
	private void Start ()
	{
		Initialize();
	}

	// Update is called once per frame
	private void Update ()
	{
		if (Rain)
		{
			if (m_fCurrentWeatherFactor > 0.01)
			{
				Rain.SetActive(true);
			}
			else
			{
				Rain.SetActive(false);
			}
		}

		// Once the duration has passed, the flag is cleared and updates stop until the next
		// StartTransition.
		if( m_bUpdateActive && Time.timeSinceLevelLoad - m_fStartTime < m_fTransitionTime )
		{
			UpdateTOD();
		}
		else
		{
			m_bUpdateActive = false;
		}
	}
}
