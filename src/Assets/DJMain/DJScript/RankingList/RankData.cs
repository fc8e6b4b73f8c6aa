/*
 * Client-side cache for ranking lists that the server sends in pages. Row structs cover the
 * player, tong and default kinds, and CategoryConfig is built from the ranking table. The generic
 * Ranklist moves through a status state machine. A UI caller uses GetData, which runs Tick to time
 * out a pending request and may then call RequestData to send a packet. The reply is passed to
 * UpdateData, which stores the rows, marks the list Complete or Success and calls the update
 * callback. ExpiredTime is derived from CreateTime, so _create_time must be set before SetStatus
 * is called.
 */
using System;
using System.Collections.Generic;
using GCGame.Table;


namespace Assets.DJMain.DJScript.RankingList
{
    /// <summary>
    /// offset, count and total describe the stored page. Tick calls this with count -1 and total 0
    /// on timeout; UpdateData passes the rows it stored and whether a new generation began. Callers
    /// only log a non-zero return.
    /// </summary>
    public delegate int UpdateCallbackFunction(int offset, int count, int total, RanklistType type, bool newTime);

    public struct RankDefault
    {
        public int rank;
        public int preRank;
        public long id;
        public string value1;
        public string value2;
        public string value3;

        public override string ToString()
        {
            return string.Format("[RankDefault,{0},{1},{2},{3},{4},{5}]", rank, preRank, id, value1, value2, value3);
        }
    }

    public struct RankPlayer
    {
        public int rank;
        public int preRank;
        public long cid;
        public ulong value;
        public string name;
        public int occupation;
        public int icon;

        public override string ToString()
        {
            return string.Format("[RankPlayer,{0},{1},{2},{3}]", rank, preRank, cid, value);
        }
    }

    public struct RankTong
    {
        public int rank;
        public int preRank;
        public uint tid;
        public ulong value;
        public string name;
        public string master;

        public override string ToString()
        {
            return string.Format("[RankTong,{0},{1},{2},{3}]", rank, preRank, tid, value);
        }
    }

    public struct CategoryConfig
    {
        public string CategoryName;
        public int Id;
        public DataType DType;
        public string Name;
        public string TitleName1;
        public string TitleName2;
        public string TitleName3;
        public string TitleName4;
        public string TitleName5;
        public string TitleName6;
        public int MaxLength;

        /// <summary>
        /// DataTypeID 1, 2 and 3 map to Player, Tong and Default; any other id gives Unknown.
        /// Titles 1-5 come from volume indexes 0-4, and title 6 comes from Note.
        /// </summary>
        public CategoryConfig(Tab_RankingList item)
        {
            CategoryName = item.CatageryName;
            switch (item.DataTypeID)
            {
                case 1:
                    DType = DataType.Player;
                    break;
                case 2:
                    DType = DataType.Tong;
                    break;
                case 3:
                    DType = DataType.Default;
                    break;
                default:
                    DType = DataType.Unknown;
                    break;
            }
            Id = item.TypeID;
            Name = item.Name;
            TitleName1 = item.GetVolumebyIndex(0);
            TitleName2 = item.GetVolumebyIndex(1);
            TitleName3 = item.GetVolumebyIndex(2);
            TitleName4 = item.GetVolumebyIndex(3);
            TitleName5 = item.GetVolumebyIndex(4);
            TitleName6 = item.Note;
            MaxLength = item.MaxLength;
        }

        /// <summary>
        /// Only the first row of each table entry is used, and empty entries are skipped. Configs
        /// are grouped by category name in the order the table dictionary yields them. A null table
        /// gives an empty dictionary.
        /// </summary>
        public static Dictionary<string, List<CategoryConfig>> Load()
        {
            Dictionary<string, List<CategoryConfig>> cfg = new Dictionary<string, List<CategoryConfig>>();

            Dictionary<int, List<Tab_RankingList>> tabDict = TableManager.GetRankingList();
            if (null != tabDict)
                foreach (KeyValuePair<int, List<Tab_RankingList>> pair in tabDict)
                    if (pair.Value.Count > 0)
                    {
                        Tab_RankingList item = pair.Value[0];
                        if (cfg.ContainsKey(item.CatageryName))
                        {
                            cfg[item.CatageryName].Add(new CategoryConfig(item));
                        }
                        else
                        {
                            List<CategoryConfig> clist = new List<CategoryConfig>();
                            clist.Add(new CategoryConfig(item));
                            cfg.Add(item.CatageryName, clist);
                        }
                    }

            return cfg;
        }

        /// <summary>
        /// Each enabled check means the matching column title is non-empty. The titles must be
        /// non-null: the table constructor sets them, but a default struct leaves them null.
        /// TitleName4 and TitleName6 have no check.
        /// </summary>
        public bool IsRankEnabled()
        {
            return TitleName1.Length > 0;
        }

        public bool IsTrendEnabled()
        {
            return TitleName2.Length > 0;
        }

        public bool IsNameEnabled()
        {
            return TitleName3.Length > 0;
        }

        public bool IsValueEnabled()
        {
            return TitleName5.Length > 0;
        }
    }

