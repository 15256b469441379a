/*
 * Sub-record of type 0x8 whose body is one 16-bit Reserved value. Decode reads that value from
 * Data, and Encode writes it back, sets Size to 2 and then calls the base Encode.
 */
using System;
using System.IO;

namespace ExcelLibrary.BinaryFileFormat
{
    public class PictureOption : SubRecord
    {
        public ushort Reserved;
        

        public PictureOption(SubRecord record) : base(record)
        {
        }

        public PictureOption()
        {
            Type = 0x8;
        }

        public override void Decode()
        {
            MemoryStream memoryStream = new MemoryStream(this.Data);
            BinaryReader reader = new BinaryReader(memoryStream);

            // If Data holds fewer than 2 bytes, ReadUInt16 throws EndOfStreamException.
            Reserved = reader.ReadUInt16();
        }

        public override void Encode()
        {
            MemoryStream memoryStream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(memoryStream);

            writer.Write(Reserved);

            this.Data = memoryStream.ToArray();
            this.Size = (ushort)this.Data.Length;
            base.Encode();
        }
    }
}
