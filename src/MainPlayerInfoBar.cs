/*
 * Shows the main player's own standing below a ranking list. Labels[0] and Labels[1] form a pair
 * that is shown or hidden together, and Labels[2] holds the category's info text. Refresh records
 * the list type and picks a path by the list's DataType. For player lists, SetMainPlayerBar_Player
 * decides whether the pair shows the player's rank or fallback text. For Tong and Default lists
 * the pair is hidden. In both of those paths the third label then gets the category's TitleName6.
 */
using UnityEngine;
using GCGame;
using Assets.DJMain.DJScript.RankingList;

public class MainPlayerInfoBar : MonoBehaviour
{
    public UILabel[] Labels;
    public UISprite[] Sprites;
    /// <summary>
    /// This is the type from the last Refresh. SetMainPlayerBar_Player reads it for the school
    /// check and the column values, so Refresh must set it first.
    /// </summary>
    protected RanklistType rankingType = RanklistType.Invalid;

    void Awake()
    {

    }

    /// <summary>
    /// 刷新主角信息栏信息
    /// </summary>
    /// <param name="t"></param>
    public void Refresh(RanklistType t)
    {
        // The type is stored before the guards, so it is kept even when the method returns early.
        rankingType = t;

        // With fewer than two labels there is no title/rank pair to toggle, so nothing is updated,
        // not even the info text.
        if (Labels.Length < 2)
        {
            return;
        }

        // With no client character there is no player to rank, so the bar keeps its current state.
        if (ClientNetMng.GetInstance() == null || ClientNetMng.GetInstance().clientCI == null)
        {
            return;
        }

        IRanklist ranklist = RankingListManager.Instance.GetRanklist(rankingType);

        // Player lists work out the player's own rank. Tong and Default lists only hide the pair.
        // Any other data type leaves the pair as it was.
        switch (ranklist.DataType)
        {
            //数据来源 = 不分职业的玩家排行榜
            case DataType.Player:
                SetMainPlayerBar_Player();
                break;

            //数据来源 = 门派排行榜
            case DataType.Tong:
            case DataType.Default:
                disable_my_rank_info(false);
                break;

            default:
                break;
        }
        // This runs for every data type once the guards pass. set_update_info_text writes only if
        // a third label exists.
        set_update_info_text(RankingListManager.Instance.GetCategoryConfig((int)rankingType).TitleName6);
    }

    private void set_title_text(string title)
    {
        if(Labels != null && Labels.Length>1)
        {
            Labels[0].text = title;
        }
    }

    private void set_rank_text(string rank)
    {
        if (Labels != null && Labels.Length > 0)
        {
            Labels[1].text = rank;
        }
        
    }

    private void set_update_info_text(string title)
    {
        if (Labels != null && Labels.Length > 2)
        {
            Labels[2].text = title;
        }
        
    }

    /// <summary>
    /// Title and rank are toggled as one unit: false hides both, true shows both.
    /// </summary>
    private void disable_my_rank_info(bool b)
    {
        if (Labels != null && Labels.Length>1)
        {
            Labels[0].gameObject.SetActive(b);
            Labels[1].gameObject.SetActive(b);
        }
        
    }

    /// <summary>
    /// The pair is hidden first, so any early return below leaves the rank hidden. The final line
    /// that shows it is reached only when the school check passes and the list is non-empty.
    /// </summary>
    private void SetMainPlayerBar_Player()
    {
        disable_my_rank_info(false);
        if (ClientNetMng.GetInstance().clientCI == null)
        { 
            return;
        }
        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        int playerProfessionId = ci.GetAtb((int)eAttributes.enumATTRIBUTE_ID_PROFESSION);

        // Lists O1 to O7 show the player's rank only when the player's school ID equals the list's
        // digit. For example, O3_Power for a school-2 player returns with the pair hidden. Level,
        // Power, Money, Achievement and every other type skip this check.
        switch (rankingType)
        {
            case RanklistType.O1_Level:
                if(Utils.GetSchoolIDByProfessionID(playerProfessionId)!=1)
                {
                    return;
                }
                break;
            case RanklistType.O1_Power:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 1)
                {
                    return;
                }
                break;
            case RanklistType.O1_Money:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 1)
                {
                    return;
                }
                break;
            case RanklistType.O2_Level:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 2)
                {
                    return;
                }
                break;
            case RanklistType.O2_Power:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 2)
                {
                    return;
                }
                break;
            case RanklistType.O2_Money:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 2)
                {
                    return;
                }
                break;
            case RanklistType.O3_Level:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 3)
                {
                    return;
                }
                break;
            case RanklistType.O3_Power:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 3)
                {
                    return;
                }
                break;
            case RanklistType.O3_Money:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 3)
                {
                    return;
                }
                break;
            case RanklistType.O4_Level:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 4)
                {
                    return;
                }
                break;
            case RanklistType.O4_Power:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 4)
                {
                    return;
                }
                break;
            case RanklistType.O4_Money:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 4)
                {
                    return;
                }
                break;
            case RanklistType.O5_Level:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 5)
                {
                    return;
                }
                break;
            case RanklistType.O5_Power:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 5)
                {
                    return;
                }
                break;
            case RanklistType.O5_Money:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 5)
                {
                    return;
                }
                break;
            case RanklistType.O6_Level:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 6)
                {
                    return;
                }
                break;
            case RanklistType.O6_Power:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 6)
                {
                    return;
                }
                break;
            case RanklistType.O6_Money:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 6)
                {
                    return;
                }
                break;
            case RanklistType.O7_Level:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 7)
                {
                    return;
                }
                break;
            case RanklistType.O7_Power:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 7)
                {
                    return;
                }
                break;
            case RanklistType.O7_Money:
                if (Utils.GetSchoolIDByProfessionID(playerProfessionId) != 7)
                {
                    return;
                }
                break;
            case RanklistType.Level:
            case RanklistType.Power:
            case RanklistType.Money:
            case RanklistType.Achievement:
                break;

            default:
                break;
        }

        // A null or empty typed list also leaves the pair hidden.
        var _ranklist = RankingListManager.Instance.GetRanklist<RankPlayer>(rankingType);
        if (_ranklist == null) return;
        if (_ranklist.Size == 0)
        {
            return;
        } 

        RankPlayer data = _ranklist.MainPlayerData;

        // Only isSetActive is used here. For most types it is false when value is zero; BossPaiWei
        // sets it differently in GetPlayerColumnValues.
        ColumnValues col = new ColumnValues();
        col.GetPlayerColumnValues(rankingType, data);

        // The number is shown only for this character's own entry with a positive rank and value.
        // For example, rank 12, value 3000 and a matching cid give "12". Any other case shows
        // dictionary string 5686.
        if (data.rank > 0 && data.cid == ci.GetCharID() && data.value > 0 && col.isSetActive == true)
        {
            set_rank_text(string.Format("{0}",data.rank));
        }
        else
        {
            set_rank_text(Utils.GetDicByID(5686));
        }

        // Both the number path and the fallback path end here, so reaching this line makes the
        // pair visible.
        disable_my_rank_info(true);
    }

    public void SetFinishedAchievementsCount(int count)
    {
        // This always throws, so any call ends in an exception.
        throw new System.Exception("deprecated function");
    }

    

    
}
