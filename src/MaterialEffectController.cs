/*
 * Drives per-character material effects in Unity. It sorts an owner's renderers into numbered
 * categories: body materials whose shader name matches the player or NPC shader go to one set of
 * lists, and particle or effect-tagged renderers go to another. It then changes colour, alpha,
 * shader, keywords and properties on those recorded material instances. Timed changes are queued
 * on a per-category fader that Update ticks each frame, and that tick can also rewrite the shadow
 * factor that scales the fake shadow's intensity. Two shadow forms, a fake shadow material
 * instance handed to each material holder and a simple shadow object parented to the owner, switch
 * each other off and are chosen by SetQualityLevel. The constructor must run first; later parts go
 * through NotifyGameObjectAttached and NotifyGameObjectDetached, and Dispose, ResetToPool and
 * ReuseFromPool end or recycle the controller.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MaterialEffectController
{

    /// <summary>
    /// Root whose child renderers are scanned by setup, shadow toggling and pooling; the simple
    /// shadow is parented to it and its height feeds the fake shadow.
    /// </summary>
    public GameObject Owner;
    /// <summary>
    /// Cached once in the constructor; when it is null the owner is treated as a UI fake model, and
    /// SetQualityLevel takes its UI branch and never hides effects by preference.
    /// </summary>
    ClientCha mOwnerClientCha;
    /// <summary>
    /// Both flags are set in the constructor from the ClientCha; isOtherPlayer is true only for a
    /// player that is not the main player.
    /// </summary>
    public bool isMainPlayer;
    public bool isOtherPlayer;

    /// <summary>
    /// Holder components this controller has collected; Contains on this list stops a renderer from
    /// being recorded twice, and Dispose destroys each entry.
    /// </summary>
    List<MaterialInstanceHolder> MaterialInstanceHolders;

    /// <summary>
    /// Indexed by render category: body material instances with the colour and shader captured when
    /// they were collected, which the reset and recover methods put back.
    /// </summary>
    List<MaterialProerptyHolder>[] MaterialHolder;
    /// <summary>
    /// Indexed by render category: particle systems and effect-tagged meshes, whose visibility
    /// SetQualityLevel switches and whose tint alpha the alpha methods scale.
    /// </summary>
    List<ParticleSystemProerptyHolder>[] MaterialHolderParticle;

    /// <summary>
    /// One fader per category; Update ticks each one with that category's lists, and each fade or
    /// enable method drops the matching fader before adding its own.
    /// </summary>
    MaterialPropertyFader[] PropertyFader;

    public const string TintColorPropertyName = "_TintColor";

    /// <summary>
    /// Shared shaders and cube map assigned outside this class; the gold and magic door paths do
    /// nothing when their shader is null.
    /// </summary>
    public static Shader ShaderTransparent_2 = null;
    public static Shader ShaderTransparent_s = null;
    public static Shader ShaderNPC_MagicDoor = null;
    public static Shader ShaderGoldSculpture = null;
    public static Cubemap CubeGoldReflection = null;

    /// <summary>
    /// Shared default textures that fill empty dissolve, ice and cloth mask slots of recorded
    /// materials; a null default leaves the slot empty.
    /// </summary>
    public static Texture dissolveMap = null;
    public static Texture iceMap = null;
    public static Texture ClothMaskDefaultMap = null;

    public Material GhostBodyMat;
    public Material GhostWeaponMat;

    protected const string ShadowShaderName = "Custom/EEFakeShadow";
    protected const string UIShadowShaderName = "Custom/EEFakeShadowUI";
    protected const string ShaderForPlayerName = "Custom/ShaderForPlayer";
    protected const string ShaderForNPCName = "Custom/ShaderForNPC";

    /// <summary>
    /// Built by the first controller and shared by all of them; each controller clones one in
    /// initFakeShadowMaterialInstance, so per-owner height and intensity writes go to the clone,
    /// not to these.
    /// </summary>
    private static Material FakeShadowMaterial = null;
    private static Material FakeShadowUIMaterial = null;

    /// <summary>
    /// Neutral dye value used at construction and by the hair and cloth reset methods.
    /// </summary>
    private static Color DefaultDyeColor = new Color(0.5f, 0.5f, 0.5f, 1);

    //金身
    private static Color GoldEnvColor = new Color(1.0f, 0.86f, 0.734f, 1);

    /// <summary>
    /// Category count fixed at construction; methods that take a category ignore any value outside
    /// 0 to this count minus 1.
    /// </summary>
    int MaterailCateroryNum;

    /// <summary>
    /// Maps a GameObject to its category index; the result indexes the per-category arrays, so it
    /// must lie below the category count.
    /// </summary>
    public delegate int DelegateGetRenderCategory(GameObject gameObj);

    private DelegateGetRenderCategory GetRenderCategory;

    /// <summary>
    /// Per-owner clone of a shared shadow material, made by the first EnableFakeShadow that passes
    /// its guards; it is also handed to the dissolve fader, where it may still be null.
    /// </summary>
    Material FakeShadowMaterialInstance;
    /// <summary>
    /// Set once EnableFakeShadow has run past its guards and cleared by DisableFakeShadow; both use
    /// it to skip repeated work.
    /// </summary>
    private bool bShadowEnabled = false;

    /// <summary>
    /// When false, EnableFakeShadow only switches holder shadows off, and EnableSimpleShadow leaves
    /// the simple shadow hidden.
    /// </summary>
    public bool bCanUseShadow = true;

    /// <summary>
    /// True for the main player and for UI fake models; when false, SetQualityLevel hides effects
    /// and, for other players, both shadows.
    /// </summary>
    public bool HangEffectEnabled;

    // 脚下模拟阴影
    public bool bOnlyUseSimpleShadow = false;
    /// <summary>
    /// Instantiated inactive under the owner by InitSimpleShadow and only switched on or off
    /// afterwards.
    /// </summary>
    GameObject SimpleShadowInstance = null;

    /// <summary>
    /// Shadow strength multiplier, written by the alpha setters and by the faders through Update;
    /// the final intensity is this value times the global shadow intensity.
    /// </summary>
    float mShadowFactor = 1.0f;
    /// <summary>
    /// Last intensity written to the shadow material; Update writes again only when the new value
    /// differs from it by more than 0.01.
    /// </summary>
    float mShadowFactorIntensityCache = 1.0f;
    /// <summary>
    /// Starts true so that the first world shadow update writes a height of -1000 instead of the
    /// owner's height; it is cleared after that one write.
    /// </summary>
    bool mShadowWaitForShow = true;


    /// <summary>
    /// Set by SetMagicDoorParamEnable; bMagicDoorEnabled gates SetMagicDoorParam.
    /// </summary>
    private bool bMagicDoorEnabled = false;
    /// <summary>
    /// Category remembered by SetMagicDoorParamEnable; SetMagicDoorParam and SetDyeColor write to
    /// it, and it starts at 0.
    /// </summary>
    private int currentInCategory;

    private Color CurrentHairColor;
    private Color CurrentClothColor;

    private bool isUIFakeModel = false;
    private GameObject FakeModelObject = null;
    /// <summary>
    /// Both caches start at -1000 so the first UI shadow update finds a gap above 0.01 and writes
    /// the real heights.
    /// </summary>
    private float UIFakeModelRootHighCache = -1000;
    private float UIFakeModelObjectHighCache = -1000;

    /// <summary>
    /// Remembered so that parts attached while the gold look is on get the gold shader too;
    /// InitalizeMaterialInfomation clears it.
    /// </summary>
    private bool isGoldMaterialEffectOn = false;

    /// <summary>
    /// Order matters here: Owner and GetRenderCategory must be set before
    /// InitalizeMaterialInfomation, which collects nothing if either is null, and registration
    /// comes last, once the lists exist.
    /// </summary>
    public MaterialEffectController(GameObject inOwner, DelegateGetRenderCategory inGetCategotry, int inMaterialCateoryNum = 1, bool canUseShadow = true)
    {
        // Only the first controller builds the shared shadow material, so the light direction
        // copied here is the one the scene had at that moment; later controllers reuse it.
        if (FakeShadowMaterial == null)
        {
            FakeShadowMaterial = new Material(Shader.Find(ShadowShaderName));

            // A scene object named mainlight supplies the direction; without it the shader's
            // default light info stays.
            GameObject gmainlight = GameObject.Find("mainlight");
            if (gmainlight != null)
            {
                // Only xyz of the light info vector take the light's forward direction; w is kept
                // and later carries the owner's height.
                Vector3 light = gmainlight.transform.forward;
                Vector4 lightDir = FakeShadowMaterial.GetVector(EngineEffectsInterface.ShaderPropertyID_lightinfo);
                lightDir.x = light.x;
                lightDir.y = light.y;
                lightDir.z = light.z;
                FakeShadowMaterial.SetVector(EngineEffectsInterface.ShaderPropertyID_lightinfo, lightDir);
            }
        }

        if (FakeShadowUIMaterial == null)
        {
            // The UI shadow material gets fixed light and UI factor vectors instead of a direction
            // from the scene light.
            FakeShadowUIMaterial = new Material(Shader.Find(UIShadowShaderName));

            Vector4 v = new Vector4(-0.1f, 0.4f, 1.5f, 0f);

            FakeShadowUIMaterial.SetVector(EngineEffectsInterface.ShaderPropertyID_lightinfo, v);

            Vector4 uiF = new Vector4(-0.05f, 0f, -28f, 0);

            FakeShadowUIMaterial.SetVector("_UIFactor", uiF);
        }
        

        isUIFakeModel = false;

        Owner = inOwner;

        mOwnerClientCha = inOwner.GetComponent<ClientCha>();
         
        // The main player gets hang effects on, another player is only flagged, and an owner with
        // no ClientCha counts as a UI fake model with effects on; a ClientCha that is not a player
        // leaves both flags false.
        if (mOwnerClientCha != null)
        {
            isMainPlayer = mOwnerClientCha.IsMainPlayer();
            if (isMainPlayer)
            {
                HangEffectEnabled = true;
            }
            else if (mOwnerClientCha.IsPlayer())
            {
                isOtherPlayer = true;
            }
        }
        else
        {
            HangEffectEnabled = true;
            isUIFakeModel = true;
        }


        MaterailCateroryNum = inMaterialCateoryNum;

        bCanUseShadow = canUseShadow;

        // A null delegate falls back to DefaultGetRenderCategory.
        if (inGetCategotry == null)
        {
            GetRenderCategory = DefaultGetRenderCategory;
        }
        else
        {
            GetRenderCategory = inGetCategotry;
        }


        InitalizeMaterialInfomation(MaterailCateroryNum);

        // The simple shadow object is created for every owner and stays hidden until
        // EnableSimpleShadow shows it.
        InitSimpleShadow(inOwner);

        CurrentHairColor = DefaultDyeColor;
        CurrentClothColor = DefaultDyeColor;

        // Dispose and ResetToPool undo this registration; ReuseFromPool makes it again.
        EngineEffectsInterface.RegisterMaterialEffectController(this);
    }

    /// <summary>
    /// With this delegate every renderer lands in category 0, so a category count above 1 leaves
    /// the other lists empty.
    /// </summary>
    public static int DefaultGetRenderCategory(GameObject gameObj)
    {
        return 0;
    }


    /// <summary>
    /// Unregisters first, then destroys the collected holder components in reverse list order, the
    /// per-owner shadow material and the simple shadow object; the shared static materials are left
    /// alone.
    /// </summary>
    public void Dispose()
    {
        EngineEffectsInterface.HangEffectReleaseOnDispose(this);
        EngineEffectsInterface.UnRegisterMaterialEffectController(this);


        for (int i = MaterialInstanceHolders.Count - 1; i >= 0; i--)
        {
            UnityEngine.GameObject.Destroy(MaterialInstanceHolders[i]);
        }

        if (FakeShadowMaterialInstance != null)
        {
            UnityEngine.GameObject.Destroy(FakeShadowMaterialInstance);
        }

        if (SimpleShadowInstance != null)
        {
            UnityEngine.GameObject.Destroy(SimpleShadowInstance);
        }
    }

    public void Update()
    {
        for (int i = 0; i < MaterailCateroryNum; i++)
        {
            // Each fader advances its fades against its own category's lists and may rewrite
            // mShadowFactor through the ref argument, which the shadow code below reads in the
            // same frame.
            PropertyFader[i].UpdateFadingProcess(i, MaterialHolder[i], MaterialHolderParticle[i], ref mShadowFactor);
        }

        // World shadows take the owner's height each frame, while UI shadows write only when a
        // height has changed.
        if (bShadowEnabled)
        {
            if (!isUIFakeModel)
            {
                if (FakeShadowMaterialInstance != null)
                {
                    Vector4 v3 = FakeShadowMaterialInstance.GetVector(EngineEffectsInterface.ShaderPropertyID_lightinfo);
                    // w carries the ground height for the shadow shader; on the first pass only,
                    // it is replaced by -1000 and the flag is cleared, so later frames use the
                    // real height.
                    v3.w = Owner.transform.position.y;
                    if (mShadowWaitForShow)
                    {
                        v3.w = -1000;
                        mShadowWaitForShow = false;
                    }

                    FakeShadowMaterialInstance.SetVector(EngineEffectsInterface.ShaderPropertyID_lightinfo, v3);

                    // Example: a factor of 0.5 and a global intensity of 0.8 give 0.4; against a
                    // cache of 1.0 the gap is 0.6, so the value is written and cached, while
                    // changes of 0.01 or less cause no write.
                    float newIntensity = mShadowFactor * EngineEffectsInterface.mCurrShadowIntensity;
                    if (Math.Abs(newIntensity - mShadowFactorIntensityCache) > 0.01f)
                    {
                        FakeShadowMaterialInstance.SetFloat(EngineEffectsInterface.ShaderPropertyID_shadowIntensity, newIntensity);
                        mShadowFactorIntensityCache = newIntensity;
                    }

                }
            }
            else
            {
                if (FakeShadowMaterialInstance != null)
                {
                    // The root height is written only when the root has moved more than 0.01 from
                    // the cached value.
                    if(Math.Abs(UIFakeModelRootHighCache - Owner.transform.position.y) > 0.01f)
                    {
                        Vector4 v3 = FakeShadowMaterialInstance.GetVector(EngineEffectsInterface.ShaderPropertyID_lightinfo);
                        v3.w = Owner.transform.position.y;
                        FakeShadowMaterialInstance.SetVector(EngineEffectsInterface.ShaderPropertyID_lightinfo, v3);
                        UIFakeModelRootHighCache = Owner.transform.position.y;
                    }
                     

                    // FakeModelObject comes from a FakeModelObj component found in
                    // initFakeShadowMaterialInstance; without one this step is skipped.
                    if (FakeModelObject != null)
                    {
                        if (Math.Abs(UIFakeModelObjectHighCache - FakeModelObject.transform.localPosition.y) > 0.01f)
                        {
                            Vector4 v4 = FakeShadowMaterialInstance.GetVector("_UIFactor");

                            // Adds ten times the local height to the z value read back from the
                            // material, so each refresh adds on top of earlier ones; for example,
                            // a height of 0.3 adds 3 each time the cached height changes.
                            v4.z += FakeModelObject.transform.localPosition.y * 10;

                            FakeShadowMaterialInstance.SetVector("_UIFactor", v4);

                            UIFakeModelObjectHighCache = FakeModelObject.transform.localPosition.y;
                        }

                    }

                }
            }
        }
    }

    /// <summary>
    /// The holder list and gold flag always start fresh. The arrays and faders are rebuilt only
    /// when the category count changed; otherwise the existing lists are cleared and the faders are
    /// kept.
    /// </summary>
    void InitalizeMaterialInfomation(int inMaterialCateoryNum)
    {
        MaterialInstanceHolders = new List<MaterialInstanceHolder>();

        isGoldMaterialEffectOn = false;

        if (Owner != null && GetRenderCategory != null)
        {
            if (MaterialHolder == null || MaterialHolder.Length != inMaterialCateoryNum)
            {
                PropertyFader = new MaterialPropertyFader[inMaterialCateoryNum];
                MaterialHolder = new List<MaterialProerptyHolder>[inMaterialCateoryNum];
                MaterialHolderParticle = new List<ParticleSystemProerptyHolder>[inMaterialCateoryNum];
                for (int i = 0; i < inMaterialCateoryNum; i++)
                {
                    PropertyFader[i] = new MaterialPropertyFader();
                    MaterialHolder[i] = new List<MaterialProerptyHolder>();
                    MaterialHolderParticle[i] = new List<ParticleSystemProerptyHolder>();
                }
            }
            else
            {
                for (int i = 0; i < MaterialHolder.Length; i++)
                {
                    MaterialHolder[i].Clear();
                    MaterialHolderParticle[i].Clear();
                }
            }

            // Without the include-inactive flag, GetComponentsInChildren collects only active
            // renderers, unlike the attach and detach paths; the pooled list goes back at the end
            // of the block.
            List<Renderer> renderList = null;
            ListPool.Instance.Get<Renderer>(out renderList, 20);
            Owner.GetComponentsInChildren<Renderer>(renderList);

            if (renderList != null)
            {
                // One category covers the whole owner and it is not range-checked here, so the
                // delegate must return a valid index for the owner itself.
                int renderCategory = GetRenderCategory(Owner);

                for (int i = 0; i < renderList.Count; i++)
                {
                    if (renderList[i] == null || renderList[i].gameObject == null)
                    {
                        continue;
                    }

                    // Renderers with these two names are skipped by name and never recorded in
                    // either list.
                    if (renderList[i].name == "FakeShadowObj")
                    {
                        continue;
                    }

                    if (renderList[i].name == "SimpleShadowPanelObject")
                    {
                        continue;
                    }

                    // An EffectNoDisable tag counts as an effect tag and marks an entry that
                    // SetQualityLevel and ResumeOnDispose leave running.
                    bool noDisable = renderList[i].CompareTag("EffectNoDisable");

                    // Effect branch: particle renderers keep their ParticleSystem and starting
                    // tint, so their alpha can later be scaled from that tint; effect-tagged
                    // meshes keep only the renderer; effect-tagged renderers of other types are
                    // not recorded.
                    if (noDisable || renderList[i].CompareTag("Effect") || renderList[i] as ParticleSystemRenderer != null)
                    {
                        if (renderList[i] as ParticleSystemRenderer != null)
                        {
                            ParticleSystem ps = renderList[i].GetComponent<ParticleSystem>();
                            ParticleSystemProerptyHolder info = new ParticleSystemProerptyHolder();
                            info.ps = ps;
                            info.renderer = renderList[i] as Renderer;
                            info.noDisable = noDisable;
                            // The tint is captured only when the material has that property.
                            if (info.renderer.material.HasProperty(EngineEffectsInterface.ShaderPropertyID_TintColor))
                                info.orgianlColor = info.renderer.material.GetColor(EngineEffectsInterface.ShaderPropertyID_TintColor);
                            MaterialHolderParticle[renderCategory].Add(info);
                        }
                        else if (renderList[i] as MeshRenderer != null || renderList[i] as SkinnedMeshRenderer != null)
                        {
                            // Effect-tagged meshes have no ParticleSystem, so SetQualityLevel
                            // toggles their renderer instead of playing or stopping a system.
                            ParticleSystemProerptyHolder info = new ParticleSystemProerptyHolder();
                            info.renderer = renderList[i] as Renderer;
                            info.noDisable = noDisable;
                            MaterialHolderParticle[renderCategory].Add(info);
                        }
                    }
                    else if (renderList[i] as MeshRenderer != null || renderList[i] as SkinnedMeshRenderer != null)
                    {
                        //取材质球实例（对材质的所有操作必须针对该实例）
                        MaterialInstanceHolder materialHolder = renderList[i].GetComponent<MaterialInstanceHolder>();
                        // A holder is added on first sight and stays on the object; if this
                        // controller already listed it, the renderer is skipped so its materials
                        // are not recorded twice.
                        if (materialHolder == null)
                        {
                            materialHolder = renderList[i].gameObject.AddComponent<MaterialInstanceHolder>();
                        }
                        if (MaterialInstanceHolders.Contains(materialHolder))
                            continue;
                        MaterialInstanceHolders.Add(materialHolder);
                        // Only slots whose shader name contains the player or NPC shader name are
                        // recorded; the check reads the renderer's materials array at the same
                        // index, so that array must be at least as long as the instance array.
                        Material[] instanceMaterial = materialHolder.GetMaterialInstance();

                        if (instanceMaterial != null)
                        {
                            for (int j = 0; j < instanceMaterial.Length; j++)
                            {
                                string shaderName = renderList[i].materials[j].shader.name;
                                if (shaderName.Contains(ShaderForNPCName)  || shaderName.Contains(ShaderForPlayerName) )
                                {
                                    MaterialProerptyHolder info = new MaterialProerptyHolder();


                                    // The colour and shader captured here become the baseline used
                                    // by ResetMaterialColor, ResetMaterialShader,
                                    // RecoverGoldMaterial and ResetToPool.
                                    info.material = instanceMaterial[j];
                                    info.orginalColor = instanceMaterial[j].color;
                                    info.orginalShader = instanceMaterial[j].shader;

                                    MaterialHolder[renderCategory].Add(info);


                                    // Empty dissolve, ice and cloth mask slots get the shared
                                    // defaults; a slot that already holds a texture, or a null
                                    // default, leaves the slot as it is.
                                    if (renderList[i].materials[j].HasProperty(EngineEffectsInterface.ShaderPropertyID_DissolveSrc))
                                    {
                                        if (renderList[i].materials[j].GetTexture(EngineEffectsInterface.ShaderPropertyID_DissolveSrc) == null && dissolveMap != null)
                                        {
                                            renderList[i].materials[j].SetTexture(EngineEffectsInterface.ShaderPropertyID_DissolveSrc, dissolveMap);
                                        }
                                    }

                                    if (renderList[i].materials[j].HasProperty(EngineEffectsInterface.ShaderPropertyID_IceTex))
                                    {
                                        if (renderList[i].materials[j].GetTexture(EngineEffectsInterface.ShaderPropertyID_IceTex) == null && iceMap != null)
                                        {
                                            renderList[i].materials[j].SetTexture(EngineEffectsInterface.ShaderPropertyID_IceTex, iceMap);
                                        }
                                    }

                                    if (renderList[i].materials[j].HasProperty(EngineEffectsInterface.ShaderPropertyID_MaskTex2))
                                    {
                                        if (renderList[i].materials[j].GetTexture(EngineEffectsInterface.ShaderPropertyID_MaskTex2) == null && ClothMaskDefaultMap != null)
                                        {
                                            renderList[i].materials[j].SetTexture(EngineEffectsInterface.ShaderPropertyID_MaskTex2, ClothMaskDefaultMap);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The pooled list is returned even when nothing was collected.
            ListPool.Instance.Remove<Renderer>(renderList);
        }
    }

    /// <summary>
    /// Creates the per-owner shadow material once. World owners clone the shared material and take
    /// the current main light direction and intensity; UI owners clone the UI material at a fixed
    /// 0.5 intensity and look up the model whose height drives the UI factor.
    /// </summary>
    void initFakeShadowMaterialInstance()
    {
        if (FakeShadowMaterialInstance == null)
        {
            if (!isUIFakeModel)
            {
                FakeShadowMaterialInstance = UnityEngine.Object.Instantiate(FakeShadowMaterial);

                GameObject gmainlight = GameObject.Find("mainlight");
                if (gmainlight != null)
                {
                    Vector3 light = gmainlight.transform.forward;
                    Vector4 lightDir = FakeShadowMaterialInstance.GetVector(EngineEffectsInterface.ShaderPropertyID_lightinfo);
                    lightDir.x = light.x;
                    lightDir.y = light.y;
                    lightDir.z = light.z;
                    FakeShadowMaterialInstance.SetVector(EngineEffectsInterface.ShaderPropertyID_lightinfo, lightDir);
                }

                // Writes mShadowFactor times the global intensity and fills the cache that Update
                // compares against.
                RefreshShadowIntensity();
            }
            else
            {
                //UI shadow
                FakeShadowMaterialInstance = UnityEngine.Object.Instantiate(FakeShadowUIMaterial);

                float intensity = 0.5f;

                FakeShadowMaterialInstance.SetFloat(EngineEffectsInterface.ShaderPropertyID_shadowIntensity, intensity);

                FakeModelObj fm = Owner.GetComponent<FakeModelObj>();

                if (fm != null)
                {
                    FakeModelObject = fm.modelObj;
                }
            }
           

        }
        
    }

    /// <summary>
    /// Ignored for UI models and before the shadow material exists; only xyz change, so the height
    /// kept in w survives.
    /// </summary>
    public void SetShadowDirection(Vector3 dir)
    {
        if(isUIFakeModel)
        {
            return;
        }
        if (FakeShadowMaterialInstance!=null)
        {
            Vector4 lightDir = FakeShadowMaterialInstance.GetVector(EngineEffectsInterface.ShaderPropertyID_lightinfo);
            lightDir.x = dir.x;
            lightDir.y = dir.y;
            lightDir.z = dir.z;
            FakeShadowMaterialInstance.SetVector(EngineEffectsInterface.ShaderPropertyID_lightinfo, lightDir);
        }
    }

    /// <summary>
    /// Returns zero before the shadow material exists; otherwise returns the xyz of the light info
    /// vector.
    /// </summary>
    public Vector3 GetShadowDirection()
    {
        if (FakeShadowMaterialInstance != null)
        {
            Vector4 lightDir = FakeShadowMaterialInstance.GetVector(EngineEffectsInterface.ShaderPropertyID_lightinfo);
            return new Vector3(lightDir.x,lightDir.y,lightDir.z);
        }
        return Vector3.zero;
    }

    /// <summary>
    /// Writes every time, unlike the 0.01 threshold in Update, and refreshes the cache so Update
    /// does not write the same value again.
    /// </summary>
    public void RefreshShadowIntensity()
    {
        if (FakeShadowMaterialInstance != null)
        {
            float intensity = mShadowFactor * EngineEffectsInterface.mCurrShadowIntensity;

            FakeShadowMaterialInstance.SetFloat(EngineEffectsInterface.ShaderPropertyID_shadowIntensity, intensity);

            mShadowFactorIntensityCache = intensity;
        }
    }

    /// <summary>
    /// Reads back the value stored on the material, which is the last one written, and returns 0
    /// before the material exists.
    /// </summary>
    public float GetShadowIntensity()
    {
        if (FakeShadowMaterialInstance != null)
        {
            return FakeShadowMaterialInstance.GetFloat(EngineEffectsInterface.ShaderPropertyID_shadowIntensity);
        }
        return 0;
    }

    public Vector3 GetOwnerPosition()
    {
        return Owner.transform.position;
    }

    /// <summary>
    /// Records a newly added part in the category its own delegate result names, inactive children
    /// included, and logs and ignores an out-of-range category. It then applies the same sorting as
    /// setup, plus the gold look when active; SetQualityLevel then reapplies shadows and effect
    /// visibility so new particles follow current settings.
    /// </summary>
    public void NotifyGameObjectAttached(GameObject attachedObject)
    {
        List<Renderer> renderList = null;
        ListPool.Instance.Get<Renderer>(out renderList, 20);
        attachedObject.GetComponentsInChildren<Renderer>(true, renderList);

        // Unlike setup, the category comes from the attached object, so one owner's parts can be
        // spread over several categories.
        int renderCategory = GetRenderCategory(attachedObject);
        if (renderCategory < 0 || renderCategory >= MaterailCateroryNum)
        {
            ListPool.Instance.Remove<Renderer>(renderList);

            UnityEngine.Debug.LogError("incorrect category");
            return;
        }

        for (int i = 0; i < renderList.Count; i++)
        {
            if (renderList[i] == null || renderList[i].gameObject == null)
            {
                continue;
            }

            if (renderList[i].name == "FakeShadowObj")
            {
                continue;
            }

            if (renderList[i].name == "SimpleShadowPanelObject")
            {
                continue;
            }

            bool noDisable = renderList[i].CompareTag("EffectNoDisable");

            if (noDisable || renderList[i].CompareTag("Effect") || renderList[i] as ParticleSystemRenderer != null)
            {
                if (renderList[i] as ParticleSystemRenderer != null)
                {
                    ParticleSystem ps = renderList[i].GetComponent<ParticleSystem>();
                    ParticleSystemProerptyHolder info = new ParticleSystemProerptyHolder();
                    info.ps = ps;
                    info.renderer = renderList[i] as Renderer;
                    info.noDisable = noDisable;
                    if (info.renderer.material.HasProperty(EngineEffectsInterface.ShaderPropertyID_TintColor))
                        info.orgianlColor = info.renderer.material.GetColor(EngineEffectsInterface.ShaderPropertyID_TintColor);
                    MaterialHolderParticle[renderCategory].Add(info);
                }
                else if (renderList[i] as MeshRenderer != null || renderList[i] as SkinnedMeshRenderer != null)
                {
                    ParticleSystemProerptyHolder info = new ParticleSystemProerptyHolder();
                    info.renderer = renderList[i] as Renderer;
                    info.noDisable = noDisable;
                    MaterialHolderParticle[renderCategory].Add(info);
                }
            }
            else if (renderList[i] as MeshRenderer != null || renderList[i] as SkinnedMeshRenderer != null)
            {
                //取材质球实例（对材质的所有操作必须针对该实例）
                MaterialInstanceHolder materialHolder = renderList[i].GetComponent<MaterialInstanceHolder>();
                if(materialHolder == null)
                {
                    materialHolder = renderList[i].gameObject.AddComponent<MaterialInstanceHolder>();
                }
                // Holders already recorded are skipped, and so is their shadow generation further
                // down.
                if (MaterialInstanceHolders.Contains(materialHolder))
                    continue;
                MaterialInstanceHolders.Add(materialHolder);

                Material[] instanceMaterial = materialHolder.GetMaterialInstance();

                if (instanceMaterial != null)
                {
                    for (int j = 0; j < instanceMaterial.Length; j++)
                    {
                        string shaderName = renderList[i].materials[j].shader.name;

                        if (shaderName.Contains(ShaderForNPCName)  || shaderName.Contains(ShaderForPlayerName) )
                        {
                            MaterialProerptyHolder info = new MaterialProerptyHolder();

                            info.material = instanceMaterial[j];
                            info.orginalColor = instanceMaterial[j].color;
                            info.orginalShader = instanceMaterial[j].shader;

                            MaterialHolder[renderCategory].Add(info);

                            if (renderList[i].materials[j].HasProperty(EngineEffectsInterface.ShaderPropertyID_DissolveSrc))
                            {
                                if (renderList[i].materials[j].GetTexture(EngineEffectsInterface.ShaderPropertyID_DissolveSrc) == null && dissolveMap != null)
                                {
                                    renderList[i].materials[j].SetTexture(EngineEffectsInterface.ShaderPropertyID_DissolveSrc, dissolveMap);
                                }
                            }

                            if (renderList[i].materials[j].HasProperty(EngineEffectsInterface.ShaderPropertyID_IceTex))
                            {
                                if (renderList[i].materials[j].GetTexture(EngineEffectsInterface.ShaderPropertyID_IceTex) == null && iceMap != null)
                                {
                                    renderList[i].materials[j].SetTexture(EngineEffectsInterface.ShaderPropertyID_IceTex, iceMap);
                                }
                            }

                            if (renderList[i].materials[j].HasProperty(EngineEffectsInterface.ShaderPropertyID_MaskTex2))
                            {
                                if (renderList[i].materials[j].GetTexture(EngineEffectsInterface.ShaderPropertyID_MaskTex2) == null && ClothMaskDefaultMap != null)
                                {
                                    renderList[i].materials[j].SetTexture(EngineEffectsInterface.ShaderPropertyID_MaskTex2, ClothMaskDefaultMap);
                                }
                            }

                            // Parts attached while the gold look is active switch to it here, with
                            // the same colour and reflection cube that SetGoldMaterial uses.
                            if (isGoldMaterialEffectOn && ShaderGoldSculpture != null)
                            {
                                Material mat = instanceMaterial[j];
                                mat.shader = ShaderGoldSculpture;
                                if (mat.HasProperty(EngineEffectsInterface.ShaderPropertyID_Color))
                                {
                                    mat.SetColor(EngineEffectsInterface.ShaderPropertyID_Color, GoldEnvColor);
                                }
                                mat.SetTexture(EngineEffectsInterface.ShaderPropertyID_ReflectionCube, CubeGoldReflection);
                            }
                        }
                    }
                }

                // Once a shadow material exists, an attached part gets its own shadow at once,
                // shown only while the fake shadow is on; later enables just switch it.
                if (FakeShadowMaterialInstance)
                {
                    materialHolder.GenFakeShadow(FakeShadowMaterialInstance);
                    materialHolder.ToggleFakeShadow(bShadowEnabled);
                }
            }
        }

        ListPool.Instance.Remove<Renderer>(renderList);

        // Runs after the pooled list is returned; it can switch shadows and effects for the whole
        // owner, not just for this part.
        SetQualityLevel(EngineEffectsInterface.GetQualityLevel());
    }

    /// <summary>
    /// Reverses NotifyGameObjectAttached for a part's renderers, inactive ones included. First each
    /// holder's shadow is removed and its material entries are dropped, then effect entries are
    /// removed by renderer. Holder components stay on the objects; only this controller's lists
    /// forget them.
    /// </summary>
    public void NotifyGameObjectDetached(GameObject attachedObject)
    {
        List<Renderer> renderList = null;
        ListPool.Instance.Get<Renderer>(out renderList, 20);
        attachedObject.GetComponentsInChildren<Renderer>(true, renderList);

        // The category must match the one used when attaching, or the entries are looked for in
        // the wrong list and remain recorded.
        int renderCategory = GetRenderCategory(attachedObject);
        if (renderCategory < 0 || renderCategory >= MaterailCateroryNum)
        {
            ListPool.Instance.Remove<Renderer>(renderList);

            UnityEngine.Debug.LogError("incorrect category");
            return;
        }

        for (int i = 0; i < renderList.Count; i++)
        {
            if (renderList[i] != null && renderList[i].gameObject != null)
            {
                MaterialInstanceHolder instanceHolder = renderList[i].GetComponent<MaterialInstanceHolder>();
                if (instanceHolder == null)
                {
                    continue;
                }

                // The shadow is switched off before it is cleaned, and the holder then leaves the
                // list so Dispose will not destroy it.
                instanceHolder.ToggleFakeShadow(false);
                instanceHolder.CleanFakeShadow();

                MaterialInstanceHolders.Remove(instanceHolder);

                Material[] instanceMaterial = instanceHolder.GetMaterialInstance();
                if (instanceMaterial != null)
                {
                    for (int j = 0; j < instanceMaterial.Length; j++)
                    {
                        // The entry is looked up by material, not by the current shader name, since
                        // an effect may have swapped the shader. Removes only the first matching
                        // entry per material; the index loop breaks straight after RemoveAt, so the
                        // shift in indices does no harm.
                        for (int k = 0; k < MaterialHolder[renderCategory].Count; k++)
                        {
                            if (MaterialHolder[renderCategory][k].material == instanceMaterial[j])
                            {
                                MaterialHolder[renderCategory].RemoveAt(k);
                                break;
                            }
                        }
                    }
                }
            }
        }

        // Second pass for effect entries; each renderer removes at most one matching entry and
        // stops at the first match.
        for (int i = 0; i < renderList.Count; i++)
        {
            if (renderList[i].CompareTag("Effect") || renderList[i].CompareTag("EffectNoDisable") || renderList[i] as ParticleSystemRenderer != null)
            {
                if (renderList[i] as ParticleSystemRenderer != null)
                {
                    for (int j = 0; j < MaterialHolderParticle[renderCategory].Count; j++)
                    {
                        if (MaterialHolderParticle[renderCategory][j].renderer == renderList[i])
                        {
                            MaterialHolderParticle[renderCategory].RemoveAt(j);
                            break;
                        }
                    }
                }
                else if (renderList[i] as MeshRenderer != null || renderList[i] as SkinnedMeshRenderer != null)
                {
                    // Effect-tagged meshes were recorded in the same effect list, so they are
                    // removed by renderer as well.
                    for (int j = 0; j < MaterialHolderParticle[renderCategory].Count; j++)
                    {
                        if (MaterialHolderParticle[renderCategory][j].renderer == renderList[i])
                        {
                            MaterialHolderParticle[renderCategory].RemoveAt(j);
                            break;
                        }
                    }
                }
            }
            else
            {
                //不是特效 也不是Mesh，直接忽略，比如光柱
                continue;
            }
        }

        ListPool.Instance.Remove<Renderer>(renderList);
    }

    /// <summary>
    /// The simple shadow goes off first, even when the fake shadow then stays off. The first real
    /// enable creates the shadow material and has each holder build its shadow with it; later
    /// enables only toggle the existing shadows. Only holders on active renderers are reached.
    /// </summary>
    public void EnableFakeShadow()
    {
        DisableSimpleShadow();

        if (Owner == null)
        {
            Debug.LogError("MaterialEffectContorl Owner is NULL!!!");
            return;
        }

        List<Renderer> renderList = null;
        ListPool.Instance.Get<Renderer>(out renderList, 20);
        Owner.GetComponentsInChildren<Renderer>(renderList);

        // With shadows forbidden, holders are switched off and bShadowEnabled stays false, so a
        // later call goes through this check again.
        if (!bCanUseShadow && renderList != null)
        {
            for (int i = 0; i < renderList.Count; i++)
            {
                MaterialInstanceHolder materialHolder = renderList[i].GetComponent<MaterialInstanceHolder>();
                if (materialHolder != null)
                {
                    materialHolder.ToggleFakeShadow(false);
                }
            }

            ListPool.Instance.Remove<Renderer>(renderList);
            return;
        }

        // Already on, so only the pooled list has to be returned.
        if (bShadowEnabled)
        {
            ListPool.Instance.Remove<Renderer>(renderList);
            return;
        }

        if (renderList != null)
        {
            if(FakeShadowMaterialInstance==null)
            {
                initFakeShadowMaterialInstance();

                for (int i = 0; i < renderList.Count; i++)
                {
                    MaterialInstanceHolder materialHolder = renderList[i].GetComponent<MaterialInstanceHolder>();
                    if (materialHolder != null)
                    {
                        materialHolder.GenFakeShadow(FakeShadowMaterialInstance);
                        materialHolder.ToggleFakeShadow(true);
                    }
                }
            }
            else
            {
                for (int i = 0; i < renderList.Count; i++)
                {
                    MaterialInstanceHolder materialHolder = renderList[i].GetComponent<MaterialInstanceHolder>();
                    if (materialHolder != null)
                    {
                        materialHolder.ToggleFakeShadow(true);
                    }
                }
            }
        }

        ListPool.Instance.Remove<Renderer>(renderList);

        // Marked on only after every holder found has been toggled.
        bShadowEnabled = true;
    }

    /// <summary>
    /// Does nothing unless the fake shadow was enabled; holders keep their generated shadows, only
    /// hidden, so a later enable just toggles them back on.
    /// </summary>
    public void DisableFakeShadow()
    {
        if (!bShadowEnabled)
        {
            return;
        }
        if (Owner == null)
        {
            return;
        }

        List<Renderer> renderList = null;
        ListPool.Instance.Get<Renderer>(out renderList, 20);
        Owner.GetComponentsInChildren<Renderer>(renderList);

        if (renderList != null)
        {
            for (int i = 0; i < renderList.Count; i++)
            {
                MaterialInstanceHolder materialHolder = renderList[i].GetComponent<MaterialInstanceHolder>();
                if (materialHolder != null)
                {
                    materialHolder.ToggleFakeShadow(false);
                }
            }
        }

        ListPool.Instance.Remove<Renderer>(renderList);

        bShadowEnabled = false;
    }

    /// <summary>
    /// Places a copy of the shared simple shadow object under the owner at local zero and hides it,
    /// so it follows the owner without any per-frame work.
    /// </summary>
    public void InitSimpleShadow(GameObject owner)
    {
        SimpleShadowInstance = GameObject.Instantiate(EngineEffectsInterface.SimpleShadowObject, owner.transform) as GameObject;
        SimpleShadowInstance.transform.localPosition = Vector3.zero;
        SimpleShadowInstance.SetActive(false);
    }

    /// <summary>
    /// Enabling the simple shadow hides the fake shadow first, and bCanUseShadow can still keep the
    /// simple one hidden.
    /// </summary>
    public void EnableSimpleShadow()
    {
        DisableFakeShadow();

        if(bCanUseShadow && SimpleShadowInstance)
            SimpleShadowInstance.SetActive(true);
    }

    public void DisableSimpleShadow()
    {
        if (SimpleShadowInstance)
            SimpleShadowInstance.SetActive(false);
    }

    /// <summary>
    /// Does nothing while material effects are off globally. Any running colour fade in the
    /// category is dropped first, so a new call starts from the current colour; a duration of 0 or
    /// less sets the colour at once.
    /// </summary>
    public void FadeToColor(Color inColor, int inCategory, float inDuration)
    {
        if (!EngineEffectsInterface.IsMaterialEffectEnable())
        {
            return;
        }

        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            PropertyFader[inCategory].DeleteFader<ColorFadingHelper>();
            if (inDuration > 0.0f)
            {
                PropertyFader[inCategory].AddFader(new ColorFadingHelper(inColor, EngineEffectsInterface.ShaderPropertyID_Color, inDuration, 0.0f, null));
            }
            else
            {
                SetMaterialColor(inColor, inCategory);
            }
        }
    }
    /// <summary>
    /// Jumps to the source colour and then fades to the destination; with no duration, only the
    /// destination is applied.
    /// </summary>
    public void FadeToColor(Color inScrColor, Color inDstColor, int inCategory, float inDuration)
    {
        if (!EngineEffectsInterface.IsMaterialEffectEnable())
        {
            return;
        }

        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            PropertyFader[inCategory].DeleteFader<ColorFadingHelper>();
            if (inDuration > 0.0f)
            {
                SetMaterialColor(inScrColor, inCategory);
                PropertyFader[inCategory].AddFader(new ColorFadingHelper(inDstColor, EngineEffectsInterface.ShaderPropertyID_Color, inDuration, 0.0f, null));
            }
            else
            {
                SetMaterialColor(inDstColor, inCategory);
            }
        }
    }

    /// <summary>
    /// A timed fade first swaps each body material in the category to the shared transparent
    /// shader. An instant call goes through SetMaterialShaderAndAlpha, so 1.0 restores the original
    /// shader on materials using an Alpha shader and 0.5 uses the transparent one.
    /// </summary>
    public void FadeToAlpha(float inAlpha, int inCategory, float inDuration)
    {
        if (!EngineEffectsInterface.IsMaterialEffectEnable())
        {
            return;
        }

        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            PropertyFader[inCategory].DeleteFader<AlphaFadingHelper>();
            if (inDuration > 0.0f)
            {
                SetMaterialShader(inCategory, null);
                PropertyFader[inCategory].AddFader(new AlphaFadingHelper(inAlpha, EngineEffectsInterface.ShaderPropertyID_Color, inDuration, 0.0f, null));
            }
            else
            {
                SetMaterialShaderAndAlpha(inAlpha, inCategory);
            }
        }
    }

    /// <summary>
    /// This overload always swaps to the transparent shader, even for an instant set, and jumps to
    /// the source alpha before fading; it does not restore the original shader, even at alpha 1.
    /// </summary>
    public void FadeToAlpha(float inScrAlpha, float inDstAlpha, int inCategory, float inDuration)
    {
        if (!EngineEffectsInterface.IsMaterialEffectEnable())
        {
            return;
        }

        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            PropertyFader[inCategory].DeleteFader<AlphaFadingHelper>();
            SetMaterialShader(inCategory, null);
            if (inDuration > 0.0f)
            {
                SetMaterialAlpha(inScrAlpha, inCategory);
                PropertyFader[inCategory].AddFader(new AlphaFadingHelper(inDstAlpha, EngineEffectsInterface.ShaderPropertyID_Color, inDuration, 0.0f, null));
            }
            else
            {
                SetMaterialAlpha(inDstAlpha, inCategory);
            }
        }
    }

    /// <summary>
    /// Turns the ice keyword on and drives the ice progress property: a timed call restarts it at 0
    /// and fades it to 1, and an instant call sets it to 1.
    /// </summary>
    public void FadeToIce(int inCategory, float inDuration)
    {
        if (!EngineEffectsInterface.IsMaterialEffectEnable())
        {
            return;
        }

        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            SwitchMaterialKeyWord(inCategory, "IceEffect_ON", true);
            if (inDuration > 0.0f)
            {
                PropertyFader[inCategory].DeleteFader(EngineEffectsInterface.ShaderPropertyID_IceEfFadingProgress);
                SetMaterialProperty(inCategory, EngineEffectsInterface.ShaderPropertyID_IceEfFadingProgress, (int)0);
                PropertyFader[inCategory].AddFader(new FloatFadingHelper(1.0f, EngineEffectsInterface.ShaderPropertyID_IceEfFadingProgress, inDuration, 0.0f, null));
            }
            else
            {
                PropertyFader[inCategory].DeleteFader(EngineEffectsInterface.ShaderPropertyID_IceEfFadingProgress);
                SetMaterialProperty(inCategory, EngineEffectsInterface.ShaderPropertyID_IceEfFadingProgress, (int)1);
            }
        }
    }

    /// <summary>
    /// Not gated by the global effect switch, so ice can be removed while effects are off. A timed
    /// return fades progress to 0 and passes IceFadingBackDone to the fader as its callback, and
    /// the keyword stays on in the meantime.
    /// </summary>
    public void IceFadingBack(int inCategory, float inDuration)
    {
        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            if (inDuration > 0.0f)
            {
                PropertyFader[inCategory].AddFader(new FloatFadingHelper(0, EngineEffectsInterface.ShaderPropertyID_IceEfFadingProgress, inDuration, 0.0f, IceFadingBackDone));
            }
            else
            {
                // An instant return restores the original shaders and clears the ice at once.
                ResetMaterialShader(inCategory);
                SetMaterialProperty(inCategory, EngineEffectsInterface.ShaderPropertyID_IceEfFadingProgress, (int)0);
                IceFadingBackDone(inCategory);
            }
        }
    }

    /// <summary>
    /// The holder argument is ignored; both overloads only switch the ice keyword off for the
    /// category.
    /// </summary>
    public void IceFadingBackDone(int inCategory, MaterialProerptyHolder mh)
    {
        SwitchMaterialKeyWord(inCategory, "IceEffect_ON", false);
    }

    public void IceFadingBackDone(int inCategory)
    {
        SwitchMaterialKeyWord(inCategory, "IceEffect_ON", false);
    }

    /// <summary>
    /// Uses a fixed rim power of 3.0; the overload it calls repeats the global check.
    /// </summary>
    public void EnableRimLightEffect(Color inRimColor, int inCategory, float inDuration)
    {
        if (!EngineEffectsInterface.IsMaterialEffectEnable())
        {
            return;
        }

        EnableRimLightEffect(inRimColor, 3.0f, inCategory, inDuration);
    }

    /// <summary>
    /// A timed call has the fader raise only the alpha towards the target while the colour starts
    /// at alpha 0, so a target alpha of 0.8 fades in from 0; the power is set at once either way.
    /// </summary>
    public void EnableRimLightEffect(Color inRimColor, float inRimPower, int inCategory, float inDuration)
    {
        if (!EngineEffectsInterface.IsMaterialEffectEnable())
        {
            return;
        }

        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            // The rim keyword is switched on before the values are written, for instant and timed
            // calls alike.
            SwitchMaterialKeyWord(inCategory, "RIMLIGHT_ON", true);
            if (inDuration > 0.0f)
            {
                PropertyFader[inCategory].DeleteFader(EngineEffectsInterface.ShaderPropertyID_RimColor);
                PropertyFader[inCategory].AddFader(new AlphaFadingHelper(inRimColor.a, EngineEffectsInterface.ShaderPropertyID_RimColor, inDuration, 0.0f, null));
                // Alpha is cleared only when fading, so an instant call shows the rim at once.
                inRimColor.a = 0;
            }
            SetMaterialProperty(inCategory, EngineEffectsInterface.ShaderPropertyID_RimColor, inRimColor);
            SetMaterialProperty(inCategory, EngineEffectsInterface.ShaderPropertyID_RimPower, inRimPower);
        }
    }

    /// <summary>
    /// Starts from the source colour and, when timed, fades the whole colour to the destination; an
    /// instant call leaves the source colour in place, not the destination.
    /// </summary>
    public void EnableRimLightEffect(Color inSrcRimColor, Color inDstRimColor, float inRimPower, int inCategory, float inDuration)
    {
        if (!EngineEffectsInterface.IsMaterialEffectEnable())
        {
            return;
        }

        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            SwitchMaterialKeyWord(inCategory, "RIMLIGHT_ON", true);
            if (inDuration > 0.0f)
            {
                PropertyFader[inCategory].DeleteFader(EngineEffectsInterface.ShaderPropertyID_RimColor);
                PropertyFader[inCategory].AddFader(new ColorFadingHelper(inDstRimColor, EngineEffectsInterface.ShaderPropertyID_RimColor, inDuration, 0.0f, null));
            }
            SetMaterialProperty(inCategory, EngineEffectsInterface.ShaderPropertyID_RimColor, inSrcRimColor);
            SetMaterialProperty(inCategory, EngineEffectsInterface.ShaderPropertyID_RimPower, inRimPower);

        }
    }

    /// <summary>
    /// Only the keyword is switched off; the rim colour and power stay on the materials for the
    /// next enable.
    /// </summary>
    public void DisableRimLightEffect(int inCategory)
    {
        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            SwitchMaterialKeyWord(inCategory, "RIMLIGHT_ON", false);
        }
    }

    /// <summary>
    /// Turns the dissolve keyword on, resets the amount to 0 and starts a dissolve fader over
    /// lifeTime; the fader also gets this owner's shadow material, which is null if the fake shadow
    /// was never enabled.
    /// </summary>
    public void EnableDissolveEffect(int inCategory, float lifeTime)
    {
        if (!EngineEffectsInterface.IsMaterialEffectEnable())
        {
            return;
        }

        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            SwitchMaterialKeyWord(inCategory, "DissolveEffect_ON", true);
            SetMaterialProperty(inCategory, EngineEffectsInterface.ShaderPropertyID_Amount, 0.0f);
            PropertyFader[inCategory].DeleteFader(EngineEffectsInterface.ShaderPropertyID_Amount);
            PropertyFader[inCategory].AddFader(new DissolveFadingHelper(EngineEffectsInterface.ShaderPropertyID_Amount, lifeTime, FakeShadowMaterialInstance, 0.0f, null));
        }
    }

    /// <summary>
    /// Clears only the keyword; whatever amount the fader reached stays on the materials.
    /// </summary>
    public void DisableDissovleEffect(int inCategory)
    {
        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            SwitchMaterialKeyWord(inCategory, "DissolveEffect_ON", false);
        }
    }

    /// <summary>
    /// Direct colour write for the category, the path the colour fades take when their duration is
    /// 0 or less.
    /// </summary>
    public void SetMaterialColor(Color inColor, int inCategory)
    {
        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            SetMaterialProperty(inCategory, EngineEffectsInterface.ShaderPropertyID_Color, inColor);
        }
    }

    /// <summary>
    /// ResetToPool puts the final colour scale back to 1 for each category.
    /// </summary>
    public void SetMaterialColorFinalScale(float finalScale, int inCategory)
    {
        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            SetMaterialProperty(inCategory, EngineEffectsInterface.ShaderPropertyID_FinalColorScale, finalScale);
        }
    }

    /// <summary>
    /// Sets alpha without touching shaders. mShadowFactor takes the alpha first, even for an
    /// invalid category, and the next Update or RefreshShadowIntensity scales the shadow by it.
    /// Effect tint alpha is scaled from the captured tint, so a starting tint alpha of 0.8 at alpha
    /// 0.5 becomes 0.4.
    /// </summary>
    public void SetMaterialAlpha(float alpha, int inCategory)
    {
        mShadowFactor = alpha;

        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            for (int i = 0; i < MaterialHolder[inCategory].Count; i++)
            {
                Material mat = MaterialHolder[inCategory][i].material;
                if (mat.HasProperty(EngineEffectsInterface.ShaderPropertyID_Color))
                {
                    Color c = mat.GetColor(EngineEffectsInterface.ShaderPropertyID_Color);
                    c.a = alpha;
                    mat.color = c;
                }
            }

            // Effect entries store the factor even when their renderer is gone; such entries are
            // then skipped.
            for (int i = 0; i < MaterialHolderParticle[inCategory].Count; i++)
            {
                ParticleSystemProerptyHolder info = MaterialHolderParticle[inCategory][i];
                info.alphaFactor = alpha;
                if (info.renderer == null)
                    continue;
                if (info.renderer as ParticleSystemRenderer != null)
                {
                    Material mat = info.renderer.material;
                    if (mat.HasProperty(EngineEffectsInterface.ShaderPropertyID_TintColor))
                    {
                        Color c = mat.GetColor(EngineEffectsInterface.ShaderPropertyID_TintColor);
                        c.a = info.orgianlColor.a * alpha;
                        mat.SetColor(EngineEffectsInterface.ShaderPropertyID_TintColor, c);
                    }
                }
                else
                {
                    // Effect meshes prefer the main colour and fall back to the tint, which is
                    // scaled the same way as for particles.
                    Material mat = info.renderer.material;
                    if (mat.HasProperty(EngineEffectsInterface.ShaderPropertyID_Color))
                    {
                        Color c = mat.GetColor(EngineEffectsInterface.ShaderPropertyID_Color);
                        c.a = alpha;
                        mat.color = c;
                    }
                    else if (mat.HasProperty(EngineEffectsInterface.ShaderPropertyID_TintColor))
                    {
                        Color c = mat.GetColor(EngineEffectsInterface.ShaderPropertyID_TintColor);
                        c.a = info.orgianlColor.a * alpha;
                        mat.SetColor(EngineEffectsInterface.ShaderPropertyID_TintColor, c);
                    }
                }
            }
        }
    }

    /// <summary>
    /// A null shader means the shared transparent shader; the recorded original shader is kept, so
    /// ResetMaterialShader can return to it.
    /// </summary>
    public void SetMaterialShader(int inCategory, Shader shader)
    {
        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            for (int i = 0; i < MaterialHolder[inCategory].Count; i++)
            {
                Material mat = MaterialHolder[inCategory][i].material;
                if (shader != null)
                {
                    mat.shader = shader;
                }
                else
                {
                    mat.shader = ShaderTransparent_s;
                }
            }
        }
    }

    /// <summary>
    /// Does nothing while the gold shader is not loaded. Otherwise it swaps each body material to
    /// the gold shader, colour and reflection cube, and sets the flag even for an invalid category,
    /// so parts attached later also turn gold.
    /// </summary>
    public void SetGoldMaterial(int inCategory = 0)
    {
        if (ShaderGoldSculpture == null)
        {
            return;
        }

        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            for (int i = 0; i < MaterialHolder[inCategory].Count; i++)
            {
                Material mat = MaterialHolder[inCategory][i].material;
                mat.shader = ShaderGoldSculpture;
                if (mat.HasProperty(EngineEffectsInterface.ShaderPropertyID_Color))
                {
                    mat.SetColor(EngineEffectsInterface.ShaderPropertyID_Color, GoldEnvColor);
                }
                mat.SetTexture(EngineEffectsInterface.ShaderPropertyID_ReflectionCube, CubeGoldReflection);
            }
        }

        isGoldMaterialEffectOn = true;
    }

    /// <summary>
    /// Restores the recorded shader and colour and clears the flag; any other shader swap that was
    /// active before the gold look is replaced by the original shader too.
    /// </summary>
    public void RecoverGoldMaterial(int inCategory = 0)
    {
        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            for (int i = 0; i < MaterialHolder[inCategory].Count; i++)
            {
                Material mat = MaterialHolder[inCategory][i].material;
                mat.shader = MaterialHolder[inCategory][i].orginalShader;
                if (mat.HasProperty(EngineEffectsInterface.ShaderPropertyID_Color))
                {
                    mat.SetColor(EngineEffectsInterface.ShaderPropertyID_Color, MaterialHolder[inCategory][i].orginalColor);
                }
            }
        }

        isGoldMaterialEffectOn = false;
    }

    /// <summary>
    /// Used for instant alpha changes. Above 0.999, only materials whose current shader name
    /// contains Alpha get their original shader and new alpha back; the others keep their colour
    /// alpha. Below that, every body material uses the transparent shader. Effect entries are
    /// scaled as in SetMaterialAlpha.
    /// </summary>
    void SetMaterialShaderAndAlpha(float alpha, int inCategory)
    {
        mShadowFactor = alpha;

        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            for (int i = 0; i < MaterialHolder[inCategory].Count; i++)
            {

                Material mat = MaterialHolder[inCategory][i].material;

                if (alpha > 0.999f)
                {
                    if (!mat.shader.name.Contains("Alpha"))
                        continue;
                    mat.shader = MaterialHolder[inCategory][i].orginalShader;
                    if (mat.HasProperty(EngineEffectsInterface.ShaderPropertyID_Color))
                    {
                        Color c = mat.GetColor(EngineEffectsInterface.ShaderPropertyID_Color);
                        c.a = alpha;
                        mat.color = c;
                    }
                }
                else
                {
                    mat.shader = ShaderTransparent_s;
                    if (mat.HasProperty(EngineEffectsInterface.ShaderPropertyID_Color))
                    {
                        Color c = mat.GetColor(EngineEffectsInterface.ShaderPropertyID_Color);
                        c.a = alpha;
                        mat.color = c;
                    }
                }
            }
            for (int i = 0; i < MaterialHolderParticle[inCategory].Count; i++)
            {
                ParticleSystemProerptyHolder info = MaterialHolderParticle[inCategory][i];
                info.alphaFactor = alpha;
                if (info.renderer == null)
                    continue;
                if (info.renderer as ParticleSystemRenderer != null)
                {
                    Material mat = info.renderer.material;
                    if (mat.HasProperty(EngineEffectsInterface.ShaderPropertyID_TintColor))
                    {
                        Color c = mat.GetColor(EngineEffectsInterface.ShaderPropertyID_TintColor);
                        c.a = info.orgianlColor.a * alpha;
                        mat.SetColor(EngineEffectsInterface.ShaderPropertyID_TintColor, c);
                    }
                }
                else
                {
                    Material mat = info.renderer.material;
                    if (mat.HasProperty(EngineEffectsInterface.ShaderPropertyID_Color))
                    {
                        Color c = mat.GetColor(EngineEffectsInterface.ShaderPropertyID_Color);
                        c.a = alpha;
                        mat.color = c;
                    }
                    else if (mat.HasProperty(EngineEffectsInterface.ShaderPropertyID_TintColor))
                    {
                        Color c = mat.GetColor(EngineEffectsInterface.ShaderPropertyID_TintColor);
                        c.a = info.orgianlColor.a * alpha;
                        mat.SetColor(EngineEffectsInterface.ShaderPropertyID_TintColor, c);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Matches on a substring of the material name, so one name can hit several materials; a null
    /// shader changes nothing.
    /// </summary>
    public void SetMaterialShaderByName(int inCategory, Shader shader, string matName)
    {
        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            for (int i = 0; i < MaterialHolder[inCategory].Count; i++)
            {
                Material mat = MaterialHolder[inCategory][i].material;
                if (shader != null && (mat.name.Contains(matName)))
                {
                    mat.shader = shader;
                }
            }
        }
    }

    /// <summary>
    /// Restores the colour captured when each material was collected; shaders, other properties and
    /// keywords stay as they are.
    /// </summary>
    public void ResetMaterialColor(int inCategory)
    {
        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            for (int i = 0; i < MaterialHolder[inCategory].Count; i++)
            {
                Material mat = MaterialHolder[inCategory][i].material;
                mat.color = MaterialHolder[inCategory][i].orginalColor;
            }
        }
    }

    /// <summary>
    /// Restores the shader captured when each material was collected, which also undoes the gold,
    /// transparent and magic door swaps.
    /// </summary>
    public void ResetMaterialShader(int inCategory)
    {
        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            for (int i = 0; i < MaterialHolder[inCategory].Count; i++)
            {
                Material mat = MaterialHolder[inCategory][i].material;
                mat.shader = MaterialHolder[inCategory][i].orginalShader;
            }
        }
    }

    /// <summary>
    /// These setters write only to body materials that have the property, skip the rest without
    /// notice, and do not touch effect entries.
    /// </summary>
    void SetMaterialProperty(int inCategory, int inPropertyID, float inValue)
    {
        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            for (int i = 0; i < MaterialHolder[inCategory].Count; i++)
            {
                Material mat = MaterialHolder[inCategory][i].material;
                if (mat.HasProperty(inPropertyID))
                {
                    mat.SetFloat(inPropertyID, inValue);
                }
            }
        }
    }

    void SetMaterialProperty(int inCategory, int inPropertyID, Vector4 inValue)
    {
        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            for (int i = 0; i < MaterialHolder[inCategory].Count; i++)
            {
                Material mat = MaterialHolder[inCategory][i].material;
                if (mat.HasProperty(inPropertyID))
                {
                    mat.SetVector(inPropertyID, inValue);
                }
            }
        }
    }

    void SetMaterialProperty(int inCategory, int inPropertyID, int inValue)
    {
        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            for (int i = 0; i < MaterialHolder[inCategory].Count; i++)
            {
                Material mat = MaterialHolder[inCategory][i].material;
                if (mat.HasProperty(inPropertyID))
                {
                    mat.SetInt(inPropertyID, inValue);
                }
            }
        }
    }

    void SetMaterialProperty(int inCategory, int inPropertyID, Color inValue)
    {
        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            for (int i = 0; i < MaterialHolder[inCategory].Count; i++)
            {
                Material mat = MaterialHolder[inCategory][i].material;
                if (mat.HasProperty(inPropertyID))
                {
                    mat.SetColor(inPropertyID, inValue);
                }
            }
        }
    }

    void SetMaterialProperty(int inCategory, int inPropertyID, Texture texValue)
    {
        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            for (int i = 0; i < MaterialHolder[inCategory].Count; i++)
            {
                Material mat = MaterialHolder[inCategory][i].material;
                if (mat.HasProperty(inPropertyID))
                {
                    mat.SetTexture(inPropertyID, texValue);
                }
            }
        }
    }

    /// <summary>
    /// Keywords are set on every body material in the category, whether or not its shader uses
    /// them.
    /// </summary>
    void SwitchMaterialKeyWord(int inCategory, string keyWord, bool enable)
    {
        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            for (int i = 0; i < MaterialHolder[inCategory].Count; i++)
            {
                Material mat = MaterialHolder[inCategory][i].material;
                if (enable)
                {
                    mat.EnableKeyword(keyWord);
                }
                else
                {
                    mat.DisableKeyword(keyWord);
                }

            }
        }
    }

    /// <summary>
    /// The flag is recorded first, even when the category is invalid or the shader is missing.
    /// Enabling swaps all body materials, or those whose name contains matName, to the magic door
    /// shader and remembers the category; disabling, or a missing shader, restores the original
    /// shaders.
    /// </summary>
    public void SetMagicDoorParamEnable(int inCategory, bool isEnable,string matName)
    {
        bMagicDoorEnabled = isEnable;

        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            if (isEnable && ShaderNPC_MagicDoor!=null)
            {
                if(string.IsNullOrEmpty(matName))
                {
                    SetMaterialShader(inCategory, ShaderNPC_MagicDoor);
                }
                else
                {
                    SetMaterialShaderByName(inCategory, ShaderNPC_MagicDoor,matName);
                }
                currentInCategory = inCategory;
            }
            else
            {
                ResetMaterialShader(inCategory);
            }
        }
    }

    /// <summary>
    /// Does nothing unless the magic door was enabled. Writes the plane normal and position to each
    /// material in the remembered category that has them, with the Vector3 values widened to
    /// Vector4 with w set to 0.
    /// </summary>
    public void SetMagicDoorParam(Vector3 normal, Vector3 positon)
    {
        if (!bMagicDoorEnabled)
        {
            return;
        }

        int inCategory = currentInCategory;

        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            for (int i = 0; i < MaterialHolder[inCategory].Count; i++)
            {
                Material mat = MaterialHolder[inCategory][i].material;
                if (mat.HasProperty("_MagicDoorNormal"))
                {
                    mat.SetVector("_MagicDoorNormal", normal);
                }
                if (mat.HasProperty("_MagicDoorPosition"))
                {
                    mat.SetVector("_MagicDoorPosition", positon);
                }

            }

        }
    }

    /// <summary>
    /// Writes to the category last chosen by SetMagicDoorParamEnable, which is 0 until that method
    /// is called; materials without the property are skipped.
    /// </summary>
    public void SetDyeColor(Color color,int propertyID)
    {
        int inCategory = currentInCategory;
        if (inCategory >= 0 && inCategory < MaterailCateroryNum)
        {
            for (int i = 0; i < MaterialHolder[inCategory].Count; i++)
            {
                Material mat = MaterialHolder[inCategory][i].material;
                if (mat.HasProperty(propertyID))
                {
                    mat.SetColor(propertyID, color);
                }
            }
        }
    }

    /// <summary>
    /// Caches the hair colour for GetHairColorParam and writes it to dye slot 1; the cloth setter
    /// below does the same with slot 2.
    /// </summary>
    public void SetHairColorParam(Color color)
    {
        CurrentHairColor = color;
        SetDyeColor(color, EngineEffectsInterface.ShaderPropertyID_DyeColor1);
    }

    public void SetClothColorParam(Color color)
    {
        CurrentClothColor = color;
        SetDyeColor(color, EngineEffectsInterface.ShaderPropertyID_DyeColor2);
    }

    /// <summary>
    /// Puts the neutral grey back both in the cache and on the materials.
    /// </summary>
    public void ResetHairColorParam()
    {
        CurrentHairColor = DefaultDyeColor;
        SetDyeColor(DefaultDyeColor, EngineEffectsInterface.ShaderPropertyID_DyeColor1);
    }

    public void ResetClothColorParam()
    {
        CurrentClothColor = DefaultDyeColor;
        SetDyeColor(DefaultDyeColor, EngineEffectsInterface.ShaderPropertyID_DyeColor2);
    }

    public Color GetHairColorParam()
    {
        return CurrentHairColor;
    }

    public Color GetClothColorParam()
    {
        return CurrentClothColor;
    }

    /// <summary>
    /// Reapplies shadows and effect visibility from the current settings; the shadow and effect
    /// levels are read from EngineEffectsInterface.
    /// </summary>
    public void SetQualityLevel(QualityLevel level)
    {
        int shadowConfigLevel = EngineEffectsInterface.GetSingleEffectQualityConf(SingleEffectQualityConf.ShadowEnable);
        // UI models always try the fake shadow. For the main player, level 1 or more shows the
        // simple or fake shadow according to bOnlyUseSimpleShadow, and level 0 disables the fake
        // one. Other players with hang effects off get none. Everyone else: level 3 follows
        // bOnlyUseSimpleShadow, level 2 uses the simple shadow only, lower levels none.
        if (isUIFakeModel)
        {
            EnableFakeShadow();
        }
        else
        {
            if (mOwnerClientCha == null)
            {
                DisableFakeShadow();
                DisableSimpleShadow();
            }
            else
            {
                if (mOwnerClientCha.IsMainPlayer())
                {
                    if (shadowConfigLevel >= 1)
                    {
                        if (bOnlyUseSimpleShadow)
                        {
                            EnableSimpleShadow();
                        }
                        else
                        {
                            EnableFakeShadow();
                        }
                    }
                    else
                    {
                        DisableFakeShadow();
                    }
                }
                else if (mOwnerClientCha.IsPlayer() && !HangEffectEnabled)
                {
                    DisableFakeShadow();
                    DisableSimpleShadow();
                }
                else
                {
                    if (shadowConfigLevel == 3)
                    {
                        if (bOnlyUseSimpleShadow)
                        {
                            EnableSimpleShadow();
                        }
                        else
                        {
                            EnableFakeShadow();
                        }
                    }
                    else if (shadowConfigLevel == 2)
                    {
                        EnableSimpleShadow();
                    }
                    else
                    {
                        DisableFakeShadow();
                        DisableSimpleShadow();
                    }
                }
            }
        }

        // True when the preference asks to hide this owner's effects: HideSelfEffect for the main
        // player and HidePlayerEffect for other players; other owners are not hidden by
        // preference.
        bool bShowEffect = false;
        if(mOwnerClientCha!=null)
        {
            if(mOwnerClientCha.IsMainPlayer())
            {
                bShowEffect = PlayerPreferenceData.HideSelfEffect;
            }
            else if(mOwnerClientCha.IsPlayer())
            {
                bShowEffect = PlayerPreferenceData.HidePlayerEffect;
            }
        }

        // Effects are hidden when the actor effect level is below 2, hang effects are off, or the
        // preference hides them; an NPC has HangEffectEnabled false, so its effects are hidden
        // even at level 2. Entries marked noDisable are skipped in both branches.
        if (EngineEffectsInterface.GetSingleEffectQualityConf(SingleEffectQualityConf.ActorEffectLevel) < 2 || (!HangEffectEnabled || bShowEffect))
        {
            for (int i = 0; i < MaterialHolderParticle.Length; i++)
            {
                for (int j = 0; j < MaterialHolderParticle[i].Count; j++)
                {
                    if (MaterialHolderParticle[i][j].noDisable)
                        continue;
                    if (MaterialHolderParticle[i][j].ps != null)
                    {
                        // Stop and Clear remove live particles at once; the other branch starts
                        // them again with Play.
                        MaterialHolderParticle[i][j].ps.Stop();
                        MaterialHolderParticle[i][j].ps.Clear();
                    }
                    else if (MaterialHolderParticle[i][j].renderer != null)
                    {
                        MaterialHolderParticle[i][j].renderer.enabled = false;
                    }
                }

            }
        }
        else
        {
            for (int i = 0; i < MaterialHolderParticle.Length; i++)
            {
                for (int j = 0; j < MaterialHolderParticle[i].Count; j++)
                {
                    if (MaterialHolderParticle[i][j].noDisable)
                        continue;
                    if (MaterialHolderParticle[i][j].ps != null)
                    {
                        MaterialHolderParticle[i][j].ps.Play();
                    }
                    else if (MaterialHolderParticle[i][j].renderer != null)
                    {
                        MaterialHolderParticle[i][j].renderer.enabled = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 在pool中清理的时候调用，以防止一些对象的显示被重置
    /// </summary>
    public void ResumeOnDispose()
    {
        //对粒子资源做的属性变更的重置
        for (int i = 0; i < MaterialHolderParticle.Length; i++)
        {
            // Particle systems are stopped and cleared, while effect meshes with no system get
            // their renderer enabled; noDisable entries are left alone.
            for (int j = 0; j < MaterialHolderParticle[i].Count; j++)
            {
                if (MaterialHolderParticle[i][j].noDisable)
                    continue;
                if (MaterialHolderParticle[i][j].ps != null)
                {
                    MaterialHolderParticle[i][j].ps.Stop();
                    MaterialHolderParticle[i][j].ps.Clear();
                }
                else if (MaterialHolderParticle[i][j].renderer != null)
                {
                    MaterialHolderParticle[i][j].renderer.enabled = true;
                }
            }
        }
    }

    /// <summary>
    /// Returns the owner to its collected state before pooling: faders cleared, effect tint and
    /// alpha factor restored, holders reset, body shaders and colours restored, final scale set to
    /// 1 and the rim, ice and dissolve keywords off. It also unregisters, so ReuseFromPool must run
    /// before the controller is used again.
    /// </summary>
    void ResetToPool()
    {
        for (int i = 0; i < MaterailCateroryNum; i++)
        {
            PropertyFader[i].ClearFader();

            List<ParticleSystemProerptyHolder> holders = MaterialHolderParticle[i];

            for (int j = 0; j < holders.Count; j++)
            {
                ParticleSystemProerptyHolder holder = holders[j];

                holder.noDisable = false;
                holder.alphaFactor = 1;
                holder.renderer.material.SetColor(EngineEffectsInterface.ShaderPropertyID_TintColor, holder.orgianlColor);

            }
        }

        List<Renderer> renderList = null;
        ListPool.Instance.Get<Renderer>(out renderList, 20);
        Owner.GetComponentsInChildren<Renderer>(renderList);

        if (renderList != null)
        {
            for (int i = 0; i < renderList.Count; i++)
            {
                MaterialInstanceHolder materialHolder = renderList[i].GetComponent<MaterialInstanceHolder>();
                if(materialHolder==null)
                {
                    continue;
                }

                // The holder reset walks the owner's active renderers, not the recorded holder
                // list.
                materialHolder.ResetForReuse();
            }
        }

        ListPool.Instance.Remove<Renderer>(renderList);

        for (int i = 0; i < MaterailCateroryNum; i++)
        {
            List<MaterialProerptyHolder> holders = MaterialHolder[i];

            for (int j = 0; j < holders.Count; j++)
            {
                MaterialProerptyHolder holder = holders[j];

                holder.material.shader = holder.orginalShader;
                holder.material.color = holder.orginalColor;
            }

            SetMaterialProperty(i, EngineEffectsInterface.ShaderPropertyID_FinalColorScale, 1.0f);

            SwitchMaterialKeyWord(i, "RIMLIGHT_ON", false);
            SwitchMaterialKeyWord(i, "IceEffect_ON", false);
            SwitchMaterialKeyWord(i, "DissolveEffect_ON", false);
        }

        // Full shadow strength again; RefreshShadowIntensity writes it only if the shadow material
        // exists.
        mShadowFactor = 1.0f;
        RefreshShadowIntensity();

        EngineEffectsInterface.HangEffectAutoHideRelease(this);

        EngineEffectsInterface.UnRegisterMaterialEffectController(this);
    }

    /// <summary>
    /// Counterpart of ResetToPool: applies hang effect auto-hide again and registers the controller
    /// again.
    /// </summary>
    void ReuseFromPool()
    {
        EngineEffectsInterface.HangEffectAutoHideApply(this);

        EngineEffectsInterface.RegisterMaterialEffectController(this);
    }
}
