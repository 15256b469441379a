using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using ExcelLibrary.SpreadSheet;

namespace RenraTro
{
    /// <summary>
    /// Converts a collected data file to an .xls workbook of one sheet, "Data Sheet", one row a
    /// line, split by a delimiter or by fixed field lengths.
    /// </summary>
    public class Execl
    {
        /// <summary>
        /// Each line is split on the delimiter, so adjacent delimiters give empty cells. A
        /// skipped first line leaves no blank row.
        /// </summary>
        public void RunDelimiter(string target, string source, string delimiter, bool skipFirstLine)
        {
            if (!File.Exists(source))
            {
                return;
            }
            Worksheet worksheet = new Worksheet("Data Sheet");
            List<string> lines = ReadLines(source, skipFirstLine, false);
            for (int row = 0; row < lines.Count; row++)
            {
                string[] sArray = lines[row].Split(delimiter.ToCharArray());
                for (int i = 0; i < sArray.Length; i++)
                {
                    worksheet.Cells[row, i] = new Cell(sArray[i]);
                }
            }
            Save(worksheet, target);
        }

        /// <summary>
        /// Each trimmed line is cut into the lengths of the fields' second column, in order; what
        /// is left goes in the column after the last field when merge is set.
        /// </summary>
        public void RunField(string target, string source, ListView fields, bool skipFirstLine, bool merge)
        {
            if (!File.Exists(source))
            {
                return;
            }
            Worksheet worksheet = new Worksheet("Data Sheet");
            List<string> lines = ReadLines(source, skipFirstLine, true);
            for (int row = 0; row < lines.Count; row++)
            {
                string s = lines[row];
                for (int i = 0; i < fields.Items.Count; i++)
                {
                    int val = Math.Min(int.Parse(fields.Items[i].SubItems[1].Text), s.Length);
                    worksheet.Cells[row, i] = new Cell(s.Substring(0, val));
                    s = s.Substring(val);
                }
                if (merge && s != "")
                {
                    worksheet.Cells[row, fields.Items.Count] = new Cell(s);
                }
            }
            Save(worksheet, target);
        }

        private static List<string> ReadLines(string source, bool skipFirstLine, bool trim)
        {
            List<string> lines = new List<string>();
            using (StreamReader srd = new StreamReader(source, System.Text.Encoding.Default))
            {
                string s = srd.ReadLine();
                while (s != null)
                {
                    if (!skipFirstLine)
                    {
                        lines.Add(trim ? s.Trim() : s);
                    }
                    skipFirstLine = false;
                    s = srd.ReadLine();
                }
            }
            return lines;
        }

        private static void Save(Worksheet worksheet, string target)
        {
            Workbook workbook = new Workbook();
            workbook.Worksheets.Add(worksheet);
            workbook.Save(target);
        }
    }
}
