/*
 * Cell record that holds a double. Decode reads the row, column and XF index as three 16-bit
 * values, then an 8-byte double, from Data. Encode writes the same 14-byte layout back in the same
 * order before calling the base Encode.
 */
using System;
using System.Linq;
using System.IO;

namespace ExcelLibrary.BinaryFileFormat
{
    public class NUMBER : CellValue
    {
        public double Value;

        public NUMBER(Record record)
            : base(record)
        { }

        public NUMBER()
            : base()
        { this.Type = RecordType.Number; }

        public override void Decode()
        {
            MemoryStream mem = new MemoryStream(Data);
            BinaryReader reader = new BinaryReader(mem);

            RowIndex = reader.ReadUInt16();
            ColIndex = reader.ReadUInt16();
            XFIndex = reader.ReadUInt16();
            Value = reader.ReadDouble();
        }

        public override void Encode()
        {
            MemoryStream mem = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(mem);

            writer.Write(RowIndex);
            writer.Write(ColIndex);
            writer.Write(XFIndex);
            writer.Write(Value);
            Data = mem.ToArray();
            // Size is taken from the new payload, which is 14 bytes, before base.Encode runs.
            Size = (ushort)Data.Length;

            base.Encode();
        }
    }
}
