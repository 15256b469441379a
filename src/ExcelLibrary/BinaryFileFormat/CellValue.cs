namespace ExcelLibrary.BinaryFileFormat
{
    /// <summary>
    /// A cell record: its payload starts with row, column and XF index.
    /// </summary>
    public class CellValue : Record
    {
        public ushort RowIndex;
        public ushort ColIndex;
        public ushort XFIndex;

        public CellValue()
        {
        }

        public CellValue(Record record)
            : base(record)
        {
        }
    }
}
