using System;

namespace ExcelLibrary.BinaryDrawingFormat
{
    /// <summary>
    /// A picture record: the picture's UID, a marker byte and the picture's bytes.
    /// </summary>
    public class MsofbtBlip : EscherRecord
    {
        public Guid UID;
        public byte Marker;
        public byte[] ImageData;

        public MsofbtBlip(EscherRecord record)
            : base(record)
        {
        }

        public MsofbtBlip()
            : base()
        {
        }
    }
}
