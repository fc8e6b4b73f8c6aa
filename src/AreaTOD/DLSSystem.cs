/*
 * Blends a scene between baked lighting scenarios over time: every timeInterval seconds Update
 * starts a fade to the next scenario, and FadeToScenario can request a specific one. When
 * AreaTODManager reports that scene materials are collected, NotifyFinishedCollectingSceneMaterial
 * saves the current render settings, splits materials shared across lightmaps, swaps in blending
 * shaders and binds the current scenario's lightmaps. During a fade, _LightMap1 and _LightMap2
 * hold the current and next scenario while _LerpWeight rises from 0 to 1 and fog, ambient and
 * main-light values are interpolated. At the end the next scenario becomes current and the fading
 * keyword is switched off again.
 */
using UnityEngine;
using System.Collections.Generic;

namespace AreaTOD
{
/// <summary>
/// NotifyFinishedCollectingSceneMaterial fetches AreaTODManager with GetComponent and uses it
/// without a null check, so this attribute keeps that lookup valid.
/// </summary>
[RequireComponent(typeof(AreaTODManager))]
public class DLSSystem : MonoBehaviour {

	/// <summary>
	/// Seconds between automatic switches, measured against Time.time in Update.
	/// </summary>
	public float timeInterval = 10.0f;
	/// <summary>
	/// Duration of each automatic fade passed to FadeToNextScenario; zero or less makes the switch
	/// happen on the next frame without blending.
	/// </summary>
	public float timeFade = 5.0f;
	
	/// <summary>
	/// Duration of the fade in progress. Update advances currentFadingProcess by deltaTime divided
	/// by this value, so a 5 s fade at 0.02 s frames adds 0.004 per frame.
	/// </summary>
	private float timeNeedToFade = 1f;
	/// <summary>
	/// Shared by all instances and looked up only when groupSum is above 1.
	/// </summary>
	private static Shader unlitLightmapShader;
    private static Shader unlitLightmapShaderTransparant;
    private static Shader vegetationBendUnlitLightmapShader;
    private static Shader cutoutUnlitLightmapShader;
    private static Shader t4m4TexturesUnlitLightmapShader;
	/// <summary>
	/// Number of scenarios. A value of 1 or less leaves shaders and lightmaps untouched and makes
	/// Update return at once.
	/// </summary>
	public int groupSum;
	/// <summary>
	/// Holds groupSum consecutive blocks of lightMapStride textures: scenario s, lightmap k is at s
	/// * lightMapStride + k. With 6 textures and groupSum 3 the stride is 2, so scenario 2,
	/// lightmap 1 is element 5.
	/// </summary>
	public Texture2D[] lightScenario;

	/// <summary>
	/// These per-scenario arrays are indexed by scenario number; Awake disables the component
	/// unless the seven fog, ambient and light arrays have equal length. The skybox arrays are not
	/// checked but are indexed the same way whenever skyboxMat is set.
	/// </summary>
	public Color[] fogColorSrc;
	public float[] fogDensitySrc;
    public Vector2[] fogLinearFogStartEndSrc;
	public Color[] ambientLightSrc;
	public Color[] mainLightColorSrc;
	public float[] mainLightIntensitySrc;
	/// <summary>
	/// Euler angles, converted to quaternions before interpolation.
	/// </summary>
	public Vector3[] mainLightDirSrc;
	public Texture[] skyboxTexSrc;
	/// <summary>
	/// Per-scenario x and y, packed into the xy (current) and zw (next) components of
	/// _RotationSpeed.
	/// </summary>
	public Vector2[] skyboxTexUVAnimSrc; 
	public GameObject skyboxObj;

	/// <summary>
	/// Overwritten with lightScenario.Length / groupSum when the blending shaders are installed.
	/// </summary>
	public int lightMapStride;

	private int currentScenario;
	private int nextSceneario;
	/// <summary>
	/// Progress of the fade from 0 to 1; also the weight of slot 1 in
	/// RefreshRenderSettingAndMainLight.
	/// </summary>
	private float currentFadingProcess;
	private bool inFadingProcess;

	//DLS notification
	private bool notifyed = false;
	private Material skyboxMat;
	
