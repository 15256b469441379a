/*
 * Record whose payload is a run of Escher records. Decode parses AllData into the EscherRecords
 * list, and Encode turns the list back into Data, moving anything past 8224 bytes into
 * continuation records of the same type. FindChild looks up an entry by its Escher type. Decode
 * must run before the list reflects the record's bytes, and Encode must run after the list is
 * edited.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ExcelLibrary.BinaryDrawingFormat;
using QiHe.CodeLib;

namespace ExcelLibrary.BinaryFileFormat
{
    public class MSOCONTAINER : Record
    {
        public List<EscherRecord> EscherRecords = new List<EscherRecord>();

        public MSOCONTAINER()
            :base()
        {
        }

        public MSOCONTAINER(Record record)
            : base(record)
        {
        }

        public override void Decode()
        {
            MemoryStream Stream = new MemoryStream(AllData);
            // The list is cleared first, so decoding twice does not duplicate entries.
            EscherRecords.Clear();
            // Records are read back to back until the stream is used up; each Read must advance
            // Position.
            while (Stream.Position < Stream.Length)
            {
                EscherRecord EscherRecord = EscherRecord.Read(Stream);
                EscherRecord.Decode();
                EscherRecords.Add(EscherRecord);
            }
        }

        public override void Encode()
        {
            MemoryStream Stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(Stream);

            foreach (EscherRecord Escher in EscherRecords)
            {
                Escher.Encode();
                Escher.Write(writer);
            }
            Data = Stream.ToArray();
            Size = (UInt16)Data.Length;
            // Continuation records from an earlier Encode are dropped before new ones are built.
            ContinuedRecords.Clear();

            // Example: 20000 bytes of Data keeps 8224 in this record and adds continuation records
            // of 8224 and 3552 bytes.
            if (Size > 0 && Data.Length > 8224)
            {
                int Pos = 8224;
                while (Pos < Data.Length)
                {
                    int n = (int)Math.Min(8224, Data.Length - Pos);
                    Record Temp = new Record();
                    Temp.Type = Type;
                    Temp.Size = (ushort)n;
                    Temp.Data = Algorithm.ArraySection(Data, Pos, n);
                    ContinuedRecords.Add(Temp);
                    Pos += n;
                }
                Size = 8224;
                Data = Algorithm.ArraySection(Data, 0, 8224);
            }
        }

        /// <summary>
        /// Returns the first EscherRecords entry that is a TRecord, subclasses included, or null
        /// when none is; only this list is searched.
        /// </summary>
        public TRecord FindChild<TRecord>() where TRecord : EscherRecord
        {
            foreach (EscherRecord record in EscherRecords)
            {
                if (record is TRecord)
                {
                    return record as TRecord;
                }
            }
            return null;
        }
    }
}
