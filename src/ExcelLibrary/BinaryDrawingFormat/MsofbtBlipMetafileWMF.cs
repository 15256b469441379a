/*
 * Holds a WMF metafile blip record and converts between its raw Data bytes and three fields: a
 * 16-byte UID, one marker byte and the image bytes after them. Decode splits Data into these
 * fields, and Encode rebuilds Data from them in the same order, sets Size to its length and then
 * calls the base Encode.
 */
using System;
using System.IO;

namespace ExcelLibrary.BinaryDrawingFormat
{
    public class MsofbtBlipMetafileWMF : MsofbtBlip
    {
        public MsofbtBlipMetafileWMF(EscherRecord record)
            : base(record)
        {
        }

        public MsofbtBlipMetafileWMF()
            : base()
        {
            this.Type = (ushort)ShapeType.msofbtBlipMetafileWMF;
        }

        public override void Decode()
        {
            MemoryStream buffer = new MemoryStream(this.Data);
            BinaryReader reader = new BinaryReader(buffer);
            // If Data has fewer than 16 bytes, ReadBytes returns a shorter array and the Guid
            // constructor throws.
            this.UID = new Guid(reader.ReadBytes(16));
            this.Marker = reader.ReadByte();
            this.ImageData = reader.ReadBytes((int)(buffer.Length - buffer.Position));
        }

        public override void Encode()
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(this.UID.ToByteArray());
            writer.Write(this.Marker);
            writer.Write(this.ImageData);
            this.Data = stream.ToArray();
            this.Size = (uint)this.Data.Length;
            base.Encode();
        }
    }
}