	/// <summary>
	/// xy belong to the current scenario and zw to the next one, so both updaters write only their
	/// own half and resend the whole vector.
	/// </summary>
	private Vector4 skyboxTexUVAnim;
	/// <summary>
	/// These two-element arrays hold the current scenario in slot 0 and the next one in slot 1.
	/// </summary>
	private Color[] fogColor;
	private float[] fogDensity;
    private Vector2[] fogLinearFogStartEnd;
	private Color[] ambientLight;
	private Color[] mainLightColor;
	private float[] mainLightIntensity;
	private Vector3[] mainLightDir;
	private Light mainLight;
	private float timeNextSwitch;

	private AreaTODManager areaTODManager;

    /// <summary>
    /// Set only by Awake on mismatched arrays; switchDLS(true) then never reactivates the object.
    /// </summary>
    private bool m_bDlsDisable = false;

    /// <summary>
    /// Render settings as they were before the first notification, restored by switchDLS(false).
    /// </summary>
    float m_fOriginalFogDensity = 0.0f;
    float m_fOriginalFogStart = 0.0f;
    float m_fOriginalFogEnd = 0.0f;
    Color m_cOriginalFogColor = Color.white;
    Color m_cOriginalAmbientLightColor = Color.white;

    float m_fOriginalMainLightIntensity = 0.0f;
    Color m_cOriginalMainLightColor = Color.white;
    Quaternion m_qOriginalMainLightRotation = Quaternion.identity;

    /// <summary>
    /// Makes the capture happen once: when groupSum is 1 or less, notifyed is never set and later
    /// notifications run the method again.
    /// </summary>
    bool m_bRenderSettingSaved = false;
	void Awake()
	{
        // check if parameter invalid
		if(fogColorSrc.Length != fogDensitySrc.Length
			|| fogColorSrc.Length != fogLinearFogStartEndSrc.Length 
			|| fogColorSrc.Length != ambientLightSrc.Length
			|| fogColorSrc.Length != mainLightColorSrc.Length
			|| fogColorSrc.Length != mainLightIntensitySrc.Length
			|| fogColorSrc.Length != mainLightDirSrc.Length)
		{
            // A disabled component gets no Start or Update call, so the material listener is never
            // registered.
            this.enabled = false;
            m_bDlsDisable = true;
            return;
        }

		notifyed = false;
		
	}
	
	// Use this for initialization
	void Start () {
        // register the scene material collected callback after AreaTODManager
		EngineEffectsInterface.RegisterFinishedCollectingSceneMaterialListener(NotifyFinishedCollectingSceneMaterial);
        EngineEffectsInterface.RegisterDLSSystem(this);
    }

