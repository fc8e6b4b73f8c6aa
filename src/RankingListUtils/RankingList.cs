/*
 * Fills the ranking screen from RankingListManager data. RankingInfoList picks a ranklist type and
 * hides all rows. It then resets each RankingInfo row to its index or repaints it, and sets an
 * NGUI wrap range so rows that scroll in are filled again through RefreshItemCallback.
 * RanklistInfoUICtl caches one controller per type with a row offset and writes the entry at that
 * offset into a row's labels and icons. RankingListLogic owns the manager's lifetime and the
 * opening of the screen, and RankingListCtlForLua exposes entry points to Lua.
 */
using Assets.DJMain.DJScript.RankingList;
using GCGame;
using GCGame.Table;
using System.Xml.Serialization;
using UnityEngine;
using Assets.DJMain.DJScript;

public class RanklistInfoUICtl
{
    /// <summary>
    /// Created with 100 slots on the first Get and indexed by the enum value, so type values must
    /// stay in 0..99.
    /// </summary>
    public static RanklistInfoUICtl[] Ranks;
    protected RanklistType _curr_rank_type = RanklistType.Invalid;

    /// <summary>
    /// Row position in the ranklist; -1 or any offset at or past the total makes SetLables blank
    /// and hide the row.
    /// </summary>
    public int Offset = -1;
    public RanklistInfoUICtl(RanklistType rank_type)
    {
        _curr_rank_type = rank_type;
    }

    public RanklistType CurrentType { get { return _curr_rank_type; } }

    /// <summary>
    /// Returns the cached controller for a type and creates it on first request, so all callers for
    /// one type share a single Offset.
    /// </summary>
    public static RanklistInfoUICtl Get(RanklistType t)
    {
        if (Ranks == null) Ranks = new RanklistInfoUICtl[100];
        if (Ranks[(int)t] == null)
            Ranks[(int)t] = new RanklistInfoUICtl(t);
        return Ranks[(int)t];
    }

    /// <summary>
    /// Moves to a new row offset and repaints; the return value is Refresh's.
    /// </summary>
    public int Reset(int offset, RankingInfo ui)
    {
        this.Offset = offset;
        return Refresh(ui);
    }

    /// <summary>
    /// Finds the ranklist for the current type and dispatches on its DataType to the matching typed
    /// SetLables overload, with any other type handled as RankDefault. Returns the entry total, or
    /// -1 when the manager has no list for this type.
    /// </summary>
    public int Refresh(RankingInfo ui)
    {
        IRanklist ranklist = RankingListManager.Instance.GetRanklist(this.CurrentType);
        if (ranklist != null)
        {
            switch (ranklist.DataType)
            {
                case DataType.Player:
                    return SetLables(RankingListManager.Instance.GetRanklist<RankPlayer>(this.CurrentType), ui);
                case DataType.Tong:
                    return SetLables(RankingListManager.Instance.GetRanklist<RankTong>(this.CurrentType), ui);
                case DataType.Default:
                default:
                    return SetLables(RankingListManager.Instance.GetRanklist<RankDefault>(this.CurrentType), ui);
            }
        }
        return -1;
    }

    /// <summary>
    /// Picks one of three sprites from spriteNames, which needs at least three entries, by
    /// comparing curr and pre, and sets its size. For example, curr 5 and pre 3 give v = 2 and
    /// index 0 at 18x24; curr 3 and pre 5 give index 2; equal ranks give index 1 at 16x4.
    /// Categories with trends turned off get an empty sprite name.
    /// </summary>
    public static void SetTrendIcon(int t, int curr, int pre, ref UISprite sprite, string[] spriteNames)
    {
        if (sprite == null) return;

        if (!RankingListManager.Instance.GetCategoryConfig(t).IsTrendEnabled())
        {
            sprite.spriteName = string.Empty;
            return;
        }

        int v = curr - pre;

        // 没上榜
        if (curr <= 0)
        {
            // An unlisted current rank gets the same sprite and size as an unchanged rank.
            sprite.spriteName = spriteNames[1];
            sprite.width = 16;
            sprite.height = 4;
            return;
        }
        // 之前没上榜
        if (pre <= 0)
        {
            // A newly listed entry is forced to v = -1, so it takes index 2 whatever its current
            // rank is.
            v = -1;
        }

        if (v > 0)
        {
            sprite.spriteName = spriteNames[0];
            sprite.width = 18;
            sprite.height = 24;
        }
        else if (v == 0)
        {
            sprite.spriteName = spriteNames[1];
            sprite.width = 16;
            sprite.height = 4;
        }
        else
        {
            sprite.spriteName = spriteNames[2];
            sprite.width = 18;
            sprite.height = 24;
        }
    }

