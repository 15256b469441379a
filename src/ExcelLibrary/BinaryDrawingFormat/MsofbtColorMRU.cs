/*
 * Escher record of type 0xF11A, either built from an existing EscherRecord through the base
 * constructor or created new.
 */
using System;

namespace ExcelLibrary.BinaryDrawingFormat
{
    public class MsofbtColorMRU : EscherRecord
    {
        public MsofbtColorMRU(EscherRecord record)
            : base(record)
        {
        }

        public MsofbtColorMRU()
        {
            Type = 0xF11A;
        }
    }
}
