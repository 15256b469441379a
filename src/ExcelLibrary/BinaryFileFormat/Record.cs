using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ExcelLibrary.BinaryFileFormat
{
    /// <summary>
    /// One BIFF record: a 16-bit type, a 16-bit size and the payload, followed by the CONTINUE
    /// records that carry what did not fit in 8224 bytes.
    /// </summary>
    public class Record
    {
        public const int MaxDataLength = 8224;

        public ushort Type;
        public ushort Size;
        public byte[] Data;
        public List<Record> ContinuedRecords;

        public Record()
        {
            this.Data = new byte[0];
            this.ContinuedRecords = new List<Record>();
        }

        public Record(Record record)
        {
            this.Type = record.Type;
            this.Size = record.Size;
            this.Data = record.Data;
            this.ContinuedRecords = record.ContinuedRecords;
        }

        /// <summary>
        /// The payload with the payloads of all continued records appended.
        /// </summary>
        public byte[] AllData
        {
            get
            {
                MemoryStream stream = new MemoryStream();
                stream.Write(Data, 0, Data.Length);
                foreach (Record record in ContinuedRecords)
                {
                    stream.Write(record.Data, 0, record.Data.Length);
                }
                return stream.ToArray();
            }
        }

        public virtual void Decode()
        {
        }

        /// <summary>
        /// Moves whatever is past the first 8224 bytes of Data into CONTINUE records.
        /// </summary>
        public virtual void Encode()
        {
            ContinuedRecords.Clear();
            if (Data.Length > MaxDataLength)
            {
                byte[] all = Data;
                Data = QiHe.CodeLib.Algorithm.ArraySection(all, 0, MaxDataLength);
                for (int pos = MaxDataLength; pos < all.Length; pos += MaxDataLength)
                {
                    Record next = new Record();
                    next.Type = RecordType.CONTINUE;
                    next.Data = QiHe.CodeLib.Algorithm.ArraySection(all, pos, Math.Min(MaxDataLength, all.Length - pos));
                    next.Size = (ushort)next.Data.Length;
                    ContinuedRecords.Add(next);
                }
            }
            Size = (ushort)Data.Length;
        }

        public void Write(BinaryWriter writer)
        {
            writer.Write(Type);
            writer.Write(Size);
            writer.Write(Data);
            foreach (Record record in ContinuedRecords)
            {
                record.Write(writer);
            }
        }

        /// <summary>
        /// Reads a BIFF8 unicode string whose character count is lengthBits (8 or 16) wide,
        /// followed by the option flags and the characters.
        /// </summary>
        public static string ReadString(BinaryReader reader, int lengthBits)
        {
            int count = lengthBits == 8 ? reader.ReadByte() : reader.ReadUInt16();
            byte flags = reader.ReadByte();
            int runs = (flags & 0x08) != 0 ? reader.ReadUInt16() : 0;
            int extSize = (flags & 0x04) != 0 ? reader.ReadInt32() : 0;
            string text = (flags & 0x01) != 0
                ? Encoding.Unicode.GetString(reader.ReadBytes(count * 2))
                : Encoding.GetEncoding("ISO-8859-1").GetString(reader.ReadBytes(count));
            reader.ReadBytes(runs * 4 + extSize);
            return text;
        }

        /// <summary>
        /// Writes text as ReadString reads it: compressed (one byte a character) when every
        /// character fits in a byte, otherwise UTF-16.
        /// </summary>
        public static void WriteString(BinaryWriter writer, string text, int lengthBits)
        {
            if (lengthBits == 8)
            {
                writer.Write((byte)text.Length);
            }
            else
            {
                writer.Write((ushort)text.Length);
            }
            bool compressed = IsCompressible(text);
            writer.Write((byte)(compressed ? 0 : 1));
            writer.Write(compressed ? Encoding.GetEncoding("ISO-8859-1").GetBytes(text) : Encoding.Unicode.GetBytes(text));
        }

        public static bool IsCompressible(string text)
        {
            foreach (char c in text)
            {
                if (c > 0xFF)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