    /// <summary>
    /// Ranks 1 to 3 get spriteNames[0..2] and an empty label. Ranks above 3 and negatives below -1
    /// fall to the default branch and print the number with no sprite. Both -1 and 0 show a fixed
    /// dictionary string.
    /// </summary>
    public static void SetRankIcon(int t, int rank, ref UISprite sprite, ref UILabel label, string[] spriteNames)
    {
        if (sprite == null || label == null) return;

        // Categories with rank display turned off blank both the sprite and the label.
        if (!RankingListManager.Instance.GetCategoryConfig(t).IsRankEnabled())
        {
            sprite.spriteName = string.Empty;
            label.text = string.Empty;
            return;
        }

        switch (rank)
        {
            case -1:
            case 0:
                sprite.spriteName = string.Empty;
                label.text = Utils.GetDicByID(5686);
                break;
            case 1:
                sprite.spriteName = spriteNames[0];
                label.text = string.Empty;
                break;
            case 2:
                sprite.spriteName = spriteNames[1];
                label.text = string.Empty;
                break;
            case 3:
                sprite.spriteName = spriteNames[2];
                label.text = string.Empty;
                break;
            default:
                sprite.spriteName = string.Empty;
                label.text = string.Format("{0}", rank);
                break;
        }
    }

    /// <summary>
    /// Asks the ranklist for data at Offset and uses the returned count as the total. The row is
    /// filled only when 0 &lt;= Offset &lt; total; otherwise it is blanked and hidden. Returns the
    /// total either way, or 0 when there is no row.
    /// </summary>
    protected int SetLables(Ranklist<RankPlayer> ranklist, RankingInfo ui)
    {
        if (ui == null) return 0;

        int total = ranklist.GetData(Offset);
        if (Offset > -1 && total > Offset)
        {
            RankPlayer player = ranklist.Ranks[Offset];

            ColumnValues values = new ColumnValues();
            // Player column texts come from ColumnValues for the list's TypeID, and its
            // isSetActive also decides whether the row shows.
            values.GetPlayerColumnValues(ranklist.TypeID, player);
            SetRankIcon((int)CurrentType, player.rank, ref ui.RankIcon, ref ui.Labels[0], ui.RankIcon_Names);
            ui.Labels[1].text = values.col_name;
            ui.Labels[2].text = values.col_profession;
            ui.Labels[3].text = values.col_value;
            SetTrendIcon((int)CurrentType, player.rank, player.preRank, ref ui.TrendIcon, ui.TrendIcon_Names);
            ui.gameObject.SetActive(values.isSetActive);
        }
        else
        {
            // Passing -1 makes SetRankIcon write its fixed string into Labels[0], and the next
            // line clears it, so the empty row ends with a blank first label.
            SetRankIcon((int)CurrentType, -1, ref ui.RankIcon, ref ui.Labels[0], ui.RankIcon_Names);
            ui.Labels[0].text = string.Empty;
            ui.Labels[1].text = string.Empty;
            ui.Labels[2].text = string.Empty;
            ui.Labels[3].text = string.Empty;
            SetTrendIcon((int)CurrentType, -1, -1, ref ui.TrendIcon, ui.TrendIcon_Names);
            ui.gameObject.SetActive(false);
        }
        return total;
    }