	// DLS notified by AreaTODManager
	public void NotifyFinishedCollectingSceneMaterial()
	{
		// After the shaders have been swapped once, further notifications are ignored so materials
		// are not split or replaced twice.
		if(notifyed)
			return;

        //if original mainlight exists then replace it
		GameObject standMainlight = GameObject.Find("mainlight");
		// mainLight is only filled from an object named "mainlight"; otherwise it stays null and
		// every light colour, intensity and rotation step is skipped.
		if(standMainlight != null)
		{
			Light orignal = standMainlight.GetComponent<Light>();
			if(orignal != null)
			{
				mainLight = orignal;
			}
		}

        if (!m_bRenderSettingSaved)
        {
            m_cOriginalFogColor = RenderSettings.fogColor;
            m_fOriginalFogDensity = RenderSettings.fogDensity;
            m_fOriginalFogEnd = RenderSettings.fogEndDistance;
            m_fOriginalFogStart = RenderSettings.fogStartDistance;

            m_cOriginalAmbientLightColor = RenderSettings.ambientLight;

            if (mainLight)
            {
                m_cOriginalMainLightColor = mainLight.color;
                m_fOriginalMainLightIntensity = mainLight.intensity;
                m_qOriginalMainLightRotation = mainLight.transform.rotation;
            }
            m_bRenderSettingSaved = true;
        }
       
	    // replace shader and modify the lightmap
		if(groupSum > 1)
		{
			// Set only on this branch, so the guard at the top holds only once blending is
			// installed.
			notifyed = true;
            unlitLightmapShader = Shader.Find("Custom/UnlitBlendingLightmap");
            unlitLightmapShaderTransparant = Shader.Find("Custom/UnlitBlendingLightmapTransparent");
            vegetationBendUnlitLightmapShader = Shader.Find("Transparent/Cutout/VegetationBend/UnlitBlendingLightmap");
            cutoutUnlitLightmapShader = Shader.Find("Transparent/Cutout/UnlitBlendingLightmap");
            t4m4TexturesUnlitLightmapShader = Shader.Find("T4MShaders/ShaderModel2/Diffuse/T4M 4 Textures/UnlitBlendingLightmap");
			
			// Integer division: 7 textures with groupSum 3 gives 2, and the seventh texture is
			// never indexed.
			lightMapStride = lightScenario.Length / groupSum;
            //init skybox anim
			if(skyboxObj != null)
			{
				Renderer render = skyboxObj.GetComponent<Renderer>();
				if(render != null)
				{
					if(render.materials.Length>0)
						skyboxMat = render.materials[0];
				}
			}
			
			// The first automatic switch comes timeInterval seconds after installation.
			timeNextSwitch = Time.time + timeInterval;

			// ProcessConflictMaterial must come first because it sets resolvedLightmapIndex, which
			// the next two calls read and skip on -1.
			ProcessConflictMaterial();
			ReplaceShaderToDLSShader();
			UpdateCurrentLightmap();
        }
		// get DLS config parameter while scene loaded
		fogColor = new Color[2];
		fogDensity = new float[2];
        fogLinearFogStartEnd = new Vector2[2];
		ambientLight = new Color[2];
		mainLightColor = new Color[2];
		mainLightIntensity = new float[2];
		mainLightDir = new Vector3[2];
		
		// do the job about fadein
		areaTODManager = this.gameObject.GetComponent<AreaTODManager>();
		// When no fade has been started, currentFadingProcess is 0 and slot 0 alone decides the
		// values.
		UpdateCurrentRenderSettingAndMainlight();
		RefreshRenderSettingAndMainLight(0f);
		// block areatod's fading
		areaTODManager.FogInited = true;
		areaTODManager.m_bMainLightInited = true;
	}
	
	/// <summary>
	/// A material can be used by renderers baked into different lightmaps, but it holds one
	/// _LightMap1 texture. For every material using several indices below lightMapStride, the
	/// original keeps the lowest of them and a clone is made for each other index, with the
	/// renderers of that index moved onto it. Materials with no index below the stride end with
	/// resolvedLightmapIndex -1.
	/// </summary>
	void ProcessConflictMaterial()
	{
		if(EngineEffectsInterface.GetAreaTODManager() == null)
			return;
		// Clones are gathered here and added after the loop, because adding to m_SceneMaterialDic
		// while enumerating it would throw.
		Dictionary<Material, MaterialRelatedInfo> newMaterialList = new Dictionary<Material, MaterialRelatedInfo>();

        foreach (KeyValuePair<Material, MaterialRelatedInfo> kvSceneMat in AreaTODManager.m_SceneMaterialDic)
        {
			MaterialRelatedInfo mi = (MaterialRelatedInfo)kvSceneMat.Value;
			
			// Ends up as the lowest matching index: indices {2, 0, 1} with stride 3 keep 0 on the
			// original and create clones for 1 and 2.
			int maxIndex = -1;
			
			for(int i = 0; i < lightMapStride; i++)
			{
				if(mi.lightmapIndex.Contains(i))
				{
					maxIndex = i;
					break;
				}
			}
			
			// Indices at or above the stride count towards this check but get no clone, and the
			// reset below drops them.
			if(mi.lightmapIndex.Count > 1)
			{
				List<Renderer> assignedToNewInstanced = new List<Renderer>();
				for(int i = 0; i < lightMapStride; i ++)
				{
					if(mi.lightmapIndex.Contains(i) && i != maxIndex)
					{
						Material newMat = (Material)Instantiate(kvSceneMat.Key);
						
						
						MaterialRelatedInfo newMi = new MaterialRelatedInfo();
						newMi.haveMainColor = mi.haveMainColor;
						newMi.orignalMainColor = mi.orignalMainColor;
						newMi.beAlphaTransparnt = mi.beAlphaTransparnt;
						newMi.beInstanced = true;
						
						newMi.lightmapIndex.Add(i);
						newMi.resolvedLightmapIndex = i;
						
						foreach(Renderer rd in mi.renderWhoReferenceMe)
						{
							if(rd.lightmapIndex == i)
							{
								newMi.renderWhoReferenceMe.Add(rd);
								
								// sharedMaterials returns a copy, so the edited array has to be
								// assigned back to take effect; every slot that held the original
								// gets the clone.
								Material[] sharedMaterials = rd.sharedMaterials;
								Material[] newSharedMaterials = new Material[sharedMaterials.Length];
								for(int x = 0; x < sharedMaterials.Length; ++x)
								{
									if(sharedMaterials[x] == kvSceneMat.Key)
									{
										newSharedMaterials[x] = newMat;
									}
									else
									{
										newSharedMaterials[x] = sharedMaterials[x];
									}
								}

								rd.sharedMaterials = newSharedMaterials;
								
								assignedToNewInstanced.Add(rd);
							}
						}
						
						newMaterialList[newMat] = newMi;
						
					}
				}
				
				// The original now covers only the kept index and loses the renderers moved to
				// clones.
				mi.lightmapIndex.Clear();
				mi.lightmapIndex.Add(maxIndex);
				foreach(Renderer newAssignedRd in assignedToNewInstanced)
				{
					mi.renderWhoReferenceMe.Remove(newAssignedRd);
				}					
			}
			
			// Set for every material, including those with a single index or -1 when none lies
			// below the stride.
			mi.resolvedLightmapIndex = maxIndex;
			
		}
		
		foreach(KeyValuePair<Material, MaterialRelatedInfo> svv in newMaterialList)
		{
			AreaTODManager.m_SceneMaterialDic.Add(svv.Key, svv.Value);
		}
		
		
	}
	
