/*
 * A category button on the achievement panel. A click hands the button to UIAchievementLogic,
 * which hides the previous button's highlight, shows this one and lists achievements of its
 * CommondType.
 */
using UnityEngine;

    public class UIAchievementButton : MonoBehaviour
    {
        public AchievementCommand CommondType;
        public UISprite HighLightSprite;
        public UIAchievementLogic AchievementLogic;

        public void OnClick()
        {
            this.AchievementLogic.SetSelectedType(this);
        }

        public void ShowHighLight()
        {
            // Highlight calls do nothing when no sprite is assigned.
            if (HighLightSprite != null)
            {
                HighLightSprite.cachedGameObject.SetActive(true);
            }
        }

        public void HideHighLight()
        {
            if (HighLightSprite != null)
            {
                HighLightSprite.cachedGameObject.SetActive(false);
            }
        }
    }
