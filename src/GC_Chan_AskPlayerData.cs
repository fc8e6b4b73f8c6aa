/* GC_Chan_AskPlayerData.cs
 * 密语玩家数据的返回消息
 */

using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;


/// <summary>
/// Reply message with a long WID on field 1, ints NStatus, NLevel, NHp, NMaxHp and PicID on fields
/// 2 to 6, and byte strings SzName, Profession and Degree on fields 7 to 9. Only WID is required.
/// </summary>
[Serializable]
public class GC_Chan_AskPlayerData : PacketDistributed 
{

    public const int wIDFieldNumber = 1;
    private bool hasWID;
    /// <summary>
    /// Field 1 is 64-bit: it is sized with ComputeInt64Size and read with ReadInt64, unlike the int
    /// fields 2 to 6.
    /// </summary>
    private long wID_;
    public bool HasWID 
	{
        get { return hasWID; }
    }
    public long WID
	{
        get { return wID_; }
        set { SetWID(value); }
    }
    public void SetWID(long value) 
	{
        // Every setter, including the one MergeFrom goes through, marks its field as present;
        // there is no way to unset a single field except ResetAndRecycle.
        hasWID = true;
        wID_ = value;
    }

    public const int nStatusFieldNumber = 2;
    private bool hasNStatus;
    private int nStatus_;
    public bool HasNStatus 
	{
        get { return hasNStatus; }
    }
    public int NStatus 
	{
        get { return nStatus_; }
        set { SetNStatus(value); }
    }
    public void SetNStatus(int value) 
	{
        hasNStatus = true;
        nStatus_ = value;
    }

    public const int nLevelFieldNumber = 3;
    private bool hasNLevel;
    private int nLevel_;
    public bool HasNLevel 
	{
        get { return hasNLevel; }
    }
    public int NLevel 
	{
        get { return nLevel_; }
        set { SetNLevel(value); }
    }
    public void SetNLevel(int value)
	{
        hasNLevel = true;
        nLevel_ = value;
    }

    public const int nHpFieldNumber = 4;
    private bool hasNHp;
    private int nHp_;
    public bool HasNHp 
	{
        get { return hasNHp; }
    }
    public int NHp 
	{
        get { return nHp_; }
        set { SetNHp(value); }
    }
    public void SetNHp(int value) 
	{
        hasNHp = true;
        nHp_ = value;
    }

    public const int nMaxHpFieldNumber = 5;
    private bool hasNMaxHp;
    private int nMaxHp_;
    public bool HasNMaxHp 
	{
        get { return hasNMaxHp; }
    }
    public int NMaxHp 
	{
        get { return nMaxHp_; }
        set { SetNMaxHp(value); }
    }
    public void SetNMaxHp(int value) 
	{
        hasNMaxHp = true;
        nMaxHp_ = value;
    }

    public const int PicIDFieldNumber = 6;
    private bool hasPicID;
    private int PicID_;
    public bool HasPicID 
	{
        get { return hasPicID; }
    }
    public int PicID 
	{
        get { return PicID_; }
        set { SetPicID(value); }
    }
    public void SetPicID(int value) 
	{
        hasPicID = true;
        PicID_ = value;
    }

    public const int szNameFieldNumber = 7;
    private bool hasSzName;
    /// <summary>
    /// The byte-string fields start as ByteString.Empty rather than null, but their has-flag stays
    /// false until a setter runs, so they are neither counted nor written by default.
    /// </summary>
    private ByteString szName_ = ByteString.Empty;
    public bool HasSzName 
	{
        get { return hasSzName; }
    }
    public ByteString SzName 
	{
        get { return szName_; }
        set { SetSzName(value); }
    }
    public void SetSzName(ByteString value) 
	{
        hasSzName = true;
        szName_ = value;
    }
	
    public const int professionFieldNumber = 8;
    private bool hasProfession;
    private ByteString profession_ = ByteString.Empty;
    public bool HasProfession 
	{
        get { return hasProfession; }
    }
    public ByteString Profession 
	{
        get { return profession_; }
        set { SetProfession(value); }
    }
	
    public void SetProfession(ByteString value) 
	{
        hasProfession = true;
        profession_ = value;
    }
	
    public const int degreeFieldNumber = 9;
    private bool hasDegree;
    private ByteString degree_ = ByteString.Empty;
    public bool HasDegree 
	{
        get { return hasDegree; }
    }
    public ByteString Degree 
	{
        get { return degree_; }
        set { SetDegree(value); }
    }
    public void SetDegree(ByteString value) 
	{
        hasDegree = true;
        degree_ = value;
    }
    