	/// <summary>
	/// Picks a blending shader by substring of the current shader name, testing the patterns in
	/// order so the first match wins. The old shader is kept in orignalShader, and the fading
	/// keyword starts off until EnableLightmapFading(true).
	/// </summary>
	void ReplaceShaderToDLSShader()
	{
		if(AreaTODManager.m_SceneMaterialDic == null)
            return;
        foreach (KeyValuePair<Material, MaterialRelatedInfo> kvSceneMat in AreaTODManager.m_SceneMaterialDic)
        {
	        if(kvSceneMat.Value.resolvedLightmapIndex == -1)
	        	continue;

            //parse
            bool beTransparent = false;
			bool needConflictProcess = false;
			bool needVegetationBendProcess = false;
			bool needDefaultCutoutProcess = false;

			// Checked before "Cutout/Diffuse", so a name containing both gets the vegetation
			// shader.
			if (kvSceneMat.Key.shader.name.Contains("Cutout/VegetationBend"))
			{
                needVegetationBendProcess = true;
			}
			else if (kvSceneMat.Key.shader.name.Contains("Cutout/Diffuse"))
			{
                needDefaultCutoutProcess = true;
			}
			else if (kvSceneMat.Key.shader.name.Contains("T4MShaders/ShaderModel2/Diffuse/T4M 4 Textures"))
			{
                needConflictProcess = true;
			}

            //replace attr
            kvSceneMat.Value.orignalShader = kvSceneMat.Key.shader;
            if (beTransparent)
            {
                kvSceneMat.Key.shader = unlitLightmapShaderTransparant;
            }
            else if (needConflictProcess)
            {
                kvSceneMat.Key.shader = t4m4TexturesUnlitLightmapShader;
            }
            else if (needVegetationBendProcess)
            {
                kvSceneMat.Key.shader = vegetationBendUnlitLightmapShader;
            }
			else if (needDefaultCutoutProcess)
			{
				kvSceneMat.Key.shader = cutoutUnlitLightmapShader;
			}
			else
			{
				// Any shader matching none of the patterns falls back to the plain unlit blending
				// shader.
				kvSceneMat.Key.shader = unlitLightmapShader;
			}
			kvSceneMat.Key.DisableKeyword("LIGHTMAFADING_ON");

        }
	}
	
