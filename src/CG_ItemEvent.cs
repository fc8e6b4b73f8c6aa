/*
 * Holds one optional int, ItemEventID, and converts it to and from the protocol buffer wire format
 * as a PacketDistributed packet. Setting the value flags it as present. SerializedSize and WriteTo
 * include it only when it is flagged. MergeFrom reads it back into a given instance, and
 * ResetAndRecycle clears the flag and hands the object back to a pool on GameManager.
 */
using Google.ProtocolBuffers;
using pb = Google.ProtocolBuffers;

[System.Serializable]
public class CG_ItemEvent : PacketDistributed
{


    public CG_ItemEvent()
    {
    }

    public const int ItemEventIDFieldNumber = 1;
    private bool hasItemEventID;
    private int ItemEventID_;

    public bool HasItemEventID
    {
        get { return hasItemEventID; }
    }
    public int ItemEventID
    {
        get { return ItemEventID_; }
        set { SetItemEventID(value); }
    }
    public void SetItemEventID(int value)
    {
        hasItemEventID = true;
        ItemEventID_ = value;
    }

    /// <summary>
    /// A value of -1 means the size has not been computed. After the first SerializedSize call, the
    /// cached value is returned until ResetAndRecycle puts -1 back.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }

        size = 0;
        if (HasItemEventID)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(1, ItemEventID);
        }


        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasItemEventID)
        {
            output.WriteInt32(1, ItemEventID);
        }

    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_ItemEvent _obj = (CG_ItemEvent)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                // ReadTag returns 0 at end of input, which ends the loop with the filled instance.
                case 0:
                    {
                        return _obj;
                    }
                // Tag 8 is field 1 shifted left three bits (1 << 3) plus wire type 0, a varint.
                case 8:
                    {
                        _obj.ItemEventID = input.ReadInt32();
                        break;
                    }
            }
        }
    }



    public override bool IsInitialized()
    {
        // ItemEventID is required, so an instance that never had it set reports itself as not
        // initialized.
        if (!hasItemEventID) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        hasItemEventID = false;
        memoizedSerializedSize = -1;

        GameManager.CG_ItemEventPool.Release(this);
    }


}
