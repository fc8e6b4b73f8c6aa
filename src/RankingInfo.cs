/*
 * One row of a ranking list, plus the column formatting shared by ranking views. RankingInfo keeps
 * its list type and data offset and hands filling to the RanklistInfoUICtl for that type. It
 * alternates its background by offset parity and, for player lists, opens the ClickMenu for the
 * row's player. ColumnValues turns a RankPlayer into display strings and unpacks the packed values
 * of some list types.
 */
using UnityEngine;
using Assets.DJMain.DJScript.RankingList;

public  class RankingInfo : MonoBehaviour
{
    public string[] RankIcon_Names = new string[] { "paihang-02", "paihang-03", "paihang-04" };   // 名次图标图片名
    public string[] TrendIcon_Names = new string[] { "Common_icon_08", "paihang-07","Common_icon_09" };  // 增长趋势图标
    public string[] BgSprite_Names = new string[] { "paihang-08", string.Empty, "paihang-09" };  // 交替呈现的背景图标
    public UIButton PopUpMenuBtn;
    public UILabel[] Labels;
    public UISprite RankIcon;       // 名次图片，在排行明显示1，2，3
    public UISprite TrendIcon;      // 上下增长趋势图片
    public UISprite BgSprite;       // 整行的背景图片，交替出现
    public RanklistType CurrentType;  // 当前排行榜类型
    public int Offset;                   // 当前单行对应于排行数据的偏移量，由滚动列表指定
    
    
    protected static int selectedOffset = 0;

    void Awake()
    {
        // Invalid and -1 mark a row that Reset has not yet bound.
        CurrentType = RanklistType.Invalid;
        Offset = -1;
        PopUpMenuBtn = this.GetComponent<UIButton>();
        if (PopUpMenuBtn != null)
        {
            // The click hook exists only when this object has a UIButton.
            EventDelegate.Add(PopUpMenuBtn.onClick, OnPopUpMenuButtonClick);
        }
    }

    public int Reset(int offset, RanklistType t)
    {
        Offset = offset;
        CurrentType = t;
        // The background is set before delegating so its parity matches the new offset; the result
        // is whatever that type's controller returns.
        SetBg();
        return RanklistInfoUICtl.Get(t).Reset(offset, this);
    }

    public int Refresh()
    {
        return RanklistInfoUICtl.Get(CurrentType).Refresh(this);
    }

    /// <summary>
    /// While pressed, the row shows the selected background; on release the parity background
    /// returns.
    /// </summary>
    public void OnPress(bool press)
    {
        SetBg(press);
    }

    public void OnPopUpMenuButtonClick()
    {
        IRanklist rank = RankingListManager.Instance.GetRanklist(CurrentType);
        if (rank != null)
        {
            switch (rank.DataType)
            {
                case DataType.Player:
                    // Offset indexes Ranks directly, so it must be a valid row bound by Reset.
                    RankPlayer player = RankingListManager.Instance.GetRanklist<RankPlayer>(CurrentType).Ranks[Offset];

                    if (ClientNetMng.GetInstance().clientCI == null)
                    {
                        return;
                    }

                    // Clicking your own row opens no menu.
                    if (ClientNetMng.GetInstance().clientCI.GetCharID() == player.cid)
                    {
                        return;
                    }
                    int playerLevel = 0;

                    // The listed level types pass a positive value as the level, and other player
                    // lists pass 0. JiuZhouDouSheng and CrossServerTeam open no menu at all.
                    switch(CurrentType)
                    {
                        case RanklistType.O1_Level:
                        case RanklistType.O2_Level:
                        case RanklistType.O3_Level:
                        case RanklistType.O4_Level:
                        case RanklistType.Level:
                        case RanklistType.O5_Level:
                        case RanklistType.O6_Level:
                            if ((int)player.value>0)
                            {
                                playerLevel = (int)player.value;
                            }
                            break;
                        case RanklistType.JiuZhouDouSheng:
                        case RanklistType.CrossServerTeam:
                            return;
                    }

                    // The menu is set up in the ShowUI callback, once the ClickMenu UI exists.
                    UIManager.ShowUI(UIInfo.ClickMenu, (bool bSuccess, object param) =>
                    {
                        if (ClickMenu.Instance != null)
                        {
                            ClickMenu.Instance.ConfigClickMenu(MenuGroup.ClickOtherPlayerOnRankList,
                                player.cid,
                                player.name,
                                player.icon,
                                player.icon,
                                playerLevel);
                        }

                    });
                    
                    break;
                case DataType.Tong:
                    break;
                default:
                    break;
            }
        }
    }

