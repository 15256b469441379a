/*
 * Escher record for the OLE object type with no fields of its own; only the new-record constructor
 * sets Type.
 */
using System;

namespace ExcelLibrary.BinaryDrawingFormat
{
    public class MsofbtOleObject : EscherRecord
    {
        public MsofbtOleObject(EscherRecord record)
            : base(record)
        {
        }

        public MsofbtOleObject()
            : base()
        {
            this.Type = (ushort)ShapeType.msofbtOleObject;
        }
    }
}
