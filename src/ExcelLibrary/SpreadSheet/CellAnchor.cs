/*
 * Value type that locates a point by row and column index plus DX and DY offsets, all unsigned
 * 16-bit numbers.
 */
namespace ExcelLibrary.SpreadSheet
{
    public struct CellAnchor
    {
        #region Public Members
        public ushort RowIndex;
        public ushort ColIndex;
        public ushort DX;
        public ushort DY;
        public CellAnchor(ushort rowindex, ushort colindex, ushort dx, ushort dy)
        {
            RowIndex = rowindex;
            ColIndex = colindex;
            DX = dx;
            DY = dy;
        }
        #endregion
    }
}
