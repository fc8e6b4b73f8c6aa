/*
 * Holds one score record: two byte-string fields, ServerName and TongName (fields 1 and 2), and an
 * unsigned NScore (field 3). Each field has a presence flag set by its setter. SerializedSize and
 * WriteTo include only flagged fields, and the size stays cached until ResetAndRecycle. MergeFrom
 * fills the passed instance field by field, and IsInitialized requires all three fields.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = Google.ProtocolBuffers;
using pbc = Google.ProtocolBuffers.Collections;
using pbd = Google.ProtocolBuffers.Descriptors;
[Serializable()]
public class TongLeagueScoreData : PacketDistributed
{
	public TongLeagueScoreData(){}

	public const int serverNameFieldNumber = 1;
	private bool hasServerName;
	/// <summary>
	/// Starts as ByteString.Empty, so reads before any value arrives get an empty byte string;
	/// HasServerName stays false until the setter runs.
	/// </summary>
	private ByteString serverName_ = ByteString.Empty;
	public bool HasServerName {
		get { return hasServerName; }
	}
	public ByteString ServerName {
		get { return serverName_; }
		set { SetServerName(value); }
	}

	public const int tongNameFieldNumber = 2;
	private bool hasTongName;
	private ByteString tongName_ = ByteString.Empty;
	public bool HasTongName {
		get { return hasTongName; }
	}
	public ByteString TongName {
		get { return tongName_; }
		set { SetTongName(value); }
	}

	public const int nScoreFieldNumber = 3;
	private bool hasNScore;
	private uint nScore_;
	public bool HasNScore {
		get { return hasNScore; }
	}
	public uint NScore {
		get { return nScore_; }
		set { SetNScore(value); }
	}

	private int memoizedSerializedSize = -1;
	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1) return size;
		
		size = 0;
		if (HasServerName) {
			// Bytes fields cost tag + varint length + data: a 5-byte name adds 1 + 1 + 5 = 7, and
			// a score of 3 adds 1 + 1 = 2.
			size += pb::CodedOutputStream.ComputeBytesSize(1, ServerName);
		}
		if (HasTongName) {
			size += pb::CodedOutputStream.ComputeBytesSize(2, TongName);
		}
		if (HasNScore) {
			size += pb::CodedOutputStream.ComputeUInt32Size(3, NScore);
		}
		memoizedSerializedSize = size;
		return size;
	}
	
	public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();
		if (HasServerName) {
			output.WriteBytes(1, ServerName);
		}
		if (HasTongName) {
			output.WriteBytes(2, TongName);
		}
		if (HasNScore) {
			output.WriteUInt32(3, NScore);
		}
	}
	
	public void SetServerName(ByteString value) {
		hasServerName = true;
		serverName_ = value;
	}
	public void SetTongName(ByteString value) {
		hasTongName = true;
		tongName_ = value;
	}
	public void SetNScore(uint value) {
		hasNScore = true;
		nScore_ = value;
	}
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
		TongLeagueScoreData local_this = (TongLeagueScoreData)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0: {
					return local_this;
				}
				// Tags 10 and 18 are fields 1 and 2 length-delimited (n<<3|2); tag 24 is field 3
				// as a varint (3<<3|0).
				case 10: {
					local_this.ServerName = input.ReadBytes();
					break;
				}
				case 18: {
					local_this.TongName = input.ReadBytes();
					break;
				}
				case 24: {
					local_this.NScore = input.ReadUInt32();
					break;
				}
			}
		}
	}
	public override bool IsInitialized() {
		if (!hasServerName) return false;
		if (!hasTongName) return false;
		if (!hasNScore) return false;
		return true;
	}
	
	/// <summary>
	/// Names and score keep their old contents. Only the flags and size cache are cleared, which is
	/// enough for sizing, writing and IsInitialized to treat the fields as unset.
	/// </summary>
	public override void ResetAndRecycle()
	{
		hasServerName = false;
		hasTongName = false;
		hasNScore = false;
		memoizedSerializedSize = -1;
	}
}
