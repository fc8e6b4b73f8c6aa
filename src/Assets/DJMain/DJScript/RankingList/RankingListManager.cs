/*
 * Singleton that builds one ranking list per configured type into RankData's slots from the table
 * config. It also forwards the timer tick and the update callback to each list, and turns server
 * ranking packets into row lists passed to UpdateData. Init, called directly or through Config,
 * must run before SetCallback, because SetCallback only reaches lists that already exist. A list
 * created later by GetRanklist<T> has no callback until SetCallback runs again. Tick forwards to
 * the lists once every 26 calls.
 */
using System;
using System.Collections.Generic;
using GCGame.Table;
using GCGame;

using CategoryList = System.Collections.Generic.List<Assets.DJMain.DJScript.RankingList.CategoryConfig>;


namespace Assets.DJMain.DJScript.RankingList
{
    public class RankingListManager
    {
        /// <summary>
        /// Lower bound for a list's initial capacity.
        /// </summary>
        public const int DefaultRankMaxItemNumber = 200;

        /// <summary>
        /// Null until Init runs. The Config getter runs Init on first access.
        /// </summary>
        protected Dictionary<string, CategoryList> _cfg;

        private static RankingListManager instance_ = null;

        // data
        public RankData Data = new RankData();
        /// <summary>
        /// Config by type id. When ids repeat, the first config wins.
        /// </summary>
        protected Dictionary<int, CategoryConfig> cfgMap = new Dictionary<int, CategoryConfig>();

        // timer
        protected int _counter = 25;

        #region properties

        private RankingListManager()
        {
        }

        public Dictionary<string, CategoryList> Config
        {
            get
            {
                if (_cfg == null)
                    Init();
                return _cfg;
            }
        }

        /// <summary>
        /// An unknown id gives a default struct with null strings and Id 0.
        /// </summary>
        public CategoryConfig GetCategoryConfig(int t)
        {
            if (cfgMap.ContainsKey(t))
                return cfgMap[t];
            else
                return new CategoryConfig();
        }

        /// <summary>
        /// Never returns null: a missing instance is logged and then created.
        /// </summary>
        public static RankingListManager Instance
        {
            get
            {
                if (!CheckInstance())
                {
                    DebugLogger.LogError("RankingListManager.Instance, instance is null");
                    return NewInstance();
                }
                return instance_;
            }
        }
        #endregion

        #region static method
        public static RankingListManager NewInstance()
        {
            if (instance_ == null)
                instance_ = new RankingListManager();

            return instance_;
        }

        /// <summary>
        /// After this, the next Instance builds a new manager with an empty RankData, so all cached
        /// lists and callbacks are gone.
        /// </summary>
        public static void DeleteInstance()
        {
            if (instance_ != null)
                instance_ = null;
        }

        public static bool CheckInstance()
        {
            return instance_ != null;
        }
        #endregion

        #region public menthod

        /// <summary>
        /// Reloads the config and builds a list for each entry with capacity max(MaxLength, 200):
        /// MaxLength 50 gives 200 and 500 gives 500. Calling it again replaces the existing lists,
        /// losing their cached rows and callbacks. It writes into Instance.Data, which is this
        /// object's data when this object is the singleton.
        /// </summary>
        public Dictionary<string, CategoryList> Init()
        {
            _cfg = CategoryConfig.Load();

            foreach (KeyValuePair<string, CategoryList> pair in _cfg)
            {
                CategoryList clist = pair.Value;
                for (int j = 0; j < clist.Count; j++)
                {
                    CategoryConfig cfg = clist[j];

                    int maxLength = cfg.MaxLength < DefaultRankMaxItemNumber ? DefaultRankMaxItemNumber : cfg.MaxLength;

                    // Ids at or above the slot count (100) are logged and skipped.
                    if (Instance.Data.Ranklists.Length <= clist[j].Id)
                    {
                        DebugLogger.LogError("RankingListManager.Init err 1, id={0}", clist[j].Id);
                        continue;
                    }

                    switch (cfg.DType)
                    {
                        case DataType.Default:
                            // The list's type id is cfg.Id, the same number as its slot index.
                            Instance.Data.Ranklists[clist[j].Id] = new Ranklist<RankDefault>((RanklistType)cfg.Id, maxLength, cfg.DType);
                            break;

                        case DataType.Player:
                            Instance.Data.Ranklists[clist[j].Id] = new Ranklist<RankPlayer>((RanklistType)cfg.Id, maxLength, cfg.DType);
                            break;

                        case DataType.Tong:
                            Instance.Data.Ranklists[clist[j].Id] = new Ranklist<RankTong>((RanklistType)cfg.Id, maxLength, cfg.DType);
                            break;

                        default:
                            DebugLogger.LogError("RankingListManager.Init err 2");
                            // An Unknown data type empties the slot, so later lookups see null.
                            Instance.Data.Ranklists[clist[j].Id] = null;
                            break;

                    }

                    if (!cfgMap.ContainsKey(cfg.Id))
                        cfgMap.Add(cfg.Id, cfg);
                }
            }

            return _cfg;
        }

