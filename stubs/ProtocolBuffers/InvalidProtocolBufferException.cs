// Stand-in for the protobuf-csharp-port runtime (Google.ProtocolBuffers.InvalidProtocolBufferException): malformed or unsendable data.
using System.IO;

namespace Google.ProtocolBuffers
{
    public class InvalidProtocolBufferException : IOException
    {
        internal InvalidProtocolBufferException(string message) : base(message) { }

        public static InvalidProtocolBufferException ErrorMsg(string message) { return new InvalidProtocolBufferException(message); }
    }
}
