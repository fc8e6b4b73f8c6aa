/// <summary>
/// Carries a repeated list of SSafePlaceData entries as field 1, each encoded as an embedded,
/// length-prefixed message. SerializedSize adds up the tag, the length varint and the body for each
/// entry and caches the total, and WriteTo writes those same three parts in the same order.
/// MergeFrom builds a new SSafePlaceData for each field-1 record and appends it. IsInitialized
/// defers to every entry, and ResetAndRecycle resets each entry, empties the list and returns the
/// container to a GameManager pool.
/// </summary>
[System.Serializable]
public class GC_Add_SafePlace : PacketDistributed
{
    public const int aSafePlacesFieldNumber = 1;
    /// <summary>
    /// Entries added by AddASafePlaces or MergeFrom keep their arrival order.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<SSafePlaceData> aSafePlaces_ = new Google.ProtocolBuffers.Collections.PopsicleList<SSafePlaceData>();

    private int memoizedSerializedSize = -1;
    public GC_Add_SafePlace()
    {
    }
    public global::System.Collections.Generic.IList<SSafePlaceData> aSafePlacesList
    {
        get { return aSafePlaces_; }
    }
    public int aSafePlacesCount
    {
        get { return aSafePlaces_.Count; }
    }
    public SSafePlaceData GetASafePlaces(int index)
    {
        return aSafePlaces_[index];
    }

    public void AddASafePlaces(SSafePlaceData value)
    {
        aSafePlaces_.Add(value);
    }


    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1) return num;
        num = 0;
        for (int i = 0; i < aSafePlacesList.Count; i++)
        {
            int tmp = 0;
            tmp = aSafePlacesList[i].SerializedSize();
            // Example: an entry whose body is 200 bytes costs 1 tag byte + 2 length bytes + 200 =
            // 203.
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)tmp) + tmp;
        }
        memoizedSerializedSize = num;
        return num;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output)
    {
        int num = SerializedSize();
        for (int i = 0; i < aSafePlacesList.Count; i++)
        {
            output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            // The length prefix reuses the entry's own SerializedSize, so it matches the byte
            // count this object's SerializedSize added for that entry.
            output.WriteRawVarint32((uint)aSafePlacesList[i].SerializedSize());
            aSafePlacesList[i].WriteTo(output);
        }
    }
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_Add_SafePlace p = (GC_Add_SafePlace)_base;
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
                // Tag 10 is field 1 with length-delimited wire type ((1 << 3) | 2). A fresh entry
                // is filled and then appended, so a repeated merge adds entries rather than
                // replacing them.
                case 10:
                    {
                        SSafePlaceData sTempObj = new SSafePlaceData();
                        input.ReadMessage(sTempObj);
                        p.AddASafePlaces(sTempObj);
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // An empty list counts as initialized, but a single incomplete entry makes the whole
        // message incomplete.
        for (int i = 0; i < aSafePlacesList.Count; i++)
        {
            if (!aSafePlacesList[i].IsInitialized()) return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        for (int i = 0; i < aSafePlacesList.Count; i++)
        {
            // Each entry only clears its own flags and cache, as SSafePlaceData.ResetAndRecycle
            // shows; entries are not pooled here, and the list is emptied afterwards.
            if (aSafePlacesList[i] != null)
                aSafePlacesList[i].ResetAndRecycle();
        }
        aSafePlacesList.Clear();
        memoizedSerializedSize = -1;
        GameManager.GC_Add_SafePlacePool.Release(this);
    }
}