        /// <summary>
        /// Gives the same callback to every existing list and skips empty slots.
        /// </summary>
        public void SetCallback(UpdateCallbackFunction callback)
        {
            for (int i = 0; i < Data.Ranklists.Length; i++)
                if (Data.Ranklists[i] != null)
                    Data.Ranklists[i].SetCallback(callback);
        }

        /// <summary>
        /// _counter-- starts at 25, so 25 calls return early. On the 26th call the test fails, the
        /// counter resets to 25 and every list ticks. The method always returns 0.
        /// </summary>
        public int Tick()
        {
            if (_counter-- > 0)
                return 0;

            _counter = 25;

            for (int i = 0; i < Data.Ranklists.Length; i++)
                if (Data.Ranklists[i] != null)
                    Data.Ranklists[i].Tick();
            return 0;
        }

        /// <summary>
        /// No bounds or null check: an unconfigured slot returns null.
        /// </summary>
        public IRanklist GetRanklist(RanklistType t)
        {
            IRanklist ranklist = Instance.Data.Ranklists[(int)t];
            return ranklist;
        }
        /// <summary>
        /// An empty slot is logged and filled with a 200-row list whose DataType follows T. The
        /// final cast throws InvalidCastException if the slot holds a list with a different row
        /// type.
        /// </summary>
        public Ranklist<T> GetRanklist<T>(RanklistType t)
        {
            int idx = (int)t;
            IRanklist ranklist = Instance.Data.Ranklists[idx];
            if (ranklist == null)
            {
                DebugLogger.LogError("RankingListManager.GetRanklist err 2");
                if (typeof(T) == typeof(RankPlayer))
                    ranklist = Instance.Data.Ranklists[idx] = new Ranklist<T>(t, DefaultRankMaxItemNumber, DataType.Player);
                else if (typeof(T) == typeof(RankTong))
                    ranklist = Instance.Data.Ranklists[idx] = new Ranklist<T>(t, DefaultRankMaxItemNumber, DataType.Tong);
                else
                    ranklist = Instance.Data.Ranklists[idx] = new Ranklist<T>(t, DefaultRankMaxItemNumber, DataType.Default);
            }
            return (Ranklist<T>)ranklist;
        }

        #endregion

        #region private method