	/// <summary>
	/// Each frame advances a running fade, finishes it once the weight reaches 1, then checks the
	/// auto-switch timer.
	/// </summary>
	void Update()
	{
		if(groupSum <= 1)
			return;
			
		// lerp weight change
		if(currentFadingProcess < 1f && inFadingProcess)
		{
			// A fade started with a time of 0 or less arrives here with the weight already 1, so
			// this division is skipped.
			currentFadingProcess += Time.deltaTime / timeNeedToFade;

			if(currentFadingProcess>1f)
				currentFadingProcess = 1f;
						
			UpdateLerpWeight(currentFadingProcess);
			RefreshRenderSettingAndMainLight(currentFadingProcess);
		}
		// fading done, update some parambuffer
		if(currentFadingProcess >= 1f && inFadingProcess)
		{
            // fading done.
			currentFadingProcess = 1f;
			inFadingProcess = false;
			
			// currentScenario must change before UpdateCurrentLightmap so _LightMap1 receives the
			// new scenario's textures.
			currentScenario = nextSceneario;
			UpdateCurrentLightmap();
			EnableLightmapFading(false);
			UpdateCurrentRenderSettingAndMainlight();
			// currentFadingProcess is still 1, so this refresh takes slot 1, which holds the same
			// scenario just copied into slot 0.
			RefreshRenderSettingAndMainLight(0f);
		}
		
        // calc auto switch time
		if(Time.time > timeNextSwitch)
		{
			// If timeFade exceeds timeInterval, this restarts a running fade from 0 toward the
			// same next scenario.
			timeNextSwitch = Time.time + timeInterval;
			FadeToNextScenario(timeFade);
		}
		
	}
	
	/// <summary>
	/// Binds _LightMap1 of every resolved material to the current scenario's texture for its
	/// lightmap, plus the current sky texture and UV speed.
	/// </summary>
	void UpdateCurrentLightmap()
	{
        if (AreaTODManager.m_SceneMaterialDic == null)
            return;
        foreach (KeyValuePair<Material, MaterialRelatedInfo> kvSceneMat in AreaTODManager.m_SceneMaterialDic)
        {
			if(kvSceneMat.Value.resolvedLightmapIndex == -1)
				continue;

            // With stride 2, scenario 1 and resolved index 1 this reads element 3.
            kvSceneMat.Key.SetTexture("_LightMap1", lightScenario[currentScenario * lightMapStride +
                                                                kvSceneMat.Value.resolvedLightmapIndex]);
        }

		if(skyboxMat != null)
		{
			skyboxMat.SetTexture("_SkyTex1", skyboxTexSrc[currentScenario]);
			skyboxTexUVAnim.x = skyboxTexUVAnimSrc[currentScenario].x;
			skyboxTexUVAnim.y = skyboxTexUVAnimSrc[currentScenario].y;
			skyboxMat.SetVector("_RotationSpeed", skyboxTexUVAnim);
		}
	}
	
	/// <summary>
	/// Mirror of UpdateCurrentLightmap for the target scenario, filling _LightMap2, _SkyTex2 and
	/// the zw half of the UV speed.
	/// </summary>
	void UpdateNextLightmap()
	{
        if (AreaTODManager.m_SceneMaterialDic == null)
            return;
        foreach (KeyValuePair<Material, MaterialRelatedInfo> kvSceneMat in AreaTODManager.m_SceneMaterialDic)
        {
			if(kvSceneMat.Value.resolvedLightmapIndex == -1)
				continue;

            kvSceneMat.Key.SetTexture("_LightMap2", lightScenario[nextSceneario * lightMapStride +
                                                      kvSceneMat.Value.resolvedLightmapIndex]);
        }

		if(skyboxMat != null)
		{
			skyboxMat.SetTexture("_SkyTex2", skyboxTexSrc[nextSceneario]);
			skyboxTexUVAnim.z = skyboxTexUVAnimSrc[nextSceneario].x;
			skyboxTexUVAnim.w = skyboxTexUVAnimSrc[nextSceneario].y;
			skyboxMat.SetVector("_RotationSpeed", skyboxTexUVAnim);
		}
	}
	
