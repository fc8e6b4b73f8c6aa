/*
 * Holds, as static state, the render-quality table and every scene effect object that registers
 * itself, and applies the table's values to those objects. The static constructor fills default
 * values for each setting, indexed by quality level, and derives a memory tier.
 * InitEffectQualityConfig then layers config-file sections over those defaults. Scene objects call
 * the Register methods as they load, and each is switched on or off by the level current at that
 * moment; SetQualityLevelRunTimeData later re-applies the whole table to everything still listed.
 * CloseScene empties the per-scene lists before OpenNewScene gathers the next scene's objects, and
 * UpdateLogic is the per-frame tick.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using AreaTOD;
using VegetationCollision;

public partial class EngineEffectsInterface
{
    /// <summary>
    /// Section names looked up in the quality config file. defaultConfig is always read first, and
    /// the two memory sections are read only on Low or Medium memory tiers. playerPref holds raw
    /// PlayerPrefs key/value pairs rather than quality rows.
    /// </summary>
    public const string defaultConfig = "DefaultConfig";
    public const string lowMemConfig = "LowMemConfig";
    public const string mediumMemConfig = "MediumMemConfig";
    public const string playerPref = "PlayerPref";

    //////////////////////////////////////////////////////////////////////////
    //  data
    //  场景的天时环境系统管理器
    private static AreaTODManager m_AreaTODManager = null;
    //  场景的世界光系统管理器
    private static DLSSystem m_DLSSystem = null;
    //  场景植被的碰撞触发器
    private static List<VegeCollisionTriggerBatched> m_VegeCollisionTriggers = new List<VegeCollisionTriggerBatched>();
    //  场景的水域效果
    private static List<WaterArea> m_WaterAreas = new List<WaterArea>();
    //  场景的声音设置
    private static List<AreaSound> m_AreaSounds = new List<AreaSound>();
    //  Actor材质效果控制器，用于控制角色材质效果
    private static List<MaterialEffectController> m_MaterialEffectControllers = new List<MaterialEffectController>();
    //  角色方向光
    private static List<ETA_DirectionalLight> m_ETA_DirectionalLight = new List<ETA_DirectionalLight>();
    //  地形效果控制器
    private static TerrainEffectControl m_TerrainEffectContorl = null;
    //  其他场景物件
    private static List<GameObject> m_MiscObjects = new List<GameObject>();
    //  场景的一些特效，采用在关卡特定的位置挂载特效的方式，以便于关卡编辑时直接修改位置
    private static GameObject m_SceneEffectRootObject = null;
    //  场景的一些特效效果管理器
    private static List<AreaEffect> m_AreaEffects = new List<AreaEffect>();
    //  目前在场景中使用的布料实例
    private static List<ClothInterface> m_ClothInstances = new List<ClothInterface>();
    //  引擎效果列表
    private static List<EngineEffect> m_EngineEffects = new List<EngineEffect>();
    //  需要每帧更新的效果
    private static List<UpdateEffect> m_UpdateEffects = new List<UpdateEffect>();
    //  闪电效果，亮度影响闪电范围内的对象，影响全屏后处理
    private static List<LightningEffect> m_LightningEffects = new List<LightningEffect>();
    //  UI效果，与场景物件的设置同步
    private static List<GameObject> m_UIEffectObjects = new List<GameObject>();
    //  亮度饱和后处理对象
    private static AmplifyColorEffect m_AmplifyPostEffect = null;
    //  当前画质级别
    private static QualityLevel m_CurrentLevel = QualityLevel.High;
    /// <summary>
    /// Memory tier written by GenerateMemoryLevel; it decides which memory section
    /// InitEffectQualityConfig layers over the defaults.
    /// </summary>
    private static MemoryLevel m_CurrentMemoryLevel = MemoryLevel.High;
    //  当前场景材质收集完毕通知
    public delegate void NotifySceneMaterialCollected();
    /// <summary>
    /// Multicast delegate that stays null until the first listener is added, which is why
    /// OnNotifySceneMaterialCollected checks it before invoking.
    /// </summary>
    private static NotifySceneMaterialCollected m_Listeners = null;
    //  主角
    private static Transform m_MainPlayerTrans = null;
    //  需要碰撞的角色列表
    private static List<ObjTransPos> m_VegeCollisionObjTransPos = new List<ObjTransPos>();
    //  替换主角使用的亮度饱和后处理原始贴图
    private static Texture m_AmplifyDefaultTex = null;
    //  简易阴影引用，可以节省加载时间，提高画面流畅度
    private static UnityEngine.Object m_SimpleShadowObject = null;
    //  当前阴影强度
    public static float mCurrShadowIntensity = 1f;
    //  其他玩家显示挂载特效的比例
    public const float EffectChaRateThreshold = 0.333f;
    /// <summary>
    /// Number of other players whose hang effect is on. HangEffectAutoHideApply raises it up to a
    /// quota of ShowActorCountEnable times EffectChaRateThreshold. The release methods and
    /// UnRegisterMaterialEffectController lower it, and CloseScene resets it to zero.
    /// </summary>
    public static int mHangEffectPlayerCount = 0;
    /// <summary>
    /// When true, UpdateEngineEffect splits the transparency and TOD work across alternating
    /// frames. SetQualityLevelRunTimeData overwrites it from the ReduceUpdateRate setting.
    /// </summary>
    public static bool m_bReduceUpdateRate = true;
    /// <summary>
    /// Toggle flipped on every UpdateLogic call while reduced updating is on; it picks which half
    /// of the work runs this frame.
    /// </summary>
    public static bool m_updateOneFrame = true;
    /// <summary>
    /// Light taken from the scene's "mainlight" object by OpenNewScene. It is left unchanged when
    /// that object is missing, and CloseScene does not clear it.
    /// </summary>
    public static Light m_SceneMainLight = null;

    /// <summary>
    /// One entry per SingleEffectQualityConf value, each holding four ints indexed by quality
    /// level. InitDefaultEngineEffectConfig creates it, and config rows overwrite it entry by
    /// entry.
    /// </summary>
    public static SingleEffectQualityDefaultConf[] mEffectQualityDefaultConfArray = null;
    //  一些 shader 属性的 ID
    public static int ShaderPropertyID_CollidTime1 = -1;
    public static int ShaderPropertyID_CollidTime2 = -1;
    public static int ShaderPropertyID_Interval = -1;
    public static int ShaderPropertyID_ColliInfo = -1;
    public static int ShaderPropertyID_Color = -1;
    public static int ShaderPropertyID_RimColor = -1;
    public static int ShaderPropertyID_RimPower = -1;
    public static int ShaderPropertyID_lightinfo = -1;
    public static int ShaderPropertyID_FinalColorScale = -1;
    public static int ShaderPropertyID_Amount = -1;
    public static int ShaderPropertyID_IceEfFadingProgress = -1;
    public static int ShaderPropertyID_shadowIntensity = -1;
    public static int ShaderPropertyID_DissolveSrc = -1;
    public static int ShaderPropertyID_IceTex = -1;
    public static int ShaderPropertyID_TintColor = -1;
    public static int ShaderPropertyID_ReflectionCube = -1;
    public static int ShaderPropertyID_MaskTex2 = -1;
    public static int ShaderPropertyID_DyeColor1 = -1;
    public static int ShaderPropertyID_DyeColor2 = -1;
    public static int ShaderPropertyID_GhostLife = -1;
    public static int ShaderPropertyID_StartTime = -1;
    public static int ShaderPropertyID_FogColor = -1;
    public static int ShaderPropertyID_FogFactor = -1;

    /// <summary>
    /// Runs before any static member is first used. The quality level is read from saved
    /// preferences before the table exists, and InitDefaultEngineEffectConfig sets the memory tier
    /// before it builds the table, so InitEffectQualityConfig later finds a valid tier.
    /// </summary>
    static EngineEffectsInterface()
    {
        InitShaderPropertyID();
        m_CurrentLevel = (QualityLevel)PlayerPreferenceData.GameQualityLevel;
        InitDefaultEngineEffectConfig();
    }
    public EngineEffectsInterface() { }




    //////////////////////////////////////////////////////////////////////////
    //  init config file
    //  读取画质配置文件
    public static void InitEffectQualityConfig()
    {
        // Sections are applied from most general to most specific, so a later section overrides an
        // earlier one entry by entry.
        string confName = "RenderConfigPC";

        ConfigParaser config = new ConfigParaser();
        config.InitConfig(confName);

        //  default
        InitEngineEffectConfig(config, defaultConfig);

        // set memory level.
        if (m_CurrentMemoryLevel == MemoryLevel.Low)
        {
            // Memory sections override the defaults; the High tier adds no section here.
            InitEngineEffectConfig(config, lowMemConfig);
        }
        else if (m_CurrentMemoryLevel == MemoryLevel.Medium)
        {
            InitEngineEffectConfig(config, mediumMemConfig);
        }

        // specific cell phone
        string deviceModel = SystemInfo.deviceModel;
        // The device model is matched fuzzily and applied last, so a matching row replaces the
        // whole entry set by the default or memory sections. GetSingleEffectQualityConf sees new
        // values at once, but already configured systems change only when
        // SetQualityLevelRunTimeData next runs.
        InitEngineEffectConfig(config, deviceModel, true);

    }

    /// <summary>
    /// generate memory level.
    /// </summary>
    static void GenerateMemoryLevel()
    {
        // systemMemorySize is in megabytes and both tests are strict. Examples: 3072 gives High,
        // 2048 gives Medium, 2536 itself gives Medium, and 1536 gives Low.
        int totalMemory = SystemInfo.systemMemorySize;
        if (totalMemory > 2536)
        {
            m_CurrentMemoryLevel = MemoryLevel.High;
        }
        else if (totalMemory > 1536)
        {
            m_CurrentMemoryLevel = MemoryLevel.Medium;
        }
        else
        {
            m_CurrentMemoryLevel = MemoryLevel.Low;
        }
    }

    /// <summary>
    /// Reads one section and passes each key/value pair to InitEngineEffectConfigFromKeyValue. A
    /// missing or empty section leaves the table untouched, and fuzzy is passed through to pick how
    /// the section name is matched.
    /// </summary>
    public static void InitEngineEffectConfig(ConfigParaser paraser, string configSection, bool fuzzy = false)
    {
        Dictionary<string, string> configDict = null;
        configDict = paraser.GetConfigList(configSection, fuzzy);
        if (configDict == null || configDict.Count == 0)
        {
            return;
        }

        foreach (KeyValuePair<string, string> nextPair in configDict)
        {
            InitEngineEffectConfigFromKeyValue(nextPair.Key, nextPair.Value);
        }
    }

    /// <summary>
    /// Parses one table row. The key must be the exact name of a SingleEffectQualityConf member,
    /// because otherwise Enum.Parse throws ArgumentException. The value is a comma list whose first
    /// four fields are the values for quality indexes 0 to 3.
    /// </summary>
    private static void InitEngineEffectConfigFromKeyValue(string key, string value)
    {
        string key1 = key;
        // Split never returns null, so only the length test matters. Example: "1,10,15,20" gives
        // four fields, "1,10,15" gives three and the row is skipped, and "1,10,15,20,30" uses the
        // first four and ignores the fifth.
        string[] arr1 = value.Split(new char[] { ',' });
        if (arr1 == null || arr1.Length < 4)
        {
            return;
        }

        SingleEffectQualityConf seqc = (SingleEffectQualityConf)(Enum.Parse(typeof(SingleEffectQualityConf), key1));
        int[] intValueArr = new int[4];
        // With &=, the flag stays false once any field fails, yet all four TryParse calls still
        // run. One bad field, as in "1,x,15,20", drops the whole row and leaves the earlier value
        // in place.
        bool bParseSuccess = true;
        for (int i = 0; i < 4; ++i)
        {
            bParseSuccess &= int.TryParse(arr1[i], out intValueArr[i]);
        }
        if (!bParseSuccess)
            return;

        // Replaces the entry with a new array, so a row is applied all or nothing and no field of
        // the old entry survives.
        mEffectQualityDefaultConfArray[(int)seqc] = new SingleEffectQualityDefaultConf(
            intValueArr[0], intValueArr[1], intValueArr[2], intValueArr[3]);
    }

    /// <summary>
    /// Copies every pair of the playerPref section straight into PlayerPrefs as strings and saves
    /// once after the loop. An empty or missing section writes nothing.
    /// </summary>
    private static void InitGL2DeviceConfig(ConfigParaser paraser)
    {
        Dictionary<string, string> configDict = null;
        configDict = paraser.GetConfigList(playerPref, false);
        if (configDict == null || configDict.Count == 0)
        {
            return;
        }

        foreach (KeyValuePair<string, string> nextPair in configDict)
        {
            PlayerPrefs.SetString(nextPair.Key, nextPair.Value);
        }

        PlayerPrefs.Save();
        return;
    }

    /// <summary>
    /// Uses the same row parsing as InitEngineEffectConfig, but the section is found by a fuzzy
    /// match on the GPU name that SystemInfo reports.
    /// </summary>
    private static void InitEngineEffectConfigByGpu(ConfigParaser paraser)
    {
        string graphicDeviceName = SystemInfo.graphicsDeviceName;
        Dictionary<string, string> configDict = paraser.GetConfigListForFuzzy(graphicDeviceName);
        if (configDict == null || configDict.Count == 0)
        {
            return;
        }

        foreach (KeyValuePair<string, string> nextPair in configDict)
        {
            InitEngineEffectConfigFromKeyValue(nextPair.Key, nextPair.Value);
        }
    }

    /// <summary>
    /// 引擎特效的一些默认配置，当没有配置文件的时候，使用这个来初始化引擎的特效配置
    /// </summary>
    private static void InitDefaultEngineEffectConfig()
    {
        // The memory tier is computed here, inside the static constructor path, so it exists
        // before InitEffectQualityConfig reads it.
        GenerateMemoryLevel();

        // The array length comes from the Num value, so each enum value below Num has a slot. Each
        // constructor takes values for quality indexes 0 to 3. For example, ShowActorCountEnable
        // holds 1, 10, 15 and 20; SetQualitySaveData stores one of these as MaxPlayerNum, and the
        // hang-effect quota scales it by 0.333.
        mEffectQualityDefaultConfArray = new SingleEffectQualityDefaultConf[(int)SingleEffectQualityConf.Num];
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.ActorShaderLevel]        = new SingleEffectQualityDefaultConf(0, 1, 2, 3);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.ActorEffectLevel]        = new SingleEffectQualityDefaultConf(0, 0, 1, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.ActorBillboardEnable]    = new SingleEffectQualityDefaultConf(0, 0, 0, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.BlendWeight]             = new SingleEffectQualityDefaultConf(1, 1, 1, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.ShowActorCountEnable]    = new SingleEffectQualityDefaultConf(1, 10, 15, 20);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.ActorFootBlurEnable]     = new SingleEffectQualityDefaultConf(0, 0, 1, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.PvpGhostEffectEnable]    = new SingleEffectQualityDefaultConf(1, 1, 2, 2);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.ShaderLODLevel]          = new SingleEffectQualityDefaultConf(0, 0, 0, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.MaxSceneLightCount]      = new SingleEffectQualityDefaultConf(0, 1, 2, 3);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.MaxActorLightCount]      = new SingleEffectQualityDefaultConf(0, 1, 2, 3);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.WaterAreaEnable]         = new SingleEffectQualityDefaultConf(0, 0, 1, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.ReflectionCountEveryFrame]= new SingleEffectQualityDefaultConf(0, 0, 1, 2);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.SceneRoleTickTime]       = new SingleEffectQualityDefaultConf(100, 150, 200, 250);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.Aini2FrameTime]          = new SingleEffectQualityDefaultConf(900, 900, 1000, 1000);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.TerrainEffectEnable]     = new SingleEffectQualityDefaultConf(0, 0, 1, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.TODSystemEnable]         = new SingleEffectQualityDefaultConf(0, 1, 2, 2);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.RealTimeShadow]          = new SingleEffectQualityDefaultConf(0, 0, 0, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.RTShadowUpdatePerFrame]  = new SingleEffectQualityDefaultConf(1, 2, 2, 2);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.PhysicsClothEnable]      = new SingleEffectQualityDefaultConf(0, 1, 1, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.DLSSystemEnable]         = new SingleEffectQualityDefaultConf(0, 0, 1, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.VegetationCollision]     = new SingleEffectQualityDefaultConf(0, 0, 1, 1);
        // The three screen rows hold 5 to 20 rather than 0 or 1. ScreenColorEnable is only ever
        // compared with zero in this class, so each of these values counts as on.
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.ScreenColorEnable]       = new SingleEffectQualityDefaultConf(5, 10, 15, 20);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.ScreenEdgesEnable]       = new SingleEffectQualityDefaultConf(5, 10, 15, 20);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.ScreenGhostingEnable]    = new SingleEffectQualityDefaultConf(5, 10, 15, 20);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.ScreenHDREnable]         = new SingleEffectQualityDefaultConf(0, 0, 1, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.ScreenMotionBlurEnable]  = new SingleEffectQualityDefaultConf(0, 0, 1, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.ScreenVignetteEnable]    = new SingleEffectQualityDefaultConf(0, 0, 1, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.OccTransparentEnable]    = new SingleEffectQualityDefaultConf(1, 1, 1, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.ScreenGrayEnable]        = new SingleEffectQualityDefaultConf(0, 0, 1, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.RagdollEnable]           = new SingleEffectQualityDefaultConf(0, 0, 1, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.LowMemLoadAseetEnable]   = new SingleEffectQualityDefaultConf(0, 0, 0, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.AsyncLoadAssetEnable]    = new SingleEffectQualityDefaultConf(0, 0, 1, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.LoginRoleSceneLoadCount] = new SingleEffectQualityDefaultConf(0, 0, 0, 1);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.NPCPoolMaxCacheNum]      = new SingleEffectQualityDefaultConf(30, 40, 50, 50);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.NPCPoolMaxCacheType]     = new SingleEffectQualityDefaultConf(0, 0, 0, 0);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.AsyncLoadAssetCount]     = new SingleEffectQualityDefaultConf(5, 5, 5, 5);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.AsyncLoadAssetCacheTime] = new SingleEffectQualityDefaultConf(8, 8, 8, 8);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.AsyncLoadAssetThreadNum] = new SingleEffectQualityDefaultConf(0, 0, 0, 0);
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.ReduceUpdateRate]        = new SingleEffectQualityDefaultConf(1, 1, 1, 1);
        // SceneSmallObjDisable is 4 at every level, which is at least 2. With no config rows,
        // small objects and UI effect objects are therefore shown after a level change, and the
        // scene effect root is shown unless HideSceneEffect is set.
        mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.SceneSmallObjDisable]    = new SingleEffectQualityDefaultConf(4, 4, 4, 4);
    }

    /// <summary>
    /// 计算 shader 属性的 ID
    /// </summary>
    private static void InitShaderPropertyID()
    {
        // The strings are shader property names. Unity keeps the ID for a name fixed for the whole
        // run, so computing the IDs once in the static constructor is enough.
        ShaderPropertyID_CollidTime1 =          Shader.PropertyToID("_CollidTime1");
        ShaderPropertyID_CollidTime2 =          Shader.PropertyToID("_CollidTime2");
        ShaderPropertyID_Interval =             Shader.PropertyToID("_Interval");
        ShaderPropertyID_ColliInfo =            Shader.PropertyToID("_ColliInfo");
        ShaderPropertyID_Color =                Shader.PropertyToID("_Color");
        ShaderPropertyID_RimColor =             Shader.PropertyToID("_RimColor");
        ShaderPropertyID_RimPower =             Shader.PropertyToID("RimPower");
        ShaderPropertyID_FinalColorScale =      Shader.PropertyToID("_FinalColorScale");
        ShaderPropertyID_Amount=                Shader.PropertyToID("_Amount");
        ShaderPropertyID_IceEfFadingProgress=   Shader.PropertyToID("_IceEfFadingProgress");
        ShaderPropertyID_DissolveSrc=           Shader.PropertyToID("_DissolveSrc");
        ShaderPropertyID_IceTex=                Shader.PropertyToID("_IceTex");
        ShaderPropertyID_shadowIntensity =       Shader.PropertyToID("_shadowIntensity");
        ShaderPropertyID_lightinfo =             Shader.PropertyToID("_lightinfo");
        ShaderPropertyID_TintColor =            Shader.PropertyToID("_TintColor");
        ShaderPropertyID_ReflectionCube =       Shader.PropertyToID("_ReflectionCube");
        ShaderPropertyID_MaskTex2 =             Shader.PropertyToID("_MaskTex2");
        ShaderPropertyID_DyeColor1 =            Shader.PropertyToID("_DyeColor1");
        ShaderPropertyID_DyeColor2 =            Shader.PropertyToID("_DyeColor2");
        ShaderPropertyID_GhostLife =            Shader.PropertyToID("_GhostLife");
        ShaderPropertyID_StartTime =            Shader.PropertyToID("_StartTime");
        ShaderPropertyID_FogColor =             Shader.PropertyToID("_FogColor");
        ShaderPropertyID_FogFactor =            Shader.PropertyToID("_FogFactor");
    }
    
    //////////////////////////////////////////////////////////////////////////
    //  打开或者关闭场景相关
    //  关闭场景
    public static void CloseScene()
    {
        //  所有的植被碰撞触发器
        m_VegeCollisionTriggers.Clear();

        //  清除场景管理器
        m_AreaTODManager = null;
        //  清除世界光系统管理器
        m_DLSSystem = null;
        //  场景的水域效果
        m_WaterAreas.Clear();
        //  场景的声音设置
        m_AreaSounds.Clear();
        //  清除角色材质管理器
        m_MaterialEffectControllers.Clear();
        //  角色方向光
        m_ETA_DirectionalLight.Clear();
        //  地形效果控制器
        m_TerrainEffectContorl = null;
        //  清除场景的一些布料实例
        m_ClothInstances.Clear();
        //  清除场景的闪电效果
        m_LightningEffects.Clear();
        //  清除需要与植被碰撞的对象
        m_VegeCollisionObjTransPos.Clear();
        //  清除场景的一些小型道具实例
        m_MiscObjects.Clear();
        // Only references are dropped in this method; no object is deactivated or destroyed.
        m_SceneEffectRootObject = null;
        //  清除场景的一些特效实例
        m_AreaEffects.Clear();
        //  清除场景的效果实例
        m_EngineEffects.Clear();
        //  清除场景需要每帧更新的效果实例
        m_UpdateEffects.Clear();
        //  清除主角
        m_MainPlayerTrans = null;
        // Resets the hang-effect count so the next scene starts with the full quota. Not cleared
        // here: m_UIEffectObjects, the AmplifyColor effect, m_SceneMainLight, the simple shadow
        // asset and the material listeners.
        mHangEffectPlayerCount = 0;
    }

    //  初始化亮度饱和后处理
    public static void InitAmplifyColorEffect(AmplifyColorEffect acEft)
    {
        // Stored even when null. If ScreenColorEnable is zero or below, the effect starts
        // disabled, and UpdateAmplifyPostEffect will not re-enable it at that level.
        m_AmplifyPostEffect = acEft;
        if (m_AmplifyPostEffect != null && GetSingleEffectQualityConf(SingleEffectQualityConf.ScreenColorEnable) <= 0)
        {
            m_AmplifyPostEffect.enabled = false;
        }
    }
        
    //  打开一个新场景
    public static void OpenNewScene()
    {
        //  收集关卡内的小型物件
        GameObject[] tempGameObjectsArr = GameObject.FindGameObjectsWithTag("MiscObjSmall");
        // Appends rather than replaces, so m_MiscObjects must be emptied by CloseScene before the
        // next OpenNewScene, or objects from both scenes stay listed. FindGameObjectsWithTag
        // returns only active objects.
        for (int i = 0; i < tempGameObjectsArr.Length; ++i)
        {
            m_MiscObjects.Add(tempGameObjectsArr[i]);
        }

        // Find returns null when no active object has this name; SetSceneEffectActiveByConf skips
        // a null root.
        m_SceneEffectRootObject = GameObject.Find("texiao");
        // Both 1 and 0 hide the small objects and the common UI effects. Any other value,
        // including the default 4, leaves them as the scene placed them.
        if (GetSingleEffectQualityConf(SingleEffectQualityConf.SceneSmallObjDisable) == 1)
        {
            ShowSmallObjectInScene(false);
            UIManager.SetCommonEffectState(false);
        }

        else if (GetSingleEffectQualityConf(SingleEffectQualityConf.SceneSmallObjDisable) == 0)
        {
            ShowSmallObjectInScene(false);
            UIManager.SetCommonEffectState(false);
        }

        // Applies the same setting to the scene effect root found above.
        SetSceneEffectActiveByConf();

        //  尝试加载简单阴影
        if (m_SimpleShadowObject == null)
        {
            // Loaded once and reused across scenes, since CloseScene does not clear it; the
            // SimpleShadowObject getter performs the same lazy load.
            m_SimpleShadowObject = Resources.Load("SimpleShadowPanelObject");
        }

        //  设置收到主角影响的阴影强度
        if (m_AreaTODManager != null)
        {
            // Uses whichever TOD manager is registered at the time of the call, and falls back to
            // 0.7 when none is.
            SetShadowIntensity(m_AreaTODManager.MaxShadowIntensity);
        }
        else
        {
            SetShadowIntensity(0.7f);
        }
        
        GameObject mainLightObject = GameObject.Find("mainlight");
        if( mainLightObject != null )
        {
            m_SceneMainLight = mainLightObject.GetComponent<Light>();
        }

        // HDREffect is added only when RunningScene is above zero, and at most once per main
        // camera, because an existing component is kept.
        if( GameManager.gameManager.RunningScene > 0  )
        {
            HDREffect cm = Camera.main.GetComponent<HDREffect>();

            if (cm == null)
            {
                Camera.main.gameObject.AddComponent<HDREffect>();
            }
        }
        
    }

    //  更新逻辑
    public static void UpdateLogic()
    {
        // Order within one tick: per-frame effects, then vegetation collider positions, then the
        // lightning post effect, then the frame-split flags read by the transparency and TOD
        // systems.
        for (int i = 0; i < m_UpdateEffects.Count; ++i)
        {
            m_UpdateEffects[i].UpdateLogic();
        }

        //  更新碰撞物体的位置信息
        for (int i = 0; i < m_VegeCollisionObjTransPos.Count; ++i)
        {
            m_VegeCollisionObjTransPos[i].UpdatePos();
        }
        UpdateAmplifyPostEffect();
        UpdateEngineEffect();
    }

    private static void UpdateEngineEffect()
    {
        // When reduced, the work runs on a two-frame cycle. Starting with m_updateOneFrame true:
        // tick 1 calls SetUpdateOneFrame and sets it false, tick 2 calls SetUpdateOtherFrame and
        // sets it true, and the pattern repeats.
        if (m_bReduceUpdateRate)
        {
            if (m_updateOneFrame)
            {
                SetUpdateOneFrame();
                m_updateOneFrame = false;
            }
            else 
            {
                SetUpdateOtherFrame();
                m_updateOneFrame = true;
            }
        }
        else 
        {
            SetUpdateAll();
        }
    }

    /// <summary>
    /// Calculation frame: the transparency systems and the TOD calculation run, while the TOD apply
    /// step waits for the next tick.
    /// </summary>
    private static void SetUpdateOneFrame()
    {
        OccTransparent.m_bNeedUpdate = true;
        AutoTransparent.m_bNeedUpdate = true;
        AreaTOD.AreaTODManager.m_bNeedUpdateCalculate = true;
        AreaTOD.AreaTODManager.m_bNeedUpdateApply = false;
    }

    /// <summary>
    /// Apply frame: the exact complement of SetUpdateOneFrame, so each flag is true on one of every
    /// two frames.
    /// </summary>
    private static void SetUpdateOtherFrame()
    {
        OccTransparent.m_bNeedUpdate = false;
        AutoTransparent.m_bNeedUpdate = false;
        AreaTOD.AreaTODManager.m_bNeedUpdateCalculate = false;
        AreaTOD.AreaTODManager.m_bNeedUpdateApply = true;
    }

    /// <summary>
    /// Every flag is true; used when reduced updating is off.
    /// </summary>
    private static void SetUpdateAll()
    {
        OccTransparent.m_bNeedUpdate = true;
        AutoTransparent.m_bNeedUpdate = true;
        AreaTOD.AreaTODManager.m_bNeedUpdateCalculate = true;
        AreaTOD.AreaTODManager.m_bNeedUpdateApply = true;
    }

    /// <summary>
    /// Resets the toggle so the next reduced cycle starts on a calculation frame. It also turns
    /// every flag on at once, so no system stays paused until the next UpdateLogic.
    /// </summary>
    private static void ReduceEngineEffectUpdateRate(bool reduce)
    {
        m_bReduceUpdateRate = reduce;
        m_updateOneFrame = true;
        SetUpdateAll();
    }

    //  更新亮度饱和后处理
    private static void UpdateAmplifyPostEffect()
    {
        //  亮瞎效果
        if ( m_AmplifyPostEffect != null )
        {
            // The strongest lightning wins: factors of 0.2 and 0.7 give a blend of 0.7, and with
            // no lightning registered the blend is 0.
            float alpha = 0;
            for (int i = 0; i < m_LightningEffects.Count; ++i)
            {
                float factor = m_LightningEffects[i].GetPostEffectFactor();
                if (alpha < factor)
                {
                    alpha = factor;
                }
            }
            m_AmplifyPostEffect.BlendAmount = alpha;

            // Above the small threshold, the effect is switched on only if ScreenColorEnable is
            // positive. At or below the threshold it is switched off at every level, so a frame
            // with no lightning always disables it.
            if (m_AmplifyPostEffect.BlendAmount > 0.0001f)
            {
                if (GetSingleEffectQualityConf(SingleEffectQualityConf.ScreenColorEnable) > 0)
                {
                    m_AmplifyPostEffect.enabled = true;
                }
            }
            else {
                m_AmplifyPostEffect.enabled = false;
            }
        }
    }
    
    //  展示场景的物件
    public static void ShowSmallObjectInScene(bool show)
    {
        // Acts on the list that OpenNewScene gathered; entries are not null-checked.
        for (int i = 0; i < m_MiscObjects.Count; ++i)
        {
            m_MiscObjects[i].SetActive(show);
        }
    }

    //  注册需要与植被碰撞的对象
    public static void RegisterChaToVegetationCollision(Transform cha, bool isMainPlayer)
    {
        // A transform that is already listed is ignored, so registering the same character again
        // still leaves one entry. IsThisTrans does the matching.
        for (int i = 0; i < m_VegeCollisionObjTransPos.Count; ++i)
        {
            if (m_VegeCollisionObjTransPos[i].IsThisTrans(cha))
                return;
        }

        ObjTransPos p = new ObjTransPos(cha, isMainPlayer);
        p.needCollide = true;
        // A new entry starts at the origin with collision on; UpdateLogic refreshes its position
        // every tick through UpdatePos.
        p.position = Vector3.zero;
        m_VegeCollisionObjTransPos.Add(p);
    }

    //  注销需要与植被碰撞的对象
    public static void UnRegisterChaToVegetationCollision(Transform cha)
    {
        // Removes only the first match and stops; RegisterChaToVegetationCollision never adds a
        // second entry for the same transform.
        for (int i = 0; i < m_VegeCollisionObjTransPos.Count; ++i)
        {
            if (m_VegeCollisionObjTransPos[i].IsThisTrans(cha))
            {
                m_VegeCollisionObjTransPos.Remove(m_VegeCollisionObjTransPos[i]);
                return;
            }
        }
    }


    //  注册场景中需要检测的角色
    public static void RegisterChaToWaterArea(Transform cha)
    {
        // Registers the character only with the water areas known now; an area registered
        // afterward does not receive characters registered earlier.
        foreach(WaterArea wa in m_WaterAreas)
        {
            wa.RegisterCharacter(cha);
        }
    }


    //  注销场景中需要检测的角色
    public static void UnRegisterChaToWaterArea(Transform cha)
    {
        foreach (WaterArea wa in m_WaterAreas)
        {
            wa.UnRegisterCharacter(cha);
        }
    }
    
    //  同步的环境音禁止和打开复用接口
    public static void EngineEffectsAudioSwitch(bool isPlay)
    {
        // One switch controls both the TOD manager's audio and every area sound, so all ambient
        // sound turns on or off together.
        if (m_AreaTODManager != null)
        {
            m_AreaTODManager.TODAudioSwitch(isPlay);
        }

        for(int i = 0; i<m_AreaSounds.Count;++i)
        {
            m_AreaSounds[i].AreaSoundAudioSwitch(isPlay);
        }
    }

    /// <summary>
    //  是否在水域内
    /// </summary>
    /// <param name="character"></param>
    /// <returns></returns>
    public static bool IsCharacterInWaterArea(Transform character, out bool isShallow)
    {
        // Stops at the first area that contains the character, and isShallow comes from that area.
        // With no areas registered, the result is false and isShallow is false.
        isShallow = false;
        for (int i = 0; i < m_WaterAreas.Count; ++i)
        {
            if (m_WaterAreas[i].IsCharactorIn(character, out isShallow))
            {
                return true;
            }
        }
        return false;
    }

    public static void SetNewAudioListener(Transform trans)
    {
        // Every area sound gets the same transform as its target.
        for (int i = 0; i < m_AreaSounds.Count; ++i)
        {
            m_AreaSounds[i].SetTarget(trans);
        }
    }

    /// <summary>
    /// 设置关卡中小物件的开关
    /// </summary>
    public static void SetSceneEffectActiveByConf()
    {
        // The root is shown only when SceneSmallObjDisable is 2 or more and HideSceneEffect is
        // off. Nothing happens when no root was found.
        if (m_SceneEffectRootObject != null)
        {
            if( GetSingleEffectQualityConf(SingleEffectQualityConf.SceneSmallObjDisable) <= 1 || PlayerPreferenceData.HideSceneEffect )
            {
                m_SceneEffectRootObject.SetActive(false);
            }
            else 
            {
                m_SceneEffectRootObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// 注册引擎特有效果
    /// </summary>
    /// <param name="engineEffect"></param>
    public static void RegisiterEngineEffect(EngineEffect engineEffect)
    {
        // Null and duplicate effects are ignored. The effect receives the current level before it
        // joins the list, so it matches the others right away.
        if (engineEffect != null && !m_EngineEffects.Contains(engineEffect))
        {
            engineEffect.SetQualityLevel(m_CurrentLevel);
            m_EngineEffects.Add(engineEffect);
        }
    }

    // 主角
    public static Transform MainPlayerTrans
    {
        get { return m_MainPlayerTrans; }
        set 
        { 
            // Also retargets the area camera when its manager instance exists; setting null passes
            // null on.
            m_MainPlayerTrans = value;
            if (AreaCamCtrlManager.Instance() != null)
                AreaCamCtrlManager.Instance().SetTarget(m_MainPlayerTrans);
        }
    }
    /// <summary>
    /// 注销引擎特有效果
    /// </summary>
    /// <param name="engineEffect"></param>
    public static void UnRegisiterEngineEffect(EngineEffect engineEffect)
    {
        // Remove does nothing when the effect is not registered.
        if (engineEffect != null)
        {
            m_EngineEffects.Remove(engineEffect);
        }
    }

    /// <summary>
    /// 注册需要每帧更新的效果
    /// </summary>
    /// <param name="updateEffect"></param>
    public static void RegisiterUpdateEffect(UpdateEffect updateEffect)
    {
        // Null and duplicate effects are ignored, so UpdateLogic calls each effect once per tick.
        if (updateEffect != null && !m_UpdateEffects.Contains(updateEffect))
        {
            m_UpdateEffects.Add(updateEffect);
        }
    }

    /// <summary>
    /// 注销需要每帧更新的效果
    /// </summary>
    /// <param name="updateEffect"></param>
    public static void UnRegisiterUpdateEffect(UpdateEffect updateEffect)
    {
        if (updateEffect != null)
        {
            m_UpdateEffects.Remove(updateEffect);
        }
    }

    /// <summary>
    /// 注册场景的一些效果
    /// </summary>
    /// <param name="areaEffect"></param>
    public static void RegisterAreaEffect(AreaEffect areaEffect)
    {
        if (areaEffect == null)
        {
            return;
        }

        // There is no duplicate check. Area effects need TODSystemEnable of 2 or more: below that
        // they are disabled as they arrive, otherwise their enabled state is left as it is.
        m_AreaEffects.Add(areaEffect);
        if( GetSingleEffectQualityConf(SingleEffectQualityConf.TODSystemEnable) < 2 )
        {
            areaEffect.enabled = false;
        }

    }

    /// <summary>
    /// 注册场景的天时环境管理器
    /// </summary>
    /// <param name="areaTODManager"></param>
    public static void RegisterAreaTODManager(AreaTODManager areaTODManager)
    {
        if (areaTODManager == null)
        {
            return;
        }

        // Level 0 deactivates the manager's object, 1 enables area TOD only, and 2 or more also
        // enables global TOD. Unlike SetQualityLevelRunTimeData, this does not call ApplyTODEffect
        // or RecoverOriginalState.
        m_AreaTODManager = areaTODManager;
        int confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.TODSystemEnable);
        m_AreaTODManager.gameObject.SetActive(confLevel > 0);
        m_AreaTODManager.AreaTODEnable = confLevel > 0;
        m_AreaTODManager.GlobalTODEnable = confLevel > 1;
    }

    /// <summary>
    /// 注册关卡中的植被碰撞触发器
    /// </summary>
    /// <param name="vegeCollisionTriggerBatched"></param>
    public static void RegisterVegetationCollisionTriggerBatched(VegeCollisionTriggerBatched vegeCollisionTriggerBatched)
    {
        if (vegeCollisionTriggerBatched == null)
        {
            return;
        }

        m_VegeCollisionTriggers.Add(vegeCollisionTriggerBatched);
        // Level 0 hides the trigger object, 1 shows it without collision, 2 collides with the main
        // player only, and 3 collides with everyone. Any other value leaves the object as it was,
        // although it is still added to the list.
        int confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.VegetationCollision);
        if (confLevel == 0)
        {
            vegeCollisionTriggerBatched.gameObject.SetActive(false);
        }

        else if (confLevel == 1)
        {
            vegeCollisionTriggerBatched.gameObject.SetActive(true);
            vegeCollisionTriggerBatched.CollisionEnable = false;
        }

        else if (confLevel == 2)
        {
            vegeCollisionTriggerBatched.gameObject.SetActive(true);
            vegeCollisionTriggerBatched.CollisionEnable = true;
            vegeCollisionTriggerBatched.MainPlayerOnly = true;
        }

        else if (confLevel == 3)
        {
            vegeCollisionTriggerBatched.gameObject.SetActive(true);
            vegeCollisionTriggerBatched.CollisionEnable = true;
            vegeCollisionTriggerBatched.MainPlayerOnly = false;
        }
    }

    /// <summary>
    /// 注册场景中的水面
    /// </summary>
    /// <param name="waterArea"></param>
    public static void RegisterWaterArea(WaterArea waterArea)
    {
        if (waterArea == null)
        {
            return;
        }

        m_WaterAreas.Add(waterArea);
        // A water area stays active only when WaterAreaEnable is above 0. With the default row
        // 0,0,1,1, that means quality indexes 2 and 3.
        int confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.WaterAreaEnable);
        waterArea.gameObject.SetActive(confLevel > 0);
    }

    /// <summary>
    /// 注册场景的地形效果控制器
    /// </summary>
    /// <param name="terrainEffectControl"></param>
    public static void RegisterTerrainEffectControl(TerrainEffectControl terrainEffectControl)
    {
        if (terrainEffectControl == null)
        {
            return;
        }

        // Here any positive level turns the wet effect on. SetQualityLevelRunTimeData instead
        // needs a level above 1 for wet terrain and uses above 0 for the component's enabled flag.
        m_TerrainEffectContorl = terrainEffectControl;
        int confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.TerrainEffectEnable);
        m_TerrainEffectContorl.SetWetTerrainEffectEnable(confLevel > 0);
    }

    /// <summary>
    /// 注册场景模型(角色)的局部特效管理对象到这里
    /// </summary>
    /// <param name="materialEffectController"></param>
    public static void RegisterMaterialEffectController(MaterialEffectController materialEffectController)
    {
        if (materialEffectController == null)
        {
            return;
        }

        // There is no duplicate check, and the controller receives the current level as it joins.
        // Its hang-effect slot is handled by the HangEffect methods, not here.
        m_MaterialEffectControllers.Add(materialEffectController);
        materialEffectController.SetQualityLevel(m_CurrentLevel);
    }

    /// <summary>
    /// 反注册场景模型(角色)的局部特效管理对象
    /// </summary>
    /// <param name="materialEffectController"></param>
    public static void UnRegisterMaterialEffectController(MaterialEffectController materialEffectController)
    {
        if (materialEffectController == null)
        {
            return;
        }

        m_MaterialEffectControllers.Remove(materialEffectController);

        // Gives back the quota slot when the controller still held one as an other player.
        if (materialEffectController.HangEffectEnabled && materialEffectController.isOtherPlayer)
            mHangEffectPlayerCount--;
    }

    /// <summary>
    /// 如果当前角色不属于主角，而且其他角色的数量已经超出限制，则不会进行操作和 Controller 的 HangEffectEnabled 一致。反之，如果当前角色属于主角，或者其他角色的数量没有超出限制，让其强制挂载入窥敌特效。
    /// 调用这个函数，影响的是 HangEffectEnabled。
    /// </summary>
    public static void HangEffectAutoHideApply(MaterialEffectController materialEffectController)
    {
        if (materialEffectController == null)
        {
            return;
        }

        // The main player always gets the effect and never takes a quota slot.
        if (materialEffectController.isMainPlayer)
        {
            materialEffectController.HangEffectEnabled = true;
            materialEffectController.SetQualityLevel(m_CurrentLevel);
            return;
        }

        if (materialEffectController.isOtherPlayer)
        {
            // The quota is the ShowActorCountEnable value times 0.333, truncated to an int. At
            // index 3, 20 × 0.333 = 6.66 gives 6 other players; at index 0, 1 × 0.333 gives 0, so
            // no other player gets the effect.
            int maxNum = (int)(GetSingleEffectQualityConf(SingleEffectQualityConf.ShowActorCountEnable) * EffectChaRateThreshold);
            if (mHangEffectPlayerCount < maxNum)
            {
                // The count rises only when a slot is granted. A refused controller has its effect
                // off and holds no slot.
                mHangEffectPlayerCount++;
                materialEffectController.HangEffectEnabled = true;
                materialEffectController.SetQualityLevel(m_CurrentLevel);
            }
            else
            {
                materialEffectController.HangEffectEnabled = false;
                materialEffectController.SetQualityLevel(m_CurrentLevel);
            }
        }
        else {
            // Controllers that are neither the main player nor an other player always get the
            // effect and take no slot.
            materialEffectController.HangEffectEnabled = true;
            materialEffectController.SetQualityLevel(m_CurrentLevel);
        }
    }

    public static void HangEffectAutoHideRelease(MaterialEffectController materialEffectController)
    {
        if (materialEffectController == null)
        {
            return;
        }

        // The main player's effect is turned off without touching the count.
        if (materialEffectController.isMainPlayer)
        {
            materialEffectController.HangEffectEnabled = false;
            materialEffectController.SetQualityLevel(m_CurrentLevel);
            return;
        }

        // Only a controller that holds the effect gives a slot back. A second release call frees
        // nothing, since the flag is already false after the first.
        if (materialEffectController.HangEffectEnabled)
        {
            if (mHangEffectPlayerCount > 0 && materialEffectController.isOtherPlayer)
                mHangEffectPlayerCount--;
            materialEffectController.HangEffectEnabled = false;
            materialEffectController.SetQualityLevel(m_CurrentLevel);
        }
    }

    /// <summary>
    /// Uses the same bookkeeping as HangEffectAutoHideRelease for controllers being disposed,
    /// except that ResumeOnDispose takes the place of SetQualityLevel.
    /// </summary>
    public static void HangEffectReleaseOnDispose(MaterialEffectController materialEffectController)
    {
        if (materialEffectController == null)
        {
            return;
        }

        if (materialEffectController.isMainPlayer)
        {
            materialEffectController.HangEffectEnabled = false;
            materialEffectController.ResumeOnDispose();
            return;
        }

        if (materialEffectController.HangEffectEnabled)
        {
            if (mHangEffectPlayerCount > 0 && materialEffectController.isOtherPlayer)
                mHangEffectPlayerCount--;
            materialEffectController.HangEffectEnabled = false;
            materialEffectController.ResumeOnDispose();
        }
    }

    /// <summary>
    /// 判断其他玩家是否还有显示窥敌特效的份额
    /// </summary>
    public static bool CanOtherPlayerShowEffect()
    {
        // Uses the same quota formula as HangEffectAutoHideApply but does not take a slot.
        int maxNum = (int)(GetSingleEffectQualityConf(SingleEffectQualityConf.ShowActorCountEnable) * EffectChaRateThreshold);
        return (mHangEffectPlayerCount < maxNum);
    }

    /// <summary>
    /// 注册场景的世界光系统管理器
    /// </summary>
    /// <param name="dls"></param>
    public static void RegisterDLSSystem(DLSSystem dls)
    {
        if (dls == null)
        {
            return;
        }

        m_DLSSystem = dls;
        // The DLS object stays active only when DLSSystemEnable is above 0.
        int confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.DLSSystemEnable);
        m_DLSSystem.gameObject.SetActive(confLevel > 0);
    }

    /// <summary>
    /// 注册场景材质到场景管理器，以收集这些材质的有关信息
    /// </summary>
    /// <param name="obj"></param>
    public static void RegisterMats(GameObject obj)
    {
        // Unity's bool test on the manager is false when it is null or destroyed, so materials
        // sent before a TOD manager registers are dropped, not queued.
        if (m_AreaTODManager)
        {
            m_AreaTODManager.RegisterGameObject(obj, null);
        }
    }
    public static void RegisterMats(GameObject obj,Material mat)
    {
        if (m_AreaTODManager)
        {
            // Wraps the single material in a one-element array for the same call.
            Material[] arr = new Material[]{mat};
            m_AreaTODManager.RegisterGameObject(obj, arr);
        }
    }
    public static void RegisterMats(GameObject obj, Material[] mats)
    {
        if (m_AreaTODManager)
        {
            m_AreaTODManager.RegisterGameObject(obj, mats);
        }
    }
    public static void UnRegisterMats(GameObject obj)
    {
        if (m_AreaTODManager)
        {
            m_AreaTODManager.UnRegisterGameObject(obj);
        }
    }

    public static void RegisterETADirectionalLight(ETA_DirectionalLight light)
    {
        if (light != null)
        {
            // Null lights are ignored; there is no duplicate check.
            m_ETA_DirectionalLight.Add(light);
        }
    }

    public static void RegisterAreaSound(AreaSound areaSound)
    {
        if (areaSound != null)
        {
            // An area sound is deactivated when effect sound is closed, yet it is still listed, so
            // EngineEffectsAudioSwitch and SetNewAudioListener still reach it.
            if (PlayerPreferenceData.CloseEffectSound)
                areaSound.gameObject.SetActive(false);

            m_AreaSounds.Add(areaSound);
        }
    }

    public static void UnRegisterAreaSound(AreaSound areaSound)
    {
        if (areaSound != null)
        {
            m_AreaSounds.Remove(areaSound);
        }
    }

    public static void RegisterClothInstance(ClothInterface clothIns)
    {
        if (clothIns != null)
        {
            m_ClothInstances.Add(clothIns);

            int confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.PhysicsClothEnable);

            // Here only level 0 acts, by closing the cloth; a positive level leaves it as it was.
            // SetQualityLevelRunTimeData, by contrast, opens every listed cloth when the level is
            // positive.
            if (confLevel == 0)
            {
                clothIns.CloseCloth();
            }
        }
    }

    public static void UnRegisterClothInstance(ClothInterface clothIns)
    {
        if (clothIns != null)
        {
            m_ClothInstances.Remove(clothIns);
        }
    }

    public static void RegisterLightningEffect(LightningEffect lightningEffect)
    {
        if (lightningEffect != null)
        {
            // Each registered effect feeds the maximum taken in UpdateAmplifyPostEffect and
            // GetLightningBrightnessFactor. There is no duplicate check, and a duplicate would not
            // change a maximum.
            m_LightningEffects.Add(lightningEffect);
        }
    }

    public static void UnRegisterLightningEffect(LightningEffect lightningEffect)
    {
        if (lightningEffect != null)
        {
            m_LightningEffects.Remove(lightningEffect);
        }
    }

    public static void RegisterUIEffectObject(GameObject obj)
    {
        if (obj == null)
        {
            return;
        }

        m_UIEffectObjects.Add(obj);
        // Objects arrive hidden when SceneSmallObjDisable is below 2; otherwise their state is
        // left alone. SetQualityLevelRunTimeData later sets every listed object, skipping null
        // entries.
        if( GetSingleEffectQualityConf(SingleEffectQualityConf.SceneSmallObjDisable) < 2 )
        {
            obj.SetActive(false);
        }
    }

    public static void UnRegisterUIEffectObject(GameObject obj)
    { 
        // No null check is needed, because List.Remove simply returns false for an item it does
        // not hold.
        m_UIEffectObjects.Remove(obj);
    }

    public static UnityEngine.Object SimpleShadowObject
    {
        get
        {
            // Unity's == null is also true for a destroyed asset, so the load is retried in that
            // case too.
            if (m_SimpleShadowObject == null)
            {
                m_SimpleShadowObject = Resources.Load("SimpleShadowPanelObject");
            }
            return m_SimpleShadowObject;
        }
    }

    //  请求亮度饱和后后处理的系数
    public static float GetLightningBrightnessFactor()
    {
        // Takes the maximum of each lightning effect's brightness factor, starting from 0, so
        // negative factors never bring the result below 0.
        float alpha = 0;
        for (int i = 0; i < m_LightningEffects.Count; ++i)
        {
            float factor = m_LightningEffects[i].GetLightningBrightnessFactor();
            if (alpha < factor)
            {
                alpha = factor;
            }
        }

        return alpha;
    }

    public static List<ObjTransPos> CollisionObjTransPos
    {
        // Returns the live list. Callers see later registrations, and any change they make alters
        // what UpdateLogic updates.
        get { return m_VegeCollisionObjTransPos; }
    }

    public static void SetShadowIntensity(float intensity)
    {
        // Only stores the value in the public field; nothing in this method pushes it to
        // materials.
        mCurrShadowIntensity = intensity;
    }

    public static void SetShadowDirection(Vector3 dir, bool isDirectionLight = true)
    {
        // With a directional light, dir is the shadow direction for every controller. Otherwise
        // dir is a light position, and each controller gets the vector from that position to its
        // owner: an owner at (5,0,0) and a light at (1,0,0) give (4,0,0). Null controllers are
        // skipped.
        if (isDirectionLight)
        {
            for (int j = 0; j < m_MaterialEffectControllers.Count; ++j)
            {
                MaterialEffectController meCtrl = m_MaterialEffectControllers[j];
                if (meCtrl != null)
                {
                    meCtrl.SetShadowDirection(dir);
                }
            }
        }
        else//计算一种拐角光方向
        {
            for (int j = 0; j < m_MaterialEffectControllers.Count; ++j)
            {
                MaterialEffectController meCtrl = m_MaterialEffectControllers[j];
                if (meCtrl != null)
                {
                    Vector3 dir1 = meCtrl.GetOwnerPosition() - dir;
                    meCtrl.SetShadowDirection(dir1);
                }
            }
        }
    }

    public static AreaTODManager GetAreaTODManager()
    {
        return m_AreaTODManager;
    }

    public static DLSSystem GetDLSSystem()
    {
        return m_DLSSystem;
    }

    //////////////////////////////////////////////////////////////////////////
    //  specific logic
    public static void RegisterFinishedCollectingSceneMaterialListener(NotifySceneMaterialCollected notify)
    {
        // If the same method is added twice with +=, it is called twice; each -= removes one copy.
        m_Listeners += notify;
    }
    public static void UnRegisterFinishedCollectingSceneMaterialListener(NotifySceneMaterialCollected notify)
    {
        m_Listeners -= notify;
    }

    public static void OnNotifySceneMaterialCollected()
    {
        if (m_Listeners != null)
        {
            // Listeners run synchronously, in the order they were added.
            m_Listeners();
        }
    }

    public static void ValidSavedQualityToRunTimeData()
    {
        // Re-applies the saved level without saving it again.
        SetQualityLevelRunTimeData((QualityLevel)PlayerPreferenceData.GameQualityLevel);
    }

    public static void SetQualityLevelRunTimeData(QualityLevel level)
    {
        // Must come first, because every GetSingleEffectQualityConf call below reads
        // m_CurrentLevel; setting it later would apply the previous level's values.
        m_CurrentLevel = level;
        Debug.Log("EngineEffectInterface.SetQualityLevelRunTimeData() level = " + level);

        //  切换画质时快速释放一次假実体和特效实体
        if( GameManager.gameManager != null && GameManager.gameManager.EffectManager != null )
        {
            // Flushes the effect pool, passing false, before any new setting takes effect.
            GameManager.gameManager.EffectManager.RemoveAllEffectFromPool(false);
        }

        int confLevel = 0;

        //  画质级别切换，修改引擎配置
        confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.ShaderLODLevel);
        // The raw table value becomes the global shader LOD cap.
        Shader.globalMaximumLOD = confLevel;

        //  画质级别切换，修改引擎配置
        confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.BlendWeight);
        // 0 selects one bone per vertex and any other value two; the default row is 1 at every
        // level.
        QualitySettings.blendWeights = (confLevel == 0) ? BlendWeights.OneBone : BlendWeights.TwoBones;

        //  画质级别切换，修改引擎配置
        confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.ReduceUpdateRate);
        // A ReduceUpdateRate value of 0 turns on the alternating-frame mode; any other value, such
        // as the default 1, updates every frame. m_updateOneFrame is not reset here.
        m_bReduceUpdateRate = confLevel == 0;

        confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.NPCPoolMaxCacheNum);
        // Pool and loading limits are copied straight from the table into the objects that use
        // them.
        Singleton<ObjManager>.getInstance().maxCacheNum = confLevel;
        confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.NPCPoolMaxCacheType);
        Singleton<ObjManager>.getInstance().maxCacheType = confLevel;
        confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.AsyncLoadAssetEnable);
        BundleManager.AsyncLoadAsset = confLevel > 0;
        confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.LoginRoleSceneLoadCount);
        LoginUILogic.maxLoadRoleSceneCount = confLevel;

        //  切换关卡内植被碰撞触发器
        confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.VegetationCollision);
        // Handles the same four cases as RegisterVegetationCollisionTriggerBatched, except that
        // the final branch here also treats values above 3 as full collision.
        if (confLevel == 0)
        {
            for (int i = 0; i < m_VegeCollisionTriggers.Count; ++i)
            {
                m_VegeCollisionTriggers[i].gameObject.SetActive(false);
            }
        }
        else if (confLevel == 1)
        {
            for (int i = 0; i < m_VegeCollisionTriggers.Count; ++i)
            {
                m_VegeCollisionTriggers[i].gameObject.SetActive(true);
                m_VegeCollisionTriggers[i].CollisionEnable = false;
            }
        }
        else if (confLevel == 2)
        {
            for (int i = 0; i < m_VegeCollisionTriggers.Count; ++i)
            {
                m_VegeCollisionTriggers[i].gameObject.SetActive(true);
                m_VegeCollisionTriggers[i].CollisionEnable = true;
                m_VegeCollisionTriggers[i].MainPlayerOnly = true;
            }
        }
        else
        {
            for (int i = 0; i < m_VegeCollisionTriggers.Count; ++i)
            {
                m_VegeCollisionTriggers[i].gameObject.SetActive(true);
                m_VegeCollisionTriggers[i].CollisionEnable = true;
                m_VegeCollisionTriggers[i].MainPlayerOnly = false;
            }
        }

        //  关卡的场景管理器启用条件
        confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.TODSystemEnable);
        // Level meanings match RegisterAreaTODManager. Below level 2 the manager also restores its
        // original state, and area effects are enabled only at 2 or more. When no manager is
        // registered, nothing here runs, including the area effect loop.
        if (m_AreaTODManager)
        {
            m_AreaTODManager.gameObject.SetActive(confLevel > 0);
            m_AreaTODManager.AreaTODEnable = confLevel > 0;
            m_AreaTODManager.GlobalTODEnable = confLevel > 1;
            m_AreaTODManager.ApplyTODEffect();
            if (confLevel < 2)
            {
                m_AreaTODManager.RecoverOriginalState();
            }

            for (int i = 0; i < m_AreaEffects.Count; ++i)
            {
                m_AreaEffects[i].enabled = (confLevel > 1);
            }
        }

        //  关卡中的世界光启用条件
        confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.DLSSystemEnable);
        if (m_DLSSystem)
        {
            m_DLSSystem.gameObject.SetActive(confLevel > 0);
        }

        //  关卡中的水域效果启用条件
        confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.WaterAreaEnable);
        for (int i = 0; i < m_WaterAreas.Count; ++i)
        {
            m_WaterAreas[i].gameObject.SetActive(confLevel > 0);
        }

        confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.TerrainEffectEnable);
        if (m_TerrainEffectContorl != null)
        {
            // The component is enabled above 0, but the wet effect is on only above 1.
            m_TerrainEffectContorl.enabled = (confLevel > 0);
            m_TerrainEffectContorl.SetWetTerrainEffectEnable(confLevel > 1);
        }

        //  物理布料模拟系统启用条件
        confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.PhysicsClothEnable);
        // Unlike RegisterClothInstance, a positive level here actively opens every listed cloth.
        if (confLevel > 0)
        {
            for (int i = 0; i < m_ClothInstances.Count; ++i)
            {
                m_ClothInstances[i].OpenCloth();
            }
        }
        else
        {
            for (int i = 0; i < m_ClothInstances.Count; ++i)
            {
                m_ClothInstances[i].CloseCloth();
            }
        }

        //  关卡内小型道具开关
        confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.SceneSmallObjDisable);
        // At 2 or more, small objects, common UI effects and every live UI effect object are
        // shown; at 1 or 0 all three are hidden. Destroyed or null entries in the UI list are
        // skipped, not removed.
        if (confLevel >= 2)
        {
            //  画质级别切换，修改所有场景物件渲染设置
            ShowSmallObjectInScene(true);
            UIManager.SetCommonEffectState(true);
            for (int i = 0; i < m_UIEffectObjects.Count; ++i )
            {
                if (m_UIEffectObjects[i] == null)
                    continue;
                m_UIEffectObjects[i].SetActive(true);
            }
        }

        else if (confLevel == 1)
        {
            ShowSmallObjectInScene(false);
            UIManager.SetCommonEffectState(false);
            for (int i = 0; i < m_UIEffectObjects.Count; ++i)
            {
                if (m_UIEffectObjects[i] == null)
                    continue;
                m_UIEffectObjects[i].SetActive(false);
            }
        }

        else
        {
            ShowSmallObjectInScene(false);
            UIManager.SetCommonEffectState(false);
            for (int i = 0; i < m_UIEffectObjects.Count; ++i)
            {
                if (m_UIEffectObjects[i] == null)
                    continue;
                m_UIEffectObjects[i].SetActive(false);
            }
        }

        // The scene effect root is updated after the small objects, again from
        // SceneSmallObjDisable and the HideSceneEffect preference.
        SetSceneEffectActiveByConf();

        confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.ScreenGrayEnable);
        // Only a 0 forces the grey effect off; a positive value leaves it as it was.
        if (confLevel == 0)
        {
            //  greyscale effect is not supported
            MainCameraControl.EnableGreySceneEffect(false);
        }

        confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.OccTransparentEnable);
        // Both transparency systems follow this one switch.
        if (confLevel == 0)
        {
            OccTransparent.bRunFunction = false;
            AutoTransparent.bRunFunction = false;
        }
        else
        {
            OccTransparent.bRunFunction = true;
            AutoTransparent.bRunFunction = true;
        }

        //  所有引擎的特有效果
        for (int i = 0; i < m_EngineEffects.Count; ++i)
        {
            // Effects and controllers receive the level argument, which equals m_CurrentLevel as
            // set at the top.
            m_EngineEffects[i].SetQualityLevel(level);
        }

        //  模型(角色)局部效果控制器
        for (int i = 0; i < m_MaterialEffectControllers.Count; ++i)
        {
            m_MaterialEffectControllers[i].SetQualityLevel(level);
        }

        //  real time shadow
        confLevel = GetSingleEffectQualityConf(SingleEffectQualityConf.RealTimeShadow);
        // Any nonzero value selects hard shadows only.
        if (confLevel == 0)
        {
            //  real time shadow does not enable.
            QualitySettings.shadows = ShadowQuality.Disable;
        }
        else
        {
            //  real time shadow enables.
            QualitySettings.shadows = ShadowQuality.HardOnly;
        }
        
    }

    public static void SetQualitySaveData(QualityLevel level)
    {
        Debug.Log("EngineEffectInterface.SetQualitySaveData() level = " + level);

        //  储存当前级别
        PlayerPreferenceData.GameQualityLevel = (int)level;
        // MaxPlayerNum is read at the new level's index rather than m_CurrentLevel, so it is
        // correct even before SetQualityLevelRunTimeData runs. With the defaults, index 2 stores
        // 15.
        PlayerPreferenceData.MaxPlayerNum = mEffectQualityDefaultConfArray[(int)SingleEffectQualityConf.ShowActorCountEnable].conf[(int)level];
    }

    //  切换画质
    private static void setQualityLevel(QualityLevel level)
    {
        // Saves first, then applies; the apply step reads the level argument, not the saved data.
        SetQualitySaveData(level);
        SetQualityLevelRunTimeData(level);
    }

    //  获取当前的引擎画质级别
    public static QualityLevel GetQualityLevel()
    {
        return m_CurrentLevel;
    }

    public static MemoryLevel GetMemoryLevel()
    {
        return m_CurrentMemoryLevel;
    }

    //  预定角色材质效果功能，以方便以后手动设置角色材质效果是否使用
    public static bool IsMaterialEffectEnable()
    {
        // Character material effects count as enabled whenever ActorShaderLevel is above 0.
        return GetSingleEffectQualityConf(SingleEffectQualityConf.ActorShaderLevel) > 0;
    }

    public static bool CanAutoTransparent()
    {
        return GetSingleEffectQualityConf(SingleEffectQualityConf.OccTransparentEnable) > 0;
    }

    public static bool IsRagdollEnable()
    {
        return GetSingleEffectQualityConf(SingleEffectQualityConf.RagdollEnable) > 0;
    }
    public static bool IsActorFootEffectEnable()
    {
        // Foot and ghost effects share one scale, ActorEffectLevel: foot effects need at least 1
        // and ghost effects at least 2.
        return GetSingleEffectQualityConf(SingleEffectQualityConf.ActorEffectLevel) > 0;
    }

    public static bool IsActorGhostEffectEnable()
    {
        // With the default row 0,0,1,1, ghost effects stay off at every level unless a config row
        // raises the value to 2.
        return GetSingleEffectQualityConf(SingleEffectQualityConf.ActorEffectLevel) > 1;
    }

    /// <summary>
    /// 获取指定的引擎特效配置
    /// </summary>
    /// <param name="seqc">特效配置枚举</param>
    public static int GetSingleEffectQualityConf(SingleEffectQualityConf seqc)
    {
        // Values at or past Num read as 0, which callers testing for a positive value treat as
        // off.
        if( seqc >= SingleEffectQualityConf.Num )
        {
            return 0;
        }
        
        // The current level's int value indexes the four-slot array, so levels must map to 0 to 3.
        // With the defaults at index 3, TODSystemEnable returns 2.
        int index = (int)m_CurrentLevel;
        return mEffectQualityDefaultConfArray[(int)seqc].conf[index];
    }

    //////////////////////////////////////////////////////////////////////////
    //  auxiliary class
    public struct SingleEffectQualityDefaultConf
    {
        /// <summary>
        /// Four values indexed by quality level. Because this struct holds an array reference,
        /// copies share the same array, so writing conf[i] through a copy changes the table.
        /// </summary>
        public int[] conf;
        public SingleEffectQualityDefaultConf(int vl, int l, int m, int h)
        {
            conf = new int[4];
            conf[0] = vl;
            conf[1] = l;
            conf[2] = m;
            conf[3] = h;
        }
    }
}
