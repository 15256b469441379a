/*
 * Escher record for the color scheme type with no fields of its own; only the new-record
 * constructor sets Type.
 */
using System;

namespace ExcelLibrary.BinaryDrawingFormat
{
    public class MsofbtColorScheme : EscherRecord
    {
        public MsofbtColorScheme(EscherRecord record)
            : base(record)
        {
        }

        public MsofbtColorScheme()
            : base()
        {
            this.Type = (ushort)ShapeType.msofbtColorScheme;
        }
    }
}
