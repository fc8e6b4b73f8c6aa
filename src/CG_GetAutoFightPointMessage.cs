/*
 * A fieldless message: SerializedSize caches 0, WriteTo writes no bytes, and MergeFrom reads tags
 * until ReadTag yields 0 without storing anything. IsInitialized always returns true, and
 * ResetAndRecycle clears the cache and then releases the instance to its GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

[Serializable]
public class CG_GetAutoFightPointMessage : PacketDistributed
{

	private int memoizedSerializedSize = -1;

	public CG_GetAutoFightPointMessage ()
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
		this.SerializedSize ();
	}

	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		// The cast throws InvalidCastException if _base is another PacketDistributed type.
		CG_GetAutoFightPointMessage message = (CG_GetAutoFightPointMessage)_base;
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
		GameManager.CG_GetAutoFightPointMessagePool.Release (this);
	}
}
