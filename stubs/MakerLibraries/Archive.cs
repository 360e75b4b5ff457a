// Stand-in for the maker's ArchiveSerialization assembly, which no registry serves. It keeps
// only what the library calls: a binary archive over a stream that reads back exactly what
// was written, one overload per value type (a byte stays one byte).
using System.IO;
using System.Text;

namespace ArchiveSerialization
{
    public class Archive
    {
        private readonly BinaryReader m_Reader;
        private readonly BinaryWriter m_Writer;

        /// <summary>Reads from or writes to the stream, as the stream allows.</summary>
        public Archive(Stream stream)
        {
            if (stream.CanRead) m_Reader = new BinaryReader(stream, Encoding.UTF8, true);
            if (stream.CanWrite) m_Writer = new BinaryWriter(stream, Encoding.UTF8, true);
        }

        public void Read(out int value) { value = m_Reader.ReadInt32(); }
        public void Read(out uint value) { value = m_Reader.ReadUInt32(); }
        public void Read(out ulong value) { value = m_Reader.ReadUInt64(); }
        public void Read(out byte value) { value = m_Reader.ReadByte(); }
        public void Read(out double value) { value = m_Reader.ReadDouble(); }
        public void Read(out string value) { value = m_Reader.ReadString(); }

        public void Write(int value) { m_Writer.Write(value); }
        public void Write(uint value) { m_Writer.Write(value); }
        public void Write(ulong value) { m_Writer.Write(value); }
        public void Write(byte value) { m_Writer.Write(value); }
        public void Write(double value) { m_Writer.Write(value); }
        public void Write(string value) { m_Writer.Write(value ?? ""); }
    }
}
