/*
 * Escher record for the deleted pspl type with no fields of its own; only the new-record
 * constructor sets Type.
 */
using System;

namespace ExcelLibrary.BinaryDrawingFormat
{
    public class MsofbtDeletedPspl : EscherRecord
    {
        public MsofbtDeletedPspl(EscherRecord record)
            : base(record)
        {
        }

        public MsofbtDeletedPspl()
            : base()
        {
            this.Type = (ushort)ShapeType.msofbtDeletedPspl;
        }
    }
}
