/*
 * Edits the output settings of one item (form index, line index) inside a ZACFile. Load copies the
 * item's byte flags, length, alignment and prefix/suffix bytes into the controls, then clears
 * StartUp. From then on, every control handler calls WriteFormItem, which writes all settings back
 * into the item and sets frmMain.ZAC_SaveFile to false. The checkbox handlers also cascade
 * enabling: "save field data" gates the fixed, prefix and suffix boxes, and "fixed data length"
 * gates the length and align lists. Prefix and suffix text is converted between ASCII byte buffers
 * and strings by ArrayToPrompting and StrToByteArray.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using static RenraTro.ZAC;
namespace RenraTro
{
    public class frmLookup : Form {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Load reads from, and WriteFormItem writes into, form[idxForm].item[idxFormItem] of this
        /// object.
        /// </summary>
        private ZACFile zacFile;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every field control starts disabled except "save field data". Load then checks boxes
        /// from the item data, and the CheckedChanged handlers enable the matching inputs.
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLookup));
            this.lblLine = new System.Windows.Forms.Label();
            this.lblForm = new System.Windows.Forms.Label();
            this.gbxFrom_Field = new System.Windows.Forms.GroupBox();
            this.chkForm_Suffix = new System.Windows.Forms.CheckBox();
            this.chkForm_Prefix = new System.Windows.Forms.CheckBox();
            this.txtForm_Suffix = new System.Windows.Forms.TextBox();
            this.txtForm_Prefix = new System.Windows.Forms.TextBox();
            this.cbxForm_Align = new System.Windows.Forms.ComboBox();
            this.cbxForm_Fixed = new System.Windows.Forms.ComboBox();
            this.chkForm_Fixed = new System.Windows.Forms.CheckBox();
            this.chkForm_SaveField = new System.Windows.Forms.CheckBox();
            this.gbxFrom_Field.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.AutoSize = true;
            this.lblLine.Location = new System.Drawing.Point(200, 15);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(45, 16);
            this.lblLine.TabIndex = 36;
            this.lblLine.Text = "Line :";
            // 
            // lblForm
            // 
            this.lblForm.AutoSize = true;
            this.lblForm.Location = new System.Drawing.Point(20, 15);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new System.Drawing.Size(51, 16);
            this.lblForm.TabIndex = 35;
            this.lblForm.Text = "Form :";
            // 
            // gbxFrom_Field
            // 
            this.gbxFrom_Field.Controls.Add(this.chkForm_Suffix);
            this.gbxFrom_Field.Controls.Add(this.chkForm_Prefix);
            this.gbxFrom_Field.Controls.Add(this.txtForm_Suffix);
            this.gbxFrom_Field.Controls.Add(this.txtForm_Prefix);
            this.gbxFrom_Field.Controls.Add(this.cbxForm_Align);
            this.gbxFrom_Field.Controls.Add(this.cbxForm_Fixed);
            this.gbxFrom_Field.Controls.Add(this.chkForm_Fixed);
            this.gbxFrom_Field.Controls.Add(this.chkForm_SaveField);
            this.gbxFrom_Field.Location = new System.Drawing.Point(13, 43);
            this.gbxFrom_Field.Name = "gbxFrom_Field";
            this.gbxFrom_Field.Size = new System.Drawing.Size(616, 149);
            this.gbxFrom_Field.TabIndex = 37;
            this.gbxFrom_Field.TabStop = false;
            this.gbxFrom_Field.Tag = "Field Data";
            this.gbxFrom_Field.Text = "Field Data";
            // 
            // chkForm_Suffix
            // 
            this.chkForm_Suffix.Enabled = false;
            this.chkForm_Suffix.Location = new System.Drawing.Point(18, 112);
            this.chkForm_Suffix.Name = "chkForm_Suffix";
            this.chkForm_Suffix.Size = new System.Drawing.Size(200, 20);
            this.chkForm_Suffix.TabIndex = 14;
            this.chkForm_Suffix.Tag = "add suffix code";
            this.chkForm_Suffix.Text = "add suffix code";
            this.chkForm_Suffix.UseVisualStyleBackColor = true;
            this.chkForm_Suffix.CheckedChanged += new System.EventHandler(this.chkForm_Suffix_CheckedChanged);
            // 
            // chkForm_Prefix
            // 
            this.chkForm_Prefix.Enabled = false;
            this.chkForm_Prefix.Location = new System.Drawing.Point(18, 85);
            this.chkForm_Prefix.Name = "chkForm_Prefix";
            this.chkForm_Prefix.Size = new System.Drawing.Size(200, 20);
            this.chkForm_Prefix.TabIndex = 13;
            this.chkForm_Prefix.Tag = "add prefix code";
            this.chkForm_Prefix.Text = "add prefix code";
            this.chkForm_Prefix.UseVisualStyleBackColor = true;
            this.chkForm_Prefix.CheckedChanged += new System.EventHandler(this.chkForm_Prefix_CheckedChanged);
            // 
            // txtForm_Suffix
            // 
            this.txtForm_Suffix.Enabled = false;
            this.txtForm_Suffix.Location = new System.Drawing.Point(222, 109);
            this.txtForm_Suffix.MaxLength = 10;
            this.txtForm_Suffix.Name = "txtForm_Suffix";
            this.txtForm_Suffix.Size = new System.Drawing.Size(379, 23);
            this.txtForm_Suffix.TabIndex = 8;
            this.txtForm_Suffix.TextChanged += new System.EventHandler(this.txtForm_Suffix_TextChanged);
            this.txtForm_Suffix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
            // 
            // txtForm_Prefix
            // 
            this.txtForm_Prefix.Enabled = false;
            this.txtForm_Prefix.Location = new System.Drawing.Point(222, 82);
            this.txtForm_Prefix.MaxLength = 10;
            this.txtForm_Prefix.Name = "txtForm_Prefix";
            this.txtForm_Prefix.Size = new System.Drawing.Size(379, 23);
            this.txtForm_Prefix.TabIndex = 6;
            this.txtForm_Prefix.TextChanged += new System.EventHandler(this.txtForm_Prefix_TextChanged);
            this.txtForm_Prefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
            // 
            // cbxForm_Align
            // 
            this.cbxForm_Align.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxForm_Align.Enabled = false;
            this.cbxForm_Align.FormattingEnabled = true;
            this.cbxForm_Align.Items.AddRange(new object[] {
            "Left aligned ( padded with space )",
            "Right aligned ( filled with space )",
            "Left aligned ( padded with 0 )",
            "Right aligned ( filled with 0 )"});
            this.cbxForm_Align.Location = new System.Drawing.Point(287, 55);
            this.cbxForm_Align.Name = "cbxForm_Align";
            this.cbxForm_Align.Size = new System.Drawing.Size(314, 24);
            this.cbxForm_Align.TabIndex = 2;
            this.cbxForm_Align.SelectedIndexChanged += new System.EventHandler(this.cbxForm_Align_SelectedIndexChanged);
            // 
            // cbxForm_Fixed
            // 
            this.cbxForm_Fixed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxForm_Fixed.Enabled = false;
            this.cbxForm_Fixed.FormattingEnabled = true;
            this.cbxForm_Fixed.Location = new System.Drawing.Point(222, 55);
            this.cbxForm_Fixed.Name = "cbxForm_Fixed";
            this.cbxForm_Fixed.Size = new System.Drawing.Size(61, 24);
            this.cbxForm_Fixed.TabIndex = 1;
            this.cbxForm_Fixed.SelectedIndexChanged += new System.EventHandler(this.cbxForm_Fixed_SelectedIndexChanged);
            // 
            // chkForm_Fixed
            // 
            this.chkForm_Fixed.Enabled = false;
            this.chkForm_Fixed.Location = new System.Drawing.Point(18, 57);
            this.chkForm_Fixed.Name = "chkForm_Fixed";
            this.chkForm_Fixed.Size = new System.Drawing.Size(200, 20);
            this.chkForm_Fixed.TabIndex = 11;
            this.chkForm_Fixed.Tag = "fixed data length";
            this.chkForm_Fixed.Text = "fixed data length";
            this.chkForm_Fixed.UseVisualStyleBackColor = true;
            this.chkForm_Fixed.CheckedChanged += new System.EventHandler(this.chkForm_Fixed_CheckedChanged);
            // 
            // chkForm_SaveField
            // 
            this.chkForm_SaveField.Location = new System.Drawing.Point(18, 29);
            this.chkForm_SaveField.Name = "chkForm_SaveField";
            this.chkForm_SaveField.Size = new System.Drawing.Size(200, 20);
            this.chkForm_SaveField.TabIndex = 15;
            this.chkForm_SaveField.Tag = "save field data";
            this.chkForm_SaveField.Text = "save field data";
            this.chkForm_SaveField.UseVisualStyleBackColor = true;
            this.chkForm_SaveField.CheckedChanged += new System.EventHandler(this.chkForm_SaveField_CheckedChanged);
            // 
            // frmLookup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 208);
            this.Controls.Add(this.gbxFrom_Field);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.lblForm);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLookup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Properties";
            this.Text = "Properties";
            this.Load += new System.EventHandler(this.frmLookupMore_Load);
            this.gbxFrom_Field.ResumeLayout(false);
            this.gbxFrom_Field.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Load compares this with "Português" to choose the Portuguese label and alignment texts.
        /// </summary>
        string language = "";
        public frmLookup()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The indexes are zero-based. Load indexes zacFile with them and shows each plus one in
        /// the labels.
        /// </summary>
        public frmLookup(ZACFile zFile, int idx, int line, string lang) {
            idxForm = idx;
            idxFormItem = line;
            zacFile = zFile;
            language = lang;
            InitializeComponent();
        }

        /// <summary>
        /// While true, the handlers only update Enabled states and return before WriteFormItem.
        /// Without this, checking SaveField during Load would write while cbxForm_Fixed.Text is
        /// still empty, and Byte.Parse("") would throw.
        /// </summary>
        Boolean StartUp = true;
        int idxForm = -1;
        int idxFormItem = -1;

        private void frmLookupMore_Load(object sender, EventArgs e) {
            Int32 i = 0;
            String[] lang = { " " };
            frmMain.LanguageSetting(this);
            // Data Treatment
            ////////////////////////////////////////////////
            chkForm_SaveField.Checked = zacFile.form[idxForm].item[idxFormItem].init_value_enable == 1 ? true : false;
            // A flag byte of 1 checks the box and any other value leaves it unchecked. Setting
            // Checked to true fires the handler that enables the dependent controls.
            chkForm_Fixed.Checked = zacFile.form[idxForm].item[idxFormItem].fix_data_enable == 1 ? true : false;
            cbxForm_Fixed.Items.Clear();
            // The list holds 0 to 255, one entry per byte value, so the text later parsed by
            // Byte.Parse always fits in a byte.
            for (i = 0; i < 256; i++)
            {
                cbxForm_Fixed.Items.Add(i.ToString());
            }
            cbxForm_Fixed.Text = zacFile.form[idxForm].item[idxFormItem].fix_data_length.ToString();
            // aligns must be 0 to 3 to match the four entries; any other value makes SelectedIndex
            // throw ArgumentOutOfRangeException.
            cbxForm_Align.SelectedIndex = zacFile.form[idxForm].item[idxFormItem].aligns;
            chkForm_Prefix.Checked = zacFile.form[idxForm].item[idxFormItem].add_prefix_enable == 1 ? true : false;
            // Reads at most 10 bytes, matching the text boxes' MaxLength of 10.
            txtForm_Prefix.Text = ArrayToPrompting(zacFile.form[idxForm].item[idxFormItem].add_prefix_code, 0, 10);
            chkForm_Suffix.Checked = zacFile.form[idxForm].item[idxFormItem].add_suffix_enable == 1 ? true : false;
            txtForm_Suffix.Text = ArrayToPrompting(zacFile.form[idxForm].item[idxFormItem].add_suffix_code, 0, 10);
            // The Portuguese texts are used only when both the project alias and the language
            // match.
            if (frmMain.proj_alias == PROJ_NAME.PRIRIRO && this.language == "Português") {
                lblForm.Text = "Formulário : " + (this.idxForm + 1).ToString();
                lblLine.Text = "Linha : " + (this.idxFormItem + 1).ToString();
                lang = new String[4] { "Alinhado à esq. (completando com espaço)",
                                      "Alinhado à dir. (com espaços a esquerda)",
                                      "Alinhado à esq. (completando com zeros)",
                                      "Alinhado à dir. (com zeros a esquerda)"};
            } else {
                lblForm.Text = "Form : " + (this.idxForm + 1).ToString();
                lblLine.Text = "Line : " + (this.idxFormItem + 1).ToString();
                lang = new String[4] { "Left aligned ( padded with space )",
                                       "Right aligned ( filled with space )",
                                       "Left aligned ( padded with 0 )",
                                       "Right aligned ( filled with 0 )" };
            }
            // Overwrites the four designer items in place, so the count and the aligns indexes
            // stay the same.
            for (i = 0; i < lang.Length; i++)
            {
                this.cbxForm_Align.Items[(int)i] = lang[i];
            }
            // Cleared only after every control holds the item's values, so later edits write a
            // complete set.
            StartUp = false;
            Show();
            ReleaseFocus();
        }
        /// <summary>
        /// Unchecking also unchecks Fixed, Prefix and Suffix. Each of those fires its own handler,
        /// which disables its input and writes, and then this handler writes once more.
        /// </summary>
        private void chkForm_SaveField_CheckedChanged(object sender, EventArgs e) {
            ReleaseFocus();
            if (chkForm_SaveField.Checked == false) chkForm_Fixed.Checked = false;
            chkForm_Fixed.Enabled = chkForm_SaveField.Checked;
            if (chkForm_SaveField.Checked == false) chkForm_Prefix.Checked = false;
            chkForm_Prefix.Enabled = chkForm_SaveField.Checked;
            if (chkForm_SaveField.Checked == false) chkForm_Suffix.Checked = false;
            chkForm_Suffix.Enabled = chkForm_SaveField.Checked;
            if (StartUp == true) return;
            WriteFormItem();
        }
        private void chkForm_Fixed_CheckedChanged(object sender, EventArgs e) {
            ReleaseFocus();
            cbxForm_Fixed.Enabled = chkForm_Fixed.Checked;
            cbxForm_Align.Enabled = chkForm_Fixed.Checked;
            if (StartUp == true) return;
            WriteFormItem();
        }
        private void chkForm_Prefix_CheckedChanged(object sender, EventArgs e) {
            ReleaseFocus();
            txtForm_Prefix.Enabled = chkForm_Prefix.Checked;
            if (StartUp == true) return;
            WriteFormItem();
        }
        private void chkForm_Suffix_CheckedChanged(object sender, EventArgs e) {
            ReleaseFocus();
            txtForm_Suffix.Enabled = chkForm_Suffix.Checked;
            if (StartUp == true) return;
            WriteFormItem();
        }

        /// <summary>
        /// Each value change after Load rewrites the whole item, not just this field.
        /// </summary>
        private void cbxForm_Fixed_SelectedIndexChanged(object sender, EventArgs e) {
            if (StartUp == true) return;
            WriteFormItem();
        }
        private void cbxForm_Align_SelectedIndexChanged(object sender, EventArgs e) {
            if (StartUp == true) return;
            WriteFormItem();
        }
        private void txtForm_Prefix_TextChanged(object sender, EventArgs e) {
            if (StartUp == true) return;
            WriteFormItem();
        }
        private void txtForm_Suffix_TextChanged(object sender, EventArgs e) {
            if (StartUp == true) return;
            WriteFormItem();
        }

        void Name_KeyPress(object sender, KeyPressEventArgs e) {
            Char c = e.KeyChar;
            if (c == '\b' || (c >= '!' && c <= '~'))  // " backspace & alphabat "
            {
                return;
            }
            e.Handled = true;
        }
        /// <summary>
        /// A lowercase hex letter is turned to uppercase by subtracting 32; for example 'b' (98)
        /// becomes 'B' (66). Any key other than backspace or a hex digit is swallowed by setting
        /// Handled.
        /// </summary>
        void Hex_KeyPress(object sender, KeyPressEventArgs e) {
            Char c = e.KeyChar;
            if (c == '\b' || (c >= '0' && c <= '9') || (c >= 'A' && c <= 'F') || (c >= 'a' && c <= 'f')) { // " 0 - 9  A - F " 
                if ((Char)c >= 'a' && (Char)c <= 'f') {
                    e.KeyChar = (Char)(e.KeyChar - 32);		// make upper string
                    return;
                } else {
                    return;
                }
            }
            e.Handled = true;
        }
        void Num_KeyPress(object sender, KeyPressEventArgs e) {
            Char c = e.KeyChar;

            if (c == '\b' || (c >= '0' && c <= '9')) { // " backspace & 0 - 9 " 
                return;
            }
            e.Handled = true;
        }
        /// <summary>
        /// Lets through backspace and printable ASCII from space to '~'. These are the same bytes
        /// ArrayToPrompting reads back, so typed prefix and suffix text survives a reload.
        /// </summary>
        void AllKey_KeyPress(object sender, KeyPressEventArgs e) {
            Char c = e.KeyChar;
            if (c == '\b' || (c >= ' ' && c <= '~')) { // " backspace & all code " 
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Sets data[offset] up to data[length - 1]; the only caller passes offset 0 and the full
        /// array length.
        /// </summary>
        void memset(ref byte[] data, byte value, Int32 offset, Int32 length) {
            for (int i = offset; i < length; i++)
            {
                data[i] = value;
            }
        }
        /// <summary>
        /// Stops at the first byte outside 0x20 to 0x7E, so zero padding is dropped; for example,
        /// bytes 41 42 00 ... give "AB".
        /// </summary>
        string ArrayToPrompting(byte[] data, Int32 offset, Int32 length) {
            String str = "";
            for (Int32 i = offset; i < offset + length; i++)
            {
                if (data[i] < 0x20 || data[i] > 0x7e) break;	// " No Prompt "
                str += ((char)data[i]).ToString();
            }
            return str;
        }
        /// <summary>
        /// Zeroes the whole buffer first, so a shorter string leaves a zero tail: "ABC" in a
        /// 10-byte buffer becomes 41 42 43 followed by seven zeros. A longer string is cut to the
        /// buffer length.
        /// </summary>
        void StrToByteArray(string str, ref byte[] data) {
            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] data_ = encoding.GetBytes(str);
            memset(ref data, 0x00, 0, data.Length);
            if (data_.Length > data.Length) {
                Array.Copy(data_, 0, data, 0, data.Length);	// " format length "
            } else {
                Array.Copy(data_, 0, data, 0, data_.Length);
            }
        }
        /// <summary>
        /// Moves focus to the label.
        /// </summary>
        private void ReleaseFocus() {
            this.lblForm.Focus();
        }

        /// <summary>
        /// Writes every setting from the controls, whichever control changed.
        /// </summary>
        private void WriteFormItem() {
            zacFile.form[idxForm].item[idxFormItem].init_value_enable = chkForm_SaveField.Checked ? (byte)0x01 : (byte)0x00;
            zacFile.form[idxForm].item[idxFormItem].fix_data_enable = chkForm_Fixed.Checked ? (byte)0x01 : (byte)0x00;
            // cbxForm_Fixed holds 0 to 255 after Load, so the parse fits a byte.
            zacFile.form[idxForm].item[idxFormItem].fix_data_length = Byte.Parse(cbxForm_Fixed.Text);
            zacFile.form[idxForm].item[idxFormItem].aligns = (byte)cbxForm_Align.SelectedIndex;
            zacFile.form[idxForm].item[idxFormItem].add_prefix_enable = chkForm_Prefix.Checked ? (byte)0x01 : (byte)0x00;
            StrToByteArray(txtForm_Prefix.Text, ref zacFile.form[idxForm].item[idxFormItem].add_prefix_code);
            zacFile.form[idxForm].item[idxFormItem].add_suffix_enable = chkForm_Suffix.Checked ? (byte)0x01 : (byte)0x00;
            StrToByteArray(txtForm_Suffix.Text, ref zacFile.form[idxForm].item[idxFormItem].add_suffix_code);
            // Clears frmMain.ZAC_SaveFile after each write to the item.
            frmMain.ZAC_SaveFile = false;
        }

        private Label lblLine;
        private Label lblForm;
        private GroupBox gbxFrom_Field;
        private CheckBox chkForm_Suffix;
        private CheckBox chkForm_Prefix;
        private TextBox txtForm_Suffix;
        private TextBox txtForm_Prefix;
        private ComboBox cbxForm_Align;
        private ComboBox cbxForm_Fixed;
        private CheckBox chkForm_Fixed;
        private CheckBox chkForm_SaveField;
    }
}
