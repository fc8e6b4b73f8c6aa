/*
 * Keeps runtime systems in step with the player's preference values. A static table maps each
 * preference key string to a handler, and OnPlayerPreferenceDataChange looks the key up and runs
 * it. Each handler reads the current value from PlayerPreferenceData and pushes it to the systems
 * involved: character effects, head info boards, sound managers, quality settings and the
 * ReplayKit panel. Callers must therefore write the preference first and then report its key, and
 * SetDefaultSetting follows that order for every key.
 */
using UnityEngine;
using System.Collections.Generic;

public class ConfigGameSetting
{
    /// <summary>
    /// Filled once by the static constructor; Dictionary.Add throws on a repeated key, so each key
    /// appears once, and the friend request entry is registered as keyDonotFastFriendRequest rather
    /// than by its property name.
    /// </summary>
    private static Dictionary<string, System.Action> allHandler = new Dictionary<string, System.Action>();

    private static GameObject SceneEffectRoot;//所有场景常驻特效的根节点，用于隐藏或显示 

    static ConfigGameSetting()
    {
        allHandler.Add("MaxPlayerNum", OnMaxPlayerNumChanged);
        allHandler.Add("HidePlayerEffect", OnHidePlayerEffectChanged);
        allHandler.Add("HideSceneEffect", OnHideSceneEffectChanged);
        allHandler.Add("GameQualityLevel", OnGameQualityLevelChanged);
        allHandler.Add("CloseBGMSound", OnCloseBGMSoundChanged);
        allHandler.Add("HidePlayerTongFlag", OnHidePlayerTongFlagChanged);
        allHandler.Add("HidePlayerTitle", OnHidePlayerTitleChanged);
        allHandler.Add("CloseEffectSound", OnCloseEffectSoundChanged);
        allHandler.Add("HideSelfEffect", OnHideSelfEffectChanged);
        allHandler.Add("keyDonotFastFriendRequest", OnDonotFastFriendRequestChanged);
        allHandler.Add("EnableReplayKit", OnReplayKitChanged);
    }

    /// <summary>
    /// Each default is stored before its handler runs, because the handlers read
    /// PlayerPreferenceData rather than taking a value; the defaults are 50 visible players,
    /// quality level 0 and every other switch off.
    /// </summary>
    public static void SetDefaultSetting()
    {
        PlayerPreferenceData.MaxPlayerNum = 50;
        OnPlayerPreferenceDataChange("MaxPlayerNum");

        PlayerPreferenceData.HidePlayerEffect = false;
        OnPlayerPreferenceDataChange("HidePlayerEffect");

        PlayerPreferenceData.HideSceneEffect = false;
        OnPlayerPreferenceDataChange("HideSceneEffect");

        PlayerPreferenceData.GameQualityLevel = 0;
        OnPlayerPreferenceDataChange("GameQualityLevel");

        PlayerPreferenceData.CloseBGMSound = false;
        OnPlayerPreferenceDataChange("CloseBGMSound");

        PlayerPreferenceData.CloseEffectSound = false;
        OnPlayerPreferenceDataChange("CloseEffectSound");

        PlayerPreferenceData.HidePlayerTongFlag = false;
        OnPlayerPreferenceDataChange("HidePlayerTongFlag");

        PlayerPreferenceData.HidePlayerTitle = false;
        OnPlayerPreferenceDataChange("HidePlayerTitle");

        PlayerPreferenceData.HideSelfEffect = false;
        OnPlayerPreferenceDataChange("HideSelfEffect");

        PlayerPreferenceData.DonotFastFriendRequest = false;
        OnPlayerPreferenceDataChange("keyDonotFastFriendRequest");

        PlayerPreferenceData.EnableReplayKit = false;
        OnPlayerPreferenceDataChange("EnableReplayKit");
    }

    /// <summary>
    /// Unknown keys and null handlers are ignored silently, so a misspelled key changes the stored
    /// value but not the runtime state.
    /// </summary>
    public static void OnPlayerPreferenceDataChange(string key)
    {
        if (allHandler.ContainsKey(key) && allHandler[key] != null)
        {
            allHandler[key]();
        }
    }

    static void OnMaxPlayerNumChanged()
    {
        Singleton<AutoHideChaHandler>.Instance.OnHidePlayerNumChanged();
    }

