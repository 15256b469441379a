/*
 * Checks that sheets written by ExcelLibrary's Workbook.Save can be read back by ExcelDataReader's
 * binary reader with sheet names, cell values and long strings intact. Each test builds a sheet,
 * saves it, copies it back with ReadBack and compares cells.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using ExcelDataReader;
using ExcelLibrary.SpreadSheet;
using Xunit;

namespace RenraTro.Tests
{
    public class WorkbookTests
    {
        /// <summary>
        /// Reads the first sheet back with a reader that shares no code with the writer.
        /// </summary>
        internal static DataTable ReadBack(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateBinaryReader(stream))
            {
                DataTable table = new DataTable(reader.Name);
                // Only the first result set is walked, because NextResult is never called.
                while (reader.Read())
                {
                    // Columns grow when a later row reports more fields; earlier rows leave the
                    // new columns empty.
                    while (table.Columns.Count < reader.FieldCount)
                    {
                        table.Columns.Add();
                    }
                    object[] values = new object[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                    {
                        values[i] = reader.GetValue(i);
                    }
                    table.Rows.Add(values);
                }
                return table;
            }
        }

        [Fact]
        public void SavedCellsReadBack()
        {
            string path = Path.Combine(Ui.TempDir(), "book.xls");
            // A non-workbook file already at the path means the read-back passes only if Save
            // overwrote it.
            File.WriteAllText(path, "an older file that Save replaces");
            Worksheet sheet = new Worksheet("Data Sheet");
            sheet.Cells[0, 0] = new Cell("ABC");
            sheet.Cells[0, 1] = new Cell("");
            sheet.Cells[0, 2] = new Cell("Зд");
            sheet.Cells[1, 0] = new Cell("ABC");
            sheet.Cells[1, 2] = new Cell(12.5);
            Workbook book = new Workbook();
            book.Worksheets.Add(sheet);
            book.Save(path);

            DataTable table = ReadBack(path);
            Assert.Equal("Data Sheet", table.TableName);
            // Row 1 has nothing at column 1, yet both rows come back.
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("ABC", table.Rows[0][0]);
            // The empty string is expected back as DBNull, not "".
            Assert.Equal(DBNull.Value, table.Rows[0][1]);
            Assert.Equal("Зд", table.Rows[0][2]);
            Assert.Equal("ABC", table.Rows[1][0]);
            Assert.Equal("12.5", table.Rows[1][2]);
        }

        /// <summary>
        /// Strings past one record's 8224 bytes go on in CONTINUE records, the wide ones split
        /// on whole characters.
        /// </summary>
        [Fact]
        public void LongStringsCrossContinueRecords()
        {
            string path = Path.Combine(Ui.TempDir(), "book.xls");
            Worksheet sheet = new Worksheet("Long");
            // 9000 one-byte characters overrun the 8224-byte limit by 776, forcing one CONTINUE.
            string narrow = new string('x', 9000);
            // Six thousand copies of "Щ1" give 12000 characters, 24000 bytes as UTF-16, so the
            // string spans several records.
            string wide = new StringBuilder().Insert(0, "Щ1", 6000).ToString();
            sheet.Cells[0, 0] = new Cell(narrow);
            sheet.Cells[1, 0] = new Cell(wide);
            // A short string after the long ones shows the reader stays aligned past the continued
            // records.
            sheet.Cells[2, 0] = new Cell("after");
            Workbook book = new Workbook();
            book.Worksheets.Add(sheet);
            book.Save(path);

            DataTable table = ReadBack(path);
            Assert.Equal(narrow, table.Rows[0][0]);
            Assert.Equal(wide, table.Rows[1][0]);
            Assert.Equal("after", table.Rows[2][0]);
        }
    }
}
