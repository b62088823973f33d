using System;
using System.IO;
using System.Text;

namespace ValvoTec
{
    /// <summary>
    /// Byte order of the legacy project files: numbers are stored most significant byte first.
    /// </summary>
    public class BigEndianBitConverter
    {
        public Endianness Endianness { get { return Endianness.BigEndian; } }

        /// <summary>
        /// The integer held in the first size bytes of buffer, read most significant first.
        /// </summary>
        public long ToInt64(byte[] buffer, int size)
        {
            long value = 0;
            for (int i = 0; i < size; i++)
            {
                value = (value << 8) | buffer[i];
            }
            return value;
        }

        public byte[] GetBytes(long value, int size)
        {
            byte[] buffer = new byte[size];
            for (int i = size - 1; i >= 0; i--, value >>= 8)
            {
                buffer[i] = (byte)value;
            }
            return buffer;
        }
    }

    /// <summary>
    /// Reads the legacy (pre-BinaryFormatter) project layout: big-endian numbers, a bool as one
    /// byte, and strings as an Int32 byte count followed by the text in the given encoding. A
    /// count that is negative or runs past the end of the stream throws, so a current-format file
    /// fails here and the caller falls back to BinaryFormatter.
    /// </summary>
    public class EndianBinaryReader : IDisposable
    {
        private readonly BigEndianBitConverter bitConverter;
        private readonly Stream stream;
        private readonly Encoding encoding;
        private readonly bool leaveOpen;

        public EndianBinaryReader(BigEndianBitConverter bitConverter, Stream stream, Encoding encoding, bool leaveOpen = false)
        {
            this.bitConverter = bitConverter;
            this.stream = stream;
            this.encoding = encoding;
            this.leaveOpen = leaveOpen;
        }

        private byte[] ReadBytes(int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
            {
                n = stream.Read(buffer, read, count - read);
                if (n <= 0) throw new EndOfStreamException();
            }
            return buffer;
        }

        public bool ReadBoolean() { return ReadBytes(1)[0] != 0; }
        public short ReadInt16() { return (short)bitConverter.ToInt64(ReadBytes(2), 2); }
        public int ReadInt32() { return (int)bitConverter.ToInt64(ReadBytes(4), 4); }
        public long ReadInt64() { return bitConverter.ToInt64(ReadBytes(8), 8); }
        public double ReadDouble() { return BitConverter.Int64BitsToDouble(ReadInt64()); }

        /// <summary>
        /// With trimNull, trailing '\0' characters (a terminator or the padding of a fixed buffer)
        /// are dropped.
        /// </summary>
        public string ReadString(bool trimNull)
        {
            int count = ReadInt32();
            if (count < 0 || count > stream.Length - stream.Position)
            {
                throw new InvalidDataException(string.Format("字符串长度无效[{0}]", count));
            }
            string value = encoding.GetString(ReadBytes(count));
            return trimNull ? value.TrimEnd('\0') : value;
        }

        public void Dispose()
        {
            if (!leaveOpen) stream.Dispose();
        }
    }

    /// <summary>
    /// Writes the layout EndianBinaryReader reads.
    /// </summary>
    public class EndianBinaryWriter : IDisposable
    {
        private readonly BigEndianBitConverter bitConverter;
        private readonly Stream stream;
        private readonly Encoding encoding;
        private readonly bool leaveOpen;

        public EndianBinaryWriter(BigEndianBitConverter bitConverter, Stream stream, Encoding encoding, bool leaveOpen = false)
        {
            this.bitConverter = bitConverter;
            this.stream = stream;
            this.encoding = encoding;
            this.leaveOpen = leaveOpen;
        }

        public void Write(bool value) { stream.WriteByte((byte)(value ? 1 : 0)); }
        public void Write(short value) { stream.Write(bitConverter.GetBytes(value, 2), 0, 2); }
        public void Write(int value) { stream.Write(bitConverter.GetBytes(value, 4), 0, 4); }
        public void Write(long value) { stream.Write(bitConverter.GetBytes(value, 8), 0, 8); }
        public void Write(double value) { Write(BitConverter.DoubleToInt64Bits(value)); }

        /// <summary>
        /// With nullTerminated, a '\0' is written after the text (inside the counted bytes);
        /// ReadString(true) drops it again.
        /// </summary>
        public void Write(string value, bool nullTerminated)
        {
            byte[] bytes = encoding.GetBytes(nullTerminated ? value + "\0" : value);
            Write(bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public void Dispose()
        {
            stream.Flush();
            if (!leaveOpen) stream.Dispose();
        }
    }
}
