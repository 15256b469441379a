/*
 * Reads and writes one Office Drawing record as an 8-byte little-endian header (Prop, Type, Size)
 * followed by Size payload bytes. The copy constructor lets a subclass take over a record read
 * generically, and Decode and Encode move between a subclass's fields and Data.
 */
using System;
using System.IO;

namespace ExcelLibrary.BinaryDrawingFormat
{
    /// <summary>
    /// One Office Drawing record: a 16-bit version and instance, a 16-bit type, a 32-bit size and
    /// the payload.
    /// </summary>
    public class EscherRecord
    {
        public ushort Prop;
        public ushort Type;
        public uint Size;
        public byte[] Data;

        public EscherRecord()
        {
            this.Data = new byte[0];
        }

        public EscherRecord(EscherRecord record)
        {
            this.Prop = record.Prop;
            this.Type = record.Type;
            this.Size = record.Size;
            // The payload array is shared with the source record, not copied.
            this.Data = record.Data;
        }

        public static EscherRecord Read(Stream stream)
        {
            BinaryReader reader = new BinaryReader(stream);
            EscherRecord record = new EscherRecord();
            record.Prop = reader.ReadUInt16();
            record.Type = reader.ReadUInt16();
            record.Size = reader.ReadUInt32();
            // ReadBytes returns fewer than Size bytes if the stream ends early.
            record.Data = reader.ReadBytes((int)record.Size);
            return record;
        }

        public void Write(BinaryWriter writer)
        {
            // Size is written as it stands, so call Encode after changing Data.
            writer.Write(Prop);
            writer.Write(Type);
            writer.Write(Size);
            writer.Write(Data);
        }

        public virtual void Decode()
        {
        }

        public virtual void Encode()
        {
            this.Size = (uint)this.Data.Length;
        }
    }
}
