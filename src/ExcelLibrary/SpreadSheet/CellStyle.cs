/*
 * Holds a cell's rich-text formatting runs and a background color that defaults to white.
 */
using ExcelLibrary.BinaryFileFormat;

namespace ExcelLibrary.SpreadSheet
{
    public class CellStyle
    {
        public RichTextFormat RichTextFormat;

        public System.Drawing.Color BackColor = System.Drawing.Color.White;
    }
}
