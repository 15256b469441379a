/*
 * Workbook record of type 218 whose payload is one unsigned 16-bit value,
 * NotSaveExternalLinkedValues. Decode reads it from the start of Data, and Encode writes it back
 * so that Data is 2 bytes and Size is 2 before the base Encode runs.
 */
using System;
using System.IO;

namespace ExcelLibrary.BinaryFileFormat
{
    public class BOOKBOOL : Record
    {
        #region Public Members
        public ushort NotSaveExternalLinkedValues;
        #endregion
        public BOOKBOOL(Record record)
            : base(record)
        {

        }
        public BOOKBOOL()
            : base()
        {
            this.Type = (ushort)218;

        }
        public override void Decode()
        {
            MemoryStream stream = new MemoryStream(this.Data);
            BinaryReader reader = new BinaryReader(stream);
            // If Data is shorter than two bytes, ReadUInt16 throws EndOfStreamException.
            this.NotSaveExternalLinkedValues = reader.ReadUInt16();
        }

        public override void Encode()
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(this.NotSaveExternalLinkedValues);
            this.Data = stream.ToArray();
            this.Size = (ushort)this.Data.Length;
            base.Encode();
        }
    }
}
