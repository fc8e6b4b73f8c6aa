/*
 * Carries two 64-bit money amounts as a protobuf message. Each setter raises a presence flag,
 * which SerializedSize, WriteTo and IsInitialized read in field order 1 then 2. The size total is
 * cached in memoizedSerializedSize until ResetAndRecycle clears it along with the flags. Unlike
 * the request class, this reset does not release the object anywhere.
 */
using System;
using System.Net.Sockets;
using UnityEngine;
using Google.ProtocolBuffers;

[Serializable]
public class SSignupInfo : PacketDistributed
{ 
  public SSignupInfo() { }

  public const int nTongTotalMoneyFieldNumber = 1;
  private bool hasNTongTotalMoney;
  private long nTongTotalMoney_ ;
  public const int nCurrSignMoneyFieldNumber = 2;
  private bool hasNCurrSignMoney;
  private long nCurrSignMoney_ ;

  private int memoizedSerializedSize = -1;

  public bool HasNTongTotalMoney {
    get { return hasNTongTotalMoney; }
  }
  public long NTongTotalMoney {
    get { return nTongTotalMoney_; }
    set { SetNTongTotalMoney(value); }
  }
  public void SetNTongTotalMoney(long value) {
    hasNTongTotalMoney = true;
    nTongTotalMoney_ = value;
  }

  public bool HasNCurrSignMoney {
    get { return hasNCurrSignMoney; }
  }
  public long NCurrSignMoney {
    get { return nCurrSignMoney_; }
    set { SetNCurrSignMoney(value); }
  }
  public void SetNCurrSignMoney(long value) {
    hasNCurrSignMoney = true;
    nCurrSignMoney_ = value;
  }

  /// <summary>
  /// Each flagged field costs one tag byte plus its varint. For example, 1000000 needs 20 bits and
  /// so 3 varint bytes, making 4 bytes for that field, and the sum is cached for later calls.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (HasNTongTotalMoney) {
      size += CodedOutputStream.ComputeInt64Size(1, NTongTotalMoney);
    }
    if (HasNCurrSignMoney) {
      size += CodedOutputStream.ComputeInt64Size(2, NCurrSignMoney);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(CodedOutputStream output) {
    int _ = this.SerializedSize();
    if (HasNTongTotalMoney) {
      output.WriteInt64(1, NTongTotalMoney);
    }
    if (HasNCurrSignMoney) {
      output.WriteInt64(2, NCurrSignMoney);
    }
  }

  /// <summary>
  /// Tags 8 and 16 are fields 1 and 2, read as varints. A repeated tag overwrites the earlier
  /// value, and tag 0 ends input and returns _base filled in.
  /// </summary>
  public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
    SSignupInfo builder = (SSignupInfo)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return builder;
        }
        case 8: {
          builder.NTongTotalMoney = input.ReadInt64();
          break;
        }
        case 16: {
          builder.NCurrSignMoney = input.ReadInt64();
          break;
        }
      }
    }
  }
  /// <summary>
  /// Both amounts must have been set, even to 0, for the message to count as initialized.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNTongTotalMoney)  return false;
    if (!hasNCurrSignMoney)  return false;
    return true;
  }


  public override void ResetAndRecycle() {
    hasNTongTotalMoney = false;
    hasNCurrSignMoney = false;
    
    memoizedSerializedSize = -1;
  }
}