    protected int SetLables(Ranklist<RankTong> ranklist, RankingInfo ui)
    {
        if (ui == null) return 0;

        int total = ranklist.GetData(Offset);
        if (Offset > -1 && total > Offset)
        {
            RankTong player = ranklist.Ranks[Offset];

            SetRankIcon((int)CurrentType, player.rank, ref ui.RankIcon, ref ui.Labels[0], ui.RankIcon_Names);
            SetTrendIcon((int)CurrentType, player.rank, player.preRank, ref ui.TrendIcon, ui.TrendIcon_Names);
            ui.Labels[1].text = player.name;
            ui.Labels[2].text = player.master;
            ui.Labels[3].text = string.Format("{0}", player.value);
            // Entries whose value is 0 are filled but kept hidden.
            ui.gameObject.SetActive(player.value != 0);
        }
        else
        {
            SetRankIcon((int)CurrentType, -1, ref ui.RankIcon, ref ui.Labels[0], ui.RankIcon_Names);
            SetTrendIcon((int)CurrentType, -1, -1, ref ui.TrendIcon, ui.TrendIcon_Names);
            ui.Labels[0].text = string.Empty;
            ui.Labels[1].text = string.Empty;
            ui.Labels[2].text = string.Empty;
            ui.Labels[3].text = string.Empty;
            ui.gameObject.SetActive(false);
        }
        return total;
    }
    protected int SetLables(Ranklist<RankDefault> ranklist, RankingInfo ui)
    {
        if (ui == null) return 0;

        int total = ranklist.GetData(Offset);
        if (Offset > -1 && total > Offset)
        {
            RankDefault player = ranklist.Ranks[Offset];

            SetRankIcon((int)CurrentType, player.rank, ref ui.RankIcon, ref ui.Labels[0], ui.RankIcon_Names);
            SetTrendIcon((int)CurrentType, player.rank, player.preRank, ref ui.TrendIcon, ui.TrendIcon_Names);
            // This overwrites what SetRankIcon put in Labels[0]. Rank 7 keeps "7", but rank 0 has
            // its dictionary string replaced with empty text because 0 is not above 3.
            ui.Labels[0].text = player.rank > 3 ? string.Format("{0}", player.rank) : string.Empty;
            ui.Labels[1].text = player.value1;
            ui.Labels[2].text = player.value2;
            ui.Labels[3].text = player.value3;
            // Default entries show whenever they are in range, unlike player and RankTong rows.
            ui.gameObject.SetActive(true);
        }
        else
        {
            SetRankIcon((int)CurrentType, -1, ref ui.RankIcon, ref ui.Labels[0], ui.RankIcon_Names);
            SetTrendIcon((int)CurrentType, -1, -1, ref ui.TrendIcon, ui.TrendIcon_Names);
            ui.Labels[0].text = string.Empty;
            ui.Labels[1].text = string.Empty;
            ui.Labels[2].text = string.Empty;
            ui.Labels[3].text = string.Empty;
            ui.gameObject.SetActive(false);
        }
        return total;
    }
}

/// <summary>
/// Base for lists built on NGUI UIWrapContent with a negative index range, so item indexes run from
/// 0 down to -len.
/// </summary>
public class UILogicRandomList : MonoBehaviour
{
    public UIScrollView ItemScrollView;
    public UIWrapContent WrapContentLogic;
    public UISpriteAnimation RefreshingSprite;

    public int ItemCount = 6;
    public int ItemHeight = 68;
    protected UIWrapContent.OnInitializeItem _callback;
    /// <summary>
    /// Starting local y of the scroll view, taken on the first ResetUI; 0 means it has not been
    /// taken yet.
    /// </summary>
    protected float _default_y_offset = 0;

    /// <summary>
    /// Binds the item callback, resizes the index range, lays the children out again and scrolls
    /// back to the stored start y.
    /// </summary>
    public void ResetUI(int len, UIWrapContent.OnInitializeItem callback)
    {
        if (ItemScrollView != null && _default_y_offset == 0)
        {
            _default_y_offset = ItemScrollView.gameObject.transform.localPosition.y;
        }

        // Stops any running spring first so it cannot pull the view away after the move below.
        ItemScrollView.DisableSpring();

        _callback = callback;
        WrapContentLogic.onInitializeItem = _callback;
        WrapContentLogic.enabled = true;
        ResetLength(len);
        WrapContentLogic.SortAlphabetically();
        // Moving down by the current y minus the start y returns the view to its start. At y 300
        // with a start of 100, it moves 200 units down.
        ItemScrollView.MoveRelative(Vector3.down * (ItemScrollView.gameObject.transform.localPosition.y - _default_y_offset));
        ItemScrollView.InvalidateBounds();
    }

    /// <summary>
    /// The range -len..0 allows len+1 indexes. The last one maps to row offset len, which SetLables
    /// blanks because Offset == total.
    /// </summary>
    public void ResetLength(int len)
    {
        WrapContentLogic.maxIndex = 0;
        WrapContentLogic.minIndex = -len;
        ItemScrollView.enabled = true;
    }
}

/// <summary>
/// Binds the ranking rows to the current ranklist type and repaints them when the manager reports
/// new data.
/// </summary>
public class RankingInfoList : UILogicRandomList
{
    public MainPlayerInfoBar mainPlayerInfoBar;
    public RankingInfo[] AllItems;

    public RanklistType CurrType = RanklistType.Invalid;