    /// <summary>
    /// Shared state for one ranking list. Subclasses supply the storage, GetData and Tick.
    /// </summary>
    public abstract class IRanklist
    {
        /// <summary>
        /// Rows asked for per request.
        /// </summary>
        public const int COUNT_PER_REQ = 30;
        public const int PING_TIMEOUT = 30; // second
        /// <summary>
        /// Added to CreateTime after a successful update to give ExpiredTime.
        /// </summary>
        public const int REFRESH_DURATION = 600; 
        public const int RETRY_DURATION = 30; // second

        protected UpdateCallbackFunction _UpdateCallback;

        protected RanklistType _type_id;
        protected DataType _data_type;
        /// <summary>
        /// Counts rows stored since the last Reset. GetData uses it as the offset of the next
        /// request.
        /// </summary>
        protected int _curr_size;           // 当前缓存的排行数据大小
        protected int _total;               // 服务器给定的排行数据总大小
        /// <summary>
        /// Deadline for a Pending request, compared with server time in Tick. It is
        /// DateTime.MinValue in every other status.
        /// </summary>
        protected DateTime _ping_time;
        protected uint _create_time;        // 排行榜 创建时间 | 服务器生成时间
        protected uint _expired_time;       // 排行榜 过期时间 | 请求失效时间    | 服务器生成时间 + 刷新时间
        protected DataStatus _status;

        public abstract int GetData(int offset);
        public abstract int Tick();

        public IRanklist(RanklistType t1, DataType t2)
        {
            _type_id = t1;
            _data_type = t2;
        }

        public void SetCallback(UpdateCallbackFunction callback)
        {
            _UpdateCallback = callback;
        }


        #region properties

        public RanklistType TypeID { get { return _type_id; } }

        public DataType DataType { get { return _data_type; } }

        public int Size { get { return _curr_size; } }

        public int Total { get { return _total; } }

        public uint CreateTime { get { return _create_time; } }

        public uint ExpiredTime { get { return _expired_time; } }

        public DataStatus Status { get { return _status; } }
        /// <summary>
        /// ExpiredTime is always CreateTime + duration, whatever the status. For example,
        /// CreateTime 1000 with REFRESH_DURATION 600 gives 1600. Only Pending also sets a deadline
        /// of server time + duration; with RequestData's 30, that is 30 seconds from now.
        /// </summary>
        public void SetStatus(DataStatus status, uint duration)
        {
            _status = status;
            _expired_time = CreateTime + duration;
            switch (Status)
            {
                case DataStatus.Pending:
                    _ping_time = LocalUtils.GetServerTime().AddSeconds(duration);
                    break;
                case DataStatus.Unknown:
                case DataStatus.Success:
                case DataStatus.Complete:
                case DataStatus.Failed:
                default:
                    _ping_time = DateTime.MinValue;
                    break;
            }

            DebugLogger.Log("SetStatus(), type={0},status={1},expired={2}", TypeID, Status, ExpiredTime);
        }
        #endregion

        #region protected method

        /// <summary>
        /// Clears the size and generation and puts the status to Unknown with expiry 0. _total is
        /// left unchanged.
        /// </summary>
        protected void Reset()
        {
            _curr_size = 0;
            _create_time = 0;
            SetStatus(DataStatus.Unknown, 0);
        }

        #endregion
    }

    /// <summary>
    /// Ranks is indexed by position: the manager's handlers build rank = offset + i + 1, so slot k
    /// holds rank k+1.
    /// </summary>
    public class Ranklist<RankDataType> : IRanklist
    {
        public RankDataType[] Ranks;
        /// <summary>
        /// Holds the local player's or tong's own row when the server sends one. Reset does not
        /// clear it, so it survives a new generation.
        /// </summary>
        public RankDataType MainPlayerData;
        

        public Ranklist(RanklistType rankType, int capacity, DataType dataType)
            : base(rankType, dataType)
        {
            Ranks = new RankDataType[capacity];
            Reset();
        }

        /// <summary>
        /// Hides the base Reset. It also zeroes the Ranks entries but keeps the array's current
        /// capacity.
        /// </summary>
        public void Reset()
        {
            base.Reset();
            Array.Clear(Ranks, 0, Ranks.Length);
        }

