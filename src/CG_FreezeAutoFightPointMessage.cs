/*
 * Stands for a message with no fields. Its serialized size is always 0, and WriteTo emits nothing.
 * MergeFrom reads tags until ReadTag returns 0 and stores nothing. IsInitialized always returns
 * true, and ResetAndRecycle only clears the size cache before releasing the instance to a
 * GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

[Serializable]
public class CG_FreezeAutoFightPointMessage : PacketDistributed
{

	private int memoizedSerializedSize = -1;

	public CG_FreezeAutoFightPointMessage ()
	{
	}

	public override int SerializedSize ()
	{
		int num = this.memoizedSerializedSize;
		if (num != -1) {
			return num;
		}

		num = 0;
		this.memoizedSerializedSize = num;
		return num;
	}

	public override void WriteTo (CodedOutputStream output)
	{
		// Only fills the size cache; there are no fields to write.
		this.SerializedSize ();
	}

	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		CG_FreezeAutoFightPointMessage message = (CG_FreezeAutoFightPointMessage)_base;
		while (true) {
			uint tag = input.ReadTag ();
			uint num = tag;
			if (num == 0u) {
				break;
			}
		}
		return message;
	}

	public override bool IsInitialized ()
	{
		return true;
	}

	public override void ResetAndRecycle ()
	{
        this.memoizedSerializedSize = -1;
		GameManager.CG_FreezeAutoFightPointMessagePool.Release (this);
	}
}
