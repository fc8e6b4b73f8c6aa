/*
 * Maps a single required int32, nCurState, to and from the protocol-buffer wire format through the
 * PacketDistributed overrides. Assigning NCurState goes through SetNCurState, which also sets
 * hasNCurState. Only a flagged value is sized, written and accepted by IsInitialized, and
 * MergeFrom restores it from tag 8. SerializedSize caches its total in memoizedSerializedSize, and
 * ResetAndRecycle clears both the flag and the cache before releasing the instance to a
 * GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

[Serializable]
public class CG_ChgAutoFightItemUseStateMessage : PacketDistributed
{

	// required int32 nCurState = 1;
	public const int nCurStateFieldNumber = 1;
	private bool hasNCurState;
	private int nCurState_;

	/// <summary>
	/// -1 marks a size that is not yet computed. A real size is never negative, so 0, the size when
	/// nothing is set, is a valid cached value.
	/// </summary>
	private int memoizedSerializedSize = -1;

	public CG_ChgAutoFightItemUseStateMessage ()
	{
	}

	public bool HasNCurState {
		get { return hasNCurState; }
	}
	public int NCurState {
		get { return nCurState_; }
		set {
			SetNCurState (value);
		}
	}
	public void SetNCurState (int value)
	{
        this.hasNCurState = true;
        this.nCurState_ = value;
	}

	public override int SerializedSize ()
	{
		int num = this.memoizedSerializedSize;
		if (num != -1) {
			return num;
		}

		num = 0;
		if (this.HasNCurState) {
			num += CodedOutputStream.ComputeInt32Size (1, this.NCurState);
		}

		this.memoizedSerializedSize = num;
		return num;
	}

	public override void WriteTo (CodedOutputStream output)
	{
		this.SerializedSize ();
		if (this.HasNCurState) {
			output.WriteInt32 (1, this.NCurState);
		}
	}

	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		CG_ChgAutoFightItemUseStateMessage message = (CG_ChgAutoFightItemUseStateMessage)_base;
		while (true) {
			uint num = input.ReadTag ();
			uint num2 = num;
			if (num2 == 0u) {
				break;
			}
			// Tag 8 is (1 << 3) | 0: field 1 with varint wire type.
			if (num2 == 8u) {
				message.NCurState = input.ReadInt32 ();
			}
		}
		return message;
	}

	public override bool IsInitialized ()
	{
		if (!this.hasNCurState) {
			return false;
		}
		return true;
	}

	public override void ResetAndRecycle ()
	{
        this.hasNCurState = false;
        this.memoizedSerializedSize = -1;
		GameManager.CG_ChgAutoFightItemUseStateMessagePool.Release (this);
	}
}
