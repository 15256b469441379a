/*
 * Names the 16-bit Office Drawing record type codes, the values an EscherRecord's Type field
 * holds.
 */
namespace ExcelLibrary.BinaryDrawingFormat
{
    /// <summary>
    /// Office Drawing record types.
    /// </summary>
    public enum ShapeType : ushort
    {
        msofbtDgContainer = 0xF002,
        msofbtBlipMetafileWMF = 0xF01B,
        msofbtDeletedPspl = 0xF11D,
        msofbtOleObject = 0xF11F,
        msofbtColorScheme = 0xF120,
    }

    public enum EscherRecordType : ushort
    {
        MsofbtSpContainer = 0xF004,
    }
}
