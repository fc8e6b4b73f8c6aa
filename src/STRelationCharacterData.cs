/*
 * Describes one related character as a protocol-buffer message with fields 1 to 12: id,
 * profession, level, score, Sendtasktimestam, a byte-string name, two lists of nested task
 * records, Addrelationlevel, a repeated uint list and two gift-bag numbers. Scalars carry presence
 * flags set by their setters, while lists have no flags and are written whenever they hold items.
 * SerializedSize walks the fields in number order and caches the sum, and WriteTo emits them in
 * the same order, asking each nested record for its length first. MergeFrom overwrites scalars and
 * appends to lists until it reads tag 0. ResetAndRecycle resets the nested records and clears
 * everything without releasing itself to a pool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using proto = Google.ProtocolBuffers;

// ==========================
// STRelationCharacterData
// ==========================
[Serializable]
public class STRelationCharacterData : PacketDistributed {
    public STRelationCharacterData() {}

    #region cid
    public const int cidFieldNumber = 1;

    private bool hasCid;
    /// <summary>
    /// Cid is written as a 64-bit varint, so large ids take up to 10 bytes plus the tag.
    /// </summary>
    private ulong cid_ = default(ulong);

    public bool HasCid {
        get { return this.hasCid; }
    }

    public ulong Cid {
        get { return cid_; }
        set { SetCid(value); }
    }

    public void SetCid(ulong value) {
        this.hasCid = true;
        cid_ = value;
    }
    #endregion

    #region profesion
    public const int profesionFieldNumber = 2;

    private bool hasProfesion;
    private uint profesion_ = default(uint);

    public bool HasProfesion {
        get { return this.hasProfesion; }
    }

    public uint Profesion {
        get { return profesion_; }
        set { SetProfesion(value); }
    }

    public void SetProfesion(uint value) {
        this.hasProfesion = true;
        profesion_ = value;
    }
    #endregion

    #region level
    public const int levelFieldNumber = 3;
    private bool hasLevel;
    private uint level_ = default(uint);
    public bool HasLevel {
        get { return this.hasLevel; }
    }

    public uint Level {
        get { return level_; }
        set { SetLevel(value); }
    }
    public void SetLevel(uint value) {
        this.hasLevel = true;
        level_ = value;
    }
    #endregion

    #region score
    public const int scoreFieldNumber = 4;

    private bool hasScore;
    private uint score_ = default(uint);

    public bool HasScore {
        get { return this.hasScore; }
    }

    public uint Score {
        get { return score_; }
        set { SetScore(value); }
    }

    public void SetScore(uint value) {
        this.hasScore = true;
        score_ = value;
    }
    #endregion

    #region sendtasktimestam
    /// <summary>
    /// Like the other uints, this value is encoded as a varint, so its byte count grows with the
    /// value, from 1 to 5 bytes.
    /// </summary>
    public const int sendtasktimestamFieldNumber = 5;

    private bool hasSendtasktimestam;
    private uint sendtasktimestam_ = default(uint);

    public bool HasSendtasktimestam {
        get { return this.hasSendtasktimestam; }
    }

    public uint Sendtasktimestam {
        get { return sendtasktimestam_; }
        set { SetSendtasktimestam(value); }
    }

    public void SetSendtasktimestam(uint value) {
        this.hasSendtasktimestam = true;
        sendtasktimestam_ = value;
    }
    #endregion

    #region name
    public const int nameFieldNumber = 6;

    private bool hasName;
    /// <summary>
    /// The name is held as raw bytes and no text encoding is applied here. While hasName is false
    /// it is left out of the output entirely.
    /// </summary>
    private ByteString name_ = ByteString.Empty;

    public bool HasName {
        get { return this.hasName; }
    }

    public ByteString Name {
        get { return name_; }
        set { SetName(value); }
    }

    public void SetName(ByteString value) {
        this.hasName = true;
        name_ = value;
    }
    #endregion

    #region dailytaskInfo
    public const int dailytaskInfoFieldNumber = 7;

    private PopsicleList<STDailyTaskProgressData> dailytaskInfo_ = new PopsicleList<STDailyTaskProgressData>();

    /// <summary>
    /// Returns the live backing list, so items added through it are serialized as field 7.
    /// </summary>
    public IList<STDailyTaskProgressData> dailytaskInfoList {
        get { return this.dailytaskInfo_; }
    }

    public int dailytaskInfoCount {
        get { return dailytaskInfo_.Count; }
    }

    /// <summary>
    /// The index is passed straight to the list, with no range check here.
    /// </summary>
    public STDailyTaskProgressData GetDailytaskInfo(int index) {
        return dailytaskInfo_[index];
    }

    public void AddDailytaskInfo(STDailyTaskProgressData value) {
        this.dailytaskInfo_.Add(value);
    }
    #endregion

    #region checktaskInfo
    public const int checktaskInfoFieldNumber = 8;

    private PopsicleList<STRelationTaskProgressData> checktaskInfo_ = new PopsicleList<STRelationTaskProgressData>();

    public IList<STRelationTaskProgressData> checktaskInfoList {
        get { return this.checktaskInfo_; }
    }

    public int checktaskInfoCount {
        get { return checktaskInfo_.Count; }
    }

    public STRelationTaskProgressData GetChecktaskInfo(int index) {
        return checktaskInfo_[index];
    }

    public void AddChecktaskInfo(STRelationTaskProgressData value) {
        this.checktaskInfo_.Add(value);
    }
    #endregion

    #region addrelationlevel
    /// <summary>
    /// Field 9 follows the two lists in both size and write order, which keeps the output in
    /// ascending field number.
    /// </summary>
    public const int addrelationlevelFieldNumber = 9;

    private bool hasAddrelationlevel;
    private uint addrelationlevel_ = default(uint);

    public bool HasAddrelationlevel {
        get { return this.hasAddrelationlevel; }
    }

    public uint Addrelationlevel {
        get { return addrelationlevel_; }
        set { SetAddrelationlevel(value); }
    }

    public void SetAddrelationlevel(uint value) {
        this.hasAddrelationlevel = true;
        addrelationlevel_ = value;
    }
    #endregion

    #region appraiseresult
    public const int appraiseresultFieldNumber = 10;

    /// <summary>
    /// This is a repeated uint list with no presence flag, and an empty list writes nothing.
    /// </summary>
    private PopsicleList<uint> appraiseresult_ = new PopsicleList<uint>();

    public IList<uint> appraiseresultList {
        get { return this.appraiseresult_; }
    }

    public int appraiseresultCount {
        get { return appraiseresult_.Count; }
    }

    public uint GetAppraiseresult(int index) {
        return appraiseresult_[index];
    }

    public void AddAppraiseresult(uint value) {
        this.appraiseresult_.Add(value);
    }
    #endregion

    #region TeacherMeiRiGiftBag
    public const int TeacherMeiRiGiftBagFieldNumber = 11;

    private bool hasTeacherMeiRiGiftBag;
    private uint TeacherMeiRiGiftBag_ = default(uint);

    public bool HasTeacherMeiRiGiftBag {
        get { return this.hasTeacherMeiRiGiftBag; }
    }

    public uint TeacherMeiRiGiftBag {
        get { return TeacherMeiRiGiftBag_; }
        set { SetTeacherMeiRiGiftBag(value); }
    }

    public void SetTeacherMeiRiGiftBag(uint value) {
        this.hasTeacherMeiRiGiftBag = true;
        TeacherMeiRiGiftBag_ = value;
    }
    #endregion

    #region StudentMeiRiGiftBag
    public const int StudentMeiRiGiftBagFieldNumber = 12;

    private bool hasStudentMeiRiGiftBag;
    private uint StudentMeiRiGiftBag_ = default(uint);

    public bool HasStudentMeiRiGiftBag {
        get { return this.hasStudentMeiRiGiftBag; }
    }

    public uint StudentMeiRiGiftBag {
        get { return StudentMeiRiGiftBag_; }
        set { SetStudentMeiRiGiftBag(value); }
    }

    public void SetStudentMeiRiGiftBag(uint value) {
        this.hasStudentMeiRiGiftBag = true;
        StudentMeiRiGiftBag_ = value;
    }
    #endregion

    #region 复制序列化
    /// <summary>
    /// -1 means the size has not been computed. Only ResetAndRecycle resets this cache, and changes
    /// inside nested records do not reach it either, so finish all edits before the first size
    /// query.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasCid) {
            size += proto::CodedOutputStream.ComputeUInt64Size(1, Cid);
        }

        if (HasProfesion) {
            size += proto::CodedOutputStream.ComputeUInt32Size(2, Profesion);
        }

        if (HasLevel) {
            size += proto::CodedOutputStream.ComputeUInt32Size(3, Level);
        }

        if (HasScore) {
            size += proto::CodedOutputStream.ComputeUInt32Size(4, Score);
        }

        if (HasSendtasktimestam) {
            size += proto::CodedOutputStream.ComputeUInt32Size(5, Sendtasktimestam);
        }

        if (HasName) {
            size += proto::CodedOutputStream.ComputeBytesSize(6, Name);
        }

        // Each nested entry costs its tag (1 byte for field 7), a varint of its length, and the
        // length itself. For example, a 5-byte progress record adds 1 + 1 + 5 = 7 bytes.
        for (int i = 0; i < dailytaskInfoList.Count; i++) {
            int itemSize = dailytaskInfoList[i].SerializedSize();
            size += proto::CodedOutputStream.ComputeTagSize(7) +
            proto::CodedOutputStream.ComputeRawVarint32Size((uint)itemSize) + itemSize;
        }

        for (int i = 0; i < checktaskInfoList.Count; i++) {
            int itemSize = checktaskInfoList[i].SerializedSize();
            size += proto::CodedOutputStream.ComputeTagSize(8) +
            proto::CodedOutputStream.ComputeRawVarint32Size((uint)itemSize) + itemSize;
        }

        if (HasAddrelationlevel) {
            size += proto::CodedOutputStream.ComputeUInt32Size(9, Addrelationlevel);
        }
        {
            // Each value is written unpacked with its own tag, and the tag for field 10 fits in
            // one byte, which is why Count is added. For example, values 5 and 300 take 1 + 2 = 3
            // data bytes plus 2 tag bytes, 5 bytes in all.
            int dataSize = 0;
            for (int i = 0; i < appraiseresultList.Count; i++) {
                dataSize += proto::CodedOutputStream.ComputeUInt32SizeNoTag(appraiseresultList[i]);
            }
            size += dataSize;
            size += appraiseresult_.Count;
        }

        if (HasTeacherMeiRiGiftBag) {
            // Fields 11 and 12 use the named constants rather than literals, and their numbers
            // match the tags 88 and 96 read in MergeFrom.
            size += proto::CodedOutputStream.ComputeUInt32Size(TeacherMeiRiGiftBagFieldNumber, TeacherMeiRiGiftBag);
        }

        if (HasStudentMeiRiGiftBag) {
            size += proto::CodedOutputStream.ComputeUInt32Size(StudentMeiRiGiftBagFieldNumber, StudentMeiRiGiftBag);
        }

        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Calling SerializedSize first fills the cache before any bytes are written. The nested-record
    /// lengths written below come from each record's own cache.
    /// </summary>
    public override void WriteTo(proto::CodedOutputStream output) {
        int size = this.SerializedSize();
        if (HasCid) {
            output.WriteUInt64(1, Cid);
        }

        if (HasProfesion) {
            output.WriteUInt32(2, Profesion);
        }

        if (HasLevel) {
            output.WriteUInt32(3, Level);
        }

        if (HasScore) {
            output.WriteUInt32(4, Score);
        }

        if (HasSendtasktimestam) {
            output.WriteUInt32(5, Sendtasktimestam);
        }

        if (HasName) {
            output.WriteBytes(6, Name);
        }

        // The length has to come before the record bytes so a reader can bound the nested message.
        // It is taken from the record's SerializedSize and must equal what that record's WriteTo
        // produces.
        for (int i = 0; i < dailytaskInfoList.Count; i++) {
            output.WriteTag(7, proto::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)dailytaskInfoList[i].SerializedSize());
            dailytaskInfoList[i].WriteTo(output);
        }

        for (int i = 0; i < checktaskInfoList.Count; i++) {
            output.WriteTag(8, proto::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)checktaskInfoList[i].SerializedSize());
            checktaskInfoList[i].WriteTo(output);
        }

        if (HasAddrelationlevel) {
            output.WriteUInt32(9, Addrelationlevel);
        }

        // Each element goes out as its own tag-and-varint pair. This matches the Count tag bytes
        // counted in SerializedSize and the one-value-per-tag reading of tag 80.
        if (appraiseresult_.Count > 0) {
            for (int i = 0; i < appraiseresult_.Count; i++) {
                output.WriteUInt32(appraiseresultFieldNumber, appraiseresult_[i]);
            }
        }

        if (HasTeacherMeiRiGiftBag) {
            output.WriteUInt32(TeacherMeiRiGiftBagFieldNumber, TeacherMeiRiGiftBag);
        }

        if (HasStudentMeiRiGiftBag) {
            output.WriteUInt32(StudentMeiRiGiftBagFieldNumber, StudentMeiRiGiftBag);
        }
    }

    /// <summary>
    /// Tags are field &lt;&lt; 3 | wire type, so the varint fields give 8, 16, 24 and so on up to
    /// 96, while the length-delimited name and nested lists give 50, 58 and 66. Later occurrences
    /// overwrite scalars, but lists are appended to, so merging into a non-empty object keeps its
    /// existing items.
    /// </summary>
    public override PacketDistributed MergeFrom(proto::CodedInputStream input, PacketDistributed _base) {
        STRelationCharacterData _t = (STRelationCharacterData) _base;

        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
                return _t;
            }

            default: {
                break;
            }
                
            // Tag 8 reads field 1 as a 64-bit varint into Cid, and the property setter raises its
            // flag.
            case 8: {
                _t.Cid = input.ReadUInt64();
                break;
            }

            case 16: {
                _t.Profesion = input.ReadUInt32();
                break;
            }

            case 24: {
                _t.Level = input.ReadUInt32();
                break;
            }

            case 32: {
                _t.Score = input.ReadUInt32();
                break;
            }

            case 40: {
                _t.Sendtasktimestam = input.ReadUInt32();
                break;
            }

            // Tag 50 is field 6, length-delimited, and ReadBytes takes the length prefix and then
            // that many raw bytes.
            case 50: {
               _t.Name = input.ReadBytes();
                break;
            }

            case 58: {
                // Each entry is a fresh object made with new, and ReadMessage limits reading to
                // that entry's length prefix.
                STDailyTaskProgressData dailytaskInfo = new STDailyTaskProgressData();
                input.ReadMessage(dailytaskInfo);
                _t.AddDailytaskInfo(dailytaskInfo);

                break;
            }

            case 66: {
                STRelationTaskProgressData checktaskInfo = new STRelationTaskProgressData();
                input.ReadMessage(checktaskInfo);
                _t.AddChecktaskInfo(checktaskInfo);

                break;
            }

            case 72: {
                _t.Addrelationlevel = input.ReadUInt32();
                break;
            }

            // Tag 80 matches one unpacked value per tag, and each occurrence appends rather than
            // replaces.
            case 80: {
                _t.AddAppraiseresult(input.ReadUInt32());
                break;
            }

            case 88: {
                _t.TeacherMeiRiGiftBag = input.ReadUInt32();
                break;
            }

            case 96: {
                _t.StudentMeiRiGiftBag = input.ReadUInt32();
                break;
            }
            }
        }
    }

    /// <summary>
    /// Returns false as soon as any nested record in either list is not initialized. The scalar
    /// fields play no part, and empty lists give true.
    /// </summary>
    public override bool IsInitialized() {
        for (int i = 0; i < dailytaskInfoList.Count; i++) {
            if (!dailytaskInfoList[i].IsInitialized()) {
                return false;
            }
        }

        for (int i = 0; i < checktaskInfoList.Count; i++) {
            if (!checktaskInfoList[i].IsInitialized()) {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Flags are cleared but stored values remain, so a reused object reports Has* as false while
    /// its getters still return the old numbers.
    /// </summary>
    public override void ResetAndRecycle() {
        hasCid = false;
        hasProfesion = false;
        hasLevel = false;
        hasScore = false;
        hasSendtasktimestam = false;
        hasName = false;

        // Nested records are reset before each list is cleared, and null entries are skipped.
        // Those records clear their own flags but are not returned to any pool.
        for (int i = 0; i < dailytaskInfoList.Count; i++) {
            if (dailytaskInfoList[i] != null) {
                dailytaskInfoList[i].ResetAndRecycle();
            }
        }

        dailytaskInfoList.Clear();

        for (int i = 0; i < checktaskInfoList.Count; i++) {
            if (checktaskInfoList[i] != null) {
                checktaskInfoList[i].ResetAndRecycle();
            }
        }

        checktaskInfoList.Clear();
        hasAddrelationlevel = false;
        // appraiseresult holds plain uints, so it only needs clearing.
        appraiseresultList.Clear();
        hasTeacherMeiRiGiftBag = false;
        hasStudentMeiRiGiftBag = false;
        // Clearing the cache last makes the next SerializedSize recompute from the emptied state.
        memoizedSerializedSize = -1;
    }
    #endregion
}
