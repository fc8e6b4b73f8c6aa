using UnityEngine;

/// <summary>
/// Members are numbered from 0 up to Sum, so Sum equals the number of settings, 40, and fits as an
/// array length.
/// </summary>
public enum SingleEffectQualityConf
{
    ShadowEnable = 0,
    ScreenWaterWaveEnable,
    ScreenColorEnable,
    RealTimeShadow,
    ShowActorCountEnable,
    RagdollEnable,
    TODSystemEnable,
    DLSSystemEnable,
    SkillEffectEnable,
    VegetationCollision,
    WaterAreaEnable,
    TerrainEffectEnable,
    ActorNameBoardCount,
    ShaderLODLevel,
    ActorShaderLevel,
    ActorEffectLevel,
    PhysicsClothEnable,
    SceneSmallObjDisable,
    OccTransparentEnable,
    BlendWeight,
    ModelLODLevel,
    ShowMonsterCount,
    MonsterNameBoardCount,
    SkillEffectMaxCount,
    ScreenRadialBlurEnable,
    ScreenDepthOfFieldEnable,
    ScreenBlurEnable,
    EnablePostEffect,
    SceneSoundEnable,
    ScreenGrayEnable,
    ScreenBloomEnable,
    ReduceUpdateRate,
    SunShaftEffect,
    EffectPoolMaxCount,
    UIPoolMaxCount,
    NPCPoolMaxCacheNum,
    NPCPoolMaxCacheType,
    HDREffectEnable,
    AsyncLoadAssetEnable,
    LoginRoleSceneLoadCount,
    /// <summary>
    /// Sum must stay last; a setting added after it would fall outside any array sized by Sum.
    /// </summary>
    Sum
}
