/*
 * Named 16-bit codes for substream types, such as workbook globals (0x0005) and worksheet
 * (0x0010).
 */
namespace ExcelLibrary.BinaryFileFormat
{
    public class StreamType
    {
        public const ushort WorkbookGlobals = 0x0005;
        public const ushort VisualBasicModule = 0x0006;
        public const ushort Worksheet = 0x0010;
        public const ushort Chart = 0x0020;
        public const ushort Macrosheet = 0x0040;
        public const ushort WorkspaceFile = 0x0100;
    }
}
