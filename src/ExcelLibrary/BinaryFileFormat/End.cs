/*
 * Sub-record whose parameterless constructor sets type 0, while the other constructor wraps an
 * existing sub-record.
 */
using System;

namespace ExcelLibrary.BinaryFileFormat
{
    public class End : SubRecord
    {
        public End(SubRecord record) : base(record)
        {
        }

        public End()
            : base()
        {
            this.Type = 0;
        }
    }
}
