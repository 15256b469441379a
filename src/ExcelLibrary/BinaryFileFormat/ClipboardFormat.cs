/*
 * Sub-record whose payload is one 16-bit Reserved value, read from Data by Decode and written back
 * to Data by Encode.
 */
using System;
using System.IO;

namespace ExcelLibrary.BinaryFileFormat
{
    public class ClipboardFormat : SubRecord
    {
        public ushort Reserved;

        public ClipboardFormat(SubRecord record)
            : base(record)
        {
        }
        public ClipboardFormat()
        {
            this.Type = 0x0007;
        }

        public override void Decode()
        {
            MemoryStream Stream = new MemoryStream(Data);
            BinaryReader reader = new BinaryReader(Stream);
            // Reads only the first two bytes of Data, little-endian as BinaryReader reads; Data
            // shorter than two bytes throws EndOfStreamException.
            Reserved = reader.ReadUInt16();
        }
        public override void Encode()
        {
            MemoryStream Stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(Stream);
            writer.Write(Reserved);
            Data = Stream.ToArray();
            // Data and Size are refreshed before base.Encode is called.
            Size = (UInt16)Data.Length;
            base.Encode();
        }
    }
}