    /// <summary>
    /// Finds its parts among its children, replacing any Inspector values, and sets ItemCount to
    /// the number of rows found. It then registers NewDataCallback with the manager.
    /// </summary>
    private void Awake()
    {
        ItemScrollView = GetComponentInChildren<UIScrollView>();
        WrapContentLogic = GetComponentInChildren<UIWrapContent>();
        RefreshingSprite = GetComponentInChildren<UISpriteAnimation>();
        mainPlayerInfoBar = GetComponentInChildren<MainPlayerInfoBar>();

        AllItems = GetComponentsInChildren<RankingInfo>();
        ItemCount = AllItems.Length;

        RankingListManager.Instance.SetCallback(NewDataCallback);
    }

    private void Update()
    {
        // Ticks the manager once per frame while this list is active.
        RankingListManager.Instance.Tick();
    }

    /// <summary>
    /// Hides every row and fills rows only for Complete or Success status. Pending shows the
    /// spinner, and other states hide it. The player bar is refreshed and the scroller reset using
    /// the total reported by the last non-null row, or 0 when no row was filled.
    /// </summary>
    private void ResetContent(bool isReset)
    {
        int total = 0;

        for (int i = 0; i < AllItems.Length; i++)
        {
            AllItems[i].gameObject.SetActive(false);
        }

        IRanklist ranklist = RankingListManager.Instance.GetRanklist(CurrType);
        switch (ranklist.Status)
        {
            case DataStatus.Complete:
            case DataStatus.Success:
                for (int i = 0; i < AllItems.Length; i++)
                {
                    if (AllItems[i] != null)
                    {
                        // On reset, each row is bound to offset i and the current type; otherwise
                        // rows repaint at their existing offset.
                        if (isReset)
                            total = AllItems[i].Reset(i, CurrType);
                        else
                            total = AllItems[i].Refresh();
                    }
                }
                EnableRefreshIcon(false);
                break;
            case DataStatus.Pending:
                EnableRefreshIcon(true);
                break;
            case DataStatus.Failed:
            default:
                EnableRefreshIcon(false);
                break;
        }

        // 更新个人信息
        mainPlayerInfoBar.Refresh(CurrType);
        // With a total of 0 the wrap range shrinks to 0..0.
        ResetUI(total, RefreshItemCallback);
    }

    /// <summary>
    /// Picking the type already shown does nothing. A new type resets all rows to offsets from 0.
    /// Always returns 0.
    /// </summary>
    public int ToggleRankType(RanklistType t)
    {
        if (this.CurrType != t)
        {
            this.CurrType = t;
            ResetContent(true);
        }
        return 0;
    }

    private void RefreshItemCallback(GameObject go, int wrapIndex, int realIndex)
    {
        // Wrap indexes here are 0 or negative, so negating one gives the row offset: -4 becomes
        // row 4.
        realIndex = -realIndex;
        RankingInfo logic = go.GetComponent<RankingInfo>();
        if (logic != null)
        {
            // Each row that scrolls in resets the range to the total it reports, so the scroll
            // length follows the data loaded so far.
            ResetLength(logic.Reset(realIndex, CurrType));
        }
    }

    /// <summary>
    /// Ignores reports for other types. For the current type it posts a notice and hides the
    /// spinner when the list has Failed status, and rebuilds the rows only when isReset is true.
    /// Always returns 0.
    /// </summary>
    private int NewDataCallback(int offset, int len, int total, RanklistType t, bool isReset)
    {
        if (CurrType == t)
        {
            IRanklist ranklist = RankingListManager.Instance.GetRanklist(CurrType);
            if (ranklist.Status == DataStatus.Failed)
            {
                CentreNoticeLogic.AddNotice("请求数据失败", new string[0]);
                EnableRefreshIcon(false);
            }

            if(isReset)
                ResetContent(isReset);
        }
        return 0;
    }

    private void EnableRefreshIcon(bool enable = true)
    {
        if (RefreshingSprite == null) return;
        RefreshingSprite.gameObject.SetActive(enable);                
    }
}

/// <summary>
/// Screen-level controller: it holds the static instance, creates and initialises the ranking
/// manager in Awake and deletes it on destroy.
/// </summary>
public class RankingListLogic : MonoBehaviour
{
    protected static RankingListLogic _Instance = null;

    public static RankingListLogic Instance
    {
        get
        {
            return _Instance;
        }
    }

    void Awake()
    {
        _Instance = this;
        RankingListManager.NewInstance().Init();
    }