	/// <summary>
	/// Sends the same weight to every resolved material and the skybox so all blends stay in step.
	/// </summary>
	void UpdateLerpWeight(float lerpWeight)
	{
        if (AreaTODManager.m_SceneMaterialDic == null)
            return;
        foreach (KeyValuePair<Material, MaterialRelatedInfo> kvSceneMat in AreaTODManager.m_SceneMaterialDic)
        {
			if(kvSceneMat.Value.resolvedLightmapIndex == -1)
				continue;

	        kvSceneMat.Key.SetFloat("_LerpWeight", lerpWeight);
		}

		if(skyboxMat != null)
		{
			skyboxMat.SetFloat("_LerpWeight", lerpWeight);
		}
	}
	
	void UpdateCurrentRenderSettingAndMainlight()
	{
		fogColor[0] = fogColorSrc[currentScenario];
		fogDensity[0] = fogDensitySrc[currentScenario];
        fogLinearFogStartEnd[0] = fogLinearFogStartEndSrc[currentScenario];
		ambientLight[0] = ambientLightSrc[currentScenario];
		mainLightColor[0] = mainLightColorSrc[currentScenario];
		mainLightIntensity[0] = mainLightIntensitySrc[currentScenario];
		mainLightDir[0] = mainLightDirSrc[currentScenario];
	}
	
	void UpdateNextRenderSettingAndMainlight()
	{
		fogColor[1] = fogColorSrc[nextSceneario];
		fogDensity[1] = fogDensitySrc[nextSceneario];
        fogLinearFogStartEnd[1] = fogLinearFogStartEndSrc[nextSceneario];
		ambientLight[1] = ambientLightSrc[nextSceneario];
		mainLightColor[1] = mainLightColorSrc[nextSceneario];
		mainLightIntensity[1] = mainLightIntensitySrc[nextSceneario];
		mainLightDir[1] = mainLightDirSrc[nextSceneario];
	}
	
	/// <summary>
	/// Interpolates linearly between slot 0 and slot 1 with currentFadingProcess. At 0.25, fog
	/// densities 0.01 and 0.03 give 0.015. Fog and light colour go to AreaTODManager fields, while
	/// ambient light is written directly to RenderSettings.
	/// </summary>
	void RefreshRenderSettingAndMainLight(float lerpWeight)
	{
		areaTODManager.m_cOriginalFogColor = fogColor[0] * (1f - currentFadingProcess) + fogColor[1] * currentFadingProcess;
		areaTODManager.m_fOriginalFogDensity = fogDensity[0] * (1f - currentFadingProcess) + fogDensity[1] * currentFadingProcess;

        Vector2 calcFogStartEnd = fogLinearFogStartEnd[0] * (1f - currentFadingProcess) + fogLinearFogStartEnd[1] * currentFadingProcess;
        areaTODManager.m_fOriginalFogStart = calcFogStartEnd.x;
        areaTODManager.m_fOriginalFogEnd = calcFogStartEnd.y;

		RenderSettings.ambientLight = ambientLight[0] * (1f - currentFadingProcess) + ambientLight[1] * currentFadingProcess;
		
		Color calcMainlightColor = mainLightColor[0] * (1f - currentFadingProcess) + mainLightColor[1] * currentFadingProcess;
		float calcMainlightInensity = mainLightIntensity[0] * (1f - currentFadingProcess) + mainLightIntensity[1] * currentFadingProcess;
		areaTODManager.m_cOriginalLightColor = calcMainlightColor;
		areaTODManager.m_cOriginalLightIntensity = calcMainlightInensity;
		
		if(mainLight)
		{
			// Both Euler angle sets become quaternions so the rotation is interpolated with
			// Quaternion.Lerp rather than per angle.
			Quaternion q0;q0 = new Quaternion();
			Quaternion q1;q1 = new Quaternion();
			q0.eulerAngles = mainLightDir[0];
			q1.eulerAngles = mainLightDir[1];
			
			Quaternion calcQ = Quaternion.Lerp(q0, q1, currentFadingProcess);
			mainLight.transform.rotation = calcQ;
		}
		
        // Tells AreaTODManager that new light colour and intensity values are waiting.
        areaTODManager.m_bMainLightNeedUpdate = true;
	}
	
