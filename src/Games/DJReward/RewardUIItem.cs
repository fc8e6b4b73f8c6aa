/*
 * Holds the Inspector references for one daily reward entry.
 */
using UnityEngine;
namespace Games.DJReward
{
    class RewardUIItem : MonoBehaviour
    {
        public GameObject Item;                     // 每天的道具
        public GameObject ItemParent;               // 存放道具的UI
    }
}
