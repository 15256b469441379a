namespace ExcelLibrary.BinaryFileFormat
{
    /// <summary>
    /// A part of an OBJ record: 16-bit type and size, then the payload.
    /// </summary>
    public class SubRecord
    {
        public ushort Type;
        public ushort Size;
        public byte[] Data;

        public SubRecord()
        {
            this.Data = new byte[0];
        }

        public SubRecord(SubRecord record)
        {
            this.Type = record.Type;
            this.Size = record.Size;
            this.Data = record.Data;
        }

        public virtual void Decode()
        {
        }

        public virtual void Encode()
        {
        }
    }
}
