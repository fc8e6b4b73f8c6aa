/*
 * Defines request and reply messages on PacketDistributed that encode and decode themselves with
 * the protocol buffer CodedOutputStream and CodedInputStream. Scalar fields pair a value with a
 * has flag. Only flagged fields are sized, written and counted by IsInitialized, while the one
 * list-based message writes every entry of its two lists. Sending runs SerializedSize, which
 * caches its total, then WriteTo, which calls SerializedSize again and then writes fields in
 * field-number order. Receiving runs MergeFrom, which fills a passed-in instance of the same class
 * from tags until a zero tag, and ResetAndRecycle clears flags, lists and the size cache before
 * handing the instance to a per-class pool on GameManager.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
/// <summary>
/// Holds nine optional int32 fields at numbers 1 to 9, of which IsInitialized requires only Type
/// (field 1). Each field has its own has flag, so an explicit zero is still sent, while an unset
/// field is left out of the encoding entirely.
/// </summary>
[global::System.Serializable]
    public class CG_LoginGift : PacketDistributed {
      /// <summary>
      /// The field-number constants match the literal numbers used in SerializedSize, WriteTo and
      /// MergeFrom. Those methods use the literals, not these constants, so changing a constant
      /// alone changes nothing on the wire.
      /// </summary>
      public const int typeFieldNumber = 1;
      private bool hasType;
      private int type_;

      public const int arg1FieldNumber = 2;
      private bool hasArg1;
      private int arg1_;

      public const int arg2FieldNumber = 3;
      private bool hasArg2;
      private int arg2_;

      public const int arg3FieldNumber = 4;
      private bool hasArg3;
      private int arg3_;

      public const int arg4FieldNumber = 5;
      private bool hasArg4;
      private int arg4_;

      public const int arg5FieldNumber = 6;
      private bool hasArg5;
      private int arg5_;

      public const int arg6FieldNumber = 7;
      private bool hasArg6;
      private int arg6_;

      public const int arg7FieldNumber = 8;
      private bool hasArg7;
      private int arg7_;

      public const int arg8FieldNumber = 9;
      private bool hasArg8;
      private int arg8_;

      /// <summary>
      /// Cached encoded length, where -1 means not yet computed. SerializedSize fills it, and only
      /// ResetAndRecycle sets it back to -1, since the setters leave it untouched.
      /// </summary>
      private int memoizedSerializedSize = -1;

    public CG_LoginGift() {
    }


    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    /// <summary>
    /// Every way of setting the field goes through here, including the Type property and MergeFrom.
    /// So assigning any value, zero included, marks the field as present for sizing and writing.
    /// </summary>
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }

    public bool HasArg1 {
      get { return hasArg1; }
    }
    public int Arg1 {
      get { return arg1_; }
      set { SetArg1(value); }
    }
    public void SetArg1(int value) {
      hasArg1 = true;
      arg1_ = value;
    }

    public bool HasArg2 {
      get { return hasArg2; }
    }
    public int Arg2 {
      get { return arg2_; }
      set { SetArg2(value); }
    }
    public void SetArg2(int value) {
      hasArg2 = true;
      arg2_ = value;
    }

    public bool HasArg3 {
      get { return hasArg3; }
    }
    public int Arg3 {
      get { return arg3_; }
      set { SetArg3(value); }
    }
    public void SetArg3(int value) {
      hasArg3 = true;
      arg3_ = value;
    }

    public bool HasArg4 {
      get { return hasArg4; }
    }
    public int Arg4 {
      get { return arg4_; }
      set { SetArg4(value); }
    }
    public void SetArg4(int value) {
      hasArg4 = true;
      arg4_ = value;
    }

    public bool HasArg5 {
      get { return hasArg5; }
    }
    public int Arg5 {
      get { return arg5_; }
      set { SetArg5(value); }
    }
    public void SetArg5(int value) {
      hasArg5 = true;
      arg5_ = value;
    }

    public bool HasArg6 {
      get { return hasArg6; }
    }
    public int Arg6 {
      get { return arg6_; }
      set { SetArg6(value); }
    }
    public void SetArg6(int value) {
      hasArg6 = true;
      arg6_ = value;
    }

    public bool HasArg7 {
      get { return hasArg7; }
    }
    public int Arg7 {
      get { return arg7_; }
      set { SetArg7(value); }
    }
    public void SetArg7(int value) {
      hasArg7 = true;
      arg7_ = value;
    }

    public bool HasArg8 {
      get { return hasArg8; }
    }
    public int Arg8 {
      get { return arg8_; }
      set { SetArg8(value); }
    }
    public void SetArg8(int value) {
      hasArg8 = true;
      arg8_ = value;
    }

    /// <summary>
    /// Sums each present field as a tag plus a varint. For example, Type = 150 alone gives
    /// ComputeInt32Size(1, 150) = 1 tag byte + 2 value bytes = 3, and a negative int32 takes 10
    /// value bytes, so 11.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        // Once computed, the cached total is returned as is, so every field should be set before
        // the first call.
        if (size != -1) return size;

        size = 0;
        if (HasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        if (HasArg1) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Arg1);
        }
        if (HasArg2) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Arg2);
        }
        if (HasArg3) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, Arg3);
        }
        if (HasArg4) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, Arg4);
        }
        if (HasArg5) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, Arg5);
        }
        if (HasArg6) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, Arg6);
        }
        if (HasArg7) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, Arg7);
        }
        if (HasArg8) {
          size += pb::CodedOutputStream.ComputeInt32Size(9, Arg8);
        }
        // Stored so that the call in WriteTo and any later caller reuse the total without walking
        // the fields again.
        memoizedSerializedSize = size;
        return size; 
    }

    /// <summary>
    /// Writes present fields in ascending field-number order, the same set that SerializedSize
    /// counted, so the bytes written match the cached size.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // The result is discarded; the call only makes sure the size cache is filled before writing.
      int _ = this.SerializedSize();
        if (HasType) {
          output.WriteInt32(1, Type);
        }
        if (HasArg1) {
          output.WriteInt32(2, Arg1);
        }
        if (HasArg2) {
          output.WriteInt32(3, Arg2);
        }
        if (HasArg3) {
          output.WriteInt32(4, Arg3);
        }
        if (HasArg4) {
          output.WriteInt32(5, Arg4);
        }
        if (HasArg5) {
          output.WriteInt32(6, Arg5);
        }
        if (HasArg6) {
          output.WriteInt32(7, Arg6);
        }
        if (HasArg7) {
          output.WriteInt32(8, Arg7);
        }
        if (HasArg8) {
          output.WriteInt32(9, Arg8);
        }
    }

    
    /// <summary>
    /// Decodes into _base rather than this, so the caller supplies the instance to fill. Fields
    /// already set on _base and absent from the input keep their values.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        // A _base of any other class throws InvalidCastException here, before anything is read.
        CG_LoginGift b = (CG_LoginGift) _base;
      while (true) {
        // Each tag is the field number shifted left three bits, OR'd with the wire type. For a
        // varint field n (type 0) that is n * 8, so 8 is Type, 16 is Arg1, and so on up to 72 for
        // Arg8.
        uint tag = input.ReadTag ();
        switch (tag) {
          // ReadTag yields 0 at the end of the input, and this case is the only way out of the
          // loop.
          case 0:
            return b;
          // Assigning through the property calls SetType, so a decoded field also gets its has
          // flag. If a tag appears twice, the later value overwrites the earlier one.
          case 8: {
            b.Type = input.ReadInt32();
            break;
          }
          case 16: {
            b.Arg1 = input.ReadInt32();
            break;
          }
          case 24: {
            b.Arg2 = input.ReadInt32();
            break;
          }
          case 32: {
            b.Arg3 = input.ReadInt32();
            break;
          }
          case 40: {
            b.Arg4 = input.ReadInt32();
            break;
          }
          case 48: {
            b.Arg5 = input.ReadInt32();
            break;
          }
          case 56: {
            b.Arg6 = input.ReadInt32();
            break;
          }
          case 64: {
            b.Arg7 = input.ReadInt32();
            break;
          }
          case 72: {
            b.Arg8 = input.ReadInt32();
            break;
          }
        }
      }
        }

      /// <summary>
      /// Only Type is checked, so a message with every Arg unset but Type set counts as complete.
      /// </summary>
      public override bool IsInitialized() {
          if (!hasType) return false;
          return true;
      }
        
      /// <summary>
      /// Clears the has flags but leaves the stored ints, so after recycling Arg1 still returns its
      /// old number while HasArg1 is false. Check the Has properties before trusting a value.
      /// </summary>
      public override void ResetAndRecycle()
      {
          hasType = false;
      
          hasArg1 = false;
      
          hasArg2 = false;
      
          hasArg3 = false;
      
          hasArg4 = false;
      
          hasArg5 = false;
      
          hasArg6 = false;
      
          hasArg7 = false;
      
          hasArg8 = false;
      
        // Needed because the next user of the pooled object will set different fields; without it,
        // SerializedSize would keep returning the previous message's length.
        memoizedSerializedSize = -1;
        // Release comes last, so the instance reaches the pool only after its flags and size cache
        // are cleared.
        GameManager.CG_LoginGiftPool.Release(this);
      }
    }
    


/// <summary>
/// Has the same nine int32 fields as CG_LoginGift, plus byte-string fields at numbers 10 and 11.
/// Again, only Type is required.
/// </summary>
[global::System.Serializable]
    public class GC_LoginGift : PacketDistributed {
      public const int typeFieldNumber = 1;
      private bool hasType;
      private int type_;

      public const int arg1FieldNumber = 2;
      private bool hasArg1;
      private int arg1_;

      public const int arg2FieldNumber = 3;
      private bool hasArg2;
      private int arg2_;

      public const int arg3FieldNumber = 4;
      private bool hasArg3;
      private int arg3_;

      public const int arg4FieldNumber = 5;
      private bool hasArg4;
      private int arg4_;

      public const int arg5FieldNumber = 6;
      private bool hasArg5;
      private int arg5_;

      public const int arg6FieldNumber = 7;
      private bool hasArg6;
      private int arg6_;

      public const int arg7FieldNumber = 8;
      private bool hasArg7;
      private int arg7_;

      public const int arg8FieldNumber = 9;
      private bool hasArg8;
      private int arg8_;

      public const int strArg0FieldNumber = 10;
      private bool hasStrArg0;
      /// <summary>
      /// Starts as ByteString.Empty, so the getter does not return null before a set. HasStrArg0
      /// still stays false until SetStrArg0 is called.
      /// </summary>
      private pb::ByteString strArg0_ = pb::ByteString.Empty;

      public const int strArg1FieldNumber = 11;
      private bool hasStrArg1;
      private pb::ByteString strArg1_ = pb::ByteString.Empty;

      private int memoizedSerializedSize = -1;

    public GC_LoginGift() {
    }

    

    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }

    public bool HasArg1 {
      get { return hasArg1; }
    }
    public int Arg1 {
      get { return arg1_; }
      set { SetArg1(value); }
    }
    public void SetArg1(int value) {
      hasArg1 = true;
      arg1_ = value;
    }

    public bool HasArg2 {
      get { return hasArg2; }
    }
    public int Arg2 {
      get { return arg2_; }
      set { SetArg2(value); }
    }
    public void SetArg2(int value) {
      hasArg2 = true;
      arg2_ = value;
    }

    public bool HasArg3 {
      get { return hasArg3; }
    }
    public int Arg3 {
      get { return arg3_; }
      set { SetArg3(value); }
    }
    public void SetArg3(int value) {
      hasArg3 = true;
      arg3_ = value;
    }

    public bool HasArg4 {
      get { return hasArg4; }
    }
    public int Arg4 {
      get { return arg4_; }
      set { SetArg4(value); }
    }
    public void SetArg4(int value) {
      hasArg4 = true;
      arg4_ = value;
    }

    public bool HasArg5 {
      get { return hasArg5; }
    }
    public int Arg5 {
      get { return arg5_; }
      set { SetArg5(value); }
    }
    public void SetArg5(int value) {
      hasArg5 = true;
      arg5_ = value;
    }

    public bool HasArg6 {
      get { return hasArg6; }
    }
    public int Arg6 {
      get { return arg6_; }
      set { SetArg6(value); }
    }
    public void SetArg6(int value) {
      hasArg6 = true;
      arg6_ = value;
    }

    public bool HasArg7 {
      get { return hasArg7; }
    }
    public int Arg7 {
      get { return arg7_; }
      set { SetArg7(value); }
    }
    public void SetArg7(int value) {
      hasArg7 = true;
      arg7_ = value;
    }

    public bool HasArg8 {
      get { return hasArg8; }
    }
    public int Arg8 {
      get { return arg8_; }
      set { SetArg8(value); }
    }
    public void SetArg8(int value) {
      hasArg8 = true;
      arg8_ = value;
    }

    public bool HasStrArg0 {
      get { return hasStrArg0; }
    }
    public pb::ByteString StrArg0 {
      get { return strArg0_; }
      set { SetStrArg0(value); }
    }
    /// <summary>
    /// Stores the value as given, with no null check, and marks the field present even for an empty
    /// ByteString.
    /// </summary>
    public void SetStrArg0(pb::ByteString value) {
      hasStrArg0 = true;
      strArg0_ = value;
    }

    public bool HasStrArg1 {
      get { return hasStrArg1; }
    }
    public pb::ByteString StrArg1 {
      get { return strArg1_; }
      set { SetStrArg1(value); }
    }
    public void SetStrArg1(pb::ByteString value) {
      hasStrArg1 = true;
      strArg1_ = value;
    }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        if (HasArg1) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Arg1);
        }
        if (HasArg2) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Arg2);
        }
        if (HasArg3) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, Arg3);
        }
        if (HasArg4) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, Arg4);
        }
        if (HasArg5) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, Arg5);
        }
        if (HasArg6) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, Arg6);
        }
        if (HasArg7) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, Arg7);
        }
        if (HasArg8) {
          size += pb::CodedOutputStream.ComputeInt32Size(9, Arg8);
        }
        if (HasStrArg0) {
          // Length-delimited size is a tag byte, a varint length, then the bytes. For example, a
          // 5-byte StrArg0 gives 1 + 1 + 5 = 7.
          size += pb::CodedOutputStream.ComputeBytesSize(10, StrArg0);
        }
        if (HasStrArg1) {
          size += pb::CodedOutputStream.ComputeBytesSize(11, StrArg1);
        }
        memoizedSerializedSize = size;
        return size; 
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = this.SerializedSize();
        if (HasType) {
          output.WriteInt32(1, Type);
        }
        if (HasArg1) {
          output.WriteInt32(2, Arg1);
        }
        if (HasArg2) {
          output.WriteInt32(3, Arg2);
        }
        if (HasArg3) {
          output.WriteInt32(4, Arg3);
        }
        if (HasArg4) {
          output.WriteInt32(5, Arg4);
        }
        if (HasArg5) {
          output.WriteInt32(6, Arg5);
        }
        if (HasArg6) {
          output.WriteInt32(7, Arg6);
        }
        if (HasArg7) {
          output.WriteInt32(8, Arg7);
        }
        if (HasArg8) {
          output.WriteInt32(9, Arg8);
        }
        if (HasStrArg0) {
          output.WriteBytes(10, StrArg0);
        }
        if (HasStrArg1) {
          output.WriteBytes(11, StrArg1);
        }
    }

    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GC_LoginGift b = (GC_LoginGift) _base;
      while (true) {
        uint tag = input.ReadTag ();
        switch (tag) {
          case 0:
            return b;
          case 8: {
            b.Type = input.ReadInt32();
            break;
          }
          case 16: {
            b.Arg1 = input.ReadInt32();
            break;
          }
          case 24: {
            b.Arg2 = input.ReadInt32();
            break;
          }
          case 32: {
            b.Arg3 = input.ReadInt32();
            break;
          }
          case 40: {
            b.Arg4 = input.ReadInt32();
            break;
          }
          case 48: {
            b.Arg5 = input.ReadInt32();
            break;
          }
          case 56: {
            b.Arg6 = input.ReadInt32();
            break;
          }
          case 64: {
            b.Arg7 = input.ReadInt32();
            break;
          }
          case 72: {
            b.Arg8 = input.ReadInt32();
            break;
          }
          // 82 is field 10 with wire type 2 (10 * 8 + 2), the length-delimited form that
          // WriteBytes produces. 90 below is field 11 built the same way.
          case 82: {
            b.StrArg0 = input.ReadBytes();
            break;
          }
          case 90: {
            b.StrArg1 = input.ReadBytes();
            break;
          }
        }
      }
        }

      public override bool IsInitialized() {
          if (!hasType) return false;
          return true;
      }
        
      public override void ResetAndRecycle()
      {
          hasType = false;
      
          hasArg1 = false;
      
          hasArg2 = false;
      
          hasArg3 = false;
      
          hasArg4 = false;
      
          hasArg5 = false;
      
          hasArg6 = false;
      
          hasArg7 = false;
      
          hasArg8 = false;
      
          // The byte-string contents also stay in place; only their flags go back to false, so
          // WriteTo skips them.
          hasStrArg0 = false;
      
          hasStrArg1 = false;
      
        memoizedSerializedSize = -1;
        // Each message class releases to its own named pool on GameManager, so the pool reference
        // must match the class.
        GameManager.GC_LoginGiftPool.Release(this);
      }
    }
    


/// <summary>
/// Carries a single required int32, Type, at field 1, using the same flag-driven sizing, writing
/// and reading as the login gift messages.
/// </summary>
[global::System.Serializable]
    public class CG_RefreshEscort : PacketDistributed {
      public const int typeFieldNumber = 1;
      private bool hasType;
      private int type_;

      private int memoizedSerializedSize = -1;

    public CG_RefreshEscort() {
    }


    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }

    /// <summary>
    /// With Type set, the size is 1 tag byte plus its varint, for example 2 bytes for Type = 3.
    /// With Type unset, it is 0.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        memoizedSerializedSize = size;
        return size; 
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = this.SerializedSize();
        if (HasType) {
          output.WriteInt32(1, Type);
        }
    }

    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        CG_RefreshEscort b = (CG_RefreshEscort) _base;
      while (true) {
        uint tag = input.ReadTag ();
        switch (tag) {
          case 0:
            return b;
          case 8: {
            b.Type = input.ReadInt32();
            break;
          }
        }
      }
        }

      public override bool IsInitialized() {
          // Fails when Type was never set, either by the setter or by a tag 8 in the decoded
          // input.
          if (!hasType) return false;
          return true;
      }
        
      public override void ResetAndRecycle()
      {
          hasType = false;
      
        memoizedSerializedSize = -1;
        GameManager.CG_RefreshEscortPool.Release(this);
      }
    }
    


/// <summary>
/// Same shape as CG_RefreshEscort: one required int32 at field 1, carried as tag 8 on the wire.
/// </summary>
[global::System.Serializable]
    public class GC_RefreshEscort : PacketDistributed {
      public const int typeFieldNumber = 1;
      private bool hasType;
      private int type_;

      private int memoizedSerializedSize = -1;

    public GC_RefreshEscort() {
    }


    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        memoizedSerializedSize = size;
        return size; 
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = this.SerializedSize();
        if (HasType) {
          output.WriteInt32(1, Type);
        }
    }

    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GC_RefreshEscort b = (GC_RefreshEscort) _base;
      while (true) {
        uint tag = input.ReadTag ();
        switch (tag) {
          case 0:
            return b;
          case 8: {
            b.Type = input.ReadInt32();
            break;
          }
        }
      }
        }

      public override bool IsInitialized() {
          if (!hasType) return false;
          return true;
      }
        
      public override void ResetAndRecycle()
      {
          hasType = false;
      
        memoizedSerializedSize = -1;
        GameManager.GC_RefreshEscortPool.Release(this);
      }
    }
    


/// <summary>
/// Has no fields, so its encoding is empty and SerializedSize always yields 0.
/// </summary>
[global::System.Serializable]
    public class CG_StartEscort : PacketDistributed {

      private int memoizedSerializedSize = -1;

    public CG_StartEscort() {
    }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        memoizedSerializedSize = size;
        return size; 
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Nothing follows the size call, so WriteTo emits no bytes.
      int _ = this.SerializedSize();
    }

    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        CG_StartEscort b = (CG_StartEscort) _base;
      uint tag;
      // Reads tags until the zero end marker and keeps none of them; an empty input returns at
      // once.
      while ((tag = input.ReadTag()) != 0) {
      }
        return b;
    }

      public override bool IsInitialized() {
          // With no fields, nothing is required, so the message always counts as complete.
          return true;
      }
        
      public override void ResetAndRecycle()
      {
        memoizedSerializedSize = -1;
        // Only the size cache needs resetting before release, since there are no flags or values.
        GameManager.CG_StartEscortPool.Release(this);
      }
    }
    


/// <summary>
/// An empty message like CG_StartEscort: zero-length encoding, always initialized, and MergeFrom
/// only drains tags.
/// </summary>
[global::System.Serializable]
    public class GC_StartEscort : PacketDistributed {

      private int memoizedSerializedSize = -1;

    public GC_StartEscort() {
    }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        memoizedSerializedSize = size;
        return size; 
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = this.SerializedSize();
    }

    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GC_StartEscort b = (GC_StartEscort) _base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      }
        return b;
    }

      public override bool IsInitialized() {
          return true;
      }
        
      public override void ResetAndRecycle()
      {
        memoizedSerializedSize = -1;
        GameManager.GC_StartEscortPool.Release(this);
      }
    }
    


/// <summary>
/// Another message without fields. Its MergeFrom returns the cast _base unchanged once the zero tag
/// is read.
/// </summary>
[global::System.Serializable]
    public class GC_EndEscort : PacketDistributed {

      private int memoizedSerializedSize = -1;

    public GC_EndEscort() {
    }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        memoizedSerializedSize = size;
        return size; 
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = this.SerializedSize();
    }

    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GC_EndEscort b = (GC_EndEscort) _base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      }
        return b;
    }

      public override bool IsInitialized() {
          return true;
      }
        
      public override void ResetAndRecycle()
      {
        memoizedSerializedSize = -1;
        GameManager.GC_EndEscortPool.Release(this);
      }
    }
    


/// <summary>
/// Holds two repeated fields as separate lists: byte strings at field 1 and int32 values at field
/// 2. Nothing in this class keeps the two lists the same length.
/// </summary>
[global::System.Serializable]
    public class GC_ScnDamage : PacketDistributed {
      public const int nameFieldNumber = 1;
      /// <summary>
      /// Created with the object and cleared, never replaced, on recycle, so the same list instance
      /// serves every reuse of the object.
      /// </summary>
      private pbc::PopsicleList<pb::ByteString> name_ = new pbc::PopsicleList<pb::ByteString>();
      public const int damageFieldNumber = 2;
      private pbc::PopsicleList<int> damage_ = new pbc::PopsicleList<int>();

      private int memoizedSerializedSize = -1;

    public GC_ScnDamage() {
    }

    /// <summary>
    /// Returns the backing list itself, so Add, Clear or indexing through it changes the message
    /// directly.
    /// </summary>
    public scg::IList<pb::ByteString> nameList {
      get { return name_; }
    }
    public int nameCount {
      get { return name_.Count; }
    }
    public pb::ByteString GetName(int index) {
      return name_[index];
    }
    /// <summary>
    /// Appends without checks; duplicates and empty ByteStrings are kept as separate entries.
    /// </summary>
    public void AddName(pb::ByteString value) {
      name_.Add(value);
    }
    public scg::IList<int> damageList {
      get { return damage_; }
    }
    public int damageCount {
      get { return damage_.Count; }
    }
    public int GetDamage(int index) {
      return damage_[index];
    }
    public void AddDamage(int value) {
      damage_.Add(value);
    }
    /// <summary>
    /// Each entry is written unpacked with its own tag, so the size is the sum of the entry sizes
    /// plus one tag byte per entry.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        {
          int dataSize = 0;
          for (int i = 0; i < nameList.Count; i++) {
            // The no-tag size of a byte string is its varint length prefix plus its bytes; for
            // example, a 3-byte name counts 1 + 3 = 4.
            dataSize += pb::CodedOutputStream.ComputeBytesSizeNoTag(nameList[i]);
          }
          size += dataSize;
          // Field numbers 1 and 2 fit in a single tag byte, hence 1 per entry. Two 3-byte names
          // give 8 data bytes plus 2 tag bytes, 10 in all.
          size += 1 * name_.Count;
        }
        {
          int dataSize = 0;
          for (int i = 0; i < damageList.Count; i++) {
            // A damage of 300 counts 2 varint bytes. Any negative value counts 10, because int32
            // varints are sign-extended to 64 bits.
            dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(damageList[i]);
          }
          size += dataSize;
          // Adds one tag byte per value. An empty list adds nothing, so a message with no entries
          // sizes to 0.
          size += 1 * damage_.Count;
        }
        memoizedSerializedSize = size;
        return size; 
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = this.SerializedSize();
        // All names are written before any damage value, each with its own field 1 tag. Order
        // within a list is kept on the wire, but the two lists are not interleaved.
        if (name_.Count > 0) {
          for (int i = 0; i < name_.Count; i++) {
            output.WriteBytes(1, name_[i]);
          }
        }
        if (damage_.Count > 0) {
          for (int i = 0; i < damage_.Count; i++) {
            output.WriteInt32(2, damage_[i]);
          }
        }
    }

    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GC_ScnDamage b = (GC_ScnDamage) _base;
      while (true) {
        uint tag = input.ReadTag ();
        switch (tag) {
          case 0:
            return b;
          // 10 is field 1 with wire type 2. Every occurrence appends, so decoding into an object
          // that already holds entries adds to them rather than replacing them.
          case 10: {
            b.AddName(input.ReadBytes());
            break;
          }
          // 16 is field 2 as a single varint. Each value arrives with its own tag, which matches
          // how WriteTo writes them.
          case 16: {
            b.AddDamage(input.ReadInt32());
            break;
          }
        }
      }
        }

      public override bool IsInitialized() {
          // Repeated fields have no presence requirement, so even two empty lists pass.
          return true;
      }
        
      public override void ResetAndRecycle()
      {
          // Clearing through the list properties empties the same lists that AddName and AddDamage
          // append to, so a recycled message starts with no entries.
          this.nameList.Clear();
      
          this.damageList.Clear();
      
        memoizedSerializedSize = -1;
        GameManager.GC_ScnDamagePool.Release(this);
      }
    }
    


/// <summary>
/// Holds one required int32, Bossid, at field 1. It encodes to nothing when unset and to a tag 8
/// varint when set.
/// </summary>
[global::System.Serializable]
    public class CG_ChooseTongBoss : PacketDistributed {
      public const int bossidFieldNumber = 1;
      private bool hasBossid;
      private int bossid_;

      private int memoizedSerializedSize = -1;

    public CG_ChooseTongBoss() {
    }


    public bool HasBossid {
      get { return hasBossid; }
    }
    public int Bossid {
      get { return bossid_; }
      set { SetBossid(value); }
    }
    public void SetBossid(int value) {
      hasBossid = true;
      bossid_ = value;
    }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasBossid) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Bossid);
        }
        memoizedSerializedSize = size;
        return size; 
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = this.SerializedSize();
        if (HasBossid) {
          output.WriteInt32(1, Bossid);
        }
    }

    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        CG_ChooseTongBoss b = (CG_ChooseTongBoss) _base;
      while (true) {
        uint tag = input.ReadTag ();
        switch (tag) {
          case 0:
            return b;
          case 8: {
            b.Bossid = input.ReadInt32();
            break;
          }
        }
      }
        }

      public override bool IsInitialized() {
          // The only required field: this stays false until SetBossid or a decoded tag 8 sets the
          // flag.
          if (!hasBossid) return false;
          return true;
      }
        
      public override void ResetAndRecycle()
      {
          hasBossid = false;
      
        memoizedSerializedSize = -1;
        GameManager.CG_ChooseTongBossPool.Release(this);
      }
    }
    


/// <summary>
/// Holds two required int32 fields, Rank at field 1 and Damage at field 2, and both must be set to
/// pass IsInitialized.
/// </summary>
[global::System.Serializable]
    public class GC_ScnSelfDamage : PacketDistributed {
      public const int rankFieldNumber = 1;
      private bool hasRank;
      private int rank_;

      public const int damageFieldNumber = 2;
      private bool hasDamage;
      private int damage_;

      private int memoizedSerializedSize = -1;

    public GC_ScnSelfDamage() {
    }


    public bool HasRank {
      get { return hasRank; }
    }
    public int Rank {
      get { return rank_; }
      set { SetRank(value); }
    }
    public void SetRank(int value) {
      hasRank = true;
      rank_ = value;
    }

    public bool HasDamage {
      get { return hasDamage; }
    }
    public int Damage {
      get { return damage_; }
      set { SetDamage(value); }
    }
    public void SetDamage(int value) {
      hasDamage = true;
      damage_ = value;
    }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasRank) {
          // For example, Rank = 5 and Damage = 1000 give 1 + 1 bytes for the rank and 1 + 2 for
          // the damage, 5 bytes in total.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Rank);
        }
        if (HasDamage) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Damage);
        }
        memoizedSerializedSize = size;
        return size; 
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = this.SerializedSize();
        if (HasRank) {
          output.WriteInt32(1, Rank);
        }
        if (HasDamage) {
          output.WriteInt32(2, Damage);
        }
    }

    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GC_ScnSelfDamage b = (GC_ScnSelfDamage) _base;
      while (true) {
        uint tag = input.ReadTag ();
        switch (tag) {
          case 0:
            return b;
          case 8: {
            b.Rank = input.ReadInt32();
            break;
          }
          case 16: {
            b.Damage = input.ReadInt32();
            break;
          }
        }
      }
        }

      public override bool IsInitialized() {
          // Checks the flags in field order and stops at the first one missing; either missing
          // flag makes the message incomplete.
          if (!hasRank) return false;
          if (!hasDamage) return false;
          return true;
      }
        
      public override void ResetAndRecycle()
      {
          // Both flags are cleared, but the old Rank and Damage values stay in their fields until
          // they are set again.
          hasRank = false;
      
          hasDamage = false;
      
        memoizedSerializedSize = -1;
        GameManager.GC_ScnSelfDamagePool.Release(this);
      }
    }
    

#endregion
#pragma warning restore 1591, 0612
