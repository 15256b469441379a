using System;
using System.Collections.Generic;

namespace ExcelLibrary.BinaryFileFormat
{
    /// <summary>
    /// Defines a string where some characters are explicitly formatted different from the CellXF record that the cell references.
    /// </summary>
    public class RichTextFormat
    {
        public List<UInt16> CharIndexes;
        public List<UInt16> FontIndexes;

        public RichTextFormat()
        {
            // Every constructor creates both lists, so they are never null after construction.
            this.CharIndexes = new List<UInt16>();
            this.FontIndexes = new List<UInt16>();
        }

        /// <summary>
        /// This sets capacity only. Both lists still start empty, whatever numberOfFormattingRuns
        /// is.
        /// </summary>
        public RichTextFormat(int numberOfFormattingRuns)
        {
            this.CharIndexes = new List<UInt16>(numberOfFormattingRuns);
            this.FontIndexes = new List<UInt16>(numberOfFormattingRuns);
        }
    }
}
