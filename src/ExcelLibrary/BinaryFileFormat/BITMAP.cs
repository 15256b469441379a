/*
 * Record of type 0xE9 adding no fields or encoding logic.
 */
using System;

namespace ExcelLibrary.BinaryFileFormat
{
    public class BITMAP : Record
    {
        public BITMAP(Record record) : base(record) { }

        public BITMAP() { this.Type = 0xE9; }
    }
}
