/*
 * Indexes individual quality settings by implicit position: ScreenColorEnable is 0 and
 * AsyncLoadAssetThreadNum 47, so inserting or reordering a member renumbers every later one.
 */
using UnityEngine;

public enum SingleEffectQualityConf
{
    ScreenColorEnable,
    RealTimeShadow,
    ShowActorCountEnable,
    RagdollEnable,
    TODSystemEnable,
    DLSSystemEnable,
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
    EnablePostEffect,
    SceneSoundEnable,
    ScreenGrayEnable,
    ReduceUpdateRate,
    SunShaftEffect,
    NPCPoolMaxCacheNum,
    NPCPoolMaxCacheType,
    HDREffectEnable,
    AsyncLoadAssetEnable,
    LoginRoleSceneLoadCount,
    ActorBillboardEnable,
    ActorFootBlurEnable,
    PvpGhostEffectEnable,
    MaxSceneLightCount,
    MaxActorLightCount,
    ReflectionCountEveryFrame,
    SceneRoleTickTime,
    Aini2FrameTime,
    RTShadowUpdatePerFrame,
    ScreenEdgesEnable,
    ScreenGhostingEnable,
    ScreenHDREnable,
    ScreenMotionBlurEnable,
    ScreenVignetteEnable,
    LowMemLoadAseetEnable,
    AsyncLoadAssetCount,
    AsyncLoadAssetCacheTime,
    AsyncLoadAssetThreadNum,
    // EngineEffectsInterface sizes its defaults by Num; the members after it have no default and read as 0.
    Num,
    /// <summary>
    /// Members after Num continue the numbering, from ShadowEnable at 49 through UIPoolMaxCount at
    /// 58.
    /// </summary>
    ShadowEnable,
    ScreenWaterWaveEnable,
    SkillEffectEnable,
    SkillEffectMaxCount,
    ScreenRadialBlurEnable,
    ScreenDepthOfFieldEnable,
    ScreenBlurEnable,
    ScreenBloomEnable,
    EffectPoolMaxCount,
    UIPoolMaxCount,
    /// <summary>
    /// Sum is 59; it counts Num as well, so it exceeds the 58 real settings by one.
    /// </summary>
    Sum
}
