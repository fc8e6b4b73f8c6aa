// Stand-in for the protobuf-csharp-port runtime (Google.ProtocolBuffers.CodedOutputStream): writes the wire format into a fixed byte range; pooled as the game's customised port was.
using System;
using System.Collections.Generic;
using System.IO;

namespace Google.ProtocolBuffers
{
    public sealed class CodedOutputStream
    {
        // Locked: the server stand-in, in the same process in tests, reads and writes messages on its own threads.
        private static readonly Stack<CodedOutputStream> pool = new Stack<CodedOutputStream>();
        private byte[] buffer;
        private int position;
        private int limit;

        private CodedOutputStream() { }

        /// <summary>Writes into buffer[offset, offset + length).</summary>
        public static CodedOutputStream CreateInstance(byte[] buffer, int offset, int length)
        {
            CodedOutputStream s;
            // The library builds a new stream on every CreateInstance call, while this stub hands
            // back a pooled instance when RecycleInst has returned one.
            lock (pool) s = pool.Count > 0 ? pool.Pop() : new CodedOutputStream();
            s.buffer = buffer;
            s.position = offset;
            s.limit = offset + length;
            return s;
        }

        public static void RecycleInst(CodedOutputStream s)
        {
            s.buffer = null;
            lock (pool) pool.Push(s);
        }

        /// <summary>Throws unless exactly the announced number of bytes was written.</summary>
        public void CheckNoSpaceLeft()
        {
            if (position != limit)
                throw new InvalidOperationException("Did not write as much data as expected.");
        }

        public void WriteTag(int fieldNumber, WireFormat.WireType type) { WriteRawVarint32(WireFormat.MakeTag(fieldNumber, type)); }

        public void WriteInt32(int fieldNumber, int value)
        {
            WriteTag(fieldNumber, WireFormat.WireType.Varint);
            // Negative int32 values are sign-extended to ten bytes, as the wire format requires.
            if (value >= 0) WriteRawVarint32((uint)value); else WriteRawVarint64((ulong)(long)value);
        }

        public void WriteUInt32(int fieldNumber, uint value) { WriteTag(fieldNumber, WireFormat.WireType.Varint); WriteRawVarint32(value); }
        public void WriteInt64(int fieldNumber, long value) { WriteTag(fieldNumber, WireFormat.WireType.Varint); WriteRawVarint64((ulong)value); }
        public void WriteUInt64(int fieldNumber, ulong value) { WriteTag(fieldNumber, WireFormat.WireType.Varint); WriteRawVarint64(value); }

        public void WriteBytes(int fieldNumber, ByteString value)
        {
            WriteTag(fieldNumber, WireFormat.WireType.LengthDelimited);
            byte[] data = value.RawBytes;
            WriteRawVarint32((uint)data.Length);
            if (limit - position < data.Length) throw OutOfSpace();
            Buffer.BlockCopy(data, 0, buffer, position, data.Length);
            position += data.Length;
        }

        public void WriteRawVarint32(uint value) { WriteRawVarint64(value); }

        private void WriteRawVarint64(ulong value)
        {
            while (value > 0x7F)
            {
                WriteRawByte((byte)(value | 0x80));
                value >>= 7;
            }
            WriteRawByte((byte)value);
        }

        private void WriteRawByte(byte b)
        {
            if (position == limit) throw OutOfSpace();
            buffer[position++] = b;
        }

        /// <summary>
        /// Running out of room here throws a plain IOException, whereas the library throws its
        /// nested CodedOutputStream.OutOfSpaceException, which derives from IOException.
        /// </summary>
        private static IOException OutOfSpace() { return new IOException("CodedOutputStream ran out of space in its byte range."); }

        public static int ComputeTagSize(int fieldNumber) { return ComputeRawVarint32Size(WireFormat.MakeTag(fieldNumber, 0)); }
        public static int ComputeInt32Size(int fieldNumber, int value) { return ComputeTagSize(fieldNumber) + ComputeInt32SizeNoTag(value); }
        public static int ComputeUInt32Size(int fieldNumber, uint value) { return ComputeTagSize(fieldNumber) + ComputeRawVarint32Size(value); }
        public static int ComputeInt64Size(int fieldNumber, long value) { return ComputeTagSize(fieldNumber) + ComputeRawVarint64Size((ulong)value); }
        public static int ComputeUInt64Size(int fieldNumber, ulong value) { return ComputeTagSize(fieldNumber) + ComputeRawVarint64Size(value); }
        public static int ComputeBytesSize(int fieldNumber, ByteString value) { return ComputeTagSize(fieldNumber) + ComputeBytesSizeNoTag(value); }
        public static int ComputeInt32SizeNoTag(int value) { return value >= 0 ? ComputeRawVarint32Size((uint)value) : 10; }
        public static int ComputeUInt32SizeNoTag(uint value) { return ComputeRawVarint32Size(value); }
        public static int ComputeInt64SizeNoTag(long value) { return ComputeRawVarint64Size((ulong)value); }
        public static int ComputeUInt64SizeNoTag(ulong value) { return ComputeRawVarint64Size(value); }
        public static int ComputeBytesSizeNoTag(ByteString value) { return ComputeRawVarint32Size((uint)value.Length) + value.Length; }
        public static int ComputeRawVarint32Size(uint value) { return ComputeRawVarint64Size(value); }

        private static int ComputeRawVarint64Size(ulong value)
        {
            int size = 1;
            while (value > 0x7F) { value >>= 7; size++; }
            return size;
        }
    }
}
