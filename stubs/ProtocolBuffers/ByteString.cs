// Stand-in for the protobuf-csharp-port runtime (Google.ProtocolBuffers.ByteString): an immutable run of bytes.
using System.Text;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// Equality here is by reference; the library's ByteString compares contents.
    /// </summary>
    public sealed class ByteString
    {
        public static readonly ByteString Empty = new ByteString(new byte[0]);
        private readonly byte[] bytes;

        internal ByteString(byte[] bytes) { this.bytes = bytes; }

        public static ByteString CopyFrom(byte[] data) { return new ByteString((byte[])data.Clone()); }
        public static ByteString CopyFromUtf8(string text) { return new ByteString(Encoding.UTF8.GetBytes(text)); }

        public int Length { get { return bytes.Length; } }
        internal byte[] RawBytes { get { return bytes; } }
        public byte[] ToByteArray() { return (byte[])bytes.Clone(); }
        public string ToStringUtf8() { return Encoding.UTF8.GetString(bytes); }
    }
}