    public void SetBg(bool isSelected = false)
    {
        if (isSelected == true)
        {
            BgSprite.spriteName = BgSprite_Names[2];
            BgSprite.gameObject.SetActive(true);
        }
        else
        {
            // Odd offsets show BgSprite_Names[0] and even offsets hide the sprite. For example,
            // offset 3 shows it, offset 4 hides it, and the unbound -1 counts as odd.
            if (System.Convert.ToBoolean(Offset & 0x01) == true)
            {
                BgSprite.spriteName = BgSprite_Names[0];
                BgSprite.gameObject.SetActive(true);
            }
            else
            {
                BgSprite.spriteName = BgSprite_Names[1];
                BgSprite.gameObject.SetActive(false);
            }
        }
    }
}

public struct ColumnValues
{
    public int col_rank;
    public int col_trend;
    public string col_name;
    public string col_profession;
    public string col_value;
    public bool isSetActive;

    /// <summary>
    /// Fills every column from data and always returns 0. col_rank and col_trend are always reset
    /// to 0. isSetActive defaults to whether value is non-zero.
    /// </summary>
    public int GetPlayerColumnValues(RanklistType rankType, RankPlayer data)
    {
        col_rank = 0;
        col_trend = 0;
        col_name = data.name;
        col_profession = GCGame.Utils.GetProfessionName(data.occupation);
        isSetActive = (data.value == 0 ? false : true);

        switch (rankType)
        {
            case RanklistType.O1_Level:
            case RanklistType.O2_Level:
            case RanklistType.O3_Level:
            case RanklistType.O4_Level:
            case RanklistType.Level:
            case RanklistType.O5_Level:
            case RanklistType.O6_Level:
            case RanklistType.O7_Level:
                col_value = RankingListUtils.Converse.GetCharacterLevelString((int)data.value);
                break;
            case RanklistType.DouShenYanWu:
                // DouShenYanWu packs two numbers: the bits above the low byte go to the profession
                // column, and the low byte is stored inverted. For example, value 773 (0x305)
                // gives "3" and 255 - 5 = "250".
                col_profession = string.Format("{0}", data.value >> 8);
                col_value = string.Format("{0}", (255 - (data.value & 0xFF)));
                break;
            case RanklistType.BossPaiWei:
                // BossPaiWei keeps the score in bits 24 to 31 and the time in the low 24 bits,
                // inverted from 0xFFFFFF. For example, 0x05FFFFF0 gives score 5 and 15 seconds.
                // The row counts as active unless both are zero.
                ulong score = (data.value >> 24) & 0xFF;                       // 积分
                ulong seconds = (0xFFFFFF - (data.value & 0XFFFFFF));          // 霸王帖翻牌完成时间（秒）

                col_profession = string.Format("{0}", score);
                col_value = string.Format("{0}", seconds);
                isSetActive = (score == 0 && seconds == 0) ? false : true;
                break;
            case RanklistType.Yunxiao:
                {
                    // Yunxiao: value >> 2 is the grade score and the low two bits are the rank.
                    // For example, 13 gives grade score 3 and rank 1, whose profession text is
                    // dictionary string 10244.
                    int gradeScore = ((int)data.value >> 2);
                    int rank = ((int)data.value) & 0x3;
                    // Lua returns an array, and its first element is read as the grade name
                    // string.
                    object[] args = LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "YunXiaoWarManager", null, "GetGradeName", gradeScore, rank);
                    col_profession = GCGame.Table.StrDictionary.GetClientDictionaryString(10244 + rank - 1);
                    col_value = string.Format("{0}", (string)args[0]);
                }
                break;
            case RanklistType.JiuZhouDouSheng:
                {
                    // The server name and the level-star text both come from Lua's
                    // JiuZhouAthletics; the first return value of each is used.
                    object[] serverName = LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "JiuZhouAthletics", null, "GetServerNameStr", data.occupation);
                    object[] levelName = LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "JiuZhouAthletics", null, "GetLevelStarStr", data.value);
                    col_profession = string.Format("{0}", (string)serverName[0]);
                    col_value = string.Format("{0}", (string)levelName[0]);
                }
                break;
            case RanklistType.CrossServerTeam:
                {
                    object[] serverName = LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "JiuZhouAthletics", null, "GetServerNameStr", data.occupation);

                    col_profession = string.Format("{0}", (string)serverName[0]);
                    col_value = string.Format("{0}", data.value);
                }
                break;
            case RanklistType.RLT_PlayerATB3_IgnoreDPCent:
            case RanklistType.RLT_PlayerATB4_IgnoreFMDPCent:
            case RanklistType.RLT_PlayerATB5_ExtraAPDamageCent:
            case RanklistType.RLT_PlayerATB6_ExtraFMAPDamageCent:
                // The value is divided by 10 and shown with a percent sign; for example, 125 gives
                // "12.5%".
                col_value = string.Format("{0}%", data.value / 10.0);
                break;
            default:
                col_value = string.Format("{0}", data.value);
                break;

        }

        return 0;
    }

}
