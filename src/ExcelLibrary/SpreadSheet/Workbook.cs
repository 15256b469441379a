/*
 * Turns the worksheets into a BIFF8 byte stream and hands it to CompoundDocument.Save as the
 * single stream "Workbook". Save first encodes every sheet, which fills one shared SST. It then
 * encodes the globals, whose BOUNDSHEET records need each sheet's byte offset, so the globals are
 * encoded twice: once to learn their length and once with the offsets in place. Records are built
 * as raw field bytes by Make or as typed records. The private Encode runs each record's Encode
 * before writing it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ExcelLibrary.BinaryFileFormat;
using ExcelLibrary.CompoundDocumentFormat;

namespace ExcelLibrary.SpreadSheet
{
    /// <summary>
    /// A workbook saved as an Excel 97-2003 file: a compound file whose "Workbook" stream holds
    /// the BIFF8 workbook globals followed by one substream a sheet.
    /// </summary>
    public class Workbook
    {
        /// <summary>
        /// XF 0-14 are the style XFs every workbook carries, XF 15 the default cell format.
        /// </summary>
        const ushort CellXF = 15;

        public List<Worksheet> Worksheets = new List<Worksheet>();

        public void Save(string path)
        {
            SST sst = new SST();
            // Maps each distinct string to its SST index so every sheet reuses the same entry.
            Dictionary<string, int> sstIndex = new Dictionary<string, int>();
            List<byte[]> sheets = new List<byte[]>();
            foreach (Worksheet worksheet in Worksheets)
            {
                // Sheets must be encoded before the globals, which carry the SST that the sheets
                // fill.
                sheets.Add(EncodeWorksheet(worksheet, sst, sstIndex));
            }

            List<BOUNDSHEET> boundSheets = new List<BOUNDSHEET>();
            foreach (Worksheet worksheet in Worksheets)
            {
                BOUNDSHEET boundSheet = new BOUNDSHEET();
                boundSheet.SheetName = worksheet.Name;
                boundSheets.Add(boundSheet);
            }
            uint position = (uint)EncodeGlobals(boundSheets, sst).Length;
            for (int i = 0; i < sheets.Count; i++)
            {
                // Each offset points at the sheet's BOF in the Workbook stream. With 1200 bytes of
                // globals and sheets of 300 and 500 bytes, the offsets are 1200 and 1500.
                boundSheets[i].StreamPosition = position;
                position += (uint)sheets[i].Length;
            }

            MemoryStream stream = new MemoryStream();
            byte[] globals = EncodeGlobals(boundSheets, sst);
            stream.Write(globals, 0, globals.Length);
            foreach (byte[] sheet in sheets)
            {
                stream.Write(sheet, 0, sheet.Length);
            }
            Dictionary<string, byte[]> streams = new Dictionary<string, byte[]>();
            streams.Add("Workbook", stream.ToArray());
            CompoundDocument.Save(path, streams);
        }

        private static byte[] EncodeGlobals(List<BOUNDSHEET> boundSheets, SST sst)
        {
            List<Record> records = new List<Record>();
            records.Add(BOF(StreamType.WorkbookGlobals));
            // 1200 marks UTF-16 text.
            records.Add(Make(RecordType.CODEPAGE, (ushort)1200));
            records.Add(Make(RecordType.WINDOW1, (ushort)0, (ushort)0, (ushort)0x3000, (ushort)0x2000, (ushort)0x0038, (ushort)0, (ushort)0, (ushort)1, (ushort)600));
            records.Add(new BOOKBOOL());
            for (int i = 0; i < 4; i++)
            {
                // 10 points, weight 400, colour index 0x7FFF (automatic), Arial.
                Record font = Make(RecordType.FONT, (ushort)200, (ushort)0, (ushort)0x7FFF, (ushort)400, (ushort)0, (byte)0, (byte)0, (byte)0, (byte)0);
                // The name follows as an 8-bit-count string: "Arial" is 5, flags 0, then 5 Latin-1
                // bytes.
                font.Data = Concat(font.Data, StringBytes("Arial"));
                records.Add(font);
            }
            for (int i = 0; i <= CellXF; i++)
            {
                // Style XFs have the style bit and parent 0xFFF; the cell XF has parent 0.
                records.Add(Make(RecordType.XF, (ushort)0, (ushort)0, (ushort)(i < CellXF ? 0xFFF5 : 0x0001), (ushort)0x0020, (ushort)0, (uint)0, (uint)0, (ushort)0x20C0));
            }
            records.Add(Make(RecordType.STYLE, (ushort)0x8000, (byte)0, (byte)0xFF));
            records.AddRange(boundSheets.ToArray());
            // The SST is re-encoded on each call, rebuilding its payload from the full string
            // list.
            records.Add(sst);
            records.Add(Make(RecordType.EOF));
            return Encode(records);
        }

        private static byte[] EncodeWorksheet(Worksheet worksheet, SST sst, Dictionary<string, int> sstIndex)
        {
            List<Record> records = new List<Record>();
            records.Add(BOF(StreamType.Worksheet));
            STANDARDWIDTH width = new STANDARDWIDTH();
            width.DefaultColumnWidth = 8 * 256;
            records.Add(width);

            // lastRow -1 marks that no row has been seen yet; an empty sheet gets dimensions 0, 0,
            // 0, 0. firstRow comes from the first row enumerated, so the bounds rely on Rows
            // enumerating keys in ascending order.
            int firstRow = 0, lastRow = -1, firstCol = 0, lastCol = -1;
            List<Record> rows = new List<Record>();
            List<Record> cells = new List<Record>();
            foreach (KeyValuePair<int, Row> pair in worksheet.Cells.Rows)
            {
                Row row = pair.Value;
                if (lastRow < 0)
                {
                    firstRow = pair.Key;
                    firstCol = row.FirstColIndex;
                }
                lastRow = pair.Key;
                firstCol = Math.Min(firstCol, row.FirstColIndex);
                lastCol = Math.Max(lastCol, row.LastColIndex);
                // The last column is stored one past the end. The last field is 0x0100 | 15 << 16
                // = 0x000F0100, because << binds tighter than |.
                rows.Add(Make(RecordType.ROW, (ushort)pair.Key, (ushort)row.FirstColIndex, (ushort)(row.LastColIndex + 1), row.Height, (ushort)0, (ushort)0, (uint)(0x0100 | CellXF << 16)));

                List<int> cols = new List<int>();
                foreach (KeyValuePair<int, Cell> cell in row)
                {
                    cols.Add(cell.Key);
                }
                // Sorting puts a row's cell records in ascending column order.
                cols.Sort();
                foreach (int col in cols)
                {
                    cells.Add(EncodeCell(pair.Key, col, row.GetCell(col), sst, sstIndex));
                }
            }
            // The last row and column are stored one past the end: rows 2-5 and columns 1-3 give
            // 2, 6, 1, 4.
            records.Add(Make(RecordType.DIMENSIONS, (uint)firstRow, (uint)(lastRow + 1), (ushort)firstCol, (ushort)(lastCol + 1), (ushort)0));
            records.AddRange(rows);
            records.AddRange(cells);
            records.Add(Make(RecordType.WINDOW2, (ushort)0x06B6, (ushort)0, (ushort)0, (uint)0x40, (ushort)0, (ushort)0, (uint)0));
            records.Add(Make(RecordType.EOF));
            return Encode(records);
        }

        /// <summary>
        /// Numbers become NUMBER records, empty cells BLANK records, anything else a string in
        /// the SST.
        /// </summary>
        private static Record EncodeCell(int row, int col, Cell cell, SST sst, Dictionary<string, int> sstIndex)
        {
            object value = cell.Value;
            // Checked first, so null and any value whose ToString is empty become BLANK cells.
            if (cell.IsEmpty)
            {
                return Make(RecordType.BLANK, (ushort)row, (ushort)col, CellXF);
            }
            // Only these types become NUMBER records; other numbers, such as byte or uint, fall
            // through and are stored as text.
            if (value is double || value is float || value is int || value is long || value is short || value is decimal)
            {
                NUMBER number = new NUMBER();
                number.RowIndex = (ushort)row;
                number.ColIndex = (ushort)col;
                number.XFIndex = CellXF;
                number.Value = Convert.ToDouble(value);
                return number;
            }
            string text = value.ToString();
            if (!sstIndex.ContainsKey(text))
            {
                sstIndex[text] = sst.StringList.Count;
                sst.StringList.Add(text);
            }
            // TotalOccurance counts every string cell, repeats included. Cells "a", "b", "a" give
            // indices 0, 1, 0, a list of two strings and a total of 3.
            sst.TotalOccurance++;
            LABELSST label = new LABELSST();
            label.RowIndex = (ushort)row;
            label.ColIndex = (ushort)col;
            label.XFIndex = CellXF;
            label.SSTIndex = sstIndex[text];
            return label;
        }

        private static Record BOF(ushort streamType)
        {
            // BIFF8, build 0x0DBB of 1996, no history flags, lowest version 6.
            return Make(RecordType.BOF, (ushort)0x0600, streamType, (ushort)0x0DBB, (ushort)0x07CC, (uint)0, (uint)0x0006);
        }

        /// <summary>
        /// Each field is unboxed as byte, as ushort, or otherwise as uint. Every field must
        /// therefore be a boxed byte, ushort or uint; an int throws InvalidCastException. Size is
        /// left for Encode to set.
        /// </summary>
        private static Record Make(ushort type, params object[] fields)
        {
            MemoryStream mem = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(mem);
            foreach (object field in fields)
            {
                if (field is byte) writer.Write((byte)field);
                else if (field is ushort) writer.Write((ushort)field);
                else writer.Write((uint)field);
            }
            Record record = new Record();
            record.Type = type;
            record.Data = mem.ToArray();
            return record;
        }

        private static byte[] StringBytes(string text)
        {
            MemoryStream mem = new MemoryStream();
            Record.WriteString(new BinaryWriter(mem), text, 8);
            return mem.ToArray();
        }

        private static byte[] Concat(byte[] first, byte[] second)
        {
            byte[] all = new byte[first.Length + second.Length];
            first.CopyTo(all, 0);
            second.CopyTo(all, first.Length);
            return all;
        }

        private static byte[] Encode(List<Record> records)
        {
            MemoryStream mem = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(mem);
            foreach (Record record in records)
            {
                // Encode must run before Write. It builds the payload of typed records, and for
                // records built by Make the base Encode sets Size and splits payloads over 8224
                // bytes into CONTINUE records.
                record.Encode();
                record.Write(writer);
            }
            return mem.ToArray();
        }
    }
}
