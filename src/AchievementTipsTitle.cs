/*
 * Fills the tooltip header labels: combat power, title name, and a level line made of nlevel
 * followed by a fixed Chinese suffix.
 */
using UnityEngine;

public class AchievementTipsTitle : MonoBehaviour
{
    public UILabel ZhanLiLabel;
    public UILabel AchievementLevelLabel;
    public UILabel AchievementNameLabel;
    public UISprite Icon;

       public void Init(long zhanli, string AchName,int nlevel)
       {
           this.ZhanLiLabel.text = zhanli.ToString();
        this.AchievementNameLabel.text = AchName;
          this.AchievementLevelLabel.text = nlevel.ToString() + "级成就称号";
    }
}