        /// <summary>
        /// Acts only when a Pending request has passed its deadline: it drops the cache, marks the
        /// list Failed and tells the callback. It always returns 0.
        /// </summary>
        public override int Tick()
        {
            switch (Status)
            {
                case DataStatus.Pending:
                    if (LocalUtils.GetServerTime() > _ping_time)
                    {
                        Reset();
                        SetStatus(DataStatus.Failed, 0);
                        if (_UpdateCallback != null)
                        {
                            // Size is 0 here because of the Reset above. Count -1 marks the
                            // timeout for the callback.
                            _UpdateCallback(Size, -1, 0, TypeID, false);
                        }
                    }
                    break;
                case DataStatus.Unknown:
                case DataStatus.Success:
                case DataStatus.Complete:
                case DataStatus.Failed:
                default:
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Returns the current Size; a requested page arrives later through UpdateData. Failed
        /// retries from Size. Complete and Pending send nothing. Unknown and Success fetch the next
        /// page once offset reaches half of Size: with Size 30, offset 15 requests offset 30, and
        /// with Size 0 any valid offset requests offset 0.
        /// </summary>
        public override int GetData(int offset)
        {
            // Tick runs first, so a timed-out request becomes Failed and is re-sent in the same
            // call.
            Tick();

            // An out-of-range offset never triggers a request.
            if (offset < 0 || offset >= Ranks.Length)
                return Size;

            switch (Status)
            {
                case DataStatus.Failed:
                    RequestData(Size);
                    return Size;

                case DataStatus.Complete:
                    // do nothing
                    return Size;
                case DataStatus.Pending:
                    // do nothing
                    return Size;
                case DataStatus.Unknown:
                case DataStatus.Success:

                default:
                    if (offset >= Size / 2)	// need more data
                    {
                        RequestData(Size);
                    }
                    return Size;
            }
        }

        /// <summary>
        /// The status is set to Pending before sending, so later GetData calls send no duplicate
        /// while the 30-second deadline runs. The current generation travels in Time, and a
        /// negative offset is clamped to 0.
        /// </summary>
        private void RequestData(int offset) // offset of data
        {
            SetStatus(DataStatus.Pending, PING_TIMEOUT);

            CG_REQUEST_RANKINGLIST packet = (CG_REQUEST_RANKINGLIST)PacketDistributed.CreatePacket(MessageID.PACKET_CG_REQUEST_RANKINGLIST);
            packet.Type = (int)TypeID;
            packet.Time = CreateTime;
            packet.Offset = offset < 0 ? 0 : offset;
            packet.Count = COUNT_PER_REQ;
            packet.Cid = LocalUtils.GetMainPlayerCID();
            packet.Tid = (uint)LocalUtils.GetMainPlayerTID();
            packet.SendPacketToSRS(true);
        }

        /// <summary>
        /// Rejects replies older than the cached generation, and replies with time 0 or a negative
        /// offset or total. Both cases mark the list Failed, so the next GetData retries. The
        /// handlers' UpdateData(0, 0, 0) for a missing sub-message lands in the second case.
        /// </summary>
        public void UpdateData(uint time, int offset, int total, List<RankDataType> newSubRank)
        {
            bool flagNewTime = false;

            if (time < CreateTime) // wrong or lost
            {
                SetStatus(DataStatus.Failed, PING_TIMEOUT);
                return;
            }

            if (time == 0 || offset < 0 || total < 0) // server response error
            {
                SetStatus(DataStatus.Failed, PING_TIMEOUT);
                return;
            }

            // A new generation wipes the cache and forces rows to start at slot 0. The newTime
            // flag is passed to the callback.
            if (CreateTime != time)
            {
                if (offset != 0) // wrong or lost
                {
                    DebugLogger.LogWaring("Ranklist.UpdateData(), data err, offset={0}, {1} -> {2}",
                        offset, CreateTime, time);
                    offset = 0; // trying to fix data
                }
                Reset();
                _create_time = time;
                flagNewTime = true;
            }

            // _create_time is already updated, so the expiry is time + 600. Offset 0 with 30 rows
            // and total 75 gives Success; offset 60 with 30 rows gives 90 >= 75 and so Complete.
            // Total 0 is Complete at once.
            SetStatus((total == 0 || offset + newSubRank.Count >= total) ? DataStatus.Complete : DataStatus.Success, REFRESH_DURATION);
            _total = total;
            // The array grows to Total and never shrinks. For example, capacity 200 with total 250
            // becomes 250 slots, with the old rows copied in.
            if (Ranks.Length < Total) // extend local capacity
            {
                RankDataType[] ranksNew = new RankDataType[Total];
                for (int i = 0; i < Ranks.Length; i++)
                    ranksNew[i] = Ranks[i];
                Ranks = ranksNew;
            }

            // sync data info
            int count = 0;
            // Rows beyond the array end are logged and dropped.
            for (int i = 0; i < newSubRank.Count; i++)
            {
                if (offset + i < Ranks.Length)
                {
                    Ranks[offset + i] = newSubRank[i];
                    ++count;
                }
                else
                {
                    DebugLogger.Log("Ranklist.UpdateData(), type={0}, too much data from server local={1},server={2}",
                        TypeID, Ranks.Length, newSubRank.Count);
                }
            }
            // Size grows by the stored count rather than being set from offset. It equals the next
            // offset only when pages arrive in sequence.
            _curr_size += count;

            if (_UpdateCallback != null)
            {
                int ret = _UpdateCallback(offset, count, Total, TypeID, flagNewTime);
                if (ret != 0)
                    DebugLogger.Log("Ranklist.UpdateData(), type={0}, UpdateCallback->ret={1}", TypeID, ret);
            }
        }
    }

    public class RankData
    {
        /// <summary>
        /// 100 slots indexed by the int value of RanklistType. The manager fills them.
        /// </summary>
        protected IRanklist[] _ranklists = new IRanklist[100];

        public RankData()
        {
        }

        public IRanklist[] Ranklists { get { return _ranklists; } }
    }


}