    /// <summary>
    /// Applies to characters currently in view and to every registered ride and weapon effect
    /// handler; a hide value of true becomes a show value of false.
    /// </summary>
    static void OnHidePlayerEffectChanged()
    {
        foreach (var pair in Singleton<AutoHideChaHandler>.Instance.ShowModelListInView)
        {
            if (pair.Value != null)
            {
                pair.Value.HideOrShowEffect(!PlayerPreferenceData.HidePlayerEffect);
            }
        }

        int effectHandlerCount = RideAndWeaponEffectHandler.allEffectHandler.Count;
        bool shouldShowEffect = !PlayerPreferenceData.HidePlayerEffect;
        for (int i = 0; i < effectHandlerCount; i++)
        {
            RideAndWeaponEffectHandler.allEffectHandler[i].HandleEffect(shouldShowEffect, false);
        }
    }

    static void OnHideSelfEffectChanged()
    {
        if (Singleton<ObjManager>.Instance.PlayerCha != null)
        {
            Singleton<ObjManager>.Instance.PlayerCha.HideOrShowEffect(!PlayerPreferenceData.HideSelfEffect);
        }
        
        int effectHandlerCount = RideAndWeaponEffectHandler.allEffectHandler.Count;
        bool shouldShowEffect = !PlayerPreferenceData.HideSelfEffect;
        for (int i = 0; i < effectHandlerCount; i++)
        {
            // Same loop as the player effect handler but with the second argument true, so the two
            // preferences reach the handlers as separate calls.
            RideAndWeaponEffectHandler.allEffectHandler[i].HandleEffect(shouldShowEffect, true);
        }
    }

    static void OnHideSceneEffectChanged()
    {
        //处理特效显示，包括沙尘,都是根据 Quality设置来的
        EngineEffectsInterface.SetSceneEffectActiveByConf();

    }

    /// <summary>
    /// Walks every character in the scene and refreshes titles for player characters only.
    /// </summary>
    static void OnHidePlayerTitleChanged()
    {
        if (Singleton<ObjManager>.Instance != null)
        {
            foreach (var pair in Singleton<ObjManager>.Instance.allClientChaIdInScene)
            {
                var cha = pair.Value as ClientCha;
                if (cha != null && cha.IsPlayer())
                {
                    cha.headInfoHodler.RefreshTitle(cha.Title, cha.TitleStyle, true);
                }
            }
        }
    }

    static void OnHidePlayerTongFlagChanged()
    {
        if (Singleton<ObjManager>.Instance != null)
        {
            foreach (var pair in Singleton<ObjManager>.Instance.allClientChaIdInScene)
            {
                var cha = pair.Value as ClientCha;
                if (cha != null && cha.headInfoHodler != null)
                {
                    cha.headInfoHodler.RefreshTongFlag(cha.TongInfo, true);
                }
            }
        }
    }

    /// <summary>
    /// The sound manager stores the inverse: closing BGM sets EnableBGM false, and if the manager
    /// is missing the change is skipped.
    /// </summary>
    static void OnCloseBGMSoundChanged()
    {
        if (GameManager.gameManager != null && GameManager.gameManager.SoundManager != null)
        {
            GameManager.gameManager.SoundManager.EnableBGM = !PlayerPreferenceData.CloseBGMSound;
        }
    }

    static void OnCloseEffectSoundChanged()
    {
        if (GameManager.gameManager != null && GameManager.gameManager.SoundManager != null)
        {
            GameManager.gameManager.SoundManager.EnableSFX = !PlayerPreferenceData.CloseEffectSound;
        }

        if (SceneSoundsMng.Instance() != null)
        {
            SceneSoundsMng.Instance().EnablePlaySounds = !PlayerPreferenceData.CloseEffectSound;
        }
    }

    static void OnGameQualityLevelChanged()
    {
        // The level is written to saved quality data before ValidSavedQualityToRunTimeData applies
        // it to runtime settings, so swapping these two calls would apply the old level.
        EngineEffectsInterface.SetQualitySaveData((QualityLevel)PlayerPreferenceData.GameQualityLevel);
        EngineEffectsInterface.ValidSavedQualityToRunTimeData();
    }

    static void OnDonotFastFriendRequestChanged()
    {
    }
    static void OnReplayKitChanged()
    {
        // The panel is opened only when the preference is on, the ReplayKit API is available, the
        // UI manager exists and the panel is not already shown; in every other case CloseUI is
        // called.
        if(PlayerPreferenceData.EnableReplayKit && IOSReplayKit.APIAvailable && UIManager.Instance() && !UIManager.Instance().IsUIShow(UIInfo.ReplayKit))
        {
            UIManager.ShowUI(UIInfo.ReplayKit, null, null);
        }
        else
        {
            UIManager.CloseUI(UIInfo.ReplayKit);
        }
    }
}
