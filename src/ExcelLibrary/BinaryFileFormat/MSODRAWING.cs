/*
 * Container record typed RecordType.MSODRAWING, either built from an existing Record through the
 * base constructor or created new.
 */
using System;
using ExcelLibrary.BinaryDrawingFormat;

namespace ExcelLibrary.BinaryFileFormat
{
    public class MSODRAWING : MSOCONTAINER
    {
        public MSODRAWING(Record record)
            : base(record)
        {
        }

        public MSODRAWING()
        {
            Type = RecordType.MSODRAWING;
        }
    }
}
