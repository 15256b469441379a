/*
 * Holds a named sheet whose cells sit in a sorted map of rows, with each row created only when a
 * cell in it is first written.
 */
using System;
using System.Collections.Generic;

namespace ExcelLibrary.SpreadSheet
{
    public class Worksheet
    {
        public string Name;
        public CellCollection Cells = new CellCollection();

        public Worksheet(string name)
        {
            this.Name = name;
        }
    }

    /// <summary>
    /// A sheet's cells by row and column, both from 0.
    /// </summary>
    public class CellCollection
    {
        public SortedDictionary<int, Row> Rows = new SortedDictionary<int, Row>();

        public Cell this[int row, int col]
        {
            get
            {
                // A row that was never written gives Cell.EmptyCell without being added, so
                // reading leaves Rows unchanged.
                return Rows.ContainsKey(row) ? Rows[row].GetCell(col) : Cell.EmptyCell;
            }
            set
            {
                if (!Rows.ContainsKey(row))
                {
                    // Rows therefore holds only rows that have been set, kept in ascending order
                    // by key.
                    Rows[row] = new Row();
                }
                Rows[row].SetCell(col, value);
            }
        }
    }
}
