using System;
using System.Collections.Generic;
using System.IO;

namespace ExcelLibrary.BinaryDrawingFormat
{
    /// <summary>
    /// A drawing record whose payload is a run of further drawing records.
    /// </summary>
    public class MsofbtContainer : EscherRecord
    {
        public List<EscherRecord> EscherRecords = new List<EscherRecord>();

        public MsofbtContainer(EscherRecord record)
            : base(record)
        {
        }

        public MsofbtContainer()
            : base()
        {
            this.Prop = 0x000F;
        }

        public override void Decode()
        {
            MemoryStream stream = new MemoryStream(this.Data);
            EscherRecords.Clear();
            while (stream.Position < stream.Length)
            {
                EscherRecord record = EscherRecord.Read(stream);
                record.Decode();
                EscherRecords.Add(record);
            }
        }

        public override void Encode()
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            foreach (EscherRecord record in EscherRecords)
            {
                record.Encode();
                record.Write(writer);
            }
            this.Data = stream.ToArray();
            base.Encode();
        }
    }
}
