using System;
using Google.ProtocolBuffers;

/// <summary>
/// One entry of a GemSpirit message. No caller reads or sets a field of it, so it carries none: a body that arrives is
/// read through, its fields skipped. Nested, so it is not pooled.
/// </summary>
[Serializable]
public class GemSpiritData : PacketDistributed
{
    public override int SerializedSize() { return 0; }
    public override void WriteTo(CodedOutputStream output) { }
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) { while (input.ReadTag() != 0) { } return _base; }
    public override bool IsInitialized() { return true; }
    public override void ResetAndRecycle() { }
}
