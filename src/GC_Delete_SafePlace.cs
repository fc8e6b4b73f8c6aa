/// <summary>
/// Carries a repeated list of signed 32-bit values under field 1, written unpacked with one tag per
/// value. SerializedSize sums the varint size of each value plus one tag byte each and caches the
/// result. WriteTo emits the values in list order, and MergeFrom appends each field-1 varint it
/// reads. ResetAndRecycle empties the list and returns the object to a GameManager pool.
/// </summary>
[System.Serializable]
public class GC_Delete_SafePlace : PacketDistributed
{
    public const int aDeleteIndexesFieldNumber = 1;
    private Google.ProtocolBuffers.Collections.PopsicleList<int> aDeleteIndexes_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();

    private int memoizedSerializedSize = -1;
    public GC_Delete_SafePlace()
    {
    }
    public global::System.Collections.Generic.IList<int> aDeleteIndexesList
    {
        get { return aDeleteIndexes_; }
    }
    public int aDeleteIndexesCount
    {
        get { return aDeleteIndexes_.Count; }
    }
    public int GetADeleteIndexes(int index)
    {
        return aDeleteIndexes_[index];
    }

    public void AddADeleteIndexes(int value)
    {
        aDeleteIndexes_.Add(value);
    }


    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }
        num = 0;
        {
            int dataSize = 0;
            for (int i = 0; i < aDeleteIndexesList.Count; i++)
            {
                dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(aDeleteIndexesList[i]);
            }
            num += dataSize;
            // Field 1's tag fits in one byte, hence one extra byte per value. Example: the values
            // 3 and 200 take 1 and 2 bytes, so the total is 3 + 2 = 5. A negative value takes 10
            // bytes because int32 varints are sign-extended.
            num += 1 * aDeleteIndexes_.Count;
        }
        memoizedSerializedSize = num;
        return num;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output)
    {
        int num = SerializedSize();
        if (aDeleteIndexes_.Count > 0)
        {
            for (int i = 0; i < aDeleteIndexes_.Count; i++)
            {
                {
                    output.WriteInt32(1, aDeleteIndexes_[i]);
                }
            }
        }
    }
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {

        GC_Delete_SafePlace p = (GC_Delete_SafePlace)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return p;
                    }
                default:
                    {
                        break;
                    }
                // Tag 8 is field 1 as a varint. Values are appended, so merging twice into the
                // same instance keeps both sets.
                case 8:
                    {
                        p.AddADeleteIndexes(input.ReadInt32());
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // There are no required fields, so an empty list is valid.
        return true;
    }

    public override void ResetAndRecycle()
    {
        aDeleteIndexesList.Clear();
        memoizedSerializedSize = -1;
        GameManager.GC_Delete_SafePlacePool.Release(this);
    }
}
