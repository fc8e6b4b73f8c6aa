using System;

/// <summary>
/// One entry of a GemSpirit message. No caller reads or sets a field of it, so it is bodiless.
/// Nested, so it is not pooled.
/// </summary>
[Serializable]
public class GemSpiritData : BodilessPacket
{
    public override void ResetAndRecycle() { }
}
