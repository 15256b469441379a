/*
 * Container record for the Dg container type; the parameterless constructor sets Type, and the
 * other passes an existing record to the base.
 */
using System;

namespace ExcelLibrary.BinaryDrawingFormat
{
    public class MsofbtDgContainer : MsofbtContainer
    {
        public MsofbtDgContainer(EscherRecord record)
            : base(record)
        {
        }

        public MsofbtDgContainer()
            : base()
        {
            this.Type = (ushort)ShapeType.msofbtDgContainer;
        }
    }
}
