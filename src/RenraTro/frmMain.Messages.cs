/*
 * Sets up text data for the main form: it fills a combo box with the upper-range character codes,
 * loads numbered message strings from a text file into the form's Message array, and checks the
 * device database for a driver-install marker. MessageText overwrites only the Message slots whose
 * numbers appear in the file, so any slots it does not find keep their earlier values.
 * CheckDriverInstallTag relies on the form's shared database members: dbinit must prepare cnn from
 * m_DevFile before the query, and dbRelease runs after the reader has been used.
 */
using System;
using System.IO;
using System.Text;
using System.Data.OleDb;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.Win32;

using System.Windows.Forms;

namespace RenraTro {
    public partial class frmMain : Form {

        /// <summary>
        /// Appends 129 entries to the combo box, for codes 0x7F through 0xFF. Each entry is the
        /// code as two uppercase hex digits, a space, and a glyph following the code page 437
        /// layout. Existing items are not cleared, so a second call adds the whole set again. Item
        /// index i maps to code 0x7F + i only if the box started empty.
        /// </summary>
        private void AddFullASCII(ComboBox obj) {
            // Post-increment formats the current value and then advances it, so the first entry is
            // "7F". The increment after the final Add leaves 0x100, which is never formatted.
            ushort counter = 0x7F;
            obj.Items.Add((counter++).ToString("X2") + " ⌂");
            obj.Items.Add((counter++).ToString("X2") + " Ç");
            obj.Items.Add((counter++).ToString("X2") + " ü");
            obj.Items.Add((counter++).ToString("X2") + " é");
            obj.Items.Add((counter++).ToString("X2") + " â");
            obj.Items.Add((counter++).ToString("X2") + " ä");
            obj.Items.Add((counter++).ToString("X2") + " à");
            obj.Items.Add((counter++).ToString("X2") + " å");
            obj.Items.Add((counter++).ToString("X2") + " ç");
            obj.Items.Add((counter++).ToString("X2") + " ê");
            obj.Items.Add((counter++).ToString("X2") + " ë");
            obj.Items.Add((counter++).ToString("X2") + " è");
            obj.Items.Add((counter++).ToString("X2") + " ï");
            obj.Items.Add((counter++).ToString("X2") + " î");
            obj.Items.Add((counter++).ToString("X2") + " ì");
            obj.Items.Add((counter++).ToString("X2") + " Ä");
            obj.Items.Add((counter++).ToString("X2") + " Å");
            obj.Items.Add((counter++).ToString("X2") + " É");
            obj.Items.Add((counter++).ToString("X2") + " æ");
            obj.Items.Add((counter++).ToString("X2") + " Æ");
            obj.Items.Add((counter++).ToString("X2") + " ô");
            obj.Items.Add((counter++).ToString("X2") + " ö");
            obj.Items.Add((counter++).ToString("X2") + " ò");
            obj.Items.Add((counter++).ToString("X2") + " û");
            obj.Items.Add((counter++).ToString("X2") + " ù");
            obj.Items.Add((counter++).ToString("X2") + " ÿ");
            obj.Items.Add((counter++).ToString("X2") + " Ö");
            obj.Items.Add((counter++).ToString("X2") + " Ü");
            obj.Items.Add((counter++).ToString("X2") + " ¢");
            obj.Items.Add((counter++).ToString("X2") + " £");
            obj.Items.Add((counter++).ToString("X2") + " ¥");
            obj.Items.Add((counter++).ToString("X2") + " ₧");
            obj.Items.Add((counter++).ToString("X2") + " ƒ");
            obj.Items.Add((counter++).ToString("X2") + " á");
            obj.Items.Add((counter++).ToString("X2") + " í");
            obj.Items.Add((counter++).ToString("X2") + " ó");
            obj.Items.Add((counter++).ToString("X2") + " ú");
            obj.Items.Add((counter++).ToString("X2") + " ñ");
            obj.Items.Add((counter++).ToString("X2") + " Ñ");
            obj.Items.Add((counter++).ToString("X2") + " ª");
            obj.Items.Add((counter++).ToString("X2") + " º");
            obj.Items.Add((counter++).ToString("X2") + " ¿");
            obj.Items.Add((counter++).ToString("X2") + " ⌐");
            obj.Items.Add((counter++).ToString("X2") + " ¬");
            obj.Items.Add((counter++).ToString("X2") + " ½");
            obj.Items.Add((counter++).ToString("X2") + " ¼");
            obj.Items.Add((counter++).ToString("X2") + " ¡");
            obj.Items.Add((counter++).ToString("X2") + " «");
            obj.Items.Add((counter++).ToString("X2") + " »");
            obj.Items.Add((counter++).ToString("X2") + " ░");
            obj.Items.Add((counter++).ToString("X2") + " ▒");
            obj.Items.Add((counter++).ToString("X2") + " ▓");
            obj.Items.Add((counter++).ToString("X2") + " │");
            obj.Items.Add((counter++).ToString("X2") + " ┤");
            obj.Items.Add((counter++).ToString("X2") + " ╡");
            obj.Items.Add((counter++).ToString("X2") + " ╢");
            obj.Items.Add((counter++).ToString("X2") + " ╖");
            obj.Items.Add((counter++).ToString("X2") + " ╕");
            obj.Items.Add((counter++).ToString("X2") + " ╣");
            obj.Items.Add((counter++).ToString("X2") + " ║");
            obj.Items.Add((counter++).ToString("X2") + " ╗");
            obj.Items.Add((counter++).ToString("X2") + " ╝");
            obj.Items.Add((counter++).ToString("X2") + " ╜");
            obj.Items.Add((counter++).ToString("X2") + " ╛");
            obj.Items.Add((counter++).ToString("X2") + " ┐");
            obj.Items.Add((counter++).ToString("X2") + " └");
            obj.Items.Add((counter++).ToString("X2") + " ┴");
            obj.Items.Add((counter++).ToString("X2") + " ┬");
            obj.Items.Add((counter++).ToString("X2") + " ├");
            obj.Items.Add((counter++).ToString("X2") + " ─");
            obj.Items.Add((counter++).ToString("X2") + " ┼");
            obj.Items.Add((counter++).ToString("X2") + " ╞");
            obj.Items.Add((counter++).ToString("X2") + " ╟");
            obj.Items.Add((counter++).ToString("X2") + " ╚");
            obj.Items.Add((counter++).ToString("X2") + " ╔");
            obj.Items.Add((counter++).ToString("X2") + " ╩");
            obj.Items.Add((counter++).ToString("X2") + " ╦");
            obj.Items.Add((counter++).ToString("X2") + " ╠");
            obj.Items.Add((counter++).ToString("X2") + " ═");
            obj.Items.Add((counter++).ToString("X2") + " ╬");
            obj.Items.Add((counter++).ToString("X2") + " ╧");
            obj.Items.Add((counter++).ToString("X2") + " ╨");
            obj.Items.Add((counter++).ToString("X2") + " ╤");
            obj.Items.Add((counter++).ToString("X2") + " ╥");
            obj.Items.Add((counter++).ToString("X2") + " ╙");
            obj.Items.Add((counter++).ToString("X2") + " ╘");
            obj.Items.Add((counter++).ToString("X2") + " ╒");
            obj.Items.Add((counter++).ToString("X2") + " ╓");
            obj.Items.Add((counter++).ToString("X2") + " ╫");
            obj.Items.Add((counter++).ToString("X2") + " ╪");
            obj.Items.Add((counter++).ToString("X2") + " ┘");
            obj.Items.Add((counter++).ToString("X2") + " ┌");
            obj.Items.Add((counter++).ToString("X2") + " █");
            obj.Items.Add((counter++).ToString("X2") + " ▄");
            obj.Items.Add((counter++).ToString("X2") + " ▌");
            obj.Items.Add((counter++).ToString("X2") + " ▐");
            obj.Items.Add((counter++).ToString("X2") + " ▀");
            obj.Items.Add((counter++).ToString("X2") + " α");
            obj.Items.Add((counter++).ToString("X2") + " ß");
            obj.Items.Add((counter++).ToString("X2") + " Γ");
            obj.Items.Add((counter++).ToString("X2") + " π");
            obj.Items.Add((counter++).ToString("X2") + " Σ");
            obj.Items.Add((counter++).ToString("X2") + " σ");
            obj.Items.Add((counter++).ToString("X2") + " µ");
            obj.Items.Add((counter++).ToString("X2") + " τ");
            obj.Items.Add((counter++).ToString("X2") + " Φ");
            obj.Items.Add((counter++).ToString("X2") + " Θ");
            obj.Items.Add((counter++).ToString("X2") + " Ω");
            obj.Items.Add((counter++).ToString("X2") + " δ");
            obj.Items.Add((counter++).ToString("X2") + " ∞");
            obj.Items.Add((counter++).ToString("X2") + " φ");
            obj.Items.Add((counter++).ToString("X2") + " ε");
            obj.Items.Add((counter++).ToString("X2") + " ∩");
            obj.Items.Add((counter++).ToString("X2") + " ≡");
            obj.Items.Add((counter++).ToString("X2") + " ±");
            obj.Items.Add((counter++).ToString("X2") + " ≥");
            obj.Items.Add((counter++).ToString("X2") + " ≤");
            obj.Items.Add((counter++).ToString("X2") + " ⌠");
            obj.Items.Add((counter++).ToString("X2") + " ⌡");
            obj.Items.Add((counter++).ToString("X2") + " ÷");
            obj.Items.Add((counter++).ToString("X2") + " ≈");
            obj.Items.Add((counter++).ToString("X2") + " °");
            obj.Items.Add((counter++).ToString("X2") + " ∙");
            obj.Items.Add((counter++).ToString("X2") + " ·");
            obj.Items.Add((counter++).ToString("X2") + " √");
            obj.Items.Add((counter++).ToString("X2") + " ⁿ");
            obj.Items.Add((counter++).ToString("X2") + " ²");
            obj.Items.Add((counter++).ToString("X2") + " ■");
            // Final entry, code FF, whose glyph shows as blank.
            obj.Items.Add((counter++).ToString("X2") + " ");
        }
        /// <summary>
        /// Reads lines of the form "[nnnnn] text" and stores the text in Message[nnnnn - 1]. A
        /// later line with the same number overwrites an earlier one. Lines that don't match the
        /// pattern are skipped.
        /// </summary>
        private void MessageText(string fn) {
            // Holds the positions of the first '[' and first ']' on the current line. These are
            // later shifted to bound the digits between them.
            int[] iBracketIndex = new int[2] { 0, 0 };
            string szNumber = "";
            int iCount = 0;

            // A missing file leaves Message untouched rather than failing.
            if (!File.Exists(fn)) {
                return;
            }
            StreamReader sr = new StreamReader(fn, Encoding.UTF8);
            string line = sr.ReadLine();

            while (line != null) {
                // Trimming lets leading or trailing spaces around the bracketed number still
                // match.
                line = line.Trim();
                iBracketIndex[0] = line.IndexOf('[');
                iBracketIndex[1] = line.IndexOf(']');
                // Requires both brackets, with ']' after '[' and at least one character between
                // them. "]x[" and "[]" are rejected here.
                if (iBracketIndex[0] >= 0 && iBracketIndex[1] >= 0 && iBracketIndex[1] > (iBracketIndex[0] + 1)) {
                    // Moves both indexes inward onto the digits. For "[00003] Hello", '[' at 0 and
                    // ']' at 6 become 1 and 5, so the substring taken is "00003".
                    iBracketIndex[0]++;
                    iBracketIndex[1]--;
                    szNumber = line.Substring(iBracketIndex[0], iBracketIndex[1] - iBracketIndex[0] + 1);

                    // Only exactly five characters inside the brackets are accepted, so "[3]" is
                    // ignored even though it is numeric.
                    if (IsNumeric(szNumber) && szNumber.Length == 5) {
                        // Lets strip off the number so all we have is the message
                        line = line.Substring(iBracketIndex[1] + 2, line.Length - (iBracketIndex[1] + 2));

                        iCount = int.Parse(szNumber);

                        // Numbers are 1-based. "00000" and numbers past the end of Message are
                        // silently ignored, so a file cannot write outside the array.
                        if (iCount > 0 && iCount <= Message.Length)
                            Message[iCount - 1] = line.Trim();
                    }
                }
                line = sr.ReadLine();
            }
            // The reader is closed only after the whole file has been read.
            sr.Close();
            sr.Dispose();
            sr = null;
        }
        /// <summary>
        /// Returns true only when m_DevFile exists, holds a SETTINGS row named 'Driver Installed',
        /// and that row's stored value converts to a string equal to version. Every other case
        /// returns false.
        /// </summary>
        private bool CheckDriverInstallTag() {
            bool bReturn = false;

            if (File.Exists(m_DevFile)) {
                // dbinit has to run first, because the command below uses the cnn connection it
                // prepares for this file.
                this.dbinit(m_DevFile);
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT * FROM SETTINGS WHERE Name = 'Driver Installed';";

                dbReader = cmd.ExecuteReader();
                // Only the first matching row is checked; any further rows with the same name are
                // ignored.
                if (dbReader.Read()) {
                    // Column index 2 (the third column) must hold binary data. The cast to byte[]
                    // throws if the value is DBNull or another type.
                    byte[] val = (byte[])dbReader.GetValue(2);
                    // Converts the full byte range, from 0 to val.Length, to text, so it can be
                    // compared with the version string.
                    string sztmp = ArrayToPrompting(val, 0, val.Length);
                    // The comparison is exact and case-sensitive, so any difference from version
                    // makes the result false.
                    if (sztmp == version)
                        bReturn = true;
                }

                cmd = null;
                // dbRelease runs whether or not a row was found. It is skipped only when the file
                // does not exist, because dbinit was never called in that case.
                dbRelease();
            }

            return bReturn;
        }
    }
}
