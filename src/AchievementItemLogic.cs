/*
 * Fills one achievement row in an NGUI list from an AchievementData: name, description, point
 * reward, first item reward, progress bar, progress text and finish time. Start creates the reward
 * item cell under ItemCell_Parent. The recycling list identifies a row by the achievement id
 * stored in achieveMentId.
 */
using UnityEngine;

public class AchievementItemLogic : MonoBehaviour, IRecycleItemLogic<AchievementData>
{
    public UILabel Name;
    public UILabel Description;

    public UILabel RewardAchievementNumber;
    public UILabel RewardNumber;
    public UISprite RewardSprite;

    public UILabel Time;
    public UIProgressBar ProgressBarLogic;
    public UISprite AlreadyReceive;
    public UILabel ProgressLabel;


    public ItemCell ItemCellLogic;
    public int achieveMentId;
    public GameObject ItemCell_Parent;
    public GameObject ItemCell_BackPack;
    public Vector3 ItemCell_Position;

    public void Start()
    {
        // ItemCellLogic exists only after Start, so data assigned earlier fills everything except
        // the reward cell.
        GameObject go = NGUITools.AddChild(ItemCell_Parent,ItemCell_BackPack);
        if(go != null)
        {
            go.transform.localPosition = ItemCell_Position;
            ItemCellLogic = go.GetComponent<ItemCell>();
        }
    }

    private GameObject cachedGameObject;

    private Transform cachedTransform;

    /// <summary>
    /// Both getters store the reference on their first call and return the stored one afterwards.
    /// </summary>
    public GameObject GetCachedGameObject()
    {
        if (cachedGameObject == null)
        {
            cachedGameObject = gameObject;
        }

        return cachedGameObject;
    }

    public Transform GetCachedTransform()
    {
        if (cachedTransform == null)
        {
            cachedTransform = transform;
        }
        return cachedTransform;
    }

    public int GetCurrentItemDataSourceId()
    {
        return achieveMentId;;
    }

    public void SetCurrentItemDataSource(AchievementData data)
    {
        if(data != null && data.AchievementTableInfo != null)
        {
            achieveMentId = data.AchievementTableInfo.Id;
            Name.text = data.AchievementTableInfo.Name;
            Description.text = data.AchievementTableInfo.Description;

            RewardAchievementNumber.text = data.AchievementTableInfo.Point.ToString();
            // Only the first reward slot is shown, and its count is cast to ushort for the cell.
            int rewardItemId = data.AchievementTableInfo.GetRewardIDbyIndex(0);
            if(ItemCellLogic != null)
            {
                SItemUnitClient itemInfo  = SItemUnitClient.GetSItemDataByModelID((uint)rewardItemId);
                if(itemInfo != null)
                {
                    itemInfo.Num = (ushort)data.AchievementTableInfo.GetNumbyIndex(0);
                    ItemCellLogic.SetData(itemInfo);
                    ItemCellLogic.UpdateCell();
                }
                else
                {
                    //策划写表有问题
                }
            }
            // A completed row shows the finish time and the received marker and forces the bar to
            // full.
            if(data.hasComplete)
            {
                Time.enabled = true;
                Time.text = data.time;
                ProgressBarLogic.value = 1f;
                AlreadyReceive.enabled = true;
                ProgressLabel.text = string.Format("{0}/{1}",data.CurrentValue,data.AchievementTableInfo.Value);
            }
            else
            {
                Time.enabled = false;
                AlreadyReceive.enabled = false;
                long maxValue = System.Convert.ToInt64(data.AchievementTableInfo.Value);
                // A target of zero or below logs an error and leaves the bar and progress text as
                // they were last set, which on a reused row means the earlier achievement's
                // values.
                if(maxValue > 0)
                {
                    ProgressBarLogic.value = (float)data.CurrentValue/maxValue;
                    ProgressLabel.text = string.Format("{0}/{1}", data.CurrentValue, data.AchievementTableInfo.Value);
                }
                else
                {
                    DebugLogger.LogError("{0} achievement table value is zero",achieveMentId);
                }
            }
        }
    }
}
