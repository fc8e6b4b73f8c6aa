/*
 * Enters a power-saving state after a period without touches and leaves it on the next touch, or
 * when the app loses focus or pauses. OnUserNoTouch saves and lowers quality, brightness, frame
 * rate and the sound and effect settings, then subscribes OnUserHaveTouch to the touch event.
 * OnUserHaveTouch undoes each change and unsubscribes. CheckHasTouchEvent is the polling loop that
 * drives OnUserNoTouch.
 */
using UnityEngine;
using System.Collections;
using GCGame.Table;

public class PowerSavingWatcher : MonoBehaviour
{
    public float WaitUserTouchEventTime = 180;
    public int frequency = 10;
    public int WillSetScreenBrightness = 20;
    public bool bHasInPowerSavingModel = false;
    public bool bScreenInDarkModel = false;
    public int brightnessOldValue = 0;
    public bool bAutoSetBrightness = false;
    public bool bGameIsPause = false;
    public QualityLevel qlCache = QualityLevel.VeryLow;


    public void Awake()
    {
        // Two rows of the client/server config table supply the idle timeout passed to
        // HasUserTouchEvent and the target brightness.
        Tab_ConfigForClientAndServer config = TableManager.GetConfigForClientAndServerByID(14);
        WaitUserTouchEventTime = config.Value;

        config = TableManager.GetConfigForClientAndServerByID(15);
        WillSetScreenBrightness = config.Value;
    }

    IEnumerator CheckHasTouchEvent()
    {
        while (true)
        {
            bool hasTouchEvent = UIEventDefaultHandler.Instance.HasUserTouchEvent(WaitUserTouchEventTime);
            // Polls every frequency seconds. While the game is flagged as paused, an idle period
            // does not start power saving.
            if (!hasTouchEvent && !bGameIsPause)
            {
                OnUserNoTouch();
            }
            yield return new WaitForSeconds(frequency);
        }
    }

    public void OnUserNoTouch()
    {
        // Each early exit calls ClearUserTouchTime. Power saving starts only when the option is
        // on, the running scene is at least the login menu and the mode is not already active.
        if (!PlayerPreferenceData.AutoOpenPowerSaving)
        {
            UIEventDefaultHandler.Instance.ClearUserTouchTime();
            return;
        }

        if( GameManager.gameManager.RunningScene < (int)SCENE_TYPE.ST_LOGIN_MENU )
        {
            UIEventDefaultHandler.Instance.ClearUserTouchTime();
            return;
        }

        if (bHasInPowerSavingModel)
        {
            UIEventDefaultHandler.Instance.ClearUserTouchTime();
            return;
        }
        bHasInPowerSavingModel = true;
        // This subscription ends the mode: the next touch event calls OnUserHaveTouch, which
        // removes the handler again.
        UIEventDefaultHandler.Instance.HasTouchEvent += OnUserHaveTouch;

        if (Camera.main != null && Camera.main.enabled)
        {
            UIManager.Instance().UICamera.cachedCamera.enabled = false;
            UIManager.Instance().UIMsgCamera.cachedCamera.enabled = false;
        }

        // The four cache setters are paired with the Valid...Cache calls in OnUserHaveTouch, and
        // each change is applied by notifying ConfigGameSetting with its setting name.
        PlayerPreferenceData.BShowNoticeUI = false;
        PlayerPreferenceData.SetCloseBGMCacheValue(true);
        PlayerPreferenceData.SetCloseEffectSoundCache(true);
        PlayerPreferenceData.SetHidePlayerEffectCache(true);
        PlayerPreferenceData.SetHideSceneEffectCache(true);

        ConfigGameSetting.OnPlayerPreferenceDataChange("CloseBGMSound");
        ConfigGameSetting.OnPlayerPreferenceDataChange("CloseEffectSound");
        ConfigGameSetting.OnPlayerPreferenceDataChange("HidePlayerEffect");
        ConfigGameSetting.OnPlayerPreferenceDataChange("HideSceneEffect");

        int brightnessOrgValue = PlatformHelper.Instance().GetScreenBrightness();
        // Brightness only goes down: with a target of 20, a current 80 becomes 20, but a current
        // 10 stays 10. The original value is kept in brightnessOldValue for the restore.
        PlatformHelper.Instance().SetScreenBrightness(WillSetScreenBrightness > brightnessOrgValue ? brightnessOrgValue : WillSetScreenBrightness);
        qlCache = EngineEffectsInterface.GetQualityLevel();
        EngineEffectsInterface.SetQualityLevelRunTimeData(QualityLevel.VeryLow);
        Application.targetFrameRate = 20;
        brightnessOldValue = brightnessOrgValue;
        bScreenInDarkModel = true;
    }

    public void OnUserHaveTouch()
    {
        bHasInPowerSavingModel = false;
        // The frame rate is set to a fixed 30, not to a value saved before power saving.
        Application.targetFrameRate = 30;
        UIManager.Instance().UICamera.cachedCamera.enabled = true;
        UIManager.Instance().UIMsgCamera.cachedCamera.enabled = true;
        PlayerPreferenceData.BShowNoticeUI = true;
        EngineEffectsInterface.SetQualityLevelRunTimeData(qlCache);
        PlayerPreferenceData.ValidCloseBGMCacheValue();
        PlayerPreferenceData.ValidCloseEffectSoundCache();
        PlayerPreferenceData.ValidHidePlayerEffectCache();
        PlayerPreferenceData.ValidHideSceneEffectCache();

        // Only settings whose restored value is false are announced again; ones that stay true
        // keep the state applied on entry.
        if (!PlayerPreferenceData.CloseBGMSound)
        {
            ConfigGameSetting.OnPlayerPreferenceDataChange("CloseBGMSound");
        }
        if (!PlayerPreferenceData.CloseEffectSound)
        {
            ConfigGameSetting.OnPlayerPreferenceDataChange("CloseEffectSound");
        }
        if (!PlayerPreferenceData.HidePlayerEffect)
        {
            ConfigGameSetting.OnPlayerPreferenceDataChange("HidePlayerEffect");
        }
        if (!PlayerPreferenceData.HideSceneEffect)
        {
            ConfigGameSetting.OnPlayerPreferenceDataChange("HideSceneEffect");
        }

        UIEventDefaultHandler.Instance.HasTouchEvent -= OnUserHaveTouch;
        if (bScreenInDarkModel)
        {
            PlatformHelper.Instance().SetScreenBrightness(brightnessOldValue);
        }
        bScreenInDarkModel = false;
    }

    public void OnApplicationFocus(bool focus)
    {
        // Losing focus while darkened leaves power saving first, so the app is not left dim at low
        // quality in the background. Regaining focus clears the touch time and the pause flag.
        if (!focus && bScreenInDarkModel)
        {
            OnUserHaveTouch();
        }

        if (focus)
        {
            UIEventDefaultHandler.Instance.ClearUserTouchTime();
            bGameIsPause = false;
        }
        else
        {
            bGameIsPause = true;
        }
    }

    public void OnApplicationPause(bool pause)
    {
        if (pause && bScreenInDarkModel)
        {
            OnUserHaveTouch();
        }

        if (!pause)
        {
            UIEventDefaultHandler.Instance.ClearUserTouchTime();
            bGameIsPause = false;
        }
        else
        {
            bGameIsPause = true;
        }
    }

    public void OnApplicationQuit()
    {
        if (bHasInPowerSavingModel)
        {
            bHasInPowerSavingModel = false;
            UIEventDefaultHandler.Instance.HasTouchEvent -= OnUserHaveTouch;
        }
    }
}
