/*
 * Serializable preset of fog settings, two ambient colours (one for scenes, one for characters)
 * and a skybox, which RenderSettingSwitch applies to RenderSettings.
 */
using UnityEngine;

[System.Serializable]
public class RenderSettingData
{
    /// <summary>
    /// 渲染设置名称
    /// </summary>
    public string name = string.Empty;

    /// <summary>
    /// 是否使用雾效
    /// </summary>
    public bool fog = true;
    public Color fogColor = Color.gray;
    public FogMode fogMode = FogMode.Linear;
    public float fogDensity = 1.0f;
    public float fogStartDistance = -20f;
    public float fogEndDistance = 800f;

    public Color ambientLightScene = Color.white;
    public Color ambientLightCharacter = Color.white;

    public Material skybox;
}