	/// <summary>
	/// Toggles the LIGHTMAFADING_ON keyword on every resolved material and the skybox; it is on
	/// only while a fade runs.
	/// </summary>
	void EnableLightmapFading(bool enable)
	{
        if (AreaTODManager.m_SceneMaterialDic == null)
            return;
        foreach (KeyValuePair<Material, MaterialRelatedInfo> kvSceneMat in AreaTODManager.m_SceneMaterialDic)
        {
			if(kvSceneMat.Value.resolvedLightmapIndex == -1)
				continue;

            if (enable)
            {
                kvSceneMat.Key.EnableKeyword("LIGHTMAFADING_ON");
            }
            else
            {
                kvSceneMat.Key.DisableKeyword("LIGHTMAFADING_ON");
            }
        }

		if(skyboxMat != null)
		{

            if (enable)
            {
                skyboxMat.EnableKeyword("LIGHTMAFADING_ON");
            }
            else
            {
                skyboxMat.DisableKeyword("LIGHTMAFADING_ON");
            }
		}
	}
	
	/// <summary>
	/// Targets the following scenario with wrap-around: groupSum 3 and current 2 give next 0. With
	/// one texture or none, only the timing is reset and the fade completes toward the previous
	/// nextSceneario.
	/// </summary>
	public void FadeToNextScenario(float fadeTime)
	{
		if(lightScenario.Length > 1)
		{
			nextSceneario = (currentScenario + 1) % groupSum;
			UpdateNextLightmap();
			EnableLightmapFading(true);
			UpdateLerpWeight(0);
			UpdateNextRenderSettingAndMainlight();
		}
		
		timeNeedToFade = fadeTime;
		if(fadeTime > 0f)
		{
			currentFadingProcess = 0f;
			inFadingProcess = true;
		}
		else
		{
			// A zero fade sets the weight to 1 and lets Update perform the switch on the next frame.
			currentFadingProcess = 1f;
			inFadingProcess = true;
		}
		
	}

	/// <summary>
	/// Only an index below groupSum replaces the target; otherwise the fade still starts and
	/// finishes on the previous nextSceneario.
	/// </summary>
	public void FadeToScenario(int index, float fadeTime)
	{
		// A negative index is not rejected.
		if(groupSum > index)
		{
			nextSceneario = index;
			UpdateNextLightmap();
			EnableLightmapFading(true);
			UpdateLerpWeight(0);
			UpdateNextRenderSettingAndMainlight();
		}
		timeNeedToFade = fadeTime;
		if(fadeTime > 0f)
		{
			currentFadingProcess = 0f;
			inFadingProcess = true;
		}
		else
		{
			currentFadingProcess = 1f;
			inFadingProcess = true;
		}
	}

	void OnDestroy()
	{
		// Removes the listener registered in Start.
		EngineEffectsInterface.UnRegisterFinishedCollectingSceneMaterialListener(NotifyFinishedCollectingSceneMaterial);
	}

    /// <summary>
    /// Enabling reactivates the object only at High quality and when Awake accepted the arrays.
    /// Disabling writes the saved originals straight back to RenderSettings and mainLight, then
    /// deactivates the whole GameObject, including its AreaTODManager.
    /// </summary>
    public void switchDLS(bool enable)
    {
        if (enable)
        {
            if (EngineEffectsInterface.GetQualityLevel() == QualityLevel.High && !m_bDlsDisable)
            {
                gameObject.SetActive(true);
            }
        }
        else
        {
            if (m_bRenderSettingSaved)
            {
                RenderSettings.fogColor = m_cOriginalFogColor;
                RenderSettings.fogDensity = m_fOriginalFogDensity;
                RenderSettings.fogStartDistance = m_fOriginalFogStart;
                RenderSettings.fogEndDistance = m_fOriginalFogEnd;
                RenderSettings.ambientLight = m_cOriginalAmbientLightColor;

                if (mainLight)
                {
                    mainLight.color = m_cOriginalMainLightColor;
                    mainLight.intensity = m_fOriginalMainLightIntensity;
                    mainLight.transform.rotation = m_qOriginalMainLightRotation;
                }
            }

            gameObject.SetActive(false);
        }
    }
}
}