    void OnDestroy()
    {
        // The ranking module is popped only when it is the top entry of the module stack, so other
        // entries keep their order.
        if (UIManager.moduleStack.PeekModule() != null && UIManager.moduleStack.PeekModule().uiPath == UIInfo.RankingList)
            UIManager.moduleStack.PopModule(true);
        RankingListManager.DeleteInstance();
    }

    /// <summary>
    /// If the screen is not open, it opens it and then navigates to the id passed through as the
    /// open parameter; if it is open, it navigates directly. The default of -1 is passed on
    /// unchanged.
    /// </summary>
    public static void Show(int rankingListId = -1)
    {
        if (_Instance == null)
        {
            UIManager.ShowUI(UIInfo.RankingList, delegate(bool bSuccess, object param) 
            { 
                // Instance is read inside the callback because it is set only once the opened
                // screen's Awake has run.
                RankingListLogic tlogic = Instance;
                if (tlogic != null && RankNavigationBar.Instance != null)
                    RankNavigationBar.Instance.NavigateTo((int)param);
                return;
            }, rankingListId);
        }
        else if (RankNavigationBar.Instance != null)
        {
            RankNavigationBar.Instance.NavigateTo(rankingListId);
        }
    }

    /// <summary>
    /// Closes the screen, then asks Lua to hide its part when a Lua manager exists.
    /// </summary>
    public void Close(GameObject obj)
    {
        UIManager.CloseUI(UIInfo.RankingList);
        LuaManager lua = LuaManager.GetInstance();
        if (lua)
        {
            lua.CallFunction("RankingListUICtl_Hide");
        }
    }

    public void Help(GameObject obj)
    {
        HelpUILogic.SetHelpUIDictionaryID(7995);
        HelpUILogic.ShowHelpUI();
    }

    public RankingInfoList GetInfoList()
    {
        return GetComponentInChildren<RankingInfoList>();
    }

    static UIManager.OnOpenUIDelegate shu;
}

public class RankingListCtlForLua
{
    /// <summary>
    /// Does nothing when the screen or its ranking list is not present.
    /// </summary>
    public static void SetFinishedAchievementsCount(int count)
    {
        if (RankingListLogic.Instance != null)
        {
            RankingInfoList rankingInfoList = RankingListLogic.Instance.GetInfoList();
            if (rankingInfoList != null)
            {
                rankingInfoList.mainPlayerInfoBar.SetFinishedAchievementsCount(count);
            }
        }
    }

    public static void ShowUI(int rankingListId)
    {
        RankingListLogic.Show(rankingListId);
    }
}

namespace RankingListUtils
{
    class Converse
    {
        /// <summary>
        /// Splits a level into phases of 100 levels and a level within the phase. Level 250 gives
        /// phase 249/100 = 2 and 250 - 200 = 50, formatted with id 5133. Level 100 gives phase 0
        /// and 100, formatted with 5222. Exact multiples stay in the lower phase, so 200 gives
        /// phase 1 and level 100.
        /// </summary>
        public static string GetCharacterLevelString(int level)
        {
            int phase = (level - 1) / 100;

            int each_phase_level = (level - (phase * 100));
            if (phase >= 1)
            {
                return Utils.GetDicByID(5133, phase, each_phase_level);
            }
            else
            {
                return Utils.GetDicByID(5222, each_phase_level);
            }
        }
    }

    public class InnerObject
    {
        public static InnerObjectData CreateInnerObjectData(string script)
        {
            InnerObjectData data = new InnerObjectData();
            script = @"{
                         'Type' = 'ClientCI',
                         'method' = 'GetAtb'
                         'args' = {}
                       } ";
            return data;
        }

        /// <summary>
        /// Returns null when no method is set. Otherwise each nested parameter object that has a
        /// method is invoked first, recursively, and its result is stored at the same index in
        /// obj.parameters; nested entries without a method keep their existing value. Finally
        /// obj.method is invoked on obj.obj with those parameters.
        /// </summary>
        public static System.Object Invoke(ref InnerObjectData obj, object[] param)
        {
            if (obj.method == null)
            {
                return null;
            }
            else
            {
                if (obj.param_types == null)
                {
                    return obj.method.Invoke(obj.obj, obj.parameters);
                }
                for (int i = 0; i < obj.param_types.Length; i++)
                {
                    if (obj.param_types[i].method != null)
                        obj.parameters[i] = Invoke(ref obj.param_types[i], param);
                }
                return obj.method.Invoke(obj.obj, obj.parameters);
            }
        }
    }
}