    /// <summary>
    /// The size is cached on first use and cleared only in ResetAndRecycle; set all fields before
    /// calling SerializedSize or WriteTo, because later setter calls do not update the cached
    /// value.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1)
            return size;

        // The sum follows field order, and an unset field adds nothing. A reply with only WID = 5
        // is 2 bytes, and one with no fields set is 0.
        size = 0;
        if (HasWID) {
            size += CodedOutputStream.ComputeInt64Size(1, WID);
        }
        if (HasNStatus) {
            size += CodedOutputStream.ComputeInt32Size(2, NStatus);
        }
        if (HasNLevel) {
            size += CodedOutputStream.ComputeInt32Size(3, NLevel);
        }
        if (HasNHp) {
            size += CodedOutputStream.ComputeInt32Size(4, NHp);
        }
        if (HasNMaxHp) {
            size += CodedOutputStream.ComputeInt32Size(5, NMaxHp);
        }
        if (HasPicID) {
            size += CodedOutputStream.ComputeInt32Size(6, PicID);
        }
        if (HasSzName) {
            // Length-delimited fields cost a tag, a varint length and the bytes themselves. A
            // 6-byte Profession on field 8 is 1 + 1 + 6 = 8 bytes.
            size += CodedOutputStream.ComputeBytesSize(7, SzName);
        }
        if (HasProfession) {
          size += CodedOutputStream.ComputeBytesSize(8, Profession);
        }
        if (HasDegree) {
          size += CodedOutputStream.ComputeBytesSize(9, Degree);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output) {
        int size = SerializedSize();

        // Fields are written in the same order and under the same has-checks that SerializedSize
        // counts them, so the output length equals the computed size.
        if (HasWID) {
            output.WriteInt64(1, WID);
        }
        if (HasNStatus) {
            output.WriteInt32(2, NStatus);
        }
        if (HasNLevel) {
            output.WriteInt32(3, NLevel);
        }
        if (HasNHp) {
            output.WriteInt32(4, NHp);
        }
        if (HasNMaxHp) {
            output.WriteInt32(5, NMaxHp);
        }
        if (HasPicID) {
            output.WriteInt32(6, PicID);
        }
        if (HasSzName) {
            output.WriteBytes(7, SzName);
        }
        if (HasProfession) {
          output.WriteBytes(8, Profession);
        }
        if (HasDegree) {
          output.WriteBytes(9, Degree);
        }
    }
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        GC_Chan_AskPlayerData _this = (GC_Chan_AskPlayerData)_base;

        while (true) {
            // Tags 8 to 48, in steps of 8, are the varint fields 1 to 6. Tags 58, 66 and 74 are
            // fields 7, 8 and 9 with wire type 2 (for example 7 × 8 + 2 = 58). A tag that repeats
            // overwrites the earlier value.
            uint tag = input.ReadTag();
            switch (tag) {
                // ReadTag yields 0 at end of input, and this case is the only exit from the loop.
                case 0: {
                        return _this;
                    }
                case 8: {
                        _this.WID = input.ReadInt64();
                        break;
                    }
                case 16: {
                        _this.NStatus = input.ReadInt32();
                        break;
                    }
                case 24: {
                        _this.NLevel = input.ReadInt32();
                        break;
                    }
                case 32: {
                        _this.NHp = input.ReadInt32();
                        break;
                    }
                case 40: {
                        _this.NMaxHp = input.ReadInt32();
                        break;
                    }
                case 48: {
                        _this.PicID = input.ReadInt32();
                        break;
                    }
                case 58: {
                        _this.SzName = input.ReadBytes();
                        break;
                    }
                case 66: {
                    _this.Profession = input.ReadBytes();
                    break;
                }
                case 74: {
                    _this.Degree = input.ReadBytes();
                    break;
                }
            }
        }
    }

    
    public override bool IsInitialized() {
        // Only WID is required; the other eight fields may be absent.
        if (!hasWID) return false;
        return true;
    }

    // 初始化，结束后回收
    public override void ResetAndRecycle() {
        // Every has-flag is cleared so no field carries over into the next use of the pooled
        // object. The values stay in place, but they are no longer reported as set or written.
        hasWID = false;
        hasNStatus = false;
        hasNLevel = false;
        hasNHp = false;
        hasNMaxHp = false;
        hasPicID = false;
        hasSzName = false;
        hasProfession = false;
        hasDegree = false;
        memoizedSerializedSize = -1;

        GameManager.GC_Chan_AskPlayerDataPool.Release(this);
    }
}
