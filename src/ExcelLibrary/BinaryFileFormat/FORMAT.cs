/*
 * Converts a type 0x041E record's payload to and from a 16-bit format index followed by a format
 * string. Encode rebuilds Data and sets Size from its length before calling the base Encode, so
 * the base step runs on the new payload.
 */
using System;
using System.IO;

namespace ExcelLibrary.BinaryFileFormat
{
    public class FORMAT : Record
    {
        public UInt16 FormatIndex;
        public string FormatString;

        public FORMAT(Record record) : base(record) { }

        public FORMAT() { this.Type = 0x041E; }

        public override void Decode()
        {
            MemoryStream mem = new MemoryStream(this.Data);
            BinaryReader reader = new BinaryReader(mem);
            this.FormatIndex = reader.ReadUInt16();
            // Encode passes the same 16 to WriteString.
            this.FormatString = ReadString(reader, 16);
        }

        public override void Encode()
        {
            MemoryStream mem = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(mem);
            writer.Write(this.FormatIndex);
            WriteString(writer, this.FormatString, 16);
            this.Data = mem.ToArray();
            this.Size = (UInt16)this.Data.Length;
            base.Encode();
        }
    }
}
