// Stand-in for the protobuf-csharp-port runtime (Google.ProtocolBuffers.CodedInputStream): reads the wire format from a byte range; pooled, ReadMessage fills the game's PacketDistributed.
using System;
using System.Collections.Generic;

namespace Google.ProtocolBuffers
{
    public sealed class CodedInputStream
    {
        private const int RecursionLimit = 64;
        // Locked: the server stand-in, in the same process in tests, reads and writes messages on its own threads.
        private static readonly Stack<CodedInputStream> pool = new Stack<CodedInputStream>();
        private byte[] buffer;
        private int position;
        private int bufferEnd;
        private int currentLimit;
        private uint lastTag;
        private int lastTagEnd;
        private int recursionDepth;

        private CodedInputStream() { }

        /// <summary>Reads from buffer[offset, offset + length).</summary>
        public static CodedInputStream CreateInstance(byte[] buffer, int offset, int length)
        {
            // Unlike the library, which builds a new stream on each call, this may hand back one
            // given to RecycleInst, so a stream must not be used after it is recycled.
            CodedInputStream s;
            lock (pool) s = pool.Count > 0 ? pool.Pop() : new CodedInputStream();
            s.buffer = buffer;
            s.position = offset;
            s.bufferEnd = s.currentLimit = offset + length;
            s.lastTag = 0;
            s.recursionDepth = 0;
            return s;
        }

        public static void RecycleInst(CodedInputStream s)
        {
            s.buffer = null;
            lock (pool) pool.Push(s);
        }

        /// <summary>
        /// Returns the next tag, or 0 at the end of the message. The messages' MergeFrom loops pass over
        /// fields they do not know without reading them, so a field whose value was left unread is
        /// skipped here first.
        /// </summary>
        public uint ReadTag()
        {
            if (lastTag != 0 && position == lastTagEnd)
                SkipField(lastTag);
            if (position >= currentLimit)
            {
                lastTag = 0;
                return 0;
            }
            lastTag = ReadRawVarint32();
            if (WireFormat.GetTagFieldNumber(lastTag) == 0)
                throw new InvalidProtocolBufferException("Protocol message contained an invalid tag (zero).");
            lastTagEnd = position;
            return lastTag;
        }

        public void CheckLastTagWas(uint value)
        {
            if (lastTag != value)
                throw new InvalidProtocolBufferException("Protocol message end-group tag did not match expected tag.");
        }

        public int ReadInt32() { return (int)ReadRawVarint64(); }
        public uint ReadUInt32() { return (uint)ReadRawVarint64(); }
        public long ReadInt64() { return (long)ReadRawVarint64(); }
        public ulong ReadUInt64() { return ReadRawVarint64(); }

        public ByteString ReadBytes()
        {
            int size = ReadLength();
            byte[] data = new byte[size];
            Buffer.BlockCopy(buffer, position, data, 0, size);
            position += size;
            return size == 0 ? ByteString.Empty : new ByteString(data);
        }

        /// <summary>Reads a length-delimited nested message into message, which is filled in place.</summary>
        public void ReadMessage(PacketDistributed message)
        {
            int size = ReadLength();
            if (recursionDepth >= RecursionLimit)
                throw new InvalidProtocolBufferException("Protocol message had too many levels of nesting.");
            int oldLimit = currentLimit;
            currentLimit = position + size;
            recursionDepth++;
            message.MergeFrom(this, message);
            CheckLastTagWas(0);
            recursionDepth--;
            currentLimit = oldLimit;
        }

        private int ReadLength()
        {
            uint size = ReadRawVarint32();
            if (size > (uint)(currentLimit - position))
                throw Truncated();
            return (int)size;
        }

        private uint ReadRawVarint32() { return (uint)ReadRawVarint64(); }

        private ulong ReadRawVarint64()
        {
            ulong result = 0;
            for (int shift = 0; shift < 64; shift += 7)
            {
                byte b = ReadRawByte();
                result |= (ulong)(b & 0x7F) << shift;
                if (b < 0x80) return result;
            }
            throw new InvalidProtocolBufferException("CodedInputStream encountered a malformed varint.");
        }

        private byte ReadRawByte()
        {
            if (position >= currentLimit) throw Truncated();
            return buffer[position++];
        }

        private void SkipBytes(int count)
        {
            if (count > currentLimit - position) throw Truncated();
            position += count;
        }

        private void SkipField(uint tag)
        {
            switch (WireFormat.GetTagWireType(tag))
            {
                case WireFormat.WireType.Varint: ReadRawVarint64(); break;
                case WireFormat.WireType.Fixed64: SkipBytes(8); break;
                case WireFormat.WireType.LengthDelimited: SkipBytes(ReadLength()); break;
                case WireFormat.WireType.Fixed32: SkipBytes(4); break;
                case WireFormat.WireType.StartGroup:
                    uint endTag = WireFormat.MakeTag(WireFormat.GetTagFieldNumber(tag), WireFormat.WireType.EndGroup);
                    uint inner;
                    while ((inner = ReadRawVarint32()) != endTag)
                        SkipField(inner);
                    break;
                // An end-group tag lands here and throws; the library's SkipField instead returns
                // false for it.
                default:
                    throw new InvalidProtocolBufferException("Protocol message tag had invalid wire type.");
            }
        }

        private static InvalidProtocolBufferException Truncated()
        {
            return new InvalidProtocolBufferException("While parsing a protocol message, the input ended unexpectedly in the middle of a field.");
        }
    }
}
