/*
 * Shows or hides a reward tab's tip marker by toggling m_tipSprite's active state. Both calls do
 * nothing when no sprite is assigned.
 */
using UnityEngine;
namespace Games.DJReward
{
    class RewardTipItem : MonoBehaviour
    {
        public GameObject m_tipSprite;

        public void SetTips()
        {
            if (m_tipSprite != null)
            {
                m_tipSprite.SetActive(true);
            }
        }

        public void RemoveTips()
        {
            if (m_tipSprite != null)
            {
                m_tipSprite.SetActive(false);
            }
        }
    }
}
