/*
 * Singleton holding name-board colours, filled once in the constructor and looked up by ColorType.
 */
using System.Collections.Generic;
using UnityEngine;

public class UINameBordDataConfig:Singleton<UINameBordDataConfig>
{
    public Dictionary<ColorType, Color> allColors;

    /// <summary>
    /// Friendly, Hostile and Death continue after PlayerName_Red, so they take the values 3, 4 and
    /// 5.
    /// </summary>
    public enum ColorType
    {
        MainPlayerName_Normal = 0,
        OtherPlayerName_Normal = 1,
        PlayerName_Red = 2,
        //阵营颜色
        Friendly,
        Hostile,
        Death,
    }

    public UINameBordDataConfig()
    {
        // Only five of the six ColorType values get an entry. PlayerName_Red is absent, so reading
        // it needs TryGetValue or ContainsKey to avoid KeyNotFoundException.
        allColors = new Dictionary<ColorType, Color>();

        allColors.Add(ColorType.MainPlayerName_Normal, new Color(0.99f, 0.92f, 0.55f, 1));//主角名称为黄色
        allColors.Add(ColorType.OtherPlayerName_Normal, new Color(255 / 255.0f, 255 / 255.0f, 255 / 255.0f, 1));//其他玩家名称为白色

        // Channels are written as 0–255 values divided by 255 into Unity's 0–1 range, e.g. 228 /
        // 255 ≈ 0.894.
        allColors.Add(ColorType.Friendly, new Color(124 / 255.0f, 228 / 255.0f, 0 / 255.0f, 1));
        allColors.Add(ColorType.Death, new Color(122 / 255.0f, 122 / 255.0f, 122 / 255.0f, 1));
        allColors.Add(ColorType.Hostile, new Color(255 / 255.0f, 0 / 255.0f, 0 / 255.0f, 1));
    }
}
