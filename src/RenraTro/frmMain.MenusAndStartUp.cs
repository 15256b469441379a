/*
 * Partial form code behind the editor's menus, toolbar, start-up prompt page and initial-settings
 * page, all reading and writing the shared zacFile object. Save and Save As settle the target path
 * and extension before handing zacFile to zac.SaveZAC_ToFile. The prompt page pairs a tree of
 * prompt groups with a three-column list: tvwPrompt_AfterSelect fills the list from built-in
 * defaults plus the file's own entries, and a hidden text box is laid over column 2 to edit one
 * entry at a time, writing back through ChangePrompt. Load routines raise the shared Setting flag
 * so that the change handlers, which otherwise copy control values into zacFile and call
 * ZAC_Chenged(false), ignore the controls being filled in code.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Resources;
using System.Text;
using System.Windows;
using System.Windows.Forms;

namespace RenraTro
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Saves zacFile, asking for a path only when needed. A file that already exists with the
        /// project's own extension (GAB or ZAC, by proj_alias) is overwritten with no dialog. An
        /// existing file with another extension is redirected to a sibling of the same base name:
        /// for C:\d\job.TXT with filename "job" the target becomes C:\d\job.ZAC, and the dialog
        /// appears only if that sibling does not exist yet. A path that does not exist on disk
        /// always goes through the dialog.
        /// </summary>
        private void tsmFile_Save_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDig = new SaveFileDialog();
            FileInfo fileInfo;
            bool isNew = true;

            if (File.Exists(zacFile.fullname))
            {
                if (proj_alias == ZAC.PROJ_NAME.PRIRIRO)
                {
                    if (zacFile.subname.ToUpper() == "GAB") isNew = false;
                    else
                    {
                        fileInfo = new FileInfo(zacFile.fullname);
                        isNew = !File.Exists(fileInfo.DirectoryName + "\\" + zacFile.filename + ".GAB");

                        zacFile.fullname = fileInfo.DirectoryName + "\\" + zacFile.filename + ".GAB";
                        zacFile.subname = "GAB";

                        fileInfo = null;
                    }
                }
                else
                {
                    if (zacFile.subname.ToUpper() == "ZAC") isNew = false;
                    else
                    {
                        fileInfo = new FileInfo(zacFile.fullname);
                        isNew = !File.Exists(fileInfo.DirectoryName + "\\" + zacFile.filename + ".ZAC");

                        zacFile.fullname = fileInfo.DirectoryName + "\\" + zacFile.filename + ".ZAC";
                        zacFile.subname = "ZAC";

                        fileInfo = null;
                    }
                }
            }

            // isNew stays true here when zacFile.fullname is not on disk, such as a project never
            // saved.
            if (isNew)
            {
                if (proj_alias == ZAC.PROJ_NAME.PRIRIRO)
                {
                    // The filter text is chosen by comparing the language box's text to the
                    // Portuguese label.
                    if (cbxLanguage.Text == "Português")
                    {
                        fileDig.Filter = "Gerador de Aplicativo Pririro File(*.GAB)|*.GAB";
                    }
                    else
                    {
                        fileDig.Filter = "Generator Application Pririro File(*.GAB)|*.GAB";
                    }
                }
                else
                {
                    fileDig.Filter = "CALVERIO Application File(*.ZAC)|*.ZAC";
                }

                fileInfo = new FileInfo(zacFile.fullname);
                if (proj_alias == ZAC.PROJ_NAME.PRIRIRO)
                {
                    fileDig.FileName = zacFile.filename + ".GAB";
                }
                else
                {
                    fileDig.FileName = zacFile.filename + ".ZAC";
                }
                fileInfo = null;

                // Cancelling leaves zacFile untouched and skips the save entirely.
                if (fileDig.ShowDialog() == DialogResult.Cancel) return;

                zacFile.fullname = fileDig.FileName;
                fileInfo = new FileInfo(fileDig.FileName);

                int idx = -1;
                zacFile.filename = fileInfo.Name;
                // Strips only the last extension: "job.v2.GAB" gives "job.v2". The idx > 0 test
                // keeps a name that merely starts with a dot, such as ".GAB", whole.
                idx = zacFile.filename.LastIndexOf(".");
                if (idx > 0)
                {
                    zacFile.filename = zacFile.filename.Substring(0, idx);
                }

                // The subname is forced to the project's extension even if the user typed another
                // one, so the title and later saves treat the file as GAB or ZAC.
                if (proj_alias == ZAC.PROJ_NAME.PRIRIRO)
                    zacFile.subname = "GAB";
                else
                    zacFile.subname = "ZAC";
                Change_TitleString(zacFile.filename + "." + zacFile.subname);

                fileInfo = null;
                fileDig.Dispose();
                fileDig = null;
            }

            // ZAC_Chenged receives true after writing to disk, whereas every editing handler below
            // passes false.
            zac.SaveZAC_ToFile(zacFile);
            ZAC_Chenged(true);

            Change_TitleString(zacFile.filename + "." + zacFile.subname);
        }

        /// <summary>
        /// Always asks for a new path; unlike Save it never reuses zacFile.fullname. Cancelling
        /// changes nothing, otherwise the name and extension are derived as in Save and the file is
        /// written.
        /// </summary>
        private void tsmFile_SaveAs_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDig = new SaveFileDialog();

            if (proj_alias == ZAC.PROJ_NAME.PRIRIRO)
            {
                if (cbxLanguage.Text == "Português")
                {
                    fileDig.Filter = "Gerador de Aplicativo Pririro File(*.GAB)|*.GAB";
                }
                else
                {
                    fileDig.Filter = "Generator Application Pririro File(*.GAB)|*.GAB";
                }
            }
            else
            {
                fileDig.Filter = "CALVERIO Application File(*.ZAC)|*.ZAC";
            }

            if (fileDig.ShowDialog() != DialogResult.Cancel)
            {
                zacFile.fullname = fileDig.FileName;

                FileInfo fileInfo = new FileInfo(fileDig.FileName);

                int idx = -1;
                zacFile.filename = fileInfo.Name;
                idx = zacFile.filename.LastIndexOf(".");
                if (idx > 0)
                {
                    zacFile.filename = zacFile.filename.Substring(0, idx);
                }

                if (proj_alias == ZAC.PROJ_NAME.PRIRIRO)
                    zacFile.subname = "GAB";
                else
                    zacFile.subname = "ZAC";
                Change_TitleString(zacFile.filename + "." + zacFile.subname);

                // The title is updated before the write, so it already shows the new name.
                zac.SaveZAC_ToFile(zacFile);
                ZAC_Chenged(true);

                fileInfo = null;
            }

            fileDig = null;
        }

        private void tsmFile_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsmTransfer_SendProgram_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each transfer and tool dialog below is shown modally and disposed once it closes; only
        /// some of them are handed zacFile, the language text or encode_type.
        /// </summary>
        private void tsmTransfer_SendApplication_Click(object sender, EventArgs e)
        {
            frmSendApplication frm = new frmSendApplication(zacFile);
            frm.ShowDialog();
            frm.Dispose();
            frm = null;
        }

        private void tsmTransfer_RecvApplication_Click(object sender, EventArgs e)
        {
            frmUploadZAC frm = new frmUploadZAC();
            frm.ShowDialog();
            frm.Dispose();
            frm = null;
        }

        private void tsmTransfer_SendLookup_Click(object sender, EventArgs e)
        {
            frmSendLookup frm = new frmSendLookup();
            frm.ShowDialog();
            frm.Dispose();
            frm = null;
        }

        private void tsmTransfer_DirectlLinkData_Click(object sender, EventArgs e)
        {
            frmDataTransfer frm = new frmDataTransfer(cbxLanguage.Text);
            frm.ShowDialog();
            frm.Dispose();
            frm = null;
        }

        private void tsmTools_Simulator_Click(object sender, EventArgs e)
        {
            frmSimulator frm = new frmSimulator(zacFile, encode_type);
            frm.ShowDialog();
            frm.Dispose();
            frm = null;
        }

        private void tsmHelp_About_Click(object sender, EventArgs e)
        {
            frmAbout frm = new frmAbout();
            frm.ShowDialog();
            frm.Dispose();
            frm = null;
        }

        /// <summary>
        /// The toolbar handlers route to the menu handlers so both entry points share one
        /// behaviour.
        /// </summary>
        private void tspMain_New_Click(object sender, EventArgs e)
        {
            NewZAC_File();
        }

        private void tspMain_Open_Click(object sender, EventArgs e)
        {
            tsmFile_Open_Click(sender, e);
        }

        private void tspMain_Save_Click(object sender, EventArgs e)
        {
            tsmFile_Save_Click(sender, e);
        }

        private void tspMain_Application_Click(object sender, EventArgs e)
        {
            tsmTransfer_SendApplication_Click(sender, e);
        }

        private void tspMain_SendLookup_Click(object sender, EventArgs e)
        {
            tsmTransfer_SendLookup_Click(sender, e);
        }

        private void tspMain_LoadFile_Click(object sender, EventArgs e)
        {
            tsmTransfer_DirectlLinkData_Click(sender, e);
        }

        private void tspMain_About_Click(object sender, EventArgs e)
        {
            tsmHelp_About_Click(sender, e);
        }



        #region "Get_Started"

        private void btnGoto_StartUp_Click(object sender, EventArgs e)
        {
            // Jumps to the first child of the first root node of the main tree; the tree must have
            // that node or the indexer throws.
            tvwMain.SelectedNode = tvwMain.Nodes[0].Nodes[0];
        }

        private void lklMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The clicked link is marked visited first, whatever happens next.
            lklMail.Links[lklMail.Links.IndexOf(e.Link)].Visited = true;

            string target = e.Link.LinkData as string;

            // LinkData only gates the action; the address opened is the E_mail field, passed to
            // the shell as a mailto: URI for the default mail handler.
            if (!string.IsNullOrEmpty(target))
            {
                System.Diagnostics.Process.Start("mailto:" + E_mail);
            }
        }

        private void lklWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lklWebSite.Links[lklWebSite.Links.IndexOf(e.Link)].Visited = true;

            string target = e.Link.LinkData as string;

            if (!string.IsNullOrEmpty(target))
            {
                // As with the mail link, the target comes from the Website field, not from the
                // link's data.
                System.Diagnostics.Process.Start(Website);
            }
        }

        #endregion

        #region "Start Up Prompt"

        /// <summary>
        /// Builds the floating editor for the prompt list. It is a child of lvwPrompt, so the
        /// Location set in lvwPrompt_Click is in the list's own coordinates. It starts at zero size
        /// at the origin and hidden, and is only sized and shown on a click in the user-prompt
        /// column.
        /// </summary>
        private void AddStartupEvents()
        {
            // The wheel handler is attached here in code, and it hides the editor while the rows
            // scroll under it.
            this.lvwPrompt.MouseWheel += new MouseEventHandler(lvwPrompt_MouseWheel);

            txtStartup_UserPrompt = new TextBox();
            txtStartup_UserPrompt.Font = new Font("Verdana", 9F);
            txtStartup_UserPrompt.Size = new Size(0, 0);
            txtStartup_UserPrompt.Location = new Point(0, 0);
            // Under Mono a list's own child is drawn over the rows only when a shown control
            // comes before it in Controls, as the More buttons do in lvwForm.
            lvwPrompt.Controls.Add(new Label { Size = Size.Empty });
            lvwPrompt.Controls.Add(txtStartup_UserPrompt);

            txtStartup_UserPrompt.KeyPress += new KeyPressEventHandler(txtStartup_UserPrompt_KeyPress);
            txtStartup_UserPrompt.KeyDown += new KeyEventHandler(txtStartup_UserPrompt_KeyDown);
            txtStartup_UserPrompt.Leave += new EventHandler(txtStartup_UserPrompt_Leave);
            txtStartup_UserPrompt.Hide();
        }

        /// <summary>
        /// One-time set-up of the prompt page; it must run once, because AddStartupEvents adds the
        /// controls and handlers again on every call.
        /// </summary>
        private void StartUp_Initialize()
        {
            AddStartupEvents();

            ImageList imgList = new ImageList(this.components);
            // The image list's 22-pixel height sets the list's row height; its 1-pixel width keeps
            // any icon column practically invisible.
            imgList.ImageSize = new Size(1, 22);
            imgList.TransparentColor = Color.Transparent;
            lvwPrompt.SmallImageList = imgList;

            lvwPrompt.ColumnWidthChanging += new ColumnWidthChangingEventHandler(LockColumnWidth);

            tvwPrompt.Nodes[0].Expand();
            tvwPrompt.Nodes[0].Nodes[0].Expand();
            tvwPrompt.SelectedNode = tvwPrompt.Nodes[0];
            // Default delimiter mode 1 enables only the first field-delimiter box (see
            // cbxStartup_Delimeter_SelectedIndexChanged).
            cbxStartup_Delimeter.SelectedIndex = 1;

            AddFullASCII(cbxField_Delimiter_1);
            AddFullASCII(cbxField_Delimiter_2);

            // AddFullASCII must fill both boxes before these indices exist. A box's index is the
            // byte later stored in data_delimiter, so index 44 here is stored as 44.
            cbxField_Delimiter_1.SelectedIndex = 44;
            cbxField_Delimiter_2.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows zacFile's start-up section in the controls.
        /// </summary>
        private void LoadStartUp()
        {
            // start_form 0 checks the form option and 1 the menu option; any other value leaves
            // both unchecked.
            rdoStartUp_Form1.Checked = (zacFile.startup.start_form == 0 ? true : false);
            rdoStartUp_Menu1.Checked = (zacFile.startup.start_form == 1 ? true : false);

            // The stored delimiter bytes are used directly as list indices, so each must be a
            // valid index in the boxes AddFullASCII filled.
            cbxField_Delimiter_1.SelectedIndex = zacFile.startup.data_delimiter[0];
            cbxField_Delimiter_2.SelectedIndex = zacFile.startup.data_delimiter[1];

            // The mode is derived from which bytes are nonzero: {44, 0} gives mode 1, {44, 59}
            // gives mode 2, {0, 0} gives mode 0. A nonzero second byte wins even if the first is
            // zero.
            if (zacFile.startup.data_delimiter[1] != 0) cbxStartup_Delimeter.SelectedIndex = 2;
            else if (zacFile.startup.data_delimiter[0] != 0) cbxStartup_Delimeter.SelectedIndex = 1;
            else cbxStartup_Delimeter.SelectedIndex = 0;

            tvwPrompt.SelectedNode = tvwPrompt.Nodes[0];
            tvwPrompt.SelectedNode.Expand();
            tvwPrompt.SelectedNode.Nodes[0].Expand();
        }

        /// <summary>
        /// Fills lvwPrompt with one row per default text of the given prompt group, taken from the
        /// built-in system file. Column 0 is empty, column 1 holds the default and column 2 starts
        /// blank for tvwPrompt_AfterSelect to fill with the file's own text.
        /// </summary>
        private void LoadPrompt_SmallFont(ZAC.ENUM_PROMPT type)
        {
            ZAC.ZACFile promptFile = new ZAC.ZACFile();
            bool isPound9 = false;
            ListViewItem item;
            int idx = 0, tCount = 0;

            // isPound9 becomes true as soon as any lookup entry has at least one field; it changes
            // one default text below.
            for (int i = 0; i < zacFile.lookup.GetLength(0); i++)
            {
                if (zacFile.lookup[i].number_of_field > 0)
                {
                    isPound9 = true;
                    break;
                }
            }

            promptFile.Initialize("system");
            // A fresh ZACFile initialised with "system" is filled from the application resources
            // each call, so defaults never come from the user's file.
            zac.LoadZAC_FromResource(ref promptFile, encode_type, Application.StartupPath, proj_alias);
            lvwPrompt.Items.Clear();

            // Maps each group to its slot in prompt[] and its fixed row count. A group not listed
            // leaves tCount at 0, giving an empty list.
            switch (type)
            {
                case ZAC.ENUM_PROMPT.Main_Menu: idx = 0; tCount = 3; break;
                case ZAC.ENUM_PROMPT.Miscellaneous: idx = 1; tCount = 12; break;
                case ZAC.ENUM_PROMPT.Upload: idx = 2; tCount = 5; break;
                case ZAC.ENUM_PROMPT.Utilities: idx = 3; tCount = 8; break;
                case ZAC.ENUM_PROMPT.Program_Settings: idx = 4; tCount = 9; break;
                case ZAC.ENUM_PROMPT.Delete_Data: idx = 5; tCount = 4; break;
                case ZAC.ENUM_PROMPT.Memory_Power: idx = 6; tCount = 4; break;
                case ZAC.ENUM_PROMPT.Load_Lookup_File: idx = 7; tCount = 7; break;
                case ZAC.ENUM_PROMPT.Upload_Port: idx = 8; tCount = 6; break;
                case ZAC.ENUM_PROMPT.Download_Port: idx = 9; tCount = 6; break;
                case ZAC.ENUM_PROMPT.Baud_Rate: idx = 10; tCount = 5; break;
                case ZAC.ENUM_PROMPT.Backlight: idx = 11; tCount = 4; break;
                case ZAC.ENUM_PROMPT.Data_Deletion: idx = 12; tCount = 5; break;
                case ZAC.ENUM_PROMPT.Entry_Option: idx = 13; tCount = 6; break;
                case ZAC.ENUM_PROMPT.View_Settings: idx = 14; tCount = 8; break;
                case ZAC.ENUM_PROMPT.Mobile_Settings: idx = 15; tCount = 3; break;
                case ZAC.ENUM_PROMPT.Modem: idx = 16; tCount = 4; break;
                case ZAC.ENUM_PROMPT.Confirm: idx = 17; tCount = 4; break;
                case ZAC.ENUM_PROMPT.System_Fault: idx = 18; tCount = 3; break;
                case ZAC.ENUM_PROMPT.Save_Record: idx = 19; tCount = 5; break;
                case ZAC.ENUM_PROMPT.Delete_Record: idx = 20; tCount = 5; break;
                case ZAC.ENUM_PROMPT.Auto_Delete_Data: idx = 21; tCount = 3; break;
                case ZAC.ENUM_PROMPT.Set_Password: idx = 22; tCount = 2; break;
                case ZAC.ENUM_PROMPT.Connection: idx = 23; tCount = 4; break;
                case ZAC.ENUM_PROMPT.Modem_Connection: idx = 24; tCount = 3; break;
                case ZAC.ENUM_PROMPT.Phone_Number_Error_Message: idx = 25; tCount = 4; break;
                case ZAC.ENUM_PROMPT.Data_Error_Message: idx = 26; tCount = 6; break;
                case ZAC.ENUM_PROMPT.Data_Matched_Message: idx = 27; tCount = 2; break;
                case ZAC.ENUM_PROMPT.Download_Lookup_Error_Message: idx = 28; tCount = 11; break;
                case ZAC.ENUM_PROMPT.Others: idx = 29; tCount = 8; break;
                case ZAC.ENUM_PROMPT.Cursor_Mode: idx = 30; tCount = 3; break;
            }

            for (int i = 0; i < tCount; i++)
            {
                string str = "";
                int len = 0;

                // Each stored entry is decoded over its full byte length.
                len = promptFile.startup.prompt[idx].data[i].Length;
                str = Decoder(promptFile.startup.prompt[idx].data[i], 0, len, false);

                // Row 3 of slot 29 (Others) has its first two characters replaced by "9." when a
                // lookup has fields: a default "ab-xyz" becomes "9.-xyz". The default must be at
                // least two characters long, or Substring throws.
                if (idx == 29 && i == 3)
                {
                    if (isPound9) str = "9." + str.Substring(2);
                }

                item = lvwPrompt.Items.Add("");
                item.SubItems.Add(str);
                item.SubItems.Add("");
            }
        }

        /// <summary>
        /// Re-encodes the edited text for the entry at idxPrompt/idxWord. Both indices come from
        /// the current tree and list selection, so idxWord must already be a valid row.
        /// </summary>
        private void ChangePrompt(string text, int length)
        {
            // The new buffer has the same length as the stored entry, so an edit never changes an
            // entry's byte size whatever the text length.
            byte[] prompt = new byte[zacFile.startup.prompt[idxPrompt].data[idxWord].Length];

            lvwPrompt.Items[idxWord].SubItems[2].Text = text;
            Encoder(text, ref prompt, false);

            // Remove-then-insert at the same index swaps in the new array while keeping every
            // other entry's position.
            zacFile.startup.prompt[idxPrompt].data.RemoveAt(idxWord);
            zacFile.startup.prompt[idxPrompt].data.Insert(idxWord, prompt);

            ZAC_Chenged(false);
        }

        /// <summary>
        /// Shows the prompt group whose node was selected. Nodes with no tag are folders and are
        /// ignored; any other tag must parse as an integer or int.Parse throws.
        /// </summary>
        private void tvwPrompt_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag == null || e.Node.Tag.ToString() == "") return;
            int idx = int.Parse(e.Node.Tag.ToString());

            bool isSetting = false;
            int count = 0, i2 = 0;

            // The previous Setting value is saved so a caller that already raised it keeps it
            // raised; only a call that raised it itself lowers it at the end.
            isSetting = Setting;
            if (!isSetting) Setting = true;

            SelectedTreeNode(tvwPrompt, ref nodePrompt);

            idxPrompt = idx;
            // idxWord is reset so no old row index survives into the new group until a row is
            // selected again.
            idxWord = -1;

            // Tags of 1000 and above are not prompt groups and just clear the list.
            if (idx < 1000)
            {
                // Hebrew text reads right to left, so the list and both text columns are mirrored;
                // other encodings restore the default layout.
                if (encode_type == ZAC.ENCODE_TYPE.Hebrew)
                {
                    lvwPrompt.RightToLeft = RightToLeft.Yes;
                    lvwPrompt.Columns[1].TextAlign = HorizontalAlignment.Right;
                    lvwPrompt.Columns[2].TextAlign = HorizontalAlignment.Right;
                }
                else
                {
                    lvwPrompt.RightToLeft = RightToLeft.Inherit;
                    lvwPrompt.Columns[1].TextAlign = HorizontalAlignment.Left;
                    lvwPrompt.Columns[2].TextAlign = HorizontalAlignment.Left;
                }

                // Every user entry is written into an existing row, so the file's list for this
                // group must not be longer than the row count LoadPrompt_SmallFont creates, or
                // Items[i2] throws.
                count = zacFile.startup.prompt[idx].data.Count;
                LoadPrompt_SmallFont((ZAC.ENUM_PROMPT)idx);
                // The editor's length limit comes from FontSize_Small for this slot; the slot
                // number indexes both this table and prompt[].
                txtStartup_UserPrompt.MaxLength = FontSize_Small[idx];

                for (int i = 0; i < count; i++)
                {
                    i2 = i;

                    lvwPrompt.Items[i2].SubItems[2].Text =
                        Decoder(zacFile.startup.prompt[idx].data[i], 0, zacFile.startup.prompt[idx].data[i].Length, false);
                }

                // Selecting the first row raises SelectedIndexChanged, which sets idxWord to 0; a
                // group with no rows would throw here.
                lvwPrompt.Items[0].Selected = true;
            }
            else
            {
                lvwPrompt.Items.Clear();
            }

            if (!isSetting) Setting = false;
        }

        private void lvwPrompt_MouseWheel(object sender, MouseEventArgs e)
        {
            if (selectedItem != null)
            {
                txtStartup_UserPrompt.Hide();
                ReleaseFocus();
            }
        }

        /// <summary>
        /// Selection events also fire when rows are deselected, hence the early return when nothing
        /// is selected.
        /// </summary>
        private void lvwPrompt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwPrompt.Items.Count <= 0 || lvwPrompt.SelectedItems.Count <= 0) return;

            ListViewItem selectedItem = lvwPrompt.SelectedItems[0];

            bool isSetting = false;

            ReleaseFocus();

            isSetting = Setting;
            if (!isSetting) Setting = true;

            if (!isSetting) Setting = false;

            // Stores the new row index in idxWord for ChangePrompt and the click handler.
            SelectedIndex(lvwPrompt, ref idxWord);
        }

        /// <summary>
        /// Only this radio's handler is shown; checking either option changes this radio's state,
        /// and start_form becomes 0 for the form option and 1 otherwise.
        /// </summary>
        private void rdoStartUp_Form1_CheckedChanged(object sender, EventArgs e)
        {
            if (Setting) return;

            ReleaseFocus();

            zacFile.startup.start_form = (byte)(rdoStartUp_Form1.Checked ? 0 : 1);

            ZAC_Chenged(false);
        }

        /// <summary>
        /// Mode 0 disables both delimiter boxes, mode 1 enables the first, mode 2 both. A disabled
        /// box is reset to index 0, so lowering the mode clears the unused delimiter bytes through
        /// the delimiter handler.
        /// </summary>
        private void cbxStartup_Delimeter_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxField_Delimiter_1.Enabled = (cbxStartup_Delimeter.SelectedIndex >= 1 ? true : false);
            cbxField_Delimiter_2.Enabled = (cbxStartup_Delimeter.SelectedIndex >= 2 ? true : false);

            if (!cbxField_Delimiter_1.Enabled) cbxField_Delimiter_1.SelectedIndex = 0;
            if (!cbxField_Delimiter_2.Enabled) cbxField_Delimiter_2.SelectedIndex = 0;
        }

        /// <summary>
        /// Both bytes are rewritten from the two boxes on every change, whichever box raised the
        /// event.
        /// </summary>
        private void cbxField_Delimiter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Setting) return;

            zacFile.startup.data_delimiter[0] = (byte)cbxField_Delimiter_1.SelectedIndex;
            zacFile.startup.data_delimiter[1] = (byte)cbxField_Delimiter_2.SelectedIndex;

            ZAC_Chenged(false);
        }

        /// <summary>
        /// Click carries no coordinates, so the row and x position under the pointer are kept here
        /// for lvwPrompt_Click.
        /// </summary>
        private void lvwPrompt_MouseDown(object sender, MouseEventArgs e)
        {
            selectedItem = lvwPrompt.GetItemAt(e.X, e.Y);
            X_Axis = e.X;
        }

        /// <summary>
        /// Works out which column the saved x falls in by walking the column edges: x1_t is a
        /// column's left edge and x2 its right edge. With widths 30, 200 and 200 and a click at
        /// 250, column 0 spans 0–30 and column 1 spans 30–230, neither matches, and the loop ends
        /// with i = 2 and edges 230–430. A click past the last column, or exactly on an edge, also
        /// ends with the last column.
        /// </summary>
        private void lvwPrompt_Click(object sender, EventArgs e)
        {
            int x2 = lvwPrompt.Columns[0].Width, x1 = X_Axis;
            int i = 0, x1_t = 0;

            for (i = 0; i < lvwPrompt.Columns.Count - 1; i++)
            {
                if (x1 > x1_t && x1 < x2) break;
                x1_t = x2;
                x2 += lvwPrompt.Columns[i + 1].Width;
            }

            if (i < 0) return;

            Setting = true;

            switch (i)
            {
                // Only column 2 opens the editor; clicks in other columns do nothing.
                case 2: // User Prompt
                    // Rows whose default text is gray are read-only.
                        if (lvwPrompt.Items[idxWord].SubItems[1].ForeColor != Color.Gray)
                        {
                            if (encode_type == ZAC.ENCODE_TYPE.Hebrew)
                            {
                                this.txtStartup_UserPrompt.RightToLeft = RightToLeft.Yes;
                            }
                            else
                            {
                                this.txtStartup_UserPrompt.RightToLeft = RightToLeft.No;
                            }
                            // The editor is sized to the column and the row height; adding the
                            // row's Bounds.X shifts it by the list's horizontal scroll.
                            txtStartup_UserPrompt.Size = new Size(x2 - x1_t, selectedItem.Bounds.Bottom - selectedItem.Bounds.Top);
                            txtStartup_UserPrompt.Location = new Point(x1_t + selectedItem.Bounds.X, selectedItem.Bounds.Y);
                            txtStartup_UserPrompt.Text = selectedItem.SubItems[i].Text;
                            txtStartup_UserPrompt.Show();
                            txtStartup_UserPrompt.Focus();
                        }
                    break;
            }

            Setting = false;
        }

        private void txtStartup_UserPrompt_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter and Escape both commit the text; Escape does not discard the edit.
        /// </summary>
        private void txtStartup_UserPrompt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
            {
                // ChangePrompt updates column 2 first, so a Leave event after the editor hides
                // finds the texts equal and does not write a second time.
                ChangePrompt(txtStartup_UserPrompt.Text, txtStartup_UserPrompt.MaxLength);

                txtStartup_UserPrompt.Hide();
                ReleaseFocus();
            }
        }

        /// <summary>
        /// Losing focus commits the text only when it differs from column 2, and only while a row
        /// was under the last mouse-down.
        /// </summary>
        private void txtStartup_UserPrompt_Leave(object sender, EventArgs e)
        {
            if (selectedItem != null)
            {
                if (lvwPrompt.Items[idxWord].SubItems[2].Text != txtStartup_UserPrompt.Text)
                {
                    ChangePrompt(txtStartup_UserPrompt.Text, txtStartup_UserPrompt.MaxLength);
                }

                txtStartup_UserPrompt.Hide();
                ReleaseFocus();
            }
        }

        /// <summary>
        /// Replaces every start-up prompt in zacFile with the prompts of another chosen file; the
        /// rest of zacFile is untouched.
        /// </summary>
        private void btnStartUp_ImportPrompts_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDig = new OpenFileDialog();

            ReleaseFocus();
            fileDig.Filter = "CALVERIO Application File(*.ZAC)|*.ZAC";
            fileDig.Multiselect = false;

            if (fileDig.ShowDialog() != DialogResult.Cancel)
            {
                ZAC.ZACFile importFile = new ZAC.ZACFile();
                importFile.Initialize(fileDig.FileName);

                // importFile is first filled from the built-in resources, then LoadZAC_ToZAC reads
                // the chosen file into the same object.
                zac.LoadZAC_FromResource(ref importFile, encode_type, Application.StartupPath, proj_alias);
                zac.LoadZAC_ToZAC(fileDig.FileName, ref importFile);

                // Each group is emptied and refilled with fresh copies of the byte arrays, so
                // zacFile shares no array with importFile. zacFile needs at least as many groups
                // as the import.
                for (int i = 0; i < importFile.startup.prompt.Length; i++)
                {
                    zacFile.startup.prompt[i].data.Clear();

                    for (int j = 0; j < importFile.startup.prompt[i].data.Count; j++)
                    {
                        byte[] temp = new byte[importFile.startup.prompt[i].data[j].Length];
                        Array.Copy(importFile.startup.prompt[i].data[j], 0, temp, 0, temp.Length);
                        zacFile.startup.prompt[i].data.Add(temp);
                    }
                }

                // Re-running the tree handler on the current node redraws the list from the new
                // data.
                tvwPrompt_AfterSelect(new object(), new TreeViewEventArgs(tvwPrompt.SelectedNode));

                ZAC_Chenged(false);
            }

            fileDig = null;
        }

        /// <summary>
        /// Restores every start-up prompt to the built-in defaults after the user confirms with
        /// Yes; any other answer leaves the prompts unchanged.
        /// </summary>
        private void btnStartUp_ResetPrompts_Click(object sender, EventArgs e)
        {
            ZAC.ZACFile defaultFile = new ZAC.ZACFile();

            ReleaseFocus();

            if (System.Windows.Forms.MessageBox.Show(Message[30] + "\r\n" +
                Message[31], Message[0], System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // Only the resource load fills defaultFile; the path given to Initialize is not read
            // here.
            defaultFile.Initialize(Application.StartupPath + "\\test.agx");

            zac.LoadZAC_FromResource(ref defaultFile, encode_type, Application.StartupPath, proj_alias);

            // Copied group by group exactly as in the import, with fresh byte arrays.
            for (int i = 0; i < defaultFile.startup.prompt.Length; i++)
            {
                zacFile.startup.prompt[i].data.Clear();

                for (int j = 0; j < defaultFile.startup.prompt[i].data.Count; j++)
                {
                    byte[] temp = new byte[defaultFile.startup.prompt[i].data[j].Length];
                    Array.Copy(defaultFile.startup.prompt[i].data[j], 0, temp, 0, temp.Length);
                    zacFile.startup.prompt[i].data.Add(temp);
                }
            }

            tvwPrompt_AfterSelect(new object(), new TreeViewEventArgs(tvwPrompt.SelectedNode));
            ZAC_Chenged(false);
        }
        #endregion

        #region "Setting"

        /// <summary>
        /// Copies zacFile's initial, function-key, security and data-file sections into the
        /// settings controls. Setting is raised for the whole fill so the change handlers do not
        /// write the same values back or call ZAC_Chenged.
        /// </summary>
        private void LoadSetting()
        {
            Setting = true;

            cbxInit_DataDeletion.SelectedIndex = zacFile.initial.Data_Deletion;
            cbxInit_EntryOptions.SelectedIndex = zacFile.initial.Entry_Options;

            // A timeout of 0 selects the press option; any positive value selects the timed option
            // and shows the number.
            rdoInit_StayLCD.Checked = (zacFile.initial.Stay_LCD_ms > 0);
            rdoInit_Press.Checked = (zacFile.initial.Stay_LCD_ms == 0);
            cbxInit_StayLCD.Text = zacFile.initial.Stay_LCD_ms.ToString();

            cbxInit_CursorMode.SelectedIndex = zacFile.initial.Corsor_Mode;
            cbxInit_KeyClick.SelectedIndex = zacFile.initial.Key_Click;
            cbxInit_Backlight.SelectedIndex = zacFile.initial.Backlight;
            cbxInit_Backlight_ms.Text = zacFile.initial.Backlight_Idle.ToString();

            cbxInit_WarningBeep.SelectedIndex = zacFile.initial.Warning_Beep;
            cbxInit_GoodRead.SelectedIndex = zacFile.initial.Good_Read;

            cbxInit_UpInterface.SelectedIndex = zacFile.initial.Upload_Interface;
            cbxInit_DnInterface.SelectedIndex = zacFile.initial.Download_Interface;

            chkFunc.Checked = (zacFile.function_key.enable == 1);
            // There are seven function-key boxes, each showing its stored byte as a list index.
            for (int i = 0; i < 7; i++) cbxFunc[i].SelectedIndex = zacFile.function_key.fn[i];

            // Both passwords are read over their full array lengths.
            txtSecurity_Password.Text = SiftArrayToString(zacFile.security.Password10, 0, zacFile.security.Password10.Length);
            chkSecurity_Settings.Checked = (zacFile.security.Settings == 1);
            chkSecurity_EditData.Checked = (zacFile.security.EditData == 1);
            chkSecurity_DeleteData.Checked = (zacFile.security.DeleteData == 1);
            chkSecurity_SetDateTime.Checked = (zacFile.security.SetDateTime == 1);
            chkSecurity_LoadApplication.Checked = (zacFile.security.LoadApplication == 1);
            chkSecurity_LoadLookup.Checked = (zacFile.security.LoadLookupFile == 1);
            chkSecurity_KeyClick.Checked = (zacFile.security.KeyClick == 1);
            chkSecurity_BarcodeGoodRead.Checked = (zacFile.security.BarcodeGoodRead == 1);
            chkSecurity_MobileLink.Checked = (zacFile.security.MobileLink == 1);
            chkSecurity_UploadPort.Checked = (zacFile.security.UploadPort == 1);
            chkSecurity_DownloadPort.Checked = (zacFile.security.DownloadPort == 1);
            chkSecurity_Baudrate.Checked = (zacFile.security.Baudrate == 1);
            chkSecurity_Backlight.Checked = (zacFile.security.Backlight == 1);
            chkSecurity_DataDeletion.Checked = (zacFile.security.DataDeletion == 1);
            chkSecurity_EntryOption.Checked = (zacFile.security.EntryOptions == 1);
            chkSecurity_WarningBeep.Checked = (zacFile.security.WarningBeep == 1);
            chkSecurity_AllowUpload.Checked = (zacFile.security.AllowUploadAGX == 1);

            txtSecurity_Password5.Text = SiftArrayToString(zacFile.security.Password5, 0, zacFile.security.Password5.Length);

            chkFn_SaveCollect.Checked = (zacFile.save_collect_data == 1);
            // Ten data-file slots, each with an enable flag and a name read from its first 16
            // bytes.
            for (int i = 0; i < 10; i++)
            {
                chkFn[i].Checked = (zacFile.data_file[i].enable == 1);
                txtFn[i].Text = SiftArrayToString(zacFile.data_file[i].filename, 0, 16);
            }

            Setting = false;
        }

        /// <summary>
        /// Gives the initial-settings controls their starting values and fills the two timeout
        /// lists; it adds items each call, so it belongs in one-time start-up.
        /// </summary>
        private void Initial_Initialize()
        {
            cbxInit_DataDeletion.SelectedIndex = 0;
            cbxInit_EntryOptions.SelectedIndex = 1;

            // The list offers 1–99. Typed text is parsed as a byte, so values outside 0–255 or
            // non-numbers are not stored by the timeout option.
            for (int i = 1; i <= 99; i++)
                cbxInit_StayLCD.Items.Add(i.ToString());
            cbxInit_StayLCD.Text = "6";

            cbxInit_KeyClick.SelectedIndex = 2;
            cbxInit_Backlight.SelectedIndex = 0;
            // Backlight idle choices are 1–9, with 2 as the starting text.
            for (int i = 1; i <= 9; i++)
                cbxInit_Backlight_ms.Items.Add(i.ToString());
            cbxInit_Backlight_ms.Text = "2";

            cbxInit_WarningBeep.SelectedIndex = 2;
            cbxInit_GoodRead.SelectedIndex = 1;
        }

        private void tbcSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
        }

        #region "Initial"

        /// <summary>
        /// The enable states are updated before the Setting check, so they also follow values set
        /// by LoadSetting. Index 2 here disables the entry-options box, and the deletion panel is
        /// enabled only when deletion is not 2 and entry options are not 0.
        /// </summary>
        private void cbxInit_DataDeletion_SelectedIndexChanged(object sender, EventArgs e)
        {
            panInit_DataDeletion.Enabled = (cbxInit_DataDeletion.SelectedIndex != 2 && cbxInit_EntryOptions.SelectedIndex != 0);
            cbxInit_EntryOptions.Enabled = !((cbxInit_DataDeletion.SelectedIndex == 2 ? true : false));

            if (Setting) return;

            zacFile.initial.Data_Deletion = (byte)cbxInit_DataDeletion.SelectedIndex;

            ZAC_Chenged(false);
        }

        private void cbxInit_EntryOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same panel rule as the data-deletion handler, so either box can switch the panel.
            panInit_DataDeletion.Enabled = (cbxInit_DataDeletion.SelectedIndex != 2 && cbxInit_EntryOptions.SelectedIndex != 0);

            if (Setting) return;

            zacFile.initial.Entry_Options = (byte)cbxInit_EntryOptions.SelectedIndex;

            ZAC_Chenged(false);
        }

        /// <summary>
        /// Runs when either LCD option changes, since checking one unchecks the other.
        /// </summary>
        private void rdoInit_StayLCD_CheckedChanged(object sender, EventArgs e)
        {
            cbxInit_StayLCD.Enabled = rdoInit_StayLCD.Checked;

            ReleaseFocus();

            if (Setting) return;

            byte temp = 0;
            // With the timed option, text that does not parse as a byte (such as "300" or "abc")
            // stores nothing. With the press option temp stays 0, and that 0 is what LoadSetting
            // reads back as press mode.
            if (rdoInit_StayLCD.Checked && !byte.TryParse(cbxInit_StayLCD.Text, out temp)) return;
            zacFile.initial.Stay_LCD_ms = temp;

            ZAC_Chenged(false);
        }

        private void cbxInit_StayLCD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Setting) return;

            // Fires only on a pick from the list, whose items are 1–99 and always parse; typed
            // text goes through the radio handler instead.
            zacFile.initial.Stay_LCD_ms = byte.Parse(cbxInit_StayLCD.Text);

            ZAC_Chenged(false);
        }

        private void cbxInit_KeyClick_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Setting) return;

            // Like the other combo handlers, this stores the selected index itself as the byte
            // value.
            zacFile.initial.Key_Click = (byte)cbxInit_KeyClick.SelectedIndex;

            ZAC_Chenged(false);
        }

        private void cbxInit_UpInterface_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Setting) return;

            zacFile.initial.Upload_Interface = (byte)cbxInit_UpInterface.SelectedIndex;

            ZAC_Chenged(false);
        }

        private void cbxInit_DnInterface_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Setting) return;

            zacFile.initial.Download_Interface = (byte)cbxInit_DnInterface.SelectedIndex;

            ZAC_Chenged(false);
        }

        private void cbxInit_Backlight_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Setting) return;

            zacFile.initial.Backlight = (byte)cbxInit_Backlight.SelectedIndex;

            ZAC_Chenged(false);
        }
        #endregion
        #endregion
    }
}
