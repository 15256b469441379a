using System;
using System.Collections.Generic;

namespace ExcelLibrary.SpreadSheet
{
	public class Row
	{
		/// <summary>
		/// These start at the extremes so the first SetCell sets both. A row with no cells keeps
		/// these values.
		/// </summary>
		public int FirstColIndex = int.MaxValue;
		public int LastColIndex = int.MinValue;
		public ushort Height = 255 + 2;

		private Dictionary<int, Cell> Cells = new Dictionary<int, Cell>();

		/// <summary>
		/// Get the cell of the specified column index.
		/// </summary>
		/// <param name="colIndex"> Column Index</param>
		/// <returns> The cell. If <code>col</code> is incorrect, returns an empty cell.</returns>
		public Cell GetCell(int colIndex)
		{
            // A missing column returns the shared Cell.EmptyCell, never null.
            if (Cells.ContainsKey(colIndex))
            {
                return Cells[colIndex];
            }
            else
            {
                return Cell.EmptyCell;
            }
		}
		/// <summary>
		/// Set the cell at the specified column index.
		/// </summary>
		/// <param name="colIndex"> Column Index</param>
		/// <param name="cell"> The cell</param>
		public void SetCell(int colIndex, Cell cell)
		{
            FirstColIndex = Math.Min(FirstColIndex, colIndex);
            LastColIndex = Math.Max(LastColIndex, colIndex);
            // Replaces any cell already at this column. The index bounds only widen and never
            // shrink.
            Cells[colIndex] = cell;
		}

        public Dictionary<int, Cell>.Enumerator GetEnumerator()
        {
            return Cells.GetEnumerator();
        }
    }
}
