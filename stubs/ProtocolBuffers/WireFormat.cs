// Stand-in for the protobuf-csharp-port runtime (Google.ProtocolBuffers.WireFormat): wire types and tag packing.
namespace Google.ProtocolBuffers
{
    public static class WireFormat
    {
        public enum WireType : uint
        {
            Varint = 0,
            Fixed64 = 1,
            LengthDelimited = 2,
            StartGroup = 3,
            EndGroup = 4,
            Fixed32 = 5
        }

        internal static uint MakeTag(int fieldNumber, WireType type) { return (uint)(fieldNumber << 3) | (uint)type; }
        internal static WireType GetTagWireType(uint tag) { return (WireType)(tag & 7); }
        internal static int GetTagFieldNumber(uint tag) { return (int)(tag >> 3); }
    }
}
