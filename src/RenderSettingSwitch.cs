/*
 * Applies one of a list of RenderSettingData presets to Unity's global RenderSettings, in play
 * mode and, through ExecuteInEditMode, in the editor. Update copies the public index into a
 * private one and applies the preset only when that index changes. OnValidate reapplies the preset
 * at the private index after inspector edits.
 */
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
public class RenderSettingSwitch : MonoBehaviour
{
    public enum RenderSettingScn
    {
        YaoZuXuanRen,
        XianZuXuanRen,
        RenZuXuanRen,
        XuanJueScene,
    }

    /// <summary>
    /// 0-YaoZuXuanRen
    /// </summary>
    public int m_currentIndex = 0;
    private int currentIndex = 0;
    private int lastIndex = 0;

    //进入选人的光照配置必须放第一个
    public List<RenderSettingData> renderSettingDatas = new List<RenderSettingData>();
    public string selectedName = string.Empty;

    public bool isScene = false;

    void Start () {
	
	}
	

	void Update () {

        currentIndex = m_currentIndex;

        // An index past the end of the list clears selectedName and applies nothing.
        if (currentIndex >= renderSettingDatas.Count)
        {
            selectedName = string.Empty;
            return;
        }

        // lastIndex starts at 0, so Update applies preset 0 only after another index has been
        // selected in between.
        if (lastIndex != currentIndex)
        {
            lastIndex = currentIndex;
            selectedName = renderSettingDatas[currentIndex].name;

            RenderSettings.fog = renderSettingDatas[currentIndex].fog;
            RenderSettings.fogColor = renderSettingDatas[currentIndex].fogColor;
            RenderSettings.fogMode = renderSettingDatas[currentIndex].fogMode;
            RenderSettings.fogDensity = renderSettingDatas[currentIndex].fogDensity;
            RenderSettings.fogStartDistance = renderSettingDatas[currentIndex].fogStartDistance;
            RenderSettings.fogEndDistance = renderSettingDatas[currentIndex].fogEndDistance;

            // isScene chooses the scene ambient colour; otherwise the character colour is used.
            RenderSettings.ambientLight = isScene == true ? renderSettingDatas[currentIndex].ambientLightScene : renderSettingDatas[currentIndex].ambientLightCharacter;
            RenderSettings.skybox = renderSettingDatas[currentIndex].skybox;
        }
    }

    /// <summary>
    /// Uses the enum's ordinal as the list index, so the list must be ordered like
    /// RenderSettingScn.
    /// </summary>
    public void SetRenderSettingCurIndex(RenderSettingScn index)
    {
        m_currentIndex = (int)index;
    }

    void OnValidate()
    {
        // Uses the index from the last Update rather than m_currentIndex, so a new index typed in
        // the inspector is applied by the next Update.
        if (currentIndex < 0 || currentIndex >= renderSettingDatas.Count)
        {
            return;
        }

        RenderSettings.fog = renderSettingDatas[currentIndex].fog;
        RenderSettings.fogColor = renderSettingDatas[currentIndex].fogColor;
        RenderSettings.fogMode = renderSettingDatas[currentIndex].fogMode;
        RenderSettings.fogDensity = renderSettingDatas[currentIndex].fogDensity;
        RenderSettings.fogStartDistance = renderSettingDatas[currentIndex].fogStartDistance;
        RenderSettings.fogEndDistance = renderSettingDatas[currentIndex].fogEndDistance;

        RenderSettings.ambientLight = isScene == true ? renderSettingDatas[currentIndex].ambientLightScene : renderSettingDatas[currentIndex].ambientLightCharacter;
        RenderSettings.skybox = renderSettingDatas[currentIndex].skybox;
    }
    
}
