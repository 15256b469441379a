using System;

namespace ExcelLibrary.BinaryDrawingFormat
{
    /// <summary>
    /// A drawing record whose payload is a run of further drawing records.
    /// </summary>
    public class MsofbtContainer : EscherRecord
    {
        public MsofbtContainer(EscherRecord record)
            : base(record)
        {
        }

        public MsofbtContainer()
            : base()
        {
            this.Prop = 0x000F;
        }
    }
}
