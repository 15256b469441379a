/*
 * Converts text to and from the fixed-size byte fields of the loaded file, using the code page
 * chosen for it, and manages the main form's interface language and coding settings. Encoder and
 * Decoder switch on the encode_type field. Hebrew goes through its own path, which turns logical
 * text into right-aligned visual order and back; other languages are plain code-page conversions
 * cut at the first NUL. Change_Coding_Lang sets encode_type, coding_language and zacFile.lang
 * together, ticks the matching menu item and rewrites LANG.SET, which GetLangIndex reads back.
 * Choosing an interface language loads translated strings into the static lang list and reapplies
 * them to the form, while creating or opening a file first offers to save unsaved work.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using System.Management;
using RenraTro;


namespace RenraTro
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Stores the bytes built from version in the 'Driver Installed' row of the SETTINGS table
        /// in the m_DevFile database. A SELECT first checks whether that row exists, and the method
        /// then updates it or inserts it. cnn is opened by dbinit at the start and closed by
        /// dbRelease at the end, so the connection is only usable between those two calls.
        /// </summary>
        private void SetDriverInstallTag()
        {
            // content is sized to version.Length before PromptingToArray fills it, and the whole
            // array is then written as the binary value.
            byte[] content = new byte[version.Length];
            System.Data.OleDb.OleDbCommand command;
            Boolean exists = false;

            PromptingToArray(version, ref content);
            dbinit(m_DevFile);

            command = new System.Data.OleDb.OleDbCommand();
            command.Connection = cnn;
            command.CommandType = CommandType.Text;
            command.CommandText = "SELECT * FROM SETTINGS WHERE Name = 'Driver Installed';";
            // Only whether a row exists matters. The reader is closed before the second command
            // runs, because an OLE DB connection cannot execute another command while a data
            // reader on it is still open.
            dbReader = command.ExecuteReader();
            exists = dbReader.Read();
            dbReader.Close();
            command = null;

            command = new System.Data.OleDb.OleDbCommand();
            command.Connection = cnn;
            command.CommandType = CommandType.Text;
            if (exists)
                command.CommandText = "UPDATE SETTINGS SET Content = @btyContent WHERE Name = 'Driver Installed';";
            else
                command.CommandText = "INSERT INTO SETTINGS (Name, Content) VALUES ('Driver Installed', @btyContent);";
            // Jet's OLE DB provider binds parameters by position, not by name, so the single
            // @btyContent placeholder serves both the UPDATE and the INSERT text.
            command.Parameters.Add("@btyContent", System.Data.OleDb.OleDbType.Binary).Value = content;
            command.ExecuteNonQuery();
            command = null;

            dbRelease();
        }

        /// <summary>
        /// Opens cnn on the given file with the Jet 4.0 OLE DB provider. Any exception from
        /// building or opening the connection is caught here and is not reported to the caller.
        /// </summary>
        private void dbinit(String fn)
        {
            try
            {
                cnn = new System.Data.OleDb.OleDbConnection("provider=microsoft.jet.oledb.4.0;data source=" + fn);
                cnn.Open();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes and clears the shared connection. It expects dbinit to have run first, since cnn
        /// is used without a null check.
        /// </summary>
        private void dbRelease()
        {
            cnn.Close();
            cnn = null;
        }

        /// <summary>
        /// Reports whether the text holds at least one Hebrew letter. The string is re-encoded to
        /// windows-1255, where the letters alef to tav occupy bytes 224 to 250, and each byte is
        /// tested with ISO_8859_8 method 0. An empty string yields false.
        /// </summary>
        private Boolean IsHebrew_Character(String str)
        {
            Encoding hebrew = Encoding.GetEncoding("windows-1255");
            Encoding utf8 = Encoding.UTF8;
            byte[] converted = Encoding.Convert(utf8, hebrew, utf8.GetBytes(str));

            foreach (byte ch in converted)
            {
                if (ISO_8859_8(ch, 0))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Same test on bytes already in the single-byte Hebrew code page, as stored in a field; it
        /// returns on the first matching byte.
        /// </summary>
        private Boolean IsHebrew_Character(byte[] data)
        {
            foreach (byte ch in data)
            {
                if (ISO_8859_8(ch, 0))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Classifies one code-page byte, with method choosing the class. Callers pass 0 for Hebrew
        /// letters, 1 and 2 for the runs the Hebrew coder keeps left to right, and -1, which falls
        /// to the default branch, for the bytes allowed into a field.
        /// </summary>
        private Boolean ISO_8859_8(byte ch, int method)
        {
            switch (method)
            {
                case 0:
                    // Hebrew letters
                    return ch >= 224 && ch <= 250;
                case 1:
                    // digits and latin letters
                    return (ch >= 48 && ch <= 57) || (ch >= 65 && ch <= 90) || (ch >= 97 && ch <= 122);
                case 2:
                    // printable characters without space
                    return ch >= 33 && ch <= 126;
                default:
                    // every character that can be shown
                    return (ch >= 32 && ch <= 126) || ch == 160 || (ch >= 162 && ch <= 190) || ch == 223 || (ch >= 224 && ch <= 250);
            }
        }

        /// <summary>
        /// Reverses in place the run of count bytes that ends at index start, that is data[start -
        /// count + 1] through data[start]. For data {a,b,c,d}, start 3 and count 3, temp becomes
        /// {d,c,b} and data ends as {a,d,c,b}. start - count + 1 must not be negative.
        /// </summary>
        private void ISO_8859_8_Reverse(ref byte[] data, int start, int count)
        {
            byte[] temp = new byte[count];
            int pos = 0;

            for (int i = 0; i < count; i++)
                temp[pos++] = data[start - i];

            pos = 0;
            for (int i = count - 1; i >= 0; i--)
                data[start - i] = temp[pos++];
        }

        /// <summary>
        /// Turns logical text into the visual byte order of a Hebrew display field, right-aligned
        /// in the first maximum bytes of data. Bytes are filtered and bracket-mirrored, and the
        /// whole sequence is reversed when the text has any Hebrew letter. Runs of Latin letters
        /// and digits (and later all printable ASCII) are then reversed back so they still read
        /// left to right. maximum must not exceed data.Length.
        /// </summary>
        private void Hebrew_Encoder_RightToLeft(String str, ref byte[] data, int maximum, Boolean fill_space)
        {
            Encoding hebrew = Encoding.GetEncoding("windows-1255");
            Encoding utf8 = Encoding.UTF8;
            List<byte> chars = new List<byte>();
            // isHebrew looks at the whole string, so one Hebrew letter anywhere switches the
            // entire field to reversed order.
            Boolean isHebrew = IsHebrew_Character(str);
            byte[] source = Encoding.Convert(utf8, hebrew, utf8.GetBytes(str));
            byte[] buffer;
            Boolean hebrewFound = false;
            int method = 1;
            int start = 0;
            int count = 0;
            int pos;

            for (int i = 0; i < source.Length; i++)
            {
                if (!hebrewFound)
                    hebrewFound = ISO_8859_8(source[i], 0);

                // Bytes outside the displayable set are dropped. The i >= data.Length test limits
                // by position in source, not by how many bytes were kept, so with a 16-byte field
                // every byte from source index 16 on is ignored, even if earlier ones were
                // dropped.
                if (!ISO_8859_8(source[i], -1) || i >= data.Length)
                    continue;

                // Until the first Hebrew letter is seen, each bracket is swapped with its partner;
                // from that letter on, brackets are copied unchanged. Text with no Hebrew is never
                // reversed, yet all its brackets are still swapped: "(A)" is stored as ")A(", and
                // Hebrew_Decoder_RightToLeft swaps them back.
                if (!hebrewFound && source[i] == '[')
                    chars.Add((byte)']');
                else if (!hebrewFound && source[i] == ']')
                    chars.Add((byte)'[');
                else if (!hebrewFound && source[i] == '(')
                    chars.Add((byte)')');
                else if (!hebrewFound && source[i] == ')')
                    chars.Add((byte)'(');
                else if (!hebrewFound && source[i] == '{')
                    chars.Add((byte)'}');
                else if (!hebrewFound && source[i] == '}')
                    chars.Add((byte)'{');
                else
                    chars.Add(source[i]);
            }

            buffer = new byte[chars.Count];
            // For Hebrew text the order is reversed, so the first logical character ends up last,
            // at the right edge of the field.
            if (isHebrew)
            {
                for (int i = 0; i < chars.Count; i++)
                    buffer[chars.Count - i - 1] = chars[i];
            }
            else
            {
                for (int i = 0; i < chars.Count; i++)
                    buffer[i] = chars[i];
            }

            if (isHebrew)
            {
                // Scans from the buffer's end, which holds the start of the original text,
                // reversing each run that matches the current method. method starts at 1, so only
                // letters and digits form runs. Once a Hebrew letter is met it becomes 2, and from
                // then on punctuation joins runs too. Example: logical X12, with X a Hebrew
                // letter, is reversed to {2,1,X}. X sets method to 2, and the run {2,1} is turned
                // back, giving {1,2,X}.
                for (int i = buffer.Length - 1; i >= 0; i--)
                {
                    if (ISO_8859_8(buffer[i], method))
                    {
                        start = i;
                        count = 0;
                        for (int j = i; j >= 0 && ISO_8859_8(buffer[j], method); j--)
                            count++;
                        ISO_8859_8_Reverse(ref buffer, start, count);
                        // This puts i on the run's first byte; the loop's own i-- then steps past
                        // the run, so it is not reversed a second time.
                        i -= count - 1;
                    }
                    else if (ISO_8859_8(buffer[i], 0))
                    {
                        method = 2;
                    }
                }
            }

            // memset is called over all of data; positions from maximum onward are not written by
            // the loop below.
            memset(ref data, 0, 0, data.Length);
            pos = buffer.Length - 1;
            // Copies from the end of buffer into the end of the field, right-aligning the text; if
            // buffer is longer than maximum, its first bytes are the ones lost. With buffer "abc",
            // maximum 5 and fill_space set, data becomes {32,32,'a','b','c'}.
            for (int i = maximum - 1; i >= 0; i--)
            {
                if (pos >= 0)
                    data[i] = buffer[pos--];
                else
                    data[i] = fill_space ? (byte)32 : (byte)0;
            }
        }

        /// <summary>
        /// Turns a stored Hebrew field back into logical text. Leading spaces are stripped and runs
        /// are reversed as the encoder did. When the field holds Hebrew, the bytes before the first
        /// zero are then read from the end. The result is converted from windows-1255 to a string.
        /// It handles both the space-padded right-aligned layout and the left-aligned layout.
        /// </summary>
        private String Hebrew_Decoder_RightToLeft(byte[] data)
        {
            Encoding hebrew = Encoding.GetEncoding("windows-1255");
            Encoding utf8 = Encoding.UTF8;
            byte[] trimmed = new byte[data.Length];
            Boolean isHebrew = IsHebrew_Character(data);
            byte[] ordered;
            Boolean hebrewFound = false;
            Boolean leadingSpace = true;
            String result = "";
            int nullPos = -1;
            int method = 1;
            int start = 0;
            int count = 0;
            int length = 0;

            memset(ref trimmed, 0, 0, trimmed.Length);
            // Copies data without its leading spaces (byte 32). trimmed is a new array, so the
            // bytes after the copied ones stay zero and later act as the end marker. A leading
            // zero byte ends the trimming at once.
            for (int i = 0; i < data.Length; i++)
            {
                if (leadingSpace)
                {
                    if (data[i] != 32)
                    {
                        trimmed[length++] = data[i];
                        leadingSpace = false;
                    }
                }
                else
                {
                    trimmed[length++] = data[i];
                }
            }

            if (isHebrew)
            {
                // Same run reversal as the encoder, applied to the stored order. Reversing a run
                // twice restores it, so after the backward read below each run reads in its
                // original direction.
                for (int i = trimmed.Length - 1; i >= 0; i--)
                {
                    if (ISO_8859_8(trimmed[i], method))
                    {
                        start = i;
                        count = 0;
                        for (int j = i; j >= 0 && ISO_8859_8(trimmed[j], method); j--)
                            count++;
                        ISO_8859_8_Reverse(ref trimmed, start, count);
                        i -= count - 1;
                    }
                    else if (ISO_8859_8(trimmed[i], 0))
                    {
                        method = 2;
                    }
                }
            }

            // count becomes the number of bytes before the first zero, so trailing zeros are left
            // out of the text.
            count = 0;
            while (count < trimmed.Length && trimmed[count] != 0)
                count++;

            ordered = new byte[count];
            for (int i = 0; i < count; i++)
            {
                // Reading trimmed from its end undoes the encoder's reversal of Hebrew text. Brackets are
                // mirrored until the first Hebrew letter is met, as in the encoder.
                byte ch = isHebrew ? trimmed[count - i - 1] : trimmed[i];

                if (!hebrewFound)
                    hebrewFound = ISO_8859_8(ch, 0);

                if (!hebrewFound && ch == '[')
                    ordered[i] = (byte)']';
                else if (!hebrewFound && ch == ']')
                    ordered[i] = (byte)'[';
                else if (!hebrewFound && ch == '{')
                    ordered[i] = (byte)'}';
                else if (!hebrewFound && ch == '}')
                    ordered[i] = (byte)'{';
                else if (!hebrewFound && ch == '(')
                    ordered[i] = (byte)')';
                else if (!hebrewFound && ch == ')')
                    ordered[i] = (byte)'(';
                else if (isHebrew)
                    ordered[i] = ch;
                else
                    ordered[i] = trimmed[i];
            }

            result = Encoding.UTF8.GetString(Encoding.Convert(hebrew, utf8, ordered));
            nullPos = result.IndexOf("\0");
            if (nullPos >= 0)
                result = result.Substring(0, nullPos);
            return result;
        }

        /// <summary>
        /// Produces the same bytes as the right-to-left encoder but left-aligned. The text is first
        /// encoded zero-padded into a maximum-byte temp, then its non-zero bytes are moved in order
        /// to the front of data. For example, temp {0,0,'a','b'} gives data starting {'a','b'}.
        /// </summary>
        private void Hebrew_Encoder_LeftToRight(String str, ref byte[] data, int maximum)
        {
            byte[] temp = new byte[maximum];
            int pos = 0;

            memset(ref temp, 0, 0, temp.Length);
            memset(ref data, 0, 0, data.Length);
            Hebrew_Encoder_RightToLeft(str, ref temp, maximum, false);

            for (int i = 0; i < temp.Length; i++)
            {
                if (pos < data.Length && temp[i] != 0)
                    data[pos++] = temp[i];
            }
        }

        /// <summary>
        /// Shares the right-to-left decoder, which drops leading spaces and stops at the first
        /// zero, so the left-aligned layout decodes the same way.
        /// </summary>
        private String Hebrew_Decoder_LeftToRight(byte[] data)
        {
            return Hebrew_Decoder_RightToLeft(data);
        }

        /// <summary>
        /// Converts the text to the named code page and copies as many bytes as fit into data from
        /// index 0, so data's length sets the field width.
        /// </summary>
        private void Normal_Encoder(String str, ref byte[] data, String lng)
        {
            Encoding target = Encoding.GetEncoding(lng);
            Encoding utf8 = Encoding.UTF8;
            byte[] converted = Encoding.Convert(utf8, target, utf8.GetBytes(str));

            memset(ref data, 0, 0, data.Length);
            for (int i = 0; i < converted.Length && i < data.Length; i++)
                data[i] = converted[i];
        }

        /// <summary>
        /// Decodes all of data from the named code page and cuts the string at the first NUL, so a
        /// zero-padded field gives only its text and an all-zero field gives an empty string.
        /// </summary>
        private String Normal_Decoder(byte[] data, int offset, int length, String lng)
        {
            Encoding source = Encoding.GetEncoding(lng);
            String result = Encoding.UTF8.GetString(Encoding.Convert(source, Encoding.UTF8, data));
            int nullPos = result.IndexOf("\0");

            if (nullPos >= 0)
                result = result.Substring(0, nullPos);
            return result;
        }

        /// <summary>
        /// Writes str into data in the code page that encode_type selects, as set by
        /// Change_Coding_Lang. left_only matters only for Hebrew, choosing the left-aligned layout
        /// over the right-aligned, space-padded one. Both Hebrew paths use a fixed width of 16
        /// bytes, while the other cases fill data up to its own length.
        /// </summary>
        private void Encoder(String str, ref byte[] data, Boolean left_only)
        {
            switch (encode_type)
            {
                case ZAC.ENCODE_TYPE.Hebrew:
                    if (left_only)
                        Hebrew_Encoder_LeftToRight(str, ref data, 16);
                    else
                        Hebrew_Encoder_RightToLeft(str, ref data, 16, true);
                    break;
                case ZAC.ENCODE_TYPE.Polish:
                    Normal_Encoder(str, ref data, "iso-8859-2");
                    break;
                case ZAC.ENCODE_TYPE.Portuguese:
                    Normal_Encoder(str, ref data, "iso-8859-1");
                    break;
                case ZAC.ENCODE_TYPE.Russian:
                    Normal_Encoder(str, ref data, "iso-8859-5");
                    break;
                case ZAC.ENCODE_TYPE.Turkish:
                    Normal_Encoder(str, ref data, "iso-8859-9");
                    break;
                case ZAC.ENCODE_TYPE.Big5:
                    Normal_Encoder(str, ref data, "big5");
                    break;
                case ZAC.ENCODE_TYPE.JIS:
                    Normal_Encoder(str, ref data, "shift_jis");
                    break;
                case ZAC.ENCODE_TYPE.Spanish:
                    Normal_Encoder(str, ref data, "iso-8859-1");
                    break;
                case ZAC.ENCODE_TYPE.Russian2:
                    Normal_Encoder(str, ref data, "windows-1251");
                    break;
                case ZAC.ENCODE_TYPE.Greek:
                    Normal_Encoder(str, ref data, "iso-8859-7");
                    break;
                default:
                    // Goes through UTF-16 to Encoding.Default, whose code page depends on the
                    // runtime and system, and copies at most data.Length bytes.
                    byte[] unicodeBytes = Encoding.Unicode.GetBytes(str);
                    byte[] ansiBytes = Encoding.Convert(Encoding.Unicode, Encoding.Default, unicodeBytes);
                    memset(ref data, 0, 0, data.Length);
                    Array.Copy(ansiBytes, 0, data, 0, Math.Min(ansiBytes.Length, data.Length));
                    break;
            }
        }

        /// <summary>
        /// Reverses Encoder for the same encode_type. For Hebrew both choices of left_only run the
        /// same decoding, which reads the whole array.
        /// </summary>
        public String Decoder(byte[] data, int offset, int length, Boolean left_only)
        {
            String result = "";

            switch (encode_type)
            {
                case ZAC.ENCODE_TYPE.Hebrew:
                    if (left_only)
                        result = Hebrew_Decoder_LeftToRight(data);
                    else
                        result = Hebrew_Decoder_RightToLeft(data);
                    break;
                case ZAC.ENCODE_TYPE.Polish:
                    result = Normal_Decoder(data, offset, length, "iso-8859-2");
                    break;
                case ZAC.ENCODE_TYPE.Portuguese:
                    result = Normal_Decoder(data, offset, length, "iso-8859-1");
                    break;
                case ZAC.ENCODE_TYPE.Russian:
                    result = Normal_Decoder(data, offset, length, "iso-8859-5");
                    break;
                case ZAC.ENCODE_TYPE.Turkish:
                    result = Normal_Decoder(data, offset, length, "iso-8859-9");
                    break;
                case ZAC.ENCODE_TYPE.Big5:
                    result = Normal_Decoder(data, offset, length, "big5");
                    break;
                case ZAC.ENCODE_TYPE.JIS:
                    result = Normal_Decoder(data, offset, length, "shift_jis");
                    break;
                case ZAC.ENCODE_TYPE.Spanish:
                    result = Normal_Decoder(data, offset, length, "iso-8859-1");
                    break;
                case ZAC.ENCODE_TYPE.Russian2:
                    result = Normal_Decoder(data, offset, length, "windows-1251");
                    break;
                case ZAC.ENCODE_TYPE.Greek:
                    result = Normal_Decoder(data, offset, length, "iso-8859-7");
                    break;
                default:
                    // Mirrors Encoder's default case: decodes with Encoding.Default and cuts at
                    // the first NUL.
                    byte[] utf8Bytes = Encoding.Convert(Encoding.Default, Encoding.UTF8, data);
                    result = Encoding.UTF8.GetString(utf8Bytes);
                    int nullPos = result.IndexOf("\0");
                    if (nullPos >= 0)
                        result = result.Substring(0, nullPos);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Applies the strings in the static lang list to a control through
        /// Language.SetControlString. The control is disabled during the update, then enabled and
        /// shown. Being static and using only static state, it needs no frmMain instance.
        /// </summary>
        public static void LanguageSetting(Control IControl)
        {
            IControl.Enabled = false;
            Language language = new Language();
            language.SetControlString(IControl, ref lang);
            language = null;
            IControl.Enabled = true;
            IControl.Show();
        }

        /// <summary>
        /// Match test for lang searches. It compares an entry's OriText with the static matchStr,
        /// so matchStr must be assigned before any search that uses this test.
        /// </summary>
        private static Boolean findList(Language._LangInfo item)
        {
            return item.OriText == matchStr;
        }

        /// <summary>
        /// Fills cbxLanguage with the base names of the .LNG files in m_lang, matched
        /// case-insensitively and leaving out DEFAULT.LNG and a bare ".LNG". For example
        /// "Português.lng" is listed as "Português". If nothing qualifies, a single "Default" entry
        /// keeps the list from being empty.
        /// </summary>
        private void dirLangFile()
        {
            String[] files = Directory.GetFiles(m_lang);
            // Sorted as Windows lists them, so LANG.SET's index names the same language here.
            Array.Sort(files, StringComparer.Ordinal);
            cbxLanguage.Items.Clear();

            foreach (String file in files)
            {
                FileInfo info = new FileInfo(file);
                String name = info.Name.Trim();

                if (name.Length > 4
                    && name.ToUpper().Substring(name.Length - 4, 4) == ".LNG"
                    && name.Substring(0, name.Length - 4).ToUpper() != "DEFAULT")
                {
                    cbxLanguage.Items.Add(name.Substring(0, name.Length - 4));
                }
                info = null;
            }

            if (cbxLanguage.Items.Count <= 0)
                cbxLanguage.Items.Add("Default");
        }

        /// <summary>
        /// Reads LANG.SET from m_lang: the first line is the saved combo index and the second the
        /// coding name. Change_Coding_Lang then applies that coding, which also writes LANG.SET
        /// again. Returns 0 when the index line is missing or not numeric.
        /// </summary>
        private int GetLangIndex()
        {
            String coding = "ANSI";
            String line = "";
            int index = -1;
            // If LANG.SET does not exist, this constructor throws FileNotFoundException.
            StreamReader reader = new StreamReader(m_lang + "\\LANG.SET", Encoding.UTF8);

            line = reader.ReadLine();
            if (line != null && IsNumeric(line))
                index = int.Parse(line);

            line = reader.ReadLine();
            if (line != null)
                coding = line.Trim();

            // The reader must be closed before Change_Coding_Lang, because that call rewrites this
            // same file through SetLangIndex and could not open it for writing while it is still
            // open here.
            reader.Close();
            reader = null;

            Change_Coding_Lang(coding);
            return index >= 0 ? index : 0;
        }

        /// <summary>
        /// Overwrites LANG.SET in the two-line form GetLangIndex reads: the combo index, then the
        /// labelled coding name such as "Türk (ISO-8859-9)", which Change_Coding_Lang accepts as
        /// well as the short name.
        /// </summary>
        private void SetLangIndex(int index)
        {
            StreamWriter writer = new StreamWriter(m_lang + "\\LANG.SET", false, Encoding.UTF8);
            writer.WriteLine(index.ToString().Trim());
            writer.WriteLine(coding_language);
            writer.Close();
            writer = null;
        }

        /// <summary>
        /// Switches the interface language. It loads the chosen .LNG file into lang and saves the
        /// choice unless Setting is true. It then reapplies all strings to the form and loads the
        /// subtitle and message files for that language. If the .LNG file is missing, nothing
        /// changes.
        /// </summary>
        private void cbxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            String langFile = m_lang + "\\" + cbxLanguage.Text + ".LNG";
            if (!File.Exists(langFile))
                return;

            StreamReader reader = new StreamReader(langFile, Encoding.UTF8);
            String line = reader.ReadLine();
            while (line != null)
            {
                // Each line has the form Original=Translation, and a line with no '=' or with more
                // than one is ignored, so a translation cannot contain '='. Keys not already in
                // lang are ignored too: the file can only change existing entries, never add new
                // ones.
                String[] parts = line.Split(new String[] { "=" }, StringSplitOptions.None);
                if (parts.Length == 2)
                {
                    matchStr = parts[0].Trim();
                    int index = lang.FindIndex(predicate);
                    // The entry is replaced at the same index, which keeps lang's order, and only
                    // when the text actually differs.
                    if (index >= 0 && lang[index].ChangeText != parts[1].Trim())
                    {
                        Language._LangInfo info = new Language._LangInfo();
                        info.OriText = parts[0].Trim();
                        info.ChangeText = parts[1].Trim();
                        lang.RemoveAt(index);
                        lang.Insert(index, info);
                    }
                }
                line = reader.ReadLine();
            }
            reader.Close();
            reader = null;

            if (!Setting)
                SetLangIndex(cbxLanguage.SelectedIndex);

            this.Enabled = false;
            Language language = new Language();
            language.SetControlString(this, ref lang);
            language = null;
            this.Enabled = true;

            if (this.Text.Length > 5 && this.Text.Substring(0, 5) == "CALVERIO")
                title = "CALVERIO";

            String subtitleName;
            // Only the listed languages have their own subtitle file; any other selection,
            // including Default, uses Subtitle[English].txt.
            switch (cbxLanguage.Text)
            {
                case "עִבְרִית":
                case "język polski":
                case "Português":
                case "русский":
                case "Türk":
                case "繁體中文":
                case "日本語":
                    subtitleName = cbxLanguage.Text;
                    break;
                default:
                    subtitleName = "English";
                    break;
            }
            Subtitle(Application.StartupPath + "\\subtitle\\Subtitle[" + subtitleName + "].txt");

            // The two listed names share Português.message; every other selection uses
            // English.message.
            switch (cbxLanguage.Text)
            {
                case "Português":
                case "繁體中文":
                    MessageText(Application.StartupPath + "\\message\\Português.message");
                    break;
                default:
                    MessageText(Application.StartupPath + "\\message\\English.message");
                    break;
            }

            Change_TitleString(zacFile.filename + "." + zacFile.subname);
        }

        private void cbxLanguage_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Maps a language or coding name to three linked settings. zacFile.lang gets the short
        /// name; coding_language gets the labelled name that is shown in the status bar and saved
        /// to LANG.SET; encode_type gets the encoding Encoder and Decoder use. Each language
        /// accepts its short or labelled name, so "Türk" and "Türk (ISO-8859-9)" give the same
        /// result. Any other text, null included, falls back to English, ANSI and DEFAULT.
        /// </summary>
        private void Change_Coding_Lang(String text)
        {
            switch (text)
            {
                case "繁體中文":
                case "繁體中文 (BIG5)":
                    zacFile.lang = "繁體中文";
                    coding_language = "繁體中文 (BIG5)";
                    encode_type = ZAC.ENCODE_TYPE.Big5;
                    break;
                case "日本語":
                case "日本語 (JIS)":
                    zacFile.lang = "日本語";
                    coding_language = "日本語 (JIS)";
                    encode_type = ZAC.ENCODE_TYPE.JIS;
                    break;
                case "Türk":
                case "Türk (ISO-8859-9)":
                    zacFile.lang = "Türk";
                    coding_language = "Türk (ISO-8859-9)";
                    encode_type = ZAC.ENCODE_TYPE.Turkish;
                    break;
                case "język polski":
                case "język polski (ISO-8859-2)":
                    zacFile.lang = "język polski";
                    coding_language = "język polski (ISO-8859-2)";
                    encode_type = ZAC.ENCODE_TYPE.Polish;
                    break;
                case "Português":
                case "Português (ISO-8859-1)":
                    zacFile.lang = "Português";
                    coding_language = "Português (ISO-8859-1)";
                    encode_type = ZAC.ENCODE_TYPE.Portuguese;
                    break;
                case "русский":
                case "русский (ISO-8859-5)":
                    zacFile.lang = "русский";
                    coding_language = "русский (ISO-8859-5)";
                    encode_type = ZAC.ENCODE_TYPE.Russian;
                    break;
                case "עִבְרִית":
                case "עִבְרִית (ISO-8859-8)":
                    zacFile.lang = "עִבְרִית";
                    coding_language = "עִבְרִית (ISO-8859-8)";
                    encode_type = ZAC.ENCODE_TYPE.Hebrew;
                    break;
                case "Español":
                case "Español (ISO-8859-1)":
                    zacFile.lang = "Español";
                    coding_language = "Español (ISO-8859-1)";
                    encode_type = ZAC.ENCODE_TYPE.Spanish;
                    break;
                case "русский2":
                case "русский (CP-1251)":
                    zacFile.lang = "русский2";
                    coding_language = "русский (CP-1251)";
                    encode_type = ZAC.ENCODE_TYPE.Russian2;
                    break;
                case "ελληνικά":
                case "ελληνικά (ISO-8859-7)":
                    zacFile.lang = "ελληνικά";
                    coding_language = "ελληνικά (ISO-8859-7)";
                    encode_type = ZAC.ENCODE_TYPE.Greek;
                    break;
                default:
                    zacFile.lang = "English";
                    coding_language = "ANSI";
                    encode_type = ZAC.ENCODE_TYPE.DEFAULT;
                    break;
            }

            // Each of the eleven values the switch can assign has its own menu item here, so
            // exactly one item ends up checked.
            tsmLng_ANSI.Checked = encode_type == ZAC.ENCODE_TYPE.DEFAULT;
            tsmLng_Big5.Checked = encode_type == ZAC.ENCODE_TYPE.Big5;
            tsmLng_JIS.Checked = encode_type == ZAC.ENCODE_TYPE.JIS;
            tsmLng_Turkish.Checked = encode_type == ZAC.ENCODE_TYPE.Turkish;
            tsmLng_Polish.Checked = encode_type == ZAC.ENCODE_TYPE.Polish;
            tsmLng_Portuguese.Checked = encode_type == ZAC.ENCODE_TYPE.Portuguese;
            tsmLng_Russian.Checked = encode_type == ZAC.ENCODE_TYPE.Russian;
            tsmLng_Russian2.Checked = encode_type == ZAC.ENCODE_TYPE.Russian2;
            tsmLng_Hebrew.Checked = encode_type == ZAC.ENCODE_TYPE.Hebrew;
            tsmLng_Spanish.Checked = encode_type == ZAC.ENCODE_TYPE.Spanish;
            tsmLng_Greek.Checked = encode_type == ZAC.ENCODE_TYPE.Greek;

            tssCoding.Text = "  Coding : " + coding_language;
            // Saves the current combo index together with the new coding, so a change of coding
            // alone is also remembered.
            SetLangIndex(cbxLanguage.SelectedIndex);
        }

        /// <summary>
        /// Starts a new file in the coding named by the clicked menu item's text; text that none of
        /// Change_Coding_Lang's cases match gives ANSI. Unsaved work is offered for saving first:
        /// Yes saves, No discards and Cancel leaves everything as it was.
        /// </summary>
        private void tsmLng_New_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            DialogResult answer = DialogResult.None;

            if (!ZAC_SaveFile)
            {
                answer = MessageBox.Show(Message[25], Message[0], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                    tsmFile_Save_Click(sender, e);
                else if (answer == DialogResult.Cancel)
                    return;
            }

            // The coding is set before the template is loaded, because LoadZAC_FromResource
            // receives encode_type.
            Change_Coding_Lang(item.Text);

            // The file extension follows the project: .GAB for PRIRIRO, .ZAC otherwise.
            if (proj_alias == ZAC.PROJ_NAME.PRIRIRO)
                zacFile.Initialize(Application.StartupPath + "\\New File.GAB");
            else
                zacFile.Initialize(Application.StartupPath + "\\New File.ZAC");
            zac.LoadZAC_FromResource(ref zacFile, encode_type, Application.StartupPath, proj_alias);

            // Enables the saving, application, transfer and simulator commands that need a loaded
            // file.
            panMain.Enabled = true;
            tspMain_Save.Enabled = true;
            tsmFile_Save.Enabled = true;
            tsmFile_SaveAs.Enabled = true;
            tspMain_Application.Enabled = true;
            tspMain_SendLookup.Enabled = true;
            tsmTransfer_SendApplication.Enabled = true;
            tsmTools_Simulator.Enabled = true;

            Change_TitleString(zacFile.filename + "." + zacFile.subname);
            // Selecting the root node requires the tree to hold at least one node after loading.
            tvwMain.SelectedNode = tvwMain.Nodes[0];
            ZAC_Chenged(true);
        }

        /// <summary>
        /// Same steps as tsmLng_New_Click except that the current encode_type is kept. The save
        /// handler is called with a new object as sender and empty EventArgs.
        /// </summary>
        private void NewZAC_File()
        {
            DialogResult answer = DialogResult.None;

            if (!ZAC_SaveFile)
            {
                answer = MessageBox.Show(Message[25], Message[0], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                    tsmFile_Save_Click(new object(), new EventArgs());
                else if (answer == DialogResult.Cancel)
                    return;
            }

            if (proj_alias == ZAC.PROJ_NAME.PRIRIRO)
                zacFile.Initialize(Application.StartupPath + "\\New File.GAB");
            else
                zacFile.Initialize(Application.StartupPath + "\\New File.ZAC");
            zac.LoadZAC_FromResource(ref zacFile, encode_type, Application.StartupPath, proj_alias);

            panMain.Enabled = true;
            tspMain_Save.Enabled = true;
            tsmFile_Save.Enabled = true;
            tsmFile_SaveAs.Enabled = true;
            tspMain_Application.Enabled = true;
            tspMain_SendLookup.Enabled = true;
            tsmTransfer_SendApplication.Enabled = true;
            tsmTools_Simulator.Enabled = true;

            Change_TitleString(zacFile.filename + "." + zacFile.subname);
            tvwMain.SelectedNode = tvwMain.Nodes[0];
            ZAC_Chenged(true);
        }

        /// <summary>
        /// Opens a ZAC, GAB or AGX file chosen in a dialog, after offering to save unsaved work; a
        /// file with no full name goes through Save As, otherwise Save. On success it enables the
        /// tree and the commands that need a file, then switches the coding to the language stored
        /// in the file.
        /// </summary>
        private void tsmFile_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            DialogResult answer = DialogResult.None;
            String subName = "";

            if (!ZAC_SaveFile)
            {
                answer = MessageBox.Show(Message[25], Message[0], MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    if (zacFile.fullname == "")
                        tsmFile_SaveAs_Click(new object(), new EventArgs());
                    else
                        tsmFile_Save_Click(sender, e);
                }
                else if (answer == DialogResult.Cancel)
                {
                    return;
                }
            }

            // The project's own format comes first in the filter, with a Portuguese description
            // for PRIRIRO when that interface language is shown; AGX files can be opened in either
            // project.
            if (proj_alias == ZAC.PROJ_NAME.PRIRIRO)
            {
                if (cbxLanguage.Text == "Português")
                    dialog.Filter = "Gerador de Aplicativo Pririro File(*.GAB)|*.GAB|TalbeRa Application File(*.AGX)|*.AGX";
                else
                    dialog.Filter = "Generator Application Pririro File(*.GAB)|*.GAB|TalbeRa Application File(*.AGX)|*.AGX";
            }
            else
            {
                dialog.Filter = "CALVERIO Application File(*.ZAC)|*.ZAC|TalbeRa Application File(*.AGX)|*.AGX";
            }
            dialog.Multiselect = false;

            // Cancelling the dialog leaves the current file and settings as they were.
            if (dialog.ShowDialog() != DialogResult.Cancel)
            {
                // The value from GetFileInfo_SubName is compared with upper-case names, so GAB and
                // ZAC share one loader and AGX uses another. Any other value shows the project's
                // error message and returns before anything is loaded.
                subName = GetFileInfo_SubName(dialog.FileName);
                switch (subName)
                {
                    case "GAB":
                    case "ZAC":
                        // When loading fails, the method returns before the tree and menus are
                        // enabled.
                        if (!zac.LoadZAC_ToZAC(dialog.FileName, ref zacFile))
                        {
                            MessageBox.Show(Message[26], Message[0], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        ZAC_Chenged(true);
                        break;
                    case "AGX":
                        if (!zac.LoadAGX_ToZAC(dialog.FileName, ref zacFile))
                        {
                            MessageBox.Show(Message[27], Message[0], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        ZAC_Chenged(false);
                        break;
                    default:
                        if (proj_alias == ZAC.PROJ_NAME.PRIRIRO)
                            MessageBox.Show(Message[28], Message[0], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        else
                            MessageBox.Show(Message[29], Message[0], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                }

                tvwMain.Enabled = true;
                tvwMain.Focus();
                tvwMain.Nodes[0].Expand();
                tvwMain.SelectedNode = tvwMain.Nodes[0];
                panMain.Enabled = true;
                tsmFile_SaveAs.Enabled = true;
                tspMain_Application.Enabled = true;
                tspMain_SendLookup.Enabled = true;
                tsmTransfer_SendApplication.Enabled = true;
                tsmTools_Simulator.Enabled = true;
                Change_TitleString(zacFile.filename + "." + zacFile.subname);
                // Runs last, so encode_type, the menu ticks and LANG.SET follow the language
                // recorded in the loaded file; an unknown value falls back to ANSI.
                Change_Coding_Lang(zacFile.lang);
            }
            dialog = null;
        }
    }
}
