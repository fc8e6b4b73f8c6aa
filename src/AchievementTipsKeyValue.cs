/*
 * Turns an attribute index and value into one key/value row of the achievement tooltip.
 * AchievementTipsManager.OnLoadAttrItemFinish calls it with the title's attribute index. Indexes 0
 * to 9 each pick a fixed Chinese label, and any other index leaves the key label empty.
 */
using UnityEngine;

public class AchievementTipsKeyValue : MonoBehaviour {
    public UILabel keyLabel;
    public UILabel valueLabel;

    public void Init(int nidenx, int value)
    {
        string str = string.Empty;
        switch (nidenx)
        {
            case 0:
                str = "生命上限";
                break;
            case 1:
                str = "物理攻击力";
                break;
            case 2:
                str = "法术攻击力";
                break;
            case 3:
                str = "物理防御力";
                break;
            case 4:
                str = "法术防御力";
                break;
            case 5:
                str = "暴击";
                break;
            case 6:
                str = "韧性";
                break;
            case 7:
                str = "真实伤害";
                break;
            case 8:
                str = "暴击伤害";
                break;
            case 9:
                str = "暴击减伤";
                break;
            default:
                break;
        }
        // The value is appended to whatever text the label already holds rather than replacing it:
        // value 30 on a label reading "+" gives "+30".
        this.valueLabel.text += value.ToString();
        keyLabel.text = str;
    }
}