        /// <summary>
        /// The two Tong types use the tong sub-message, and the listed player types use the player
        /// one. Any other type takes the first sub-message present, checking player, then tong,
        /// then default. If none is present, nothing is updated.
        /// </summary>
        public void HandlePBPacket(ref GC_RANKINGLIST pb)
        {
            RanklistType t = (RanklistType)pb.Type;

            switch (t)
            {
                case RanklistType.Tong_Power:
                    handle_tong_pb_msg(t, pb.Tong);
                    break;
                case RanklistType.Tong_Money:
                    handle_tong_pb_msg(t, pb.Tong);
                    break;
                case RanklistType.Level:
                    handle_player_pb_msg(t, pb.Player);
                    break;
                case RanklistType.Money:
                    handle_player_pb_msg(t, pb.Player);
                    break;
                case RanklistType.Power:
                    handle_player_pb_msg(t, pb.Player);
                    break;
                case RanklistType.O1_Level:
                    handle_player_pb_msg(t, pb.Player);
                    break;
                case RanklistType.O1_Money:
                    handle_player_pb_msg(t, pb.Player);
                    break;
                case RanklistType.O1_Power:
                    handle_player_pb_msg(t, pb.Player);
                    break;
                case RanklistType.O2_Level:
                    handle_player_pb_msg(t, pb.Player);
                    break;
                case RanklistType.O2_Money:
                    handle_player_pb_msg(t, pb.Player);
                    break;
                case RanklistType.O2_Power:
                    handle_player_pb_msg(t, pb.Player);
                    break;
                case RanklistType.O3_Level:
                    handle_player_pb_msg(t, pb.Player);
                    break;
                case RanklistType.O3_Money:
                    handle_player_pb_msg(t, pb.Player);
                    break;
                case RanklistType.O3_Power:
                    handle_player_pb_msg(t, pb.Player);
                    break;
                case RanklistType.O4_Level:
                    handle_player_pb_msg(t, pb.Player);
                    break;
                case RanklistType.O4_Money:
                    handle_player_pb_msg(t, pb.Player);
                    break;
                case RanklistType.O4_Power:
                    handle_player_pb_msg(t, pb.Player);
                    break;
                case RanklistType.Achievement:
                    handle_player_pb_msg(t, pb.Player);
                    break;
                case RanklistType.Yunxiao:
                    handle_player_pb_msg(t, pb.Player);
                    break;
                default:
                    if (pb.HasPlayer) handle_player_pb_msg(t, pb.Player);
                    else if (pb.HasTong) handle_tong_pb_msg(t, pb.Tong);
                    else if (pb.HasDefault) handle_default_pb_msg(t, pb.Default);
                    break;
            }
        }

        /// <summary>
        /// A null sub-message becomes UpdateData(0, 0, 0), which marks the list Failed. Rows are
        /// numbered from the page offset: with offset 30, the first row is rank 31.
        /// </summary>
        private void handle_tong_pb_msg(RanklistType t, GC_RANKINGLIST_TONG pb)
        {
            List<RankTong> newSubRank = new List<RankTong>();
            Ranklist<RankTong> ranklist = GetRanklist<RankTong>(t);
            if (pb == null)
            {
                ranklist.UpdateData(0, 0, 0, newSubRank);
                return;
            }

            for (int i = 0; i < pb.ranksCount; i++)
            {
                GC_RANKINTLIST_DATA_TONG append = pb.GetRanks(i);
                RankTong data;

                // Every field of the local struct must be assigned before Add, so a field added to
                // RankTong must also be set here.
                data.rank = i + 1 + pb.Offset;
                data.tid = append.Tid;
                data.value = append.Value;
                data.preRank = append.PreRank;

                data.name = LocalUtils.ConversePBStringToString(append.Name);
                data.master = LocalUtils.ConversePBStringToString(append.Master);
                newSubRank.Add(data);
            }

            // The tong's own row is taken only when the server gives a positive rank and its Tid
            // matches a non-zero local tong id. It is written before UpdateData, and a new
            // generation does not clear it.
            if (pb.ClientRank != null && pb.ClientRank.Rank > 0)
            {
                int tid = GameManager.gameManager.TongMgr.GetTongID();
                if (tid > 0 && tid == pb.ClientRank.Tid)
                {
                    ranklist.MainPlayerData.tid = pb.ClientRank.Tid;
                    ranklist.MainPlayerData.rank = pb.ClientRank.Rank;
                    ranklist.MainPlayerData.preRank = pb.ClientRank.PreRank;
                    ranklist.MainPlayerData.value = pb.ClientRank.Value;
                    ranklist.MainPlayerData.name = LocalUtils.ConversePBStringToString(pb.ClientRank.Name);
                    ranklist.MainPlayerData.master = LocalUtils.ConversePBStringToString(pb.ClientRank.Master);
                }
            }
            ranklist.UpdateData(pb.Time, pb.Offset, pb.Total, newSubRank);
        }

