/*
 * Windows Forms dialog that turns a text file into an .xls workbook, either by splitting each line
 * on one chosen character code or by cutting each line into fixed-width pieces. The paths, mode,
 * delimiter code, skip-first-line flag, merge flag and list of field widths are kept as one
 * encoded string in the SETTINGS table of a Jet database beside the executable. ReadComSetting
 * fills the controls from that string at load, and UpdateCommSettings writes it back after each
 * handled change. The started flag stays true until loading ends, so control events raised while
 * the form is being filled do not save. Clicking convert validates both paths and checks that the
 * target can be opened for writing, then hands the work to Execl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text;
using System.Data.OleDb;

using ExcelLibrary.SpreadSheet;

namespace RenraTro
{
    /// <summary>
    /// Data Convert
    /// </summary>
    public class frmDataConvert : Form
    {
        /// <summary>
        /// Index of the row in lvwField currently drawn as highlighted, or -1 when there is none.
        /// SelectedIndex uses it to repaint the old row, and btnDelete and btnModify act on it.
        /// </summary>
        private int idxField = -1;
        /// <summary>
        /// Settings store: a file beside the executable, which dbinit opens as a Jet OLE DB
        /// database holding the SETTINGS table.
        /// </summary>
        string m_DevFile = Application.StartupPath + "\\settings.dat";

        /// <summary>
        /// True from construction until frmDataConvert_Load finishes. While it is set,
        /// UpdateCommSettings and the change handlers return without saving, so filling the
        /// controls from stored settings does not write them straight back.
        /// </summary>
        private bool started = true;

        #region frmDataConvert() 建構
        /// <summary>
        /// 建構
        /// </summary>
        public frmDataConvert()
        {
            InitializeComponent();
        }
        #endregion

        #region 宣告資料庫相關變數

        /// <summary>
        /// Connection shared by ReadComSetting and UpdateCommSettings. Each method opens it with
        /// dbinit and closes it with dbRelease, which also sets it to null.
        /// </summary>
        private OleDbConnection cnn;
        /// <summary>
        /// Reader reused by both settings methods for the SELECT on the 'Convert XLS' row.
        /// </summary>
        private OleDbDataReader dbReader;

        #region dbInit() 初始資料庫
        /// <summary> 初始資料庫</summary>
        /// <param name="fn">檔名</param>
        private void dbinit(string fn)
        {
            // Any exception from creating or opening the connection is caught and dropped here,
            // and the caller then goes on to use cnn as it stands.
            try
            {
                // Uses the Jet 4.0 OLE DB provider with fn as the data source.
                string Link = "provider=microsoft.jet.oledb.4.0;data source=" + fn;

                cnn = new OleDbConnection(Link);
                cnn.Open();
            }
            catch
            {
            }
        }
        #endregion

        #region dbRelease() 釋放資料庫
        /// <summary> 釋放資料庫</summary>
        private void dbRelease()
        {
            // Expects cnn to be non-null, which needs an earlier dbinit that created it. Setting
            // it to null afterwards makes the next dbinit build a new connection.
            cnn.Close();
            cnn = null;
        }
        #endregion

        #endregion

        #region memset() 記憶體設定
        /// <summary>
        /// 記憶體設定
        /// </summary>
        /// <param name="data"></param>
        /// <param name="value"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        private void memset(ref Byte[] data, Byte value, int offset, int length)
        {
            // Fills data[offset] through data[length - 1], so length acts as the end index; with
            // offset 0 it equals the number of bytes set. PromptingToArray calls it with offset 0
            // and the full length, which zeroes the whole array.
            for (int i = offset; i < length; i++)
            {
                data[i] = value;
            }
        }
        #endregion

        #region AddFullASCII(ComboBox obj) 轉換字元
        /// <summary>
        /// 轉換字元
        /// </summary>
        /// <param name="obj"></param>
        private void AddFullASCII(ComboBox obj)
        {
            // The designer already lists codes 00 to 7E, so appending from 7F keeps each item's
            // index equal to its code. SaveFile_Delimiter and the stored settings rely on this
            // when they turn SelectedIndex straight into the delimiter character.
            UInt16 i = 0x7F;

            // Each item is the code as two uppercase hex digits, a space and a glyph to show for
            // it. i is incremented after every add.
            obj.Items.Add(i.ToString("X2") + " ⌂"); i++;

            obj.Items.Add(i.ToString("X2") + " Ç"); i++;
            obj.Items.Add(i.ToString("X2") + " ü"); i++;
            obj.Items.Add(i.ToString("X2") + " é"); i++;
            obj.Items.Add(i.ToString("X2") + " â"); i++;
            obj.Items.Add(i.ToString("X2") + " ä"); i++;
            obj.Items.Add(i.ToString("X2") + " à"); i++;
            obj.Items.Add(i.ToString("X2") + " å"); i++;
            obj.Items.Add(i.ToString("X2") + " ç"); i++;
            obj.Items.Add(i.ToString("X2") + " ê"); i++;
            obj.Items.Add(i.ToString("X2") + " ë"); i++;
            obj.Items.Add(i.ToString("X2") + " è"); i++;
            obj.Items.Add(i.ToString("X2") + " ï"); i++;
            obj.Items.Add(i.ToString("X2") + " î"); i++;
            obj.Items.Add(i.ToString("X2") + " ì"); i++;
            obj.Items.Add(i.ToString("X2") + " Ä"); i++;
            obj.Items.Add(i.ToString("X2") + " Å"); i++;
            obj.Items.Add(i.ToString("X2") + " É"); i++;
            obj.Items.Add(i.ToString("X2") + " æ"); i++;
            obj.Items.Add(i.ToString("X2") + " Æ"); i++;
            obj.Items.Add(i.ToString("X2") + " ô"); i++;
            obj.Items.Add(i.ToString("X2") + " ö"); i++;
            obj.Items.Add(i.ToString("X2") + " ò"); i++;
            obj.Items.Add(i.ToString("X2") + " û"); i++;
            obj.Items.Add(i.ToString("X2") + " ù"); i++;
            obj.Items.Add(i.ToString("X2") + " ÿ"); i++;
            obj.Items.Add(i.ToString("X2") + " Ö"); i++;
            obj.Items.Add(i.ToString("X2") + " Ü"); i++;
            obj.Items.Add(i.ToString("X2") + " ¢"); i++;
            obj.Items.Add(i.ToString("X2") + " £"); i++;
            obj.Items.Add(i.ToString("X2") + " ¥"); i++;
            obj.Items.Add(i.ToString("X2") + " ₧"); i++;
            obj.Items.Add(i.ToString("X2") + " ƒ"); i++;
            obj.Items.Add(i.ToString("X2") + " á"); i++;
            obj.Items.Add(i.ToString("X2") + " í"); i++;
            obj.Items.Add(i.ToString("X2") + " ó"); i++;
            obj.Items.Add(i.ToString("X2") + " ú"); i++;
            obj.Items.Add(i.ToString("X2") + " ñ"); i++;
            obj.Items.Add(i.ToString("X2") + " Ñ"); i++;
            obj.Items.Add(i.ToString("X2") + " ª"); i++;
            obj.Items.Add(i.ToString("X2") + " º"); i++;
            obj.Items.Add(i.ToString("X2") + " ¿"); i++;
            obj.Items.Add(i.ToString("X2") + " ⌐"); i++;
            obj.Items.Add(i.ToString("X2") + " ¬"); i++;
            obj.Items.Add(i.ToString("X2") + " ½"); i++;
            obj.Items.Add(i.ToString("X2") + " ¼"); i++;
            obj.Items.Add(i.ToString("X2") + " ¡"); i++;
            obj.Items.Add(i.ToString("X2") + " «"); i++;
            obj.Items.Add(i.ToString("X2") + " »"); i++;
            obj.Items.Add(i.ToString("X2") + " ░"); i++;
            obj.Items.Add(i.ToString("X2") + " ▒"); i++;
            obj.Items.Add(i.ToString("X2") + " ▓"); i++;
            obj.Items.Add(i.ToString("X2") + " │"); i++;
            obj.Items.Add(i.ToString("X2") + " ┤"); i++;
            obj.Items.Add(i.ToString("X2") + " ╡"); i++;
            obj.Items.Add(i.ToString("X2") + " ╢"); i++;
            obj.Items.Add(i.ToString("X2") + " ╖"); i++;
            obj.Items.Add(i.ToString("X2") + " ╕"); i++;
            obj.Items.Add(i.ToString("X2") + " ╣"); i++;
            obj.Items.Add(i.ToString("X2") + " ║"); i++;

            // The items continue the same pattern up to code FF, so the list ends with 256 entries
            // at indices 0 to 255.
            obj.Items.Add(i.ToString("X2") + " ╗"); i++;
            obj.Items.Add(i.ToString("X2") + " ╝"); i++;
            obj.Items.Add(i.ToString("X2") + " ╜"); i++;
            obj.Items.Add(i.ToString("X2") + " ╛"); i++;
            obj.Items.Add(i.ToString("X2") + " ┐"); i++;
            obj.Items.Add(i.ToString("X2") + " └"); i++;
            obj.Items.Add(i.ToString("X2") + " ┴"); i++;
            obj.Items.Add(i.ToString("X2") + " ┬"); i++;
            obj.Items.Add(i.ToString("X2") + " ├"); i++;
            obj.Items.Add(i.ToString("X2") + " ─"); i++;
            obj.Items.Add(i.ToString("X2") + " ┼"); i++;
            obj.Items.Add(i.ToString("X2") + " ╞"); i++;
            obj.Items.Add(i.ToString("X2") + " ╟"); i++;
            obj.Items.Add(i.ToString("X2") + " ╚"); i++;
            obj.Items.Add(i.ToString("X2") + " ╔"); i++;
            obj.Items.Add(i.ToString("X2") + " ╩"); i++;
            obj.Items.Add(i.ToString("X2") + " ╦"); i++;
            obj.Items.Add(i.ToString("X2") + " ╠"); i++;
            obj.Items.Add(i.ToString("X2") + " ═"); i++;
            obj.Items.Add(i.ToString("X2") + " ╬"); i++;
            obj.Items.Add(i.ToString("X2") + " ╧"); i++;
            obj.Items.Add(i.ToString("X2") + " ╨"); i++;
            obj.Items.Add(i.ToString("X2") + " ╤"); i++;
            obj.Items.Add(i.ToString("X2") + " ╥"); i++;
            obj.Items.Add(i.ToString("X2") + " ╙"); i++;
            obj.Items.Add(i.ToString("X2") + " ╘"); i++;
            obj.Items.Add(i.ToString("X2") + " ╒"); i++;
            obj.Items.Add(i.ToString("X2") + " ╓"); i++;
            obj.Items.Add(i.ToString("X2") + " ╫"); i++;
            obj.Items.Add(i.ToString("X2") + " ╪"); i++;
            obj.Items.Add(i.ToString("X2") + " ┘"); i++;
            obj.Items.Add(i.ToString("X2") + " ┌"); i++;
            obj.Items.Add(i.ToString("X2") + " █"); i++;
            obj.Items.Add(i.ToString("X2") + " ▄"); i++;
            obj.Items.Add(i.ToString("X2") + " ▌"); i++;
            obj.Items.Add(i.ToString("X2") + " ▐"); i++;
            obj.Items.Add(i.ToString("X2") + " ▀"); i++;
            obj.Items.Add(i.ToString("X2") + " α"); i++;
            obj.Items.Add(i.ToString("X2") + " ß"); i++;
            obj.Items.Add(i.ToString("X2") + " Γ"); i++;
            obj.Items.Add(i.ToString("X2") + " π"); i++;
            obj.Items.Add(i.ToString("X2") + " Σ"); i++;
            obj.Items.Add(i.ToString("X2") + " σ"); i++;
            obj.Items.Add(i.ToString("X2") + " µ"); i++;
            obj.Items.Add(i.ToString("X2") + " τ"); i++;
            obj.Items.Add(i.ToString("X2") + " Φ"); i++;
            obj.Items.Add(i.ToString("X2") + " Θ"); i++;
            obj.Items.Add(i.ToString("X2") + " Ω"); i++;
            obj.Items.Add(i.ToString("X2") + " δ"); i++;
            obj.Items.Add(i.ToString("X2") + " ∞"); i++;
            obj.Items.Add(i.ToString("X2") + " φ"); i++;
            obj.Items.Add(i.ToString("X2") + " ε"); i++;
            obj.Items.Add(i.ToString("X2") + " ∩"); i++;
            obj.Items.Add(i.ToString("X2") + " ≡"); i++;
            obj.Items.Add(i.ToString("X2") + " ±"); i++;
            obj.Items.Add(i.ToString("X2") + " ≥"); i++;
            obj.Items.Add(i.ToString("X2") + " ≤"); i++;
            obj.Items.Add(i.ToString("X2") + " ⌠"); i++;
            obj.Items.Add(i.ToString("X2") + " ⌡"); i++;
            obj.Items.Add(i.ToString("X2") + " ÷"); i++;
            obj.Items.Add(i.ToString("X2") + " ≈"); i++;
            obj.Items.Add(i.ToString("X2") + " °"); i++;
            obj.Items.Add(i.ToString("X2") + " ∙"); i++;
            obj.Items.Add(i.ToString("X2") + " ·"); i++;
            obj.Items.Add(i.ToString("X2") + " √"); i++;
            obj.Items.Add(i.ToString("X2") + " ⁿ"); i++;
            obj.Items.Add(i.ToString("X2") + " ²"); i++;
            obj.Items.Add(i.ToString("X2") + " ■"); i++;
            obj.Items.Add(i.ToString("X2") + " "); i++;

            // Selecting index 0 raises cbxDelimiter_SelectedIndexChanged, which returns early
            // because started is still true during load.
            obj.SelectedIndex = 0;
        }
        #endregion

        #region ArrayToPrompting(Byte[] data, int offset, int length) 轉換陣列
        /// <summary>
        /// 轉換陣列
        /// </summary>
        /// <param name="data">轉換資料</param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        private string ArrayToPrompting(Byte[] data, int offset, int length)
        {
            // Re-encodes bytes stored in the system default ANSI code page into UTF-8 and decodes
            // them. The result is the same text as decoding them directly with Encoding.Default.
            Byte[] convertedBytes = Encoding.Convert(Encoding.Default, Encoding.UTF8, data);
            string strCont = Encoding.UTF8.GetString(convertedBytes);

            // Cuts the text at the first NUL character, which drops any zero padding after the
            // stored string. When there is no NUL, the full text is returned.
            int nullIndex2 = strCont.IndexOf("\0");
            if (nullIndex2 >= 0)
            {
                strCont = strCont.Substring(0, nullIndex2);
            }

            return strCont;
        }
        #endregion

        #region PromptingToArray(string str, ref Byte[] data) 轉換陣列至Prompting
        /// <summary>
        /// 轉換陣列至Prompting
        /// </summary>
        /// <param name="str">轉換字串</param>
        /// <param name="data">轉換陣列</param>
        private void PromptingToArray(string str, ref Byte[] data)
        {
            // Converts the string to UTF-16 bytes and then to the system default ANSI code page,
            // the same page ArrayToPrompting reads back. Characters missing from that page are
            // replaced by the encoder's fallback.
            Byte[] b1 = Encoding.Unicode.GetBytes(str);
            Byte[] b3 = Encoding.Convert(Encoding.Unicode, Encoding.Default, b1);
            // data is reallocated to exactly the converted length, so any array the caller passed
            // in is discarded. The zero fill leaves no unset bytes before the copy.
            data = new Byte[b3.Length];
            memset(ref data, 0, 0, data.Length);
            Array.Copy(b3, 0, data, 0, b3.Length);
        }
        #endregion

        #region ReadComSetting() 讀取設定
        /// <summary>
        /// 讀取設定
        /// </summary>
        private void ReadComSetting()
        {
            OleDbCommand cmd;
            string[] sArray = { };
            string[] fArray = { };
            bool setted = false;
            string str = "";

            // Opens the settings database and reads the 'Convert XLS' row. If its Content splits
            // into at least seven parts, the controls are loaded from it; otherwise defaults are
            // applied. This runs during load while started is true, so the control change events
            // it triggers do not save.
            dbinit(m_DevFile);
            cmd = new OleDbCommand();
            cmd.Connection = cnn;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT * FROM SETTINGS WHERE Name = 'Convert XLS';";
            dbReader = cmd.ExecuteReader();
            if (dbReader.Read() == true)
            {
                // Content is expected to hold the bytes that UpdateCommSettings wrote through
                // PromptingToArray.
                Byte[] data = (Byte[])dbReader["Content"];
                str = ArrayToPrompting(data, 0, data.Length);
                // The parts are separated by U+0003: source path, target path, mode ('1'
                // delimiter, '0' fixed), delimiter index, skip-first flag, merge flag, then the
                // field widths joined by U+0002. For example, the parts a.txt, b.xls, 0, 44, 1, 0
                // and '5' U+0002 '10' restore fixed mode, the comma delimiter, skipping of the
                // first line and widths 5 and 10.
                sArray = str.Split('\u0003');
                if (sArray.Length >= 7)
                {
                    txtSource.Text = sArray[0];
                    txtTarget.Text = sArray[1];
                    // Setting the radio buttons raises rdoDelimiter_CheckedChanged, which updates
                    // the enabling of panField and cbxDelimiter even during load; only its save is
                    // suppressed.
                    rdoDelimiter.Checked = (sArray[2] == "1");
                    rdoFixed.Checked = (sArray[2] == "0");
                    // int.Parse throws on a non-numeric part. An index above 255 is out of range
                    // for the 256-item list, so AddFullASCII must run before this method.
                    cbxDelimiter.SelectedIndex = int.Parse(sArray[3]);
                    chkFirst.Checked = (sArray[4] == "1");
                    chkMerge.Checked = (sArray[5] == "1");
                    // With no widths the seventh part is empty and Split returns one empty string,
                    // which the check below treats as an empty list.
                    fArray = sArray[6].Split('\u0002');
                    lvwField.Items.Clear();
                    if (fArray.Length > 0 && fArray[0] != "")
                    {
                        for (int i = 0; i < fArray.Length; i++)
                        {
                            // Column 0 holds the 1-based row number and column 1 the width text.
                            // SaveFile_Field and lvwField_SelectedIndexChanged parse column 1 as a
                            // number.
                            ListViewItem item = lvwField.Items.Add((i + 1).ToString());
                            item.SubItems.Add(fArray[i]);
                        }

                        // Selecting the first row raises lvwField_SelectedIndexChanged, which sets
                        // idxField to 0, highlights that row and copies its width into nudField.
                        lvwField.Items[0].Selected = true;
                        lvwField.Items[0].EnsureVisible();
                    }

                    // Enables delete and modify only when rows were loaded.
                    ControlField();
                    setted = true;
                }
            }

            // Defaults are used when the row is missing or has fewer than seven parts. Index 44 is
            // the item listed as '2C ,'.
            if (!setted)
            {
                lvwField.Items.Clear();
                txtSource.Text = "";
                txtTarget.Text = "";
                rdoDelimiter.Checked = true;
                chkFirst.Checked = false;
                nudField.Value = 1;
                cbxDelimiter.SelectedIndex = 44;
                chkMerge.Checked = false;
            }
            cmd = null;
            dbRelease();
        }
        #endregion

        #region UpdateCommSettings() 更新設定
        /// <summary>
        /// 更新設定
        /// </summary>
        private void UpdateCommSettings()
        {
            // Does nothing until load completes, so the control updates made by ReadComSetting are
            // not written back.
            if (started)
            {
                return;
            }

            OleDbCommand cmd;
            Byte[] data = { };
            bool exists = false;
            string str = "";

            // Builds the layout ReadComSetting parses: six values, each followed by U+0003, then
            // the widths from column 1 of lvwField joined by U+0002 with no trailing separator.
            // Two rows with widths 5 and 10 add '5' U+0002 '10'. An empty list leaves the seventh
            // part empty.
            str = txtSource.Text + "\u0003" +
                  txtTarget.Text + "\u0003" +
                  (rdoDelimiter.Checked ? "1" : "0") + "\u0003" +
                  cbxDelimiter.SelectedIndex.ToString() + "\u0003" +
                  (chkFirst.Checked ? "1" : "0") + "\u0003" +
                  (chkMerge.Checked ? "1" : "0") + "\u0003";

            for (int i = 0; i < lvwField.Items.Count; i++)
            {
                str = str + lvwField.Items[i].SubItems[1].Text;
                if (i != lvwField.Items.Count - 1)
                {
                    str = str + "\u0002";
                }
            }

            // The text is encoded in the system default code page before the database is opened.
            PromptingToArray(str, ref data);
            dbinit(m_DevFile);
            cmd = new OleDbCommand();
            cmd.Connection = cnn;
            cmd.CommandType = CommandType.Text;
            // The existing row is looked up only to choose between INSERT and UPDATE. The reader
            // is closed before the write command runs on the same connection.
            cmd.CommandText = "SELECT * FROM SETTINGS WHERE Name = 'Convert XLS';";
            dbReader = cmd.ExecuteReader();
            exists = dbReader.Read();
            dbReader.Close();
            cmd = null;
            cmd = new OleDbCommand();
            cmd.Connection = cnn;
            cmd.CommandType = CommandType.Text;
            if (exists == false)
                cmd.CommandText = "INSERT INTO SETTINGS (Name, Content) VALUES ('Convert XLS',@btyContent);";
            else
                cmd.CommandText = "UPDATE SETTINGS SET Content = @btyContent WHERE Name = 'Convert XLS';";
            // OLE DB binds parameters by position, so this single parameter fills the one
            // @btyContent placeholder in whichever statement was chosen.
            cmd.Parameters.Add("@btyContent", OleDbType.Binary).Value = data;
            cmd.ExecuteNonQuery();
            cmd = null;
            dbRelease();
        }
        #endregion
        
        #region frmDataConvert_Load(object sender, EventArgs e) 載入
        /// <summary>
        /// 載入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDataConvert_Load(object sender, EventArgs e)
        {
            // Makes the form visible before the rest of the setup runs.
            Show();
            // frmMain.LanguageSetting runs before btnChangeText, which pads whatever text the
            // buttons hold at that point.
            frmMain.LanguageSetting(this);
            btnChangeText();
            // The delimiter list must reach 256 items before ReadComSetting restores a stored
            // index.
            AddFullASCII(cbxDelimiter);
            ReadComSetting();
            ReleaseFocus();

            // From here on, control changes are saved through UpdateCommSettings.
            started = false;
        }
        #endregion

        #region rdoDelimiter_CheckedChanged(object sender, EventArgs e) 事件(分隔界線已變更)
        /// <summary>
        /// 事件(分隔界線已變更)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoDelimiter_CheckedChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
            // This handler is wired to both rdoDelimiter and rdoFixed. One mode switch therefore
            // runs it twice, once for the button losing its check and once for the one gaining it,
            // and saves each time. The fixed-width controls in panField and the delimiter list are
            // always enabled opposite to each other.
            panField.Enabled = !rdoDelimiter.Checked;
            cbxDelimiter.Enabled = rdoDelimiter.Checked;
            // The enabling above still runs during load so the controls match the restored mode;
            // only the save is skipped.
            if (started)
            {
                return;
            }
            UpdateCommSettings();
        }
        #endregion

        #region chkFirst_CheckedChanged(object sender, EventArgs e) 事件(變更第一行是否略過)
        /// <summary>
        /// 事件(變更第一行是否略過)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkFirst_CheckedChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
            if (started)
            {
                return;
            }
            UpdateCommSettings();
        }
        #endregion

        #region chkMerge_CheckedChanged(object sender, EventArgs e) 事件(變更開啟多餘字串合併到新增欄位)
        /// <summary>
        /// 事件(變更開啟多餘字串合併到新增欄位)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkMerge_CheckedChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
            if (started)
            {
                return;
            }
            UpdateCommSettings();
        }
        #endregion

        #region cbxDelimiter_SelectedIndexChanged(object sender, EventArgs e) 事件(界線已變更)
        /// <summary>
        /// 事件(界線已變更)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxDelimiter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is stored as it is, because it equals the delimiter's character code.
            ReleaseFocus();
            if (started)
            {
                return;
            }
            UpdateCommSettings();
        }
        #endregion

        #region btnSource_Click(object sender, EventArgs e) 事件(開啟檔案)
        /// <summary>
        /// 事件(開啟檔案)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSource_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            ReleaseFocus();
            // Offers .txt files first, with an all-files option.
            ofd.Filter = "Data File(*.txt)|*.txt|All File(*.*)|*.*";
            // Cancel leaves the path and the stored settings unchanged. Any other result stores
            // the chosen file name and saves.
            if (ofd.ShowDialog() != DialogResult.Cancel)
            {
                txtSource .Text = ofd.FileName;
                UpdateCommSettings();
            }
            ofd.Dispose();
            ofd = null;
        }
        #endregion

        #region btnTarget_Click(object sender, EventArgs e) 事件(儲存檔案)
        /// <summary>
        /// 事件(儲存檔案)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTarget_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();

            ReleaseFocus();
            // Only .xls is offered as a file type.
            sfd.Filter = "Data File(*.xls)|*.xls";
            if (sfd.ShowDialog() != DialogResult.Cancel)
            {
                txtTarget.Text = sfd.FileName;
                UpdateCommSettings();
            }
            sfd.Dispose();
            sfd = null;
        }
        #endregion

        #region SelectedIndex(ListView lvw, ref int index) 設定索引
        /// <summary>
        /// 設定索引
        /// </summary>
        /// <param name="lvw">ListView</param>
        /// <param name="index">被選擇的索引</param>
        private void SelectedIndex(ListView lvw, ref int index)
        {
            // Repaints the previously highlighted row back to black on white before highlighting
            // the new one; -1 means there was no earlier row. At least one item must be selected,
            // which lvwField_SelectedIndexChanged checks before calling.
            if (index >= 0)
            {
                lvw.Items[index].BackColor = System.Drawing.Color.White;
                lvw.Items[index].ForeColor = System.Drawing.Color.Black;
            }
            // index is passed by reference, so the caller's field (idxField) is updated to the
            // selected row.
            index = lvw.SelectedItems[0].Index;
            lvw.Items[index].BackColor = System.Drawing.Color.RoyalBlue;
            lvw.Items[index].ForeColor = System.Drawing.Color.White;
        }
        #endregion

        #region IsFileOpen(string filePath) 檢查檔案是否開啟
        /// <summary>
        /// 檢查檔案是否開啟
        /// </summary>
        /// <param name="filePath">檔案名稱</param>
        /// <returns>檔案無法寫入時為 true</returns>
        private bool IsFileOpen(string filePath)
        {
            bool opened = false;
            try
            {
                // File.OpenWrite opens the file for writing or creates it when it is absent, so
                // this check leaves an empty file at a path that did not exist before. Any
                // exception, such as another process holding the file, counts as open.
                FileStream fs = File.OpenWrite(filePath);
                fs.Close();
            }
            catch
            {
                opened = true;
            }
            return opened;
        }
        #endregion

        #region lvwField_SelectedIndexChanged(object sender, EventArgs e) 事件(選擇欄位)
        /// <summary>
        /// 事件(選擇欄位)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvwField_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes also fire with nothing selected, for instance when the selected
            // row is removed. Those are ignored, so idxField keeps its value.
            if (lvwField.Items.Count <=0 || lvwField.SelectedItems.Count <= 0)
            {
                return;
            }

            SelectedIndex(lvwField, ref idxField);
            // Parses the width text. The value must lie within nudField's range of 1 to 255, or
            // setting Value throws.
            nudField.Value = decimal.Parse(lvwField.Items[idxField].SubItems[1].Text);
        }
        #endregion

        #region btnAdd_Click(object sender, EventArgs e) 事件(加入欄位)
        /// <summary>
        /// 事件(加入欄位)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            // The new row's number is one past the current count, which matches the 1-based
            // numbering that btnDelete restores after removals.
            ListViewItem lvi = lvwField.Items.Add((lvwField.Items.Count + 1).ToString());
            lvi.SubItems.Add(nudField.Value.ToString());
            // Selecting the new row raises lvwField_SelectedIndexChanged, which moves the
            // highlight and idxField to it.
            lvi.Selected = true;
            lvi.EnsureVisible();
            ControlField();
            UpdateCommSettings();
        }
        #endregion

        #region btnDelete_Click(object sender, EventArgs e) 事件(刪除欄位)
        /// <summary>
        /// 事件(刪除欄位)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            if (lvwField.Items.Count <= 0 || lvwField.SelectedItems.Count <= 0)
            {
                return;
            }

            // Position of the selected row, used to choose which row to select after the removal.
            int tmpIndex = lvwField.SelectedItems[0].Index;

            // Removes the highlighted row by idxField, which SelectedIndex keeps equal to the
            // selected row.
            lvwField.Items.RemoveAt(idxField);

            if (lvwField.Items.Count > 0)
            {
                // Keeps the same position when a row follows the removed one; otherwise moves to
                // the new last row. With three rows, deleting index 2 leaves two rows, so idxField
                // becomes 1.
                if (tmpIndex <= lvwField.Items.Count - 1)
                {
                    idxField = tmpIndex;
                }
                else
                {
                    idxField = lvwField.Items.Count - 1;
                }
                // Selecting raises lvwField_SelectedIndexChanged, which highlights the row and
                // loads its width into nudField.
                lvwField.Items[idxField].Selected = true;
                // Renumbers column 0 as 1 to n so the numbers stay contiguous after the removal.
                for (int i = 0; i < lvwField.Items.Count; i++)
                {
                    lvwField.Items[i].SubItems[0].Text = (i + 1).ToString();
                }
            }
            else
            {
                // No rows are left, so nothing is highlighted.
                idxField = -1;
            }

            ControlField();
            UpdateCommSettings();
        }
        #endregion

        #region btnModify_Click(object sender, EventArgs e) 事件(修改欄位)
        /// <summary>
        /// 事件(修改欄位)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            if (lvwField.Items.Count <= 0 || lvwField.SelectedItems.Count <= 0)
            {
                return;
            }

            // Writes the nudField width into the highlighted row, then saves.
            lvwField.Items[idxField].SubItems[1].Text = nudField.Value.ToString();
            UpdateCommSettings();
        }
        #endregion

        #region ReleaseFocus() 釋放焦點
        /// <summary>
        /// 釋放焦點
        /// </summary>
        private void ReleaseFocus()
        {
            // Called at the start of most handlers to move focus to lblSource.
            lblSource.Focus();
        }

        #endregion

        #region ControlField() 控制欄位
        /// <summary>
        /// 控制欄位
        /// </summary>
        private void ControlField()
        {
            // Delete and modify need a row to act on; btnAdd is not affected.
            btnDelete.Enabled = lvwField.Items.Count > 0 ;
            btnModify.Enabled = lvwField.Items.Count > 0 ;
        }
        #endregion

        #region CheckOutputFile(string fn, string msg, bool CheckFile) 檢查輸出檔案
        /// <summary>
        /// 檢查輸出檔案
        /// </summary>
        /// <param name="fn">檔案名稱</param>
        /// <param name="msg">訊息</param>
        /// <param name="CheckFile">檔案是否存在</param>
        /// <returns></returns>
        private string CheckOutputFile(string fn, string msg, bool CheckFile)
        {
            // Returns an empty string when the path passes. Otherwise it returns the first message
            // that applies: name empty, folder missing, or (when CheckFile is set) file missing.
            // msg is prefixed only to the empty-name message.
            string strErr = "";
            if (fn == "")
            {
                strErr = msg + " " + frmMain.Message[1];
            }
            else
            {
                FileInfo fif = new FileInfo(fn);
                // The folder part of the path must already exist.
                if (!fif.Directory.Exists)
                {
                    strErr = frmMain.Message[2];
                }

                // File existence is checked only when CheckFile is set and only after the folder
                // test passed.
                if (CheckFile && strErr == "" && !File.Exists(fn))
                {
                    strErr = frmMain.Message[3];
                }

                fif = null;
            }

            return strErr;
        }
        #endregion

        #region SaveFile_Delimiter() 儲存檔案(分割方式)
        /// <summary>
        /// 儲存檔案(分割方式)
        /// </summary>
        private void SaveFile_Delimiter()
        {
            // The selected index equals the character code, so index 44 splits on ','.
            string str = ((char)cbxDelimiter.SelectedIndex).ToString();
            string[] sArray = { };
            bool first = chkFirst.Checked;
            string fileTarget = txtTarget.Text;
            string fileSource = txtSource.Text;
            int row = 0;

            // When the source file is missing, the method writes nothing.
            if (File.Exists(fileSource))
            {
                StreamReader srd = new StreamReader(fileSource, System.Text.Encoding.Default);

                Worksheet worksheet = new Worksheet("Data Sheet");
                Workbook workbook = new Workbook();

                string s = "";
                s = srd.ReadLine();
                while (s != null)
                {
                    // first starts as the skip-first flag and is cleared after every line, so at
                    // most the first line is skipped. row advances only for written lines, so the
                    // sheet has no gap.
                    if (!first)
                    {
                        // Each line is split on the one character. With ',', 'a,b,,c' gives four
                        // cells including an empty one, and an empty line gives a single empty
                        // cell.
                        sArray = s.Split(str.ToCharArray());
                        for (int i = 0; i < sArray.Length; i++)
                        {
                            worksheet.Cells[row, i] = new Cell(sArray[i]);
                        }

                        row++;
                    }

                    first = false;

                    s = srd.ReadLine();
                }

                srd.Close();
                srd.Dispose();
                srd = null;
                // The sheet is attached and the workbook written only after the whole source has
                // been read.
                workbook.Worksheets.Add(worksheet);
                workbook.Save(fileTarget);
            }
            
        }
        #endregion

        #region SaveFile_Delimiter2() 儲存檔案(分割方式)2
        /// <summary>
        /// 儲存檔案(分割方式)2
        /// </summary>
        private void SaveFile_Delimiter2()
        {
            // Derives the delimiter character from the index, as SaveFile_Delimiter does, and
            // passes it with the skip-first flag to Execl.RunDelimiter, which does the writing.
            string str = ((char)cbxDelimiter.SelectedIndex).ToString();
            string fileTarget = txtTarget.Text;
            string fileSource = txtSource.Text;

            Execl execl = new Execl();
            execl.RunDelimiter(fileTarget, fileSource, str, this.chkFirst.Checked);
        }
        #endregion

        #region SaveFile_Field2() 儲存檔案(固定欄位方式)2
        /// <summary>
        /// 儲存檔案(固定欄位方式)2
        /// </summary>
        private void SaveFile_Field2()
        {
            bool first = chkFirst.Checked;
            string fileTarget = txtTarget.Text;
            string fileSource = txtSource.Text;

            Execl execl = new Execl();
            // Hands lvwField itself to Execl.RunField, along with the skip-first and merge flags,
            // so the widths come from the list's rows.
            execl.RunField(fileTarget, fileSource, this.lvwField, first, chkMerge.Checked);
        }
        #endregion

        #region SaveFile_Field() 儲存檔案(固定欄位方式)
        /// <summary>
        /// 儲存檔案(固定欄位方式)
        /// </summary>
        private void SaveFile_Field()
        {
            Worksheet worksheet = new Worksheet("Data Sheet");
            List<string> list = new List<string>();
            Workbook workbook = new Workbook();
            bool first = chkFirst.Checked;
            string fileTarget = txtTarget.Text ;
            string fileSource = txtSource.Text ;


            string s = "";

            // When the source is missing, the method returns without creating the workbook file.
            if (File.Exists(fileSource))
            {
                StreamReader srd = new StreamReader(fileSource, System.Text.Encoding.Default);

                s = srd.ReadLine();
                while (s != null)
                {
                    if (!first)
                    {
                        // Lines are trimmed at both ends before slicing, so leading blanks do not
                        // count toward the first field.
                        list.Add(s.Trim());
                    }
                    first = false;
                    s = srd.ReadLine();
                }

                srd.Close();
                srd.Dispose();
                srd = null;

                for (int row = 0; row < list.Count; row++)
                {
                    s = list[row];
                    // Cuts each line from left to right by the widths in list order. A line
                    // shorter than a width fills that cell with what is left, and later cells get
                    // empty strings. With widths 3 and 2, 'ABCDEFG' gives 'ABC' and 'DE' with 'FG'
                    // left over, while 'AB' gives 'AB' and ''.
                    for (int i = 0; i < lvwField.Items.Count; i++)
                    {
                        int val = int.Parse(lvwField.Items[i].SubItems[1].Text);
                        if (s.Length > 0)
                        {
                            if (s.Length >= val)
                            {
                                worksheet.Cells[row, i] = new Cell(s.Substring(0, val));
                                s = s.Substring(val, s.Length - val);
                            }
                            else
                            {
                                worksheet.Cells[row, i] = new Cell(s);
                                s = "";
                            }
                        }
                        else
                        {
                            worksheet.Cells[row, i] = new Cell("");
                        }
                    }

                    // Leftover text goes into one extra column after the last width only when
                    // merge is checked; otherwise it is dropped. In the example above, 'FG' lands
                    // in column 2.
                    if (chkMerge.Checked && s != "")
                    {
                        worksheet.Cells[row, lvwField.Items.Count] = new Cell(s);
                    }

                }

                workbook.Worksheets.Add(worksheet);
                workbook.Save(fileTarget);
            }
        }
        #endregion

        #region btnConvert_Click(object sender, EventArgs e) 事件(執行轉換)
        /// <summary>
        /// 事件(執行轉換)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConvert_Click(object sender, EventArgs e)
        {
            // The checks run in order, and each failure shows its message and stops: input path
            // first, then output path, then whether the output can be opened for writing.
            string strErr = CheckOutputFile (txtSource .Text .Trim (), "Input", true);
            if (strErr != "")
            {
                MessageBox.Show(strErr, frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            strErr = CheckOutputFile(txtTarget.Text.Trim(), "Output", false);
            if (strErr != "")
            {
                MessageBox.Show(strErr, frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // IsFileOpen can create the target file as a side effect, before any conversion runs.
            if (IsFileOpen(txtTarget.Text))
            {
                MessageBox.Show (frmMain.Message[4], frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }

            // The mode chooses the writer: delimiter mode goes through SaveFile_Delimiter2,
            // fixed-width mode through SaveFile_Field2.
            if (rdoDelimiter.Checked)
            {
                SaveFile_Delimiter2();
            }
            else
            {
                SaveFile_Field2();
            }

            // Reached whenever the chosen writer returns without throwing.
            MessageBox.Show(frmMain.Message[5], frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.None );
        }
        #endregion

        #region btnChangeText() 更換按鈕文字(繞開語言檔既有按鈕文字無法改變的限制)
        /// <summary>
        /// 更換按鈕文字(繞開語言檔既有按鈕文字無法改變的限制)
        /// </summary>
        private void btnChangeText()
        {
            // The widths are recorded before padding. Because the buttons are AutoSize, adding
            // five leading spaces widens them, and each is moved left by its growth so its right
            // edge stays in place. A button 84 wide that grows to 120 moves 36 pixels left.
            int btnConvertWidth = btnConvert.Width ;
            int btnTargetWidth = btnTarget.Width;
            int btnSourceWidth = btnSource.Width;
            btnConvert.Text = btnConvert.Text.PadLeft(btnConvert.Text.Length + 5, ' ');
            btnTarget.Text = btnTarget.Text.PadLeft(btnTarget.Text.Length + 5, ' ');
            btnSource.Text = btnSource.Text.PadLeft(btnSource.Text.Length + 5, ' ');
            btnConvert.Left = btnConvert.Left - (btnConvert.Width - btnConvertWidth);
            btnTarget.Left = btnTarget.Left - (btnTarget.Width - btnTargetWidth);
            btnSource.Left = btnSource.Left - (btnSource.Width  - btnSourceWidth);
        }
        #endregion

        #region 表單元件

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbxSource;
        private System.Windows.Forms.ImageList imlMain;
        private System.Windows.Forms.Button btnSource;
        private System.Windows.Forms.TextBox txtSource;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblLimition;
        private System.Windows.Forms.RadioButton rdoFixed;
        private System.Windows.Forms.RadioButton rdoDelimiter;
        /// <summary>
        /// Delimiter choices; after AddFullASCII each item's index equals its character code.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxDelimiter;
        private System.Windows.Forms.CheckBox chkFirst;
        /// <summary>
        /// Field widths, with the row number in column 0 and the width text in column 1.
        /// </summary>
        private System.Windows.Forms.ListView lvwField;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        /// <summary>
        /// Holds the fixed-width controls and is enabled only while rdoDelimiter is unchecked.
        /// </summary>
        private System.Windows.Forms.Panel panField;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblField;
        /// <summary>
        /// Width entry, limited by the designer to the range 1 to 255.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudField;
        private System.Windows.Forms.Button btnTarget;
        private System.Windows.Forms.TextBox txtTarget;
        private System.Windows.Forms.Label lblTarget;
        private System.Windows.Forms.ToolTip ttpMain;
        private System.Windows.Forms.CheckBox chkMerge;
        internal System.Windows.Forms.Button btnConvert;

        #region Dispose(bool disposing) 釋放資源
        /// <summary>
        /// 釋放資源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which holds imlMain and ttpMain.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent() 初始元件
        /// <summary>
        /// 初始元件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataConvert));
            this.gbxSource = new System.Windows.Forms.GroupBox();
            this.btnTarget = new System.Windows.Forms.Button();
            this.imlMain = new System.Windows.Forms.ImageList(this.components);
            this.txtTarget = new System.Windows.Forms.TextBox();
            this.lblTarget = new System.Windows.Forms.Label();
            this.panField = new System.Windows.Forms.Panel();
            this.chkMerge = new System.Windows.Forms.CheckBox();
            this.nudField = new System.Windows.Forms.NumericUpDown();
            this.lblField = new System.Windows.Forms.Label();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lvwField = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.chkFirst = new System.Windows.Forms.CheckBox();
            this.cbxDelimiter = new System.Windows.Forms.ComboBox();
            this.rdoFixed = new System.Windows.Forms.RadioButton();
            this.rdoDelimiter = new System.Windows.Forms.RadioButton();
            this.lblLimition = new System.Windows.Forms.Label();
            this.btnSource = new System.Windows.Forms.Button();
            this.txtSource = new System.Windows.Forms.TextBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.btnConvert = new System.Windows.Forms.Button();
            this.ttpMain = new System.Windows.Forms.ToolTip(this.components);
            this.gbxSource.SuspendLayout();
            this.panField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudField)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxSource
            // 
            this.gbxSource.Controls.Add(this.btnTarget);
            this.gbxSource.Controls.Add(this.txtTarget);
            this.gbxSource.Controls.Add(this.lblTarget);
            this.gbxSource.Controls.Add(this.panField);
            this.gbxSource.Controls.Add(this.chkFirst);
            this.gbxSource.Controls.Add(this.cbxDelimiter);
            this.gbxSource.Controls.Add(this.rdoFixed);
            this.gbxSource.Controls.Add(this.rdoDelimiter);
            this.gbxSource.Controls.Add(this.lblLimition);
            this.gbxSource.Controls.Add(this.btnSource);
            this.gbxSource.Controls.Add(this.txtSource);
            this.gbxSource.Controls.Add(this.lblSource);
            this.gbxSource.Location = new System.Drawing.Point(13, 10);
            this.gbxSource.Name = "gbxSource";
            this.gbxSource.Size = new System.Drawing.Size(652, 402);
            this.gbxSource.TabIndex = 0;
            this.gbxSource.TabStop = false;
            this.gbxSource.Tag = "Data Convert";
            this.gbxSource.Text = "Data Convert";
            // 
            // btnTarget
            // 
            this.btnTarget.AutoEllipsis = true;
            this.btnTarget.AutoSize = true;
            this.btnTarget.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTarget.ImageIndex = 24;
            this.btnTarget.ImageList = this.imlMain;
            this.btnTarget.Location = new System.Drawing.Point(210, 232);
            this.btnTarget.Name = "btnTarget";
            this.btnTarget.Size = new System.Drawing.Size(84, 27);
            this.btnTarget.TabIndex = 148;
            this.btnTarget.Tag = "Browse";
            this.btnTarget.Text = "Browse";
            this.btnTarget.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTarget.UseVisualStyleBackColor = true;
            this.btnTarget.Click += new System.EventHandler(this.btnTarget_Click);
            // 
            // imlMain
            // 
            this.imlMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlMain.ImageStream")));
            this.imlMain.TransparentColor = System.Drawing.Color.Transparent;
            this.imlMain.Images.SetKeyName(0, "Icon%2014.ico");
            this.imlMain.Images.SetKeyName(1, "barcode1.ico");
            this.imlMain.Images.SetKeyName(2, "images.ico");
            this.imlMain.Images.SetKeyName(3, "Time.ico");
            this.imlMain.Images.SetKeyName(4, "Screensaver Alt.ico");
            this.imlMain.Images.SetKeyName(5, "bin38.ico");
            this.imlMain.Images.SetKeyName(6, "bin62.ico");
            this.imlMain.Images.SetKeyName(7, "bin46.ico");
            this.imlMain.Images.SetKeyName(8, "Restricted.png");
            this.imlMain.Images.SetKeyName(9, "Icon%2001.ico");
            this.imlMain.Images.SetKeyName(10, "large_plus.ico");
            this.imlMain.Images.SetKeyName(11, "large_delete.ico");
            this.imlMain.Images.SetKeyName(12, "large_refresh.ico");
            this.imlMain.Images.SetKeyName(13, "write.ico");
            this.imlMain.Images.SetKeyName(14, "Task Manager.ico");
            this.imlMain.Images.SetKeyName(15, "MaxUp.bmp");
            this.imlMain.Images.SetKeyName(16, "MaxDown.bmp");
            this.imlMain.Images.SetKeyName(17, "Bug.ico");
            this.imlMain.Images.SetKeyName(18, "bin34.ico");
            this.imlMain.Images.SetKeyName(19, "bt.jpg");
            this.imlMain.Images.SetKeyName(20, "document_save_as.ico");
            this.imlMain.Images.SetKeyName(21, "setting_3.ico");
            this.imlMain.Images.SetKeyName(22, "download_database.ico");
            this.imlMain.Images.SetKeyName(23, "stock_convert.ico");
            this.imlMain.Images.SetKeyName(24, "excel_2003_01.ico");
            this.imlMain.Images.SetKeyName(25, "text_document.ico");
            // 
            // txtTarget
            // 
            this.txtTarget.BackColor = System.Drawing.Color.White;
            this.txtTarget.Location = new System.Drawing.Point(13, 265);
            this.txtTarget.Multiline = true;
            this.txtTarget.Name = "txtTarget";
            this.txtTarget.ReadOnly = true;
            this.txtTarget.Size = new System.Drawing.Size(281, 112);
            this.txtTarget.TabIndex = 147;
            // 
            // lblTarget
            // 
            this.lblTarget.AutoSize = true;
            this.lblTarget.Location = new System.Drawing.Point(15, 241);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Size = new System.Drawing.Size(95, 16);
            this.lblTarget.TabIndex = 146;
            this.lblTarget.Tag = "Target File : ";
            this.lblTarget.Text = "Target File : ";
            // 
            // panField
            // 
            this.panField.Controls.Add(this.chkMerge);
            this.panField.Controls.Add(this.nudField);
            this.panField.Controls.Add(this.lblField);
            this.panField.Controls.Add(this.btnModify);
            this.panField.Controls.Add(this.btnDelete);
            this.panField.Controls.Add(this.btnAdd);
            this.panField.Controls.Add(this.lvwField);
            this.panField.Enabled = false;
            this.panField.Location = new System.Drawing.Point(304, 114);
            this.panField.Name = "panField";
            this.panField.Size = new System.Drawing.Size(338, 269);
            this.panField.TabIndex = 145;
            // 
            // chkMerge
            // 
            this.chkMerge.Location = new System.Drawing.Point(6, 227);
            this.chkMerge.Name = "chkMerge";
            this.chkMerge.Size = new System.Drawing.Size(305, 36);
            this.chkMerge.TabIndex = 150;
            this.chkMerge.Tag = "Excess data merged into the extension field.";
            this.chkMerge.Text = "Excess data merged into the extension field.";
            this.chkMerge.UseVisualStyleBackColor = true;
            this.chkMerge.CheckedChanged += new System.EventHandler(this.chkMerge_CheckedChanged);
            // 
            // nudField
            // 
            this.nudField.Location = new System.Drawing.Point(256, 9);
            this.nudField.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudField.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudField.Name = "nudField";
            this.nudField.Size = new System.Drawing.Size(75, 23);
            this.nudField.TabIndex = 149;
            this.nudField.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblField
            // 
            this.lblField.Location = new System.Drawing.Point(100, 12);
            this.lblField.Name = "lblField";
            this.lblField.Size = new System.Drawing.Size(160, 16);
            this.lblField.TabIndex = 148;
            this.lblField.Tag = "Field Length : ";
            this.lblField.Text = "Field Length : ";
            this.lblField.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnModify
            // 
            this.btnModify.Enabled = false;
            this.btnModify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModify.ImageIndex = 12;
            this.btnModify.ImageList = this.imlMain;
            this.btnModify.Location = new System.Drawing.Point(64, 6);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(27, 27);
            this.btnModify.TabIndex = 147;
            this.btnModify.Tag = "";
            this.btnModify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttpMain.SetToolTip(this.btnModify, "Modify Field");
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.ImageIndex = 11;
            this.btnDelete.ImageList = this.imlMain;
            this.btnDelete.Location = new System.Drawing.Point(34, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(27, 27);
            this.btnDelete.TabIndex = 146;
            this.btnDelete.Tag = "";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttpMain.SetToolTip(this.btnDelete, "Remove Field");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.ImageIndex = 10;
            this.btnAdd.ImageList = this.imlMain;
            this.btnAdd.Location = new System.Drawing.Point(5, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(27, 27);
            this.btnAdd.TabIndex = 145;
            this.btnAdd.Tag = "";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttpMain.SetToolTip(this.btnAdd, "Add Field");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lvwField
            // 
            this.lvwField.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvwField.FullRowSelect = true;
            this.lvwField.GridLines = true;
            this.lvwField.Location = new System.Drawing.Point(5, 36);
            this.lvwField.MultiSelect = false;
            this.lvwField.Name = "lvwField";
            this.lvwField.Size = new System.Drawing.Size(327, 185);
            this.lvwField.TabIndex = 144;
            this.lvwField.UseCompatibleStateImageBehavior = false;
            this.lvwField.View = System.Windows.Forms.View.Details;
            this.lvwField.SelectedIndexChanged += new System.EventHandler(this.lvwField_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "No.";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Field Length";
            this.columnHeader2.Width = 270;
            // 
            // chkFirst
            // 
            this.chkFirst.AutoSize = true;
            this.chkFirst.Location = new System.Drawing.Point(20, 199);
            this.chkFirst.Name = "chkFirst";
            this.chkFirst.Size = new System.Drawing.Size(263, 20);
            this.chkFirst.TabIndex = 143;
            this.chkFirst.Tag = "Skip the first line does not convert.";
            this.chkFirst.Text = "Skip the first line does not convert.";
            this.chkFirst.UseVisualStyleBackColor = true;
            this.chkFirst.CheckedChanged += new System.EventHandler(this.chkFirst_CheckedChanged);
            // 
            // cbxDelimiter
            // 
            this.cbxDelimiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDelimiter.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDelimiter.FormattingEnabled = true;
            this.cbxDelimiter.Items.AddRange(new object[] {
            "00 NUL",
            "01 SOH",
            "02 STX",
            "03 STX",
            "04 EOT",
            "05 ENQ",
            "06 ACK",
            "07 BEL",
            "08 BS",
            "09 HT",
            "0A LF",
            "0B VT",
            "0C FF",
            "0D CR",
            "0E SO",
            "0F SI",
            "10 DLE",
            "11 DC1",
            "12 DC2",
            "13 DC3",
            "14 DC4",
            "15 NAK",
            "16 SYN",
            "17 ETB",
            "18 CAN",
            "19 EM",
            "1A SUB",
            "1B ESC",
            "1C FS",
            "1D GS",
            "1E RS",
            "1F US",
            "20 Space",
            "21 !",
            "22 \"",
            "23 #",
            "24 $",
            "25 %",
            "26 &",
            "27 '",
            "28 (",
            "29 )",
            "2A *",
            "2B +",
            "2C ,",
            "2D -",
            "2E .",
            "2F /",
            "30 0",
            "31 1",
            "32 2",
            "33 3",
            "34 4",
            "35 5",
            "36 6",
            "37 7",
            "38 8",
            "39 9",
            "3A :",
            "3B ;",
            "3C <",
            "3D =",
            "3E >",
            "3F ?",
            "40 @",
            "41 A",
            "42 B",
            "43 C",
            "44 D",
            "45 E",
            "46 F",
            "47 G",
            "48 H",
            "49 I",
            "4A J",
            "4B K",
            "4C L",
            "4D M",
            "4E N",
            "4F O",
            "50 P",
            "51 Q",
            "52 R",
            "53 S",
            "54 T",
            "55 U",
            "56 V",
            "57 W",
            "58 X",
            "59 Y",
            "5A Z",
            "5B [",
            "5C \\",
            "5D ]",
            "5E ^",
            "5F _",
            "60 '",
            "61 a",
            "62 b",
            "63 c",
            "64 d",
            "65 e",
            "66 f",
            "67 g",
            "68 h",
            "69 i",
            "6A j",
            "6B k",
            "6C l",
            "6D m",
            "6E n",
            "6F o",
            "70 p",
            "71 q",
            "72 r",
            "73 s",
            "74 t",
            "75 u",
            "76 v",
            "77 w",
            "78 x",
            "79 y",
            "7A z",
            "7B {",
            "7C |",
            "7D }",
            "7E ~"});
            this.cbxDelimiter.Location = new System.Drawing.Point(158, 141);
            this.cbxDelimiter.Name = "cbxDelimiter";
            this.cbxDelimiter.Size = new System.Drawing.Size(136, 26);
            this.cbxDelimiter.TabIndex = 142;
            this.cbxDelimiter.SelectedIndexChanged += new System.EventHandler(this.cbxDelimiter_SelectedIndexChanged);
            // 
            // rdoFixed
            // 
            this.rdoFixed.AutoSize = true;
            this.rdoFixed.Location = new System.Drawing.Point(20, 170);
            this.rdoFixed.Name = "rdoFixed";
            this.rdoFixed.Size = new System.Drawing.Size(110, 20);
            this.rdoFixed.TabIndex = 8;
            this.rdoFixed.Tag = "Fixed Length";
            this.rdoFixed.Text = "Fixed Length";
            this.rdoFixed.UseVisualStyleBackColor = true;
            this.rdoFixed.CheckedChanged += new System.EventHandler(this.rdoDelimiter_CheckedChanged);
            // 
            // rdoDelimiter
            // 
            this.rdoDelimiter.AutoSize = true;
            this.rdoDelimiter.Location = new System.Drawing.Point(20, 143);
            this.rdoDelimiter.Name = "rdoDelimiter";
            this.rdoDelimiter.Size = new System.Drawing.Size(82, 20);
            this.rdoDelimiter.TabIndex = 7;
            this.rdoDelimiter.Tag = "Delimiter";
            this.rdoDelimiter.Text = "Delimiter";
            this.rdoDelimiter.UseVisualStyleBackColor = true;
            this.rdoDelimiter.CheckedChanged += new System.EventHandler(this.rdoDelimiter_CheckedChanged);
            // 
            // lblLimition
            // 
            this.lblLimition.AutoSize = true;
            this.lblLimition.Location = new System.Drawing.Point(17, 118);
            this.lblLimition.Name = "lblLimition";
            this.lblLimition.Size = new System.Drawing.Size(118, 16);
            this.lblLimition.TabIndex = 6;
            this.lblLimition.Tag = "Field limitation : ";
            this.lblLimition.Text = "Field limitation : ";
            // 
            // btnSource
            // 
            this.btnSource.AutoEllipsis = true;
            this.btnSource.AutoSize = true;
            this.btnSource.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSource.ImageIndex = 25;
            this.btnSource.ImageList = this.imlMain;
            this.btnSource.Location = new System.Drawing.Point(553, 17);
            this.btnSource.Name = "btnSource";
            this.btnSource.Size = new System.Drawing.Size(82, 27);
            this.btnSource.TabIndex = 5;
            this.btnSource.Tag = "Browse";
            this.btnSource.Text = "Browse";
            this.btnSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSource.UseVisualStyleBackColor = true;
            this.btnSource.Click += new System.EventHandler(this.btnSource_Click);
            // 
            // txtSource
            // 
            this.txtSource.BackColor = System.Drawing.Color.White;
            this.txtSource.Location = new System.Drawing.Point(20, 50);
            this.txtSource.Multiline = true;
            this.txtSource.Name = "txtSource";
            this.txtSource.ReadOnly = true;
            this.txtSource.Size = new System.Drawing.Size(615, 59);
            this.txtSource.TabIndex = 4;
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new System.Drawing.Point(17, 27);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(97, 16);
            this.lblSource.TabIndex = 3;
            this.lblSource.Tag = "Source File : ";
            this.lblSource.Text = "Source File : ";
            // 
            // btnConvert
            // 
            this.btnConvert.AutoEllipsis = true;
            this.btnConvert.AutoSize = true;
            this.btnConvert.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConvert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConvert.ImageIndex = 24;
            this.btnConvert.ImageList = this.imlMain;
            this.btnConvert.Location = new System.Drawing.Point(241, 423);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnConvert.Size = new System.Drawing.Size(192, 31);
            this.btnConvert.TabIndex = 156;
            this.btnConvert.Tag = "Convert text file to xls";
            this.btnConvert.Text = "Convert text file to .xls";
            this.btnConvert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // frmDataConvert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 466);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.gbxSource);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataConvert";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Data Converter";
            this.Text = "Data Converter";
            this.Load += new System.EventHandler(this.frmDataConvert_Load);
            this.gbxSource.ResumeLayout(false);
            this.gbxSource.PerformLayout();
            this.panField.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudField)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #endregion
    }
}
