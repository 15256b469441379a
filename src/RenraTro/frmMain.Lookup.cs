/*
 * Edits the lookup tables and data-entry forms held in zacFile and writes each change back to it.
 * The lookup handlers first update the lookup list view and its option controls, then
 * ResetLookup_Items rebuilds zacFile.lookup[idxLookup] from the rows and calls CheckFormSettings,
 * which drops form variables that point at fields no longer present. The form grid gets hidden
 * editor controls created in AddFormEvents, and WriteFormItem copies its eight rows into
 * zacFile.form[idxForm]. Most handlers return early while the shared Setting flag is true, so
 * values set by code are not written back as user edits.
 */
#region Included Namespaces

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using Microsoft.Win32;
using System.Management;

#endregion

namespace RenraTro {
    public partial class frmMain : Form {
        #region lvwLookup Events
        /// <summary>
        /// Finds the lookup column under X_Axis by adding up column widths, then places the
        /// matching NumericUpDown over that cell of selectedItem. Only column 1 (offset) and column
        /// 2 (length) are editable.
        /// </summary>
        private void lvwLookup_Click(object sender, EventArgs e) {
            int iColWidth = lvwLookup.Columns[0].Width;
            int iX = X_Axis;
            int iCol = 0;
            int iPiCol = 0;
            // iPiCol and iColWidth hold the left and right edges of column iCol. With widths 40,
            // 60, 60 and X 70, column 0 (0..40) misses, then column 1 (40..100) matches, so iCol
            // is 1. An X that matches no earlier column ends the loop on the last column. Because
            // both tests are strict, an X exactly on a column edge also falls through to the next
            // column.
            for (iCol = 0; iCol < lvwLookup.Columns.Count - 1; iCol++) {
                if (iX > iPiCol && iX < iColWidth)
                    break;
                iPiCol = iColWidth;
                iColWidth += lvwLookup.Columns[iCol + 1].Width;
            }
            if (iCol < 0)
                return;
            // Setting stays true while the editor's Value is loaded, so
            // nudLookUp_Offset_ValueChanged and nudLookUp_Length_ValueChanged ignore that
            // assignment and do not write it back.
            Setting = true;

            switch (iCol) {
                case 1:
                    // A gray offset cell marks delimited mode, where offsets are not editable.
                    // nudLookUp_Offset is also enabled only in fixed mode.
                    if (lvwLookup.Items[idxLookupItem].SubItems[1].ForeColor != Color.Gray && nudLookUp_Offset.Enabled) {
                        // The editor takes the column's width (iColWidth - iPiCol) and the row's
                        // height. Its X is the column's left edge moved by the row's X bounds, so
                        // it covers exactly the clicked cell.
                        nudLookUp_Offset.Size = new Size(iColWidth - iPiCol, selectedItem.Bounds.Bottom - selectedItem.Bounds.Top);
                        nudLookUp_Offset.Location = new Point(iPiCol + selectedItem.Bounds.X, selectedItem.Bounds.Y);
                        // decimal.Parse throws on text that is not a number. A value outside the
                        // control's Minimum and Maximum is rejected by NumericUpDown.
                        nudLookUp_Offset.Value = decimal.Parse(selectedItem.SubItems[iCol].Text);
                        nudLookUp_Offset.Show();
                        nudLookUp_Offset.Focus();
                    }
                    break;
                case 2:
                    if (lvwLookup.Items[idxLookupItem].SubItems[2].ForeColor != Color.Gray) {
                        nudLookUp_Length.Size = new Size(iColWidth - iPiCol, selectedItem.Bounds.Bottom - selectedItem.Bounds.Top);
                        nudLookUp_Length.Location = new Point(iPiCol + selectedItem.Bounds.X, selectedItem.Bounds.Y);
                        nudLookUp_Length.Value = decimal.Parse(selectedItem.SubItems[iCol].Text);
                        nudLookUp_Length.Show();
                        nudLookUp_Length.Focus();
                    }
                    break;
            }
            Setting = false;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Brings every form back in line with the lookup tables after they change. Linked forms
        /// lose variables whose field number is beyond the table's field count, and forms with no
        /// link have data_type 32 replaced with 1.
        /// </summary>
        private void CheckFormSettings() {
            int nVar = 0;

            for (int i = 0; i < zacFile.form.Length; i++)
            {
                // form.lookup is 1-based: 0 means no table is linked, and n selects
                // zacFile.lookup[n - 1].
                if (zacFile.form[i].lookup != 0)
                {
                    for (int j = 0; j < zacFile.form[i].item.Length; j++)
                    {
                        // The field number within its group of eight ((variable - 1) % 8 + 1) is
                        // compared to the field count.
                        // Example: variable 17 gives 1, so it is kept whenever the table has at
                        // least one field.
                        nVar = (zacFile.form[i].item[j].variable == 0) ? 0 : (zacFile.form[i].item[j].variable - 1) % 8 + 1;
                        if (nVar > zacFile.lookup[zacFile.form[i].lookup - 1].number_of_field)
                        {
                            zacFile.form[i].item[j].variable = (byte)0;
                        }
                    }

                    // Variables are cleared before the link is dropped. With zero fields every
                    // nonzero variable gives a field number of at least 1, which exceeds 0, so all
                    // of them are cleared first.
                    if (zacFile.lookup[zacFile.form[i].lookup - 1].number_of_field == 0)
                    {
                        zacFile.form[i].lookup = (byte)0;
                    }
                }
                else
                {
                    for (int j = 0; j < zacFile.form[i].item.Length; j++)
                    {
                        // This replacement runs only for forms without a lookup link.
                        if( zacFile.form[i].item[j].data_type == 32 ) {
                            zacFile.form[i].item[j].data_type = (byte)1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds zacFile.lookup[idxLookup] from the lookup controls: field count, delimiter, key
        /// field, per-field offset and length, and the record length. It also switches one
        /// character in startup prompt 29 depending on whether any lookup table has fields.
        /// </summary>
        private void ResetLookup_Items() {
            byte[] bContent = new byte[zacFile.startup.prompt[29].data[3].Length];
            bool bAdd = false;
            UInt16 nKeyField = 0;
            int nEncoding = 0;

            UInt32 nLargeAddrss = 0;

            // The combo box's selected index, not its text, is stored as the field count.
            zacFile.lookup[idxLookup].number_of_field = (byte)cbxLookUp_Number.SelectedIndex;

            // Only the first three lookup tables are checked, the same three that form.lookup
            // values 1 to 3 can select.
            for (int i = 0; i < 3; i++) {
                if (zacFile.lookup[i].number_of_field > 0) {
                    bAdd = true;
                    break;
                }
            }

            if (bAdd) {
                // The switched character sits at position 0x0F for Hebrew encoding and at position
                // 0 otherwise. It is set to '9' when some table has fields and to '8' when none
                // has, and it is changed only when it currently holds the other digit.
                nEncoding = (encode_type == ZAC.ENCODE_TYPE.Hebrew) ? 0x000F : 0x0000;
                if (zacFile.startup.prompt[29].data[3][nEncoding] == '8') {
                    bContent = new byte[zacFile.startup.prompt[29].data[3].Length];
                    Array.Copy(zacFile.startup.prompt[29].data[3], 0, bContent, 0, bContent.Length);
                    bContent[nEncoding] = (byte)'9';
                    // The entry at index 3 is swapped for a changed copy instead of being edited
                    // in place. Removing it and inserting the copy at the same index keeps the
                    // list order.
                    zacFile.startup.prompt[29].data.RemoveAt(3);
                    zacFile.startup.prompt[29].data.Insert(3, bContent);
                }
            } else {
                nEncoding = (encode_type == ZAC.ENCODE_TYPE.Hebrew) ? 0x000F : 0x0000;
                if (zacFile.startup.prompt[29].data[3][nEncoding] == '9') {
                    bContent = new byte[zacFile.startup.prompt[29].data[3].Length];
                    Array.Copy(zacFile.startup.prompt[29].data[3], 0, bContent, 0, bContent.Length);
                    bContent[nEncoding] = (byte)'8';
                    zacFile.startup.prompt[29].data.RemoveAt(3);
                    zacFile.startup.prompt[29].data.Insert(3, bContent);
                }
            }

            // delimiter
            if (rdoLookUp_Fix.Checked) {
                nKeyField = 0;
            } else {
                nKeyField = (ushort)cbxLookUp_Delimiter.SelectedIndex;
            }
            // In fixed mode the delimiter is stored as 0. Otherwise the delimiter combo index is
            // stored.
            zacFile.lookup[idxLookup].delimiter = (byte)nKeyField;

            // nKeyField is reused here, reset from the delimiter value to collect the key field
            // index.
            nKeyField = 0;
            nLargeAddrss = 0;
            // All eight field slots are always written. Slots with no list row get offset 1 and
            // length 1.
            for (int j = 0; j < 8; j++) {
                ushort aa = 1;
                byte bb = 1;
                uint cc = 0;
                // ushort.Parse and byte.Parse throw on cell text that is not a number or is out of
                // range. A length above 255 fails in byte.Parse.
                if (j < lvwLookup.Items.Count) {
                    aa = ushort.Parse(lvwLookup.Items[j].SubItems[1].Text);
                    bb = byte.Parse(lvwLookup.Items[j].SubItems[2].Text);

                    // If several key radios are checked, the highest-indexed one wins because
                    // later rows overwrite nKeyField.
                    if (rdoKeyField[j].Checked == true) {
                        nKeyField = (ushort)j;
                    }

                    // cc is one past the last position the field covers. For rows with offset 1
                    // and length 5, and offset 6 and length 3, cc is 6 and 9, so the largest is 9.
                    cc = (uint)ushort.Parse(lvwLookup.Items[j].SubItems[1].Text) + ushort.Parse(lvwLookup.Items[j].SubItems[2].Text);
                    if (cc > nLargeAddrss)
                        nLargeAddrss = cc;
                }

                zacFile.lookup[idxLookup].item[j].offset = aa;
                zacFile.lookup[idxLookup].item[j].length = bb;
            }

            // Subtracting one gives the last covered position: 9 becomes 8, since offset 6 with
            // length 3 covers positions 6 to 8. With no rows the length stays 0.
            if (nLargeAddrss > 0)
                nLargeAddrss--;

            zacFile.lookup[idxLookup].key_field = (byte)nKeyField;
            zacFile.lookup[idxLookup].length = (ushort)nLargeAddrss;
            // Runs after the field count is stored, so form variables that refer to removed fields
            // are cleared against the new count.
            CheckFormSettings();
            ZAC_Chenged(false);
        }

        private void Check_Calculator_Prompt() {

        }
        #endregion

        #region Lookup Controls Events
        /// <summary>
        /// Adds or removes lookup rows until the list matches the chosen field count. It then keeps
        /// the key radios in step, making sure one key field is checked, and writes the result
        /// unless Setting is true.
        /// </summary>
        private void cbxLookUp_Number_SelectedIndexChanged(object sender, EventArgs e) {
            int number = int.Parse(cbxLookUp_Number.Text);
            bool bkey = false;
            Lookup_Enable(number > 0);

            // add new items
            if (number > lvwLookup.Items.Count) {
                uint length = 1;

                // New rows get offsets counting from 1 within this batch, not from the existing
                // rows' end. Growing from 2 to 4 rows gives the new rows offsets 1 and 2, each
                // with length 1.
                for (int i = lvwLookup.Items.Count; i < number; i++) {
                    System.Windows.Forms.ListViewItem item = lvwLookup.Items.Add((i + 1).ToString());
                    // Subitem colors are ignored unless this is false. Those colors are what
                    // lvwLookup_Click reads to decide whether the offset cell can be edited.
                    item.UseItemStyleForSubItems = false;
                    item.SubItems.Add(length.ToString());
                    item.SubItems.Add("1");
                    item.SubItems.Add("");
                    if (!rdoLookUp_Fix.Checked) {
                        item.SubItems[1].ForeColor = Color.Gray;
                    } else {
                        item.SubItems[1].ForeColor = Color.Black;
                    }

                    rdoKeyField[i].BackColor = Color.White;
                    length++;
                }

                // idxLookupItem is -1 when no row is selected, so the first row is selected to
                // give the editors a target.
                if (idxLookupItem < 0) {
                    lvwLookup.Items[0].Selected = true;
                }

            }
            // remove excessive items
            else if (number < lvwLookup.Items.Count) {
                // Rows are removed from the end so the remaining indexes do not shift during the
                // loop.
                for (int i = lvwLookup.Items.Count - 1; i >= number; i--) {
                    lvwLookup.Items.RemoveAt(i);
                }

                if (lvwLookup.Items.Count > 0) {
                    // When the selected row was removed, selection moves to row 0. When the list
                    // becomes empty, the index becomes -1.
                    if (idxLookupItem > lvwLookup.Items.Count - 1) {
                        idxLookupItem = 0;
                        lvwLookup.Items[0].Selected = true;
                    }
                } else {
                    idxLookupItem = -1;
                }
            }

            // check whether a key-field is set.
            for (int i = 0; i < lvwLookup.Items.Count; i++) {
                if (rdoKeyField[i].Checked) {
                    bkey = true;
                    break;
                }
            }

            // if unfixed.
            if (!rdoLookUp_Fix.Checked) {
                DelimiterMode(false);
            }

            // Only key radios that have a matching row stay visible.
            for (int i = 0; i < 8; i++) {
                rdoKeyField[i].Visible = (i < lvwLookup.Items.Count);
            }

            // set one key-field at least.
            if (!bkey && lvwLookup.Items.Count > 0) {
                // All eight radios are cleared, hidden ones included, before row 0 is made the
                // key, so no radio outside the list stays checked.
                for (int i = 0; i < 8; i++) {
                    rdoKeyField[i].Checked = false;
                }

                rdoKeyField[0].Checked = true;
            }

            // The UI is adjusted even while Setting is true, but nothing is written to zacFile
            // then.
            if (Setting)
                return;

            ResetLookup_Items();
        }

        /// <summary>
        /// Switches between fixed-position and delimited lookup fields. Fixed mode enables offset
        /// editing, while delimited mode enables the delimiter and trim controls and grays the
        /// offset cells.
        /// </summary>
        private void rdoLookUp_Fix_CheckedChanged(object sender, EventArgs e) {
            cbxLookUp_Delimiter.Enabled = !rdoLookUp_Fix.Checked;
            chkLookUp_TrimSpace.Enabled = !rdoLookUp_Fix.Checked;
            // This enabled state is one of the two conditions lvwLookup_Click checks before
            // showing the offset editor.
            nudLookUp_Offset.Enabled = rdoLookUp_Fix.Checked;
            ReleaseFocus();

            if (Setting)
                return;

            if (!rdoLookUp_Fix.Checked) {
                DelimiterMode(true);
            }

            // Offset cells are recolored to match the mode, because lvwLookup_Click refuses to
            // edit gray offset cells.
            for (int i = 0; i < lvwLookup.Items.Count; i++) {
                System.Windows.Forms.ListViewItem item = lvwLookup.Items[i];

                if (!rdoLookUp_Fix.Checked) {
                    item.SubItems[1].ForeColor = Color.Gray;
                } else {
                    item.SubItems[1].ForeColor = Color.Black;
                }
            }

            ResetLookup_Items();
        }

        private void cbxLookUp_Delimiter_SelectedIndexChanged(object sender, EventArgs e) {
            if (Setting)
                return;

            ResetLookup_Items();
        }

        /// <summary>
        /// Limits the no-match options when data is read only once and stores the mode as 0 (off),
        /// 1 (on) or 2 (show message).
        /// </summary>
        private void chkLookUp_OnlyRead_CheckedChanged(object sender, EventArgs e) {
            ReleaseFocus();

            rdoLookUp_Continue.Enabled = !chkLookUp_OnlyRead.Checked;
            rdoLookUp_ShowWarning.Enabled = !chkLookUp_OnlyRead.Checked;
            rdoLookUp_ClearScreen.Enabled = !chkLookUp_OnlyRead.Checked;
            rdoLookUp_ShowClearScreen.Enabled = !chkLookUp_OnlyRead.Checked;
            // Only Insert and ShowMessage stay enabled in this mode, so if neither is chosen
            // Insert is selected.
            if (chkLookUp_OnlyRead.Checked && (!rdoLookUp_Insert.Checked) && (!rdoLookUp_ShowMessage.Checked)) {
                rdoLookUp_Insert.Checked = true;
            }

            // Clearing the check box here means the value 2 below can only be stored while
            // only-read is also on.
            if (!chkLookUp_OnlyRead.Checked) {
                chkLookUp_ShowMessage.Checked = false;
            }

            if (Setting)
                return;

            // chkLookUp_ShowMessage takes priority: when checked, n becomes 0x02 in place of 0x01.
            byte n = (byte)(chkLookUp_OnlyRead.Checked ? 0x01 : 0x00);
            if (chkLookUp_ShowMessage.Checked) {
                n = 0x02;
            }

            zacFile.lookup[idxLookup].only_read_data_once = n;
            ZAC_Chenged(false);
        }

        private void chkLookUp_CanbeUpload_CheckedChanged(object sender, EventArgs e) {
            ReleaseFocus();

            if (Setting)
                return;

            zacFile.lookup[idxLookup].can_be_uploaded = (byte)(chkLookUp_CanbeUpload.Checked ? 0x01 : 0x00);
            ZAC_Chenged(false);
        }

        private void chkLookUp_TrimSpace_CheckedChanged(object sender, EventArgs e) {
            ReleaseFocus();

            if (Setting)
                return;

            zacFile.lookup[idxLookup].trim_space = (byte)(chkLookUp_TrimSpace.Checked ? 0x01 : 0x00);
            ZAC_Chenged(false);
        }

        /// <summary>
        /// Stores the no-match action as a code from 0 to 5, chosen by the sender's control name. A
        /// name not listed leaves the code at 0.
        /// </summary>
        private void rdoLookUp_DontMatch_CheckedChanged(object sender, EventArgs e) {
            System.Windows.Forms.RadioButton rdo = (System.Windows.Forms.RadioButton)sender;
            byte n = 0;
            ReleaseFocus();

            if (Setting)
                return;

            // The switch uses control names, so renaming one of these radio buttons quietly
            // changes the stored code to 0.
            switch (rdo.Name) {
                case "rdoLookUp_Continue":
                    n = 0x00;
                    break;
                case "rdoLookUp_ShowWarning":
                    n = 0x01;
                    break;
                case "rdoLookUp_Insert":
                    n = 0x02;
                    break;
                case "rdoLookUp_ShowMessage":
                    n = 0x03;
                    break;
                case "rdoLookUp_ClearScreen":
                    n = 0x04;
                    break;
                case "rdoLookUp_ShowClearScreen":
                    n = 0x05;
                    break;
            }

            zacFile.lookup[idxLookup].input_no_match = n;
            ZAC_Chenged(false);
        }

        /// <summary>
        /// Stores how a faulty record is handled: 0 for stop, 1 for truncate, 2 for skip, chosen by
        /// the sender's name.
        /// </summary>
        private void rdoLookUp_Record_Wrong_CheckedChanged(object sender, EventArgs e) {
            System.Windows.Forms.RadioButton rdo = (System.Windows.Forms.RadioButton)sender;
            byte n = 0;
            ReleaseFocus();

            if (Setting)
                return;

            switch (rdo.Name) {
                case "rdoLookUp_Stop":
                    n = 0;
                    break;
                case "rdoLookUp_Truncate":
                    n = 1;
                    break;
                case "rdoLookUp_Skip":
                    n = 2;
                    break;
            }

            zacFile.lookup[idxLookup].record_wrong = n;
            ZAC_Chenged(false);
        }

        /// <summary>
        /// Copies the edited offset into the selected row's cell, then rebuilds the lookup from all
        /// rows. ResetLookup_Items reads the offsets back from the cell text.
        /// </summary>
        private void nudLookUp_Offset_ValueChanged(object sender, EventArgs e) {
            ReleaseFocus();
            // Setting is true when lvwLookup_Click loads the value, so that load is not treated as
            // an edit.
            if (Setting)
                return;

            if (selectedItem != null) {
                lvwLookup.Items[idxLookupItem].SubItems[1].Text = nudLookUp_Offset.Value.ToString();
                ResetLookup_Items();
            }
        }

        /// <summary>
        /// Hides the in-place offset editor when it loses focus. lvwLookup_Click shows it again on
        /// the next click.
        /// </summary>
        private void nudLookUp_Offset_Leave(object sender, EventArgs e) {
            if (selectedItem != null) {
                nudLookUp_Offset.Hide();
            }
        }

        /// <summary>
        /// Works like the offset handler but writes column 2. In delimited mode it also calls
        /// DelimiterMode(true) before the lookup is rebuilt.
        /// </summary>
        private void nudLookUp_Length_ValueChanged(object sender, EventArgs e) {
            ReleaseFocus();
            if (Setting)
                return;

            if (selectedItem != null) {
                lvwLookup.Items[idxLookupItem].SubItems[2].Text = nudLookUp_Length.Value.ToString();
                if (!rdoLookUp_Fix.Checked) {
                    DelimiterMode(true);
                }
                ResetLookup_Items();
            }
        }

        private void nudLookUp_Length_Leave(object sender, EventArgs e) {
            if (selectedItem != null) {
                nudLookUp_Length.Hide();
            }
        }

        /// <summary>
        /// Rebuilds the lookup when the key field changes.
        /// </summary>
        private void rdoKeyField_CheckedChanged(object sender, EventArgs e) {
            RadioButton rdo = (RadioButton)sender;
            ReleaseFocus();

            // Only the radio becoming checked goes on, so one key change leads to one rebuild
            // instead of another for the radio being unchecked.
            if (Setting || !rdo.Checked)
                return;

            ResetLookup_Items();
        }
        #endregion

        #region Form Events

        /// <summary>
        /// Sets up the form grid: row height, in-place editors, the column-width handler and the
        /// default choices in the key and function combo boxes.
        /// </summary>
        void Form_Initialize() {
            // A 1-pixel-wide, 22-pixel-tall image list is used only to set the row height of
            // lvwForm in details view.
            ImageList il = new ImageList(components);
            il.ImageSize = new Size(1, 22);
            il.TransparentColor = Color.Transparent;

            lvwForm.SmallImageList = il;

            // Form
            AddFormEvents();

            lvwForm.ColumnWidthChanging += new ColumnWidthChangingEventHandler(LockColumnWidth);

            // Every combo box starts at index 0 except cbxForm_Next, which starts at index 1.
            cbxForm_ESC.SelectedIndex = 0;
            cbxForm_Next.SelectedIndex = 1;
            cbxForm_Record.SelectedIndex = 0;
            cbxForm_FN1.SelectedIndex = 0;
            cbxForm_FN2.SelectedIndex = 0;
            cbxForm_FN3.SelectedIndex = 0;
            cbxForm_FN4.SelectedIndex = 0;
        }

        /// <summary>
        /// Creates the eight More buttons and the hidden editor controls inside lvwForm and
        /// attaches their handlers. RemoveFormEvents undoes the same steps and sets the editor
        /// fields to null.
        /// </summary>
        private void AddFormEvents() {
            string[] InputType = new string[] { "Reader", "Keypad", "Both" };

            lvwForm.MouseWheel += lvwForm_MouseWheel;

            // The Portuguese labels apply only to the PRIRIRO project and must match the strings
            // used in WriteFormItem, which turns labels back into indexes.
            if ((proj_alias == ZAC.PROJ_NAME.PRIRIRO) && ((cbxLanguage.Text == "Português"))) {
                InputType = new string[] { "Leitor", "Teclado", "Ambos" };
            }

            // One button per form row, placed at the grid's right edge. The first sits 23 pixels
            // down, below the header, and each further one 23 pixels lower, so j = 2 gives y 69.
            for (int j = 0; j < 8; j++) {
                btnMore[j] = new Button();
                btnMore[j].Name = "btnMore_" + (j + 1).ToString();

                if (proj_alias == ZAC.PROJ_NAME.PRIRIRO && ((cbxLanguage.Text == "Português"))) {
                    btnMore[j].Text = "Mais";
                } else {
                    btnMore[j].Text = "More";
                }

                btnMore[j].Size = new Size(66, 22);
                btnMore[j].Location = new Point(652, j * 23 + 23);
                btnMore[j].Enabled = false;
                btnMore[j].Click += btnMoreEdit_Click;

                lvwForm.Controls.Add(btnMore[j]);
            }

            // The control of DataType
            cbxForm_DataType = new ComboBox();
            // Each editor starts at zero size and position. It is hidden after being added, so it
            // appears only when placed over a cell.
            cbxForm_DataType.Font = new Font("Verdana", 9);
            cbxForm_DataType.Size = new Size(0, 0);
            cbxForm_DataType.Location = new Point(0, 0);
            cbxForm_DataType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxForm_DataType.MaxDropDownItems = 20;
            cbxForm_DataType.Items.Clear();
            lvwForm.Controls.Add(cbxForm_DataType);
            cbxForm_DataType.SelectedIndexChanged += new EventHandler(cbxForm_DataType_SelectedIndexChanged);
            cbxForm_DataType.Leave += new EventHandler(cbxForm_DataType_Leave);

            cbxForm_DataType.Visible = true;
            cbxForm_DataType.Hide();

            // The control of Prompt
            txtForm_Prompt = new TextBox();
            txtForm_Prompt.Font = new Font("Verdana", 9);
            txtForm_Prompt.Size = new Size(0, 0);
            txtForm_Prompt.Location = new Point(0, 0);
            lvwForm.Controls.Add(txtForm_Prompt);
            txtForm_Prompt.KeyDown += new KeyEventHandler(txtForm_Prompt_KeyDown);
            txtForm_Prompt.Leave += new EventHandler(txtForm_Prompt_Leave);

            txtForm_Prompt.Hide();

            // The control of Input Type
            cbxForm_InputType = new ComboBox();
            cbxForm_InputType.Font = new Font("Verdana", 9);
            cbxForm_InputType.Size = new Size(0, 0);
            cbxForm_InputType.Location = new Point(0, 0);
            cbxForm_InputType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxForm_InputType.Items.Clear();

            for (int j = 0; j < InputType.Length; j++) {
                cbxForm_InputType.Items.Add(InputType[j]);
            }
            lvwForm.Controls.Add(cbxForm_InputType);
            cbxForm_InputType.SelectedIndexChanged += new EventHandler(cbxForm_InputType_SelectedIndexChanged);
            cbxForm_InputType.Leave += new EventHandler(cbxForm_InputType_Leave);

            cbxForm_InputType.Visible = true;
            cbxForm_InputType.Hide();

            // The control of Min
            cbxForm_Min = new ComboBox();
            cbxForm_Min.Font = new Font("Verdana", 9);
            cbxForm_Min.Size = new Size(0, 0);
            cbxForm_Min.Location = new Point(0, 0);
            cbxForm_Min.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxForm_Min.MaxDropDownItems = 20;
            cbxForm_Min.Items.Clear();
            // Items 0 to 80 are added in order, so a selected index equals its number.
            // WriteFormItem reads min and max back from the cell text with byte.Parse.
            for (int j = 0; j <= 80; j++) {
                cbxForm_Min.Items.Add(j.ToString());
            }
            lvwForm.Controls.Add(cbxForm_Min);
            cbxForm_Min.SelectedIndexChanged += new EventHandler(cbxForm_Min_SelectedIndexChanged);
            cbxForm_Min.Leave += new EventHandler(cbxForm_Min_Leave);

            cbxForm_Min.Visible = true;
            cbxForm_Min.Hide();

            // The control of Max
            cbxForm_Max = new ComboBox();
            cbxForm_Max.Font = new Font("Verdana", 9);
            cbxForm_Max.Size = new Size(0, 0);
            cbxForm_Max.Location = new Point(0, 0);
            cbxForm_Max.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxForm_Max.MaxDropDownItems = 20;
            cbxForm_Max.Items.Clear();
            for (int j = 0; j <= 80; j++) {
                cbxForm_Max.Items.Add(j.ToString());
            }
            lvwForm.Controls.Add(cbxForm_Max);
            cbxForm_Max.SelectedIndexChanged += new EventHandler(cbxForm_Max_SelectedIndexChanged);
            cbxForm_Max.Leave += new EventHandler(cbxForm_Max_Leave);

            cbxForm_Max.Visible = true;
            cbxForm_Max.Hide();

            // The control of Variables
            cbxForm_Variables = new ComboBox();
            cbxForm_Variables.Font = new Font("Verdana", 9);
            cbxForm_Variables.Size = new Size(0, 0);
            cbxForm_Variables.Location = new Point(0, 0);
            cbxForm_Variables.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxForm_Variables.MaxDropDownItems = 25;
            // No items are added here. The variable choices depend on whether the form has a
            // lookup, which is why they are filled elsewhere.
            lvwForm.Controls.Add(cbxForm_Variables);
            cbxForm_Variables.SelectedIndexChanged += new EventHandler(cbxForm_Variables_SelectedIndexChanged);
            cbxForm_Variables.Leave += new EventHandler(cbxForm_Variables_Leave);

            cbxForm_Variables.Visible = true;
            cbxForm_Variables.Hide();

            lvwForm.FullRowSelect = true;
            lvwForm.View = View.Details;
        }

        /// <summary>
        /// Reverses AddFormEvents: it removes each editor from lvwForm, detaches its handlers and
        /// sets the field to null. AddFormEvents must run again before these editors are used.
        /// </summary>
        private void RemoveFormEvents() {
            lvwForm.MouseWheel -= lvwForm_MouseWheel;

            // The control of DataType
            lvwForm.Controls.Remove(cbxForm_DataType);
            cbxForm_DataType.SelectedIndexChanged -= new System.EventHandler(cbxForm_DataType_SelectedIndexChanged);
            cbxForm_DataType.Leave -= new EventHandler(cbxForm_DataType_Leave);
            cbxForm_DataType = null;

            // The control of Prompt
            lvwForm.Controls.Remove(txtForm_Prompt);
            txtForm_Prompt.KeyPress -= new KeyPressEventHandler(AllKey_KeyPress);
            txtForm_Prompt.KeyDown -= new System.Windows.Forms.KeyEventHandler(txtForm_Prompt_KeyDown);
            txtForm_Prompt.Leave -= new System.EventHandler(txtForm_Prompt_Leave);
            txtForm_Prompt = null;

            // The control of Input Type
            lvwForm.Controls.Remove(cbxForm_InputType);
            cbxForm_InputType.SelectedIndexChanged -= new System.EventHandler(cbxForm_InputType_SelectedIndexChanged);
            cbxForm_InputType.Leave -= new EventHandler(cbxForm_InputType_Leave);
            cbxForm_InputType = null;

            // The control of Min
            lvwForm.Controls.Remove(cbxForm_Min);
            cbxForm_Min.SelectedIndexChanged -= new System.EventHandler(cbxForm_Min_SelectedIndexChanged);
            cbxForm_Min.Leave -= new EventHandler(cbxForm_Min_Leave);
            cbxForm_Min = null;
            
            // The control of Max
            lvwForm.Controls.Remove(cbxForm_Max);
            cbxForm_Max.SelectedIndexChanged -= new System.EventHandler(cbxForm_Max_SelectedIndexChanged);
            cbxForm_Max.Leave -= new EventHandler(cbxForm_Max_Leave);
            cbxForm_Max = null;

            // The control of Variables
            lvwForm.Controls.Remove(cbxForm_Variables);
            cbxForm_Variables.SelectedIndexChanged -= new System.EventHandler(cbxForm_Variables_SelectedIndexChanged);
            cbxForm_Variables.Leave -= new EventHandler(cbxForm_Variables_Leave);
            cbxForm_Variables = null;
        }

        /// <summary>
        /// Copies the form settings and all eight grid rows into zacFile.form[idxForm], turning the
        /// displayed labels back into indexes. lvwForm must hold at least eight rows.
        /// </summary>
        private void WriteFormItem() {
            string[] InputType = new string[] { "Reader", "Keypad", "Both" };
            string[] Variables = new string[] { "Nil", "get v1", "get v2", "get v3", "get v4", "get v5", "get v6", "get v7", "get v8", "set v1", "set v2", "set v3", "set v4", "set v5", "set v6", "set v7", "set v8", "get&set v1", "get&set v2", "get&set v3", "get&set v4", "get&set v5", "get&set v6", "get&set v7", "get&set v8" };
            // When a lookup is linked, the variable column uses Field labels instead of get/set
            // labels. In both lists index 1..8, 9..16 and 17..24 are three groups of eight, so
            // (variable - 1) % 8 + 1 in CheckFormSettings picks out the field number.
            string[] vf = new string[] { "Nil", "Field1", "Field2", "Field3", "Field4", "Field5", "Field6", "Field7", "Field8", "-Field1", "-Field2", "-Field3", "-Field4", "-Field5", "-Field6", "-Field7", "-Field8", "+Field1", "+Field2", "+Field3", "+Field4", "+Field5", "+Field6", "+Field7", "+Field8" };
            byte n = 0;

            // The label lists must match the text shown in the grid, or IndexOfArray will not find
            // the cell text.
            if ((proj_alias == ZAC.PROJ_NAME.PRIRIRO) && ((cbxLanguage.Text == "Português"))) {
                InputType = new string[] { "Leitor", "Teclado", "Ambos" };
                Variables[0] = "Nada";
                vf[0] = "Nada";

                vf = new String[]{"Nada", "Campo 1", "Campo 2", "Campo 3", "Campo 4", "Campo 5", "Campo 6", "Campo 7", "Campo 8", "-Campo 1", "-Campo 2", "-Campo 3", "-Campo 4", "-Campo 5", "-Campo 6", "-Campo 7", "-Campo 8", "+Campo 1", "+Campo 2", "+Campo 3", "+Campo 4", "+Campo 5", "+Campo 6", "+Campo 7", "+Campo 8"};
            }

            // These fields store the combo boxes' selected indexes directly.
            zacFile.form[idxForm].esc = (byte)cbxForm_ESC.SelectedIndex;
            zacFile.form[idxForm].next = (byte)cbxForm_Next.SelectedIndex;
            zacFile.form[idxForm].record = (byte)cbxForm_Record.SelectedIndex;

            if (rdoForm_Stamp_0.Checked) {
                n = 0x00;
            } else if (rdoForm_Stamp_1.Checked) {
                n = 0x01;
            } else {
                n = 0x02;
            }

            zacFile.form[idxForm].stamp_index = n;

            // Lookup1 to Lookup3 store 1 to 3, the 1-based table numbers CheckFormSettings reads.
            // When none of those is checked, 3 is stored.
            if (rdoForm_Lookup0.Checked) {
                n = 0x00;
            } else if (rdoForm_Lookup1.Checked) {
                n = 0x01;
            } else if (rdoForm_Lookup2.Checked) {
                n = 0x02;
            } else {
                n = 0x03;
            }

            zacFile.form[idxForm].lookup = n;

            zacFile.form[idxForm].fn[0] = (byte)cbxForm_FN1.SelectedIndex;
            zacFile.form[idxForm].fn[1] = (byte)cbxForm_FN2.SelectedIndex;
            zacFile.form[idxForm].fn[2] = (byte)cbxForm_FN3.SelectedIndex;
            zacFile.form[idxForm].fn[3] = (byte)cbxForm_FN4.SelectedIndex;

            // The loop uses fixed indexes 0 to 7 and does not check lvwForm.Items.Count.
            for (int i = 0; i < 8; i++) {
                System.Windows.Forms.ListViewItem item = lvwForm.Items[i];
                // The prompt is encoded into a fresh 21-byte buffer that is zeroed first, so
                // unused bytes are 0. All 21 bytes are then copied into the item's prompt array.
                byte[] bBuffer = new byte[21];
                

                // data type
                if ((proj_alias == ZAC.PROJ_NAME.PRIRIRO) && ((cbxLanguage.Text == "Português"))) {
                    // A row whose data type is the empty label gets start position 0. Its
                    // data_type is still stored from the label just below.
                    if (item.SubItems[1].Text == "Nada") {
                        // start position set zero.
                        zacFile.form[idxForm].item[i].start_position = 0x00;
                    }
                } else {
                    if (item.SubItems[1].Text == "Nil") {
                        // start position set zero.
                        zacFile.form[idxForm].item[i].start_position = 0x00;
                    }
                }

                zacFile.form[idxForm].item[i].data_type = (byte)IndexOfDataType(item.SubItems[1].Text);

                // prompt
                memset(ref bBuffer, 0, 0, bBuffer.Length);
                Encoder(item.SubItems[2].Text, ref bBuffer, true);
                Array.Copy(bBuffer, 0, zacFile.form[idxForm].item[i].prompt, 0, bBuffer.Length);

                // input type
                zacFile.form[idxForm].item[i].input_type = (byte)IndexOfArray(InputType, item.SubItems[3].Text);

                // min
                zacFile.form[idxForm].item[i].min = byte.Parse(item.SubItems[4].Text);

                // max
                zacFile.form[idxForm].item[i].max = byte.Parse(item.SubItems[5].Text);

                // variable
                if (zacFile.form[idxForm].lookup == 0) {
                    // The lookup value written earlier in this method decides which label list is
                    // used, so it must be stored before this point. Only with no lookup are
                    // get/set labels used; otherwise the Field labels are.
                    zacFile.form[idxForm].item[i].variable = (byte)IndexOfArray(Variables, item.SubItems[6].Text);
                } else {
                    zacFile.form[idxForm].item[i].variable = (byte)IndexOfArray(vf, item.SubItems[6].Text);
                }
            }

            // The MSQI check box is stored as 0 or 1.
            zacFile.form[idxForm].MSQI = (byte)(chkForm_MSQI.Checked ? 0x01 : 0x00);
            ZAC_Chenged(false);
        }

        #endregion
    }
}