        private void handle_player_pb_msg(RanklistType t, GC_RANKINGLIST_PLAYER pb)
        {
            List<RankPlayer> newSubRank = new List<RankPlayer>();

            Ranklist<RankPlayer> ranklist = GetRanklist<RankPlayer>(t);
            if (pb == null)
            {
                ranklist.UpdateData(0, 0, 0, newSubRank);
                return;
            }

            for (int i = 0; i < pb.ranksCount; i++)
            {
                GC_RANKINTLIST_DATA_PLAYER append = pb.GetRanks(i);
                RankPlayer data;

                // Ranks are 1-based and offset by the page start.
                data.rank = i + 1 + pb.Offset;
                data.cid = append.Cid;
                data.value = append.Value;
                data.preRank = append.PreRank;

                data.name = LocalUtils.ConversePBStringToString(append.Name);
                data.occupation = append.Occupation;
                data.icon = append.Icon;
                newSubRank.Add(data);
            }

            // The player's own row is taken only when the rank is positive and its Cid equals the
            // local character id.
            if (pb.ClientRank != null && pb.ClientRank.Rank > 0)
            {
                ClientCI cci = ClientNetMng.GetInstance().clientCI;
                if (cci != null && cci.GetCharID() == pb.ClientRank.Cid)
                {
                    ranklist.MainPlayerData.cid = pb.ClientRank.Cid;
                    ranklist.MainPlayerData.rank = pb.ClientRank.Rank;
                    ranklist.MainPlayerData.preRank = pb.ClientRank.PreRank;
                    ranklist.MainPlayerData.value = pb.ClientRank.Value;
                    ranklist.MainPlayerData.name = LocalUtils.ConversePBStringToString(pb.ClientRank.Name);
                    ranklist.MainPlayerData.occupation = pb.ClientRank.Occupation;
                    ranklist.MainPlayerData.icon = pb.ClientRank.Icon;
                }
            }
            ranklist.UpdateData(pb.Time, pb.Offset, pb.Total, newSubRank);
        }

        /// <summary>
        /// Same page flow as the other handlers, with three string values per row.
        /// </summary>
        private void handle_default_pb_msg(RanklistType t, GC_RANKINGLIST_DEFAULT pb)
        {
            List<RankDefault> newSubRank = new List<RankDefault>();
            Ranklist<RankDefault> ranklist = GetRanklist<RankDefault>(t);

            if (pb == null)
            {
                ranklist.UpdateData(0, 0, 0, newSubRank);
                return;
            }

            for (int i = 0; i < pb.ranksCount; i++)
            {
                GC_RANKINTLIST_DATA_DEFAULT append = pb.GetRanks(i);
                RankDefault data;

                data.rank = i + 1 + pb.Offset;
                data.id = append.Id;
                data.preRank = append.PreRank;

                data.value1 = LocalUtils.ConversePBStringToString(append.Value1);
                data.value2 = LocalUtils.ConversePBStringToString(append.Value2);
                data.value3 = LocalUtils.ConversePBStringToString(append.Value3);
                newSubRank.Add(data);
            }

            // Unlike the other two handlers, this one has no identity check: any positive
            // ClientRank replaces MainPlayerData.
            if (pb.ClientRank != null && pb.ClientRank.Rank > 0)
            {
                ranklist.MainPlayerData.id = pb.ClientRank.Id;
                ranklist.MainPlayerData.rank = pb.ClientRank.Rank;
                ranklist.MainPlayerData.preRank = pb.ClientRank.PreRank;
                ranklist.MainPlayerData.value1 = LocalUtils.ConversePBStringToString(pb.ClientRank.Value1);
                ranklist.MainPlayerData.value2 = LocalUtils.ConversePBStringToString(pb.ClientRank.Value2);
                ranklist.MainPlayerData.value3 = LocalUtils.ConversePBStringToString(pb.ClientRank.Value3);
            }

            ranklist.UpdateData(pb.Time, pb.Offset, pb.Total, newSubRank);
        }
        #endregion
    }
}
