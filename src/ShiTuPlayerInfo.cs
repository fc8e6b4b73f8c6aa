/*
 * Stores one player entry as a protocol-buffer message: id, profession, level and a byte-string
 * name at fields 1 to 4, which GC_ShiTuListUIPlayerInfo carries in its repeated field 3. Setters
 * mark each field present. SerializedSize sums and caches the encoded sizes of the present fields,
 * WriteTo emits them in order, and MergeFrom fills them from tags 8, 16, 24 and 34 until it reads
 * tag 0. ResetAndRecycle clears the flags and the cache without pooling the object.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using proto = Google.ProtocolBuffers;

// ==========================
// ShiTuPlayerInfo
// ==========================
[Serializable]
public class ShiTuPlayerInfo : PacketDistributed {
    public ShiTuPlayerInfo() {}

    #region CharID
    public const int CharIDFieldNumber = 1;

    private bool hasCharID;
    private ulong CharID_ = default(ulong);

    public bool HasCharID {
        get { return this.hasCharID; }
    }

    public ulong CharID {
        get { return CharID_; }
        set { SetCharID(value); }
    }

    public void SetCharID(ulong value) {
        this.hasCharID = true;
        CharID_ = value;
    }
    #endregion

    #region Profesion
    public const int ProfesionFieldNumber = 2;

    private bool hasProfesion;
    private uint Profesion_ = default(uint);

    public bool HasProfesion {
        get { return this.hasProfesion; }
    }

    public uint Profesion {
        get { return Profesion_; }
        set { SetProfesion(value); }
    }

    public void SetProfesion(uint value) {
        this.hasProfesion = true;
        Profesion_ = value;
    }
    #endregion

    #region Level
    /// <summary>
    /// Its value 3 matches the literal used in SerializedSize and WriteTo and tag 24 in MergeFrom.
    /// </summary>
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

    #region Name
    public const int NameFieldNumber = 4;

    private bool hasName;
    /// <summary>
    /// The name is raw bytes with no encoding applied here. When unset it stays ByteString.Empty
    /// and is left out of the output.
    /// </summary>
    private ByteString Name_ = ByteString.Empty;

    public bool HasName {
        get { return this.hasName; }
    }

    public ByteString Name {
        get { return Name_; }
        set { SetName(value); }
    }

    public void SetName(ByteString value) {
        this.hasName = true;
        Name_ = value;
    }
    #endregion

    #region 复制序列化
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// For example, CharID 1, Level 10 and a 5-byte name give 2 + 2 + (1 + 1 + 5) = 11 bytes. The
    /// cached value is reused until ResetAndRecycle, so set all fields before the parent asks for
    /// this entry's length.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasCharID) {
            size += proto::CodedOutputStream.ComputeUInt64Size(1, CharID);
        }

        if (HasProfesion) {
            size += proto::CodedOutputStream.ComputeUInt32Size(2, Profesion);
        }

        if (HasLevel) {
            size += proto::CodedOutputStream.ComputeUInt32Size(3, Level);
        }

        if (HasName) {
            size += proto::CodedOutputStream.ComputeBytesSize(4, Name);
        }

        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(proto::CodedOutputStream output) {
        int size = this.SerializedSize();
        if (HasCharID) {
            output.WriteUInt64(1, CharID);
        }

        if (HasProfesion) {
            output.WriteUInt32(2, Profesion);
        }

        if (HasLevel) {
            output.WriteUInt32(3, Level);
        }

        if (HasName) {
            output.WriteBytes(4, Name);
        }
    }

    public override PacketDistributed MergeFrom(proto::CodedInputStream input, PacketDistributed _base) {
        ShiTuPlayerInfo _t = (ShiTuPlayerInfo) _base;

        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
                return _t;
            }

            default: {
                break;
            }
                
            case 8: {
                _t.CharID = input.ReadUInt64();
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

            // Tag 34 is field 4 with wire type 2, and ReadBytes consumes the length prefix and
            // then the bytes.
            case 34: {
               _t.Name = input.ReadBytes();
                break;
            }
            }
        }
    }

    public override bool IsInitialized() {
        return true;
    }

    /// <summary>
    /// Values are kept and only presence is cleared. GC_ShiTuListUIPlayerInfo calls this on each
    /// non-null entry before emptying its list.
    /// </summary>
    public override void ResetAndRecycle() {
        hasCharID = false;
        hasProfesion = false;
        hasLevel = false;
        hasName = false;
        memoizedSerializedSize = -1;
    }
    #endregion
}
