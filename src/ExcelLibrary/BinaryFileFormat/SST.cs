/*
 * Builds the BIFF8 shared string table and the cell records that point into it. SST.Encode lays
 * out the occurrence total, the unique count and then each string into chunks of at most 8224
 * bytes; the first chunk becomes the SST payload and the rest become CONTINUE records. It rebuilds
 * Data and ContinuedRecords from StringList on every call. LABELSST stores a cell's position,
 * format and the string's index in StringList.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ExcelLibrary.BinaryFileFormat
{
    /// <summary>
    /// The shared string table. A string never has its count and flags split from its first
    /// character; when its characters run past a record, the CONTINUE record that takes them
    /// starts with the flags byte again.
    /// </summary>
    public class SST : Record
    {
        public uint TotalOccurance;
        public List<string> StringList = new List<string>();

        public SST()
        {
            this.Type = RecordType.SST;
        }

        public override void Encode()
        {
            List<MemoryStream> chunks = new List<MemoryStream>();
            MemoryStream chunk = new MemoryStream();
            chunks.Add(chunk);
            BinaryWriter writer = new BinaryWriter(chunk);
            writer.Write(TotalOccurance);
            writer.Write((uint)StringList.Count);
            foreach (string text in StringList)
            {
                bool compressed = IsCompressible(text);
                int width = compressed ? 1 : 2;
                byte[] chars = compressed ? Encoding.GetEncoding("ISO-8859-1").GetBytes(text) : Encoding.Unicode.GetBytes(text);
                // Count (2 bytes), flags (1) and the first character must share a chunk. With 8220
                // bytes used, a compressed string needs 8220+3+1 = 8224 and still fits, while a
                // UTF-16 one needs 8225 and starts a new chunk. An empty string needs only the 3
                // header bytes.
                if (chunk.Length + 3 + Math.Min(width, chars.Length) > MaxDataLength)
                {
                    chunk = new MemoryStream();
                    chunks.Add(chunk);
                    writer = new BinaryWriter(chunk);
                }
                writer.Write((ushort)text.Length);
                writer.Write((byte)(compressed ? 0 : 1));
                int pos = 0;
                while (pos < chars.Length)
                {
                    // Room is rounded down to whole characters so a UTF-16 character never
                    // straddles two records: 3 bytes left gives 3/2*2 = 2.
                    int room = (int)(MaxDataLength - chunk.Length) / width * width;
                    if (room == 0)
                    {
                        chunk = new MemoryStream();
                        chunks.Add(chunk);
                        writer = new BinaryWriter(chunk);
                        // A continuation chunk restarts with only the flags byte, not the count.
                        writer.Write((byte)(compressed ? 0 : 1));
                        continue;
                    }
                    int n = Math.Min(room, chars.Length - pos);
                    writer.Write(chars, pos, n);
                    pos += n;
                }
            }

            this.Data = chunks[0].ToArray();
            this.Size = (ushort)this.Data.Length;
            ContinuedRecords.Clear();
            for (int i = 1; i < chunks.Count; i++)
            {
                Record next = new Record();
                next.Type = RecordType.CONTINUE;
                next.Data = chunks[i].ToArray();
                next.Size = (ushort)next.Data.Length;
                ContinuedRecords.Add(next);
            }
        }
    }

    /// <summary>
    /// A cell holding the index of a string in the SST.
    /// </summary>
    public class LABELSST : CellValue
    {
        public int SSTIndex;

        public LABELSST()
        {
            this.Type = RecordType.LABELSST;
        }

        public override void Encode()
        {
            MemoryStream mem = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(mem);
            writer.Write(RowIndex);
            writer.Write(ColIndex);
            writer.Write(XFIndex);
            // SSTIndex is written as 4 bytes, making a 10-byte payload.
            writer.Write(SSTIndex);
            Data = mem.ToArray();
            base.Encode();
        }
    }
}
