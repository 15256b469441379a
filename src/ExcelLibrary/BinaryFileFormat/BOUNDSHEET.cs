/*
 * Converts a type 0x85 record's payload to and from a 32-bit stream position, a visibility byte, a
 * sheet-type byte and a sheet name. Decode reads these fields from Data in the same order that
 * Encode writes them, so the two methods must change together.
 */
using System;
using System.IO;

namespace ExcelLibrary.BinaryFileFormat
{
    public class BOUNDSHEET : Record
    {
        public UInt32 StreamPosition;
        public byte Visibility;
        public byte SheetType;
        public string SheetName;

        public BOUNDSHEET(Record record) : base(record) { }

        public BOUNDSHEET() { this.Type = 0x85; }

        public override void Decode()
        {
            MemoryStream mem = new MemoryStream(this.Data);
            BinaryReader reader = new BinaryReader(mem);
            StreamPosition = reader.ReadUInt32();
            Visibility = reader.ReadByte();
            SheetType = reader.ReadByte();
            // The 8 passed here must match the 8 that Encode passes to WriteString, or sheet names
            // will not round-trip.
            SheetName = ReadString(reader, 8);
        }

        public override void Encode()
        {
            MemoryStream mem = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(mem);
            writer.Write(StreamPosition);
            writer.Write(Visibility);
            writer.Write(SheetType);
            WriteString(writer, SheetName, 8);
            this.Data = mem.ToArray();
            this.Size = (UInt16)this.Data.Length;
            base.Encode();
        }
    }
}
