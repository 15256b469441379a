/*
 * MSOCONTAINER for record type 0x00EB; parsing and encoding come wholly from the base class.
 */
using System;

namespace ExcelLibrary.BinaryFileFormat
{
    public class MSODRAWINGGROUP : MSOCONTAINER
    {
        public MSODRAWINGGROUP(Record record)
            :base(record)
        {
        }

		public MSODRAWINGGROUP()
        {
            this.Type = 0x00EB;
        }
    }
}
