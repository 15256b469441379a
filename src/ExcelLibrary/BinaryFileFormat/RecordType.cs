/*
 * Names the 16-bit BIFF8 record type codes that Record.Type holds and that Workbook writes when it
 * builds a workbook stream.
 */
namespace ExcelLibrary.BinaryFileFormat
{
    /// <summary>
    /// BIFF8 record type codes.
    /// </summary>
    public class RecordType
    {
        public const ushort EOF = 0x000A;
        public const ushort CODEPAGE = 0x0042;
        /// <summary>
        /// Record.Encode and SST.Encode give this type to each record that carries payload past the
        /// first 8224 bytes.
        /// </summary>
        public const ushort CONTINUE = 0x003C;
        public const ushort WINDOW1 = 0x003D;
        public const ushort FONT = 0x0031;
        public const ushort MSODRAWING = 0x00EC;
        public const ushort SST = 0x00FC;
        public const ushort LABELSST = 0x00FD;
        public const ushort XF = 0x00E0;
        public const ushort DIMENSIONS = 0x0200;
        public const ushort BLANK = 0x0201;
        public const ushort Number = 0x0203;
        public const ushort ROW = 0x0208;
        public const ushort WINDOW2 = 0x023E;
        public const ushort STYLE = 0x0293;
        public const ushort BOF = 0x0809;
    }
}
