/*
 * Edits the detail settings of one line of one form held in a shared ZAC.ZACFile. The
 * four-argument constructor stores the file, the zero-based form and line indexes and the language
 * name. frmMore_Load copies the item's fields into the controls, translates a few labels and shows
 * either the accumulator group or the barcode group depending on data_type. While StartUp is true
 * the change handlers only update which controls are enabled. After loading, every change handler
 * calls WriteFormItem, which writes all controls back into the same item object and sets
 * frmMain.ZAC_SaveFile to false, so edits take effect at once with no OK or Cancel step.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace RenraTro
{
	/// <summary>
	/// Description of frmMore.
	/// </summary>
	public class frmMore : Form
	{
		#region Local Variable
		
		/// <summary>
		/// Shared with the caller; every read and write goes through
		/// zacFile.form[idxForm].item[idxFormItem], so the caller sees changes without anything
		/// being copied back.
		/// </summary>
		ZAC.ZACFile zacFile;
		IContainer components;
		GroupBox gbxFrom_Field;
		ComboBox cbxForm_Align;
		ComboBox cbxForm_Fixed;
		TextBox txtForm_Initial;
		TextBox txtForm_Mask;
		TextBox txtForm_Suffix;
		TextBox txtForm_Prefix;
		CheckBox chkForm_Fixed;
		GroupBox gbxFrom_Barcode;
		CheckBox chkForm_Suffix;
		CheckBox chkForm_Prefix;
		CheckBox chkForm_Initial;
		CheckBox chkForm_Mask;
		CheckBox chkForm_Read;
		ComboBox cbxForm_CDV;
		CheckBox chkForm_CDV;
		CheckBox chkForm_Leading;
		TextBox txtForm_Leading;
		ComboBox cbxForm_Length;
		Label lblForm_Length;
		ComboBox cbxForm_Start;
		Label lblForm_Start;
		ComboBox cbxForm_Enter;
		Label lblForm_Enter;
		ImageList imlMain;
		Label lblForm;
		Label lblLine;
		GroupBox gbxAccumulator;
		NumericUpDown nudAcc_Base;
		Label lblAcc_Base;
		NumericUpDown nudAcc_Number;
		Label lblAcc_Number;
		CheckBox chkAcc_SaveField;
		
		// Language
		String language = "";
		
		// Startup flag
		bool StartUp = true;
		
		/// <summary>
		/// Zero-based indexes, set only by the four-argument constructor; the labels show them plus
		/// one, so index 0 appears as "Form : 1".
		/// </summary>
		int idxForm = -1;
		int idxFormItem = -1;
		Button btnComparisonOS;
		CheckBox chkForm_Compare;
		#endregion
		#region Private Method
		
		// No parameter constructor
		public frmMore()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
		}
		
		/// <summary>
		/// The fields are assigned before InitializeComponent, and frmMore_Load reads them later
		/// when the form is shown.
		/// </summary>
		public frmMore(ZAC.ZACFile zFile, int idx, int line, string lang)
		{
			
			idxForm = idx;
			idxFormItem = line;
			zacFile = zFile;
			language = lang;
			
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
			
		}
		
		/// <summary>
		/// Controls are filled while StartUp is still true, so the change events raised by setting
		/// Checked, Text or SelectedIndex do not call WriteFormItem. A CheckedChanged handler still
		/// runs its Enabled update before returning early, and that is how dependent controls
		/// become enabled for items that are switched on. A box set to false stays unchecked,
		/// raises no event and keeps the disabled state set in the designer.
		/// </summary>
		void frmMore_Load(object sender, EventArgs e)
		{
			String[] align_str = {};
			int loop = 0;
			
			// Language
			frmMain.LanguageSetting(this);
			
			////////////////
			// Field Data //
			////////////////
			
			// Fixed Data Length Enable
			chkForm_Fixed.Checked = (zacFile.form[idxForm].item[idxFormItem].fix_data_enable == 1);
			// Only data types 2 and 3 offer Compare. For any other type the box stays unchecked,
			// so a later WriteFormItem stores Compare as 0.
			if(zacFile.form[idxForm].item[idxFormItem].data_type == 2 || zacFile.form[idxForm].item[idxFormItem].data_type == 3){
				chkForm_Compare.Enabled = true;
				chkForm_Compare.Checked = zacFile.form[idxForm].item[idxFormItem].Compare == 1;
			}else{
				chkForm_Compare.Enabled = false;
			}
			
			// Fixed Data Length
			cbxForm_Fixed.Items.Clear();
			// Items 0 to 255 cover the whole byte range, so byte.Parse in WriteFormItem always
			// succeeds on a listed entry. Setting Text on a DropDownList combo selects the entry
			// that matches it.
			for(loop=0; loop<256; loop++)
			{
				cbxForm_Fixed.Items.Add(loop.ToString());
			}
			cbxForm_Fixed.Text = zacFile.form[idxForm].item[idxFormItem].fix_data_length.ToString();
			
			// Align
			cbxForm_Align.SelectedIndex = zacFile.form[idxForm].item[idxFormItem].aligns;
			
			// Initial Value Enable
			chkForm_Initial.Checked = (zacFile.form[idxForm].item[idxFormItem].init_value_enable == 1);
			
			// Initial Value
			txtForm_Initial.Text = ArrayToPrompting(zacFile.form[idxForm].item[idxFormItem].init_value, 0, 10);
			
			// Add Prefix Enable
			chkForm_Prefix.Checked = (zacFile.form[idxForm].item[idxFormItem].add_prefix_enable == 1);
			
			// Prefix
			txtForm_Prefix.Text = ArrayToPrompting(zacFile.form[idxForm].item[idxFormItem].add_prefix_code, 0, 10);
			
			// Add Suffix Enable
			chkForm_Suffix.Checked = (zacFile.form[idxForm].item[idxFormItem].add_suffix_enable == 1);
			
			// Suffix
			txtForm_Suffix.Text = ArrayToPrompting(zacFile.form[idxForm].item[idxFormItem].add_suffix_code, 0, 10);
			
			// Input Mask
			chkForm_Mask.Checked = (zacFile.form[idxForm].item[idxFormItem].input_mask != 0);
			// A stored input_mask of 0 means no mask, and the box then holds a single NUL
			// character.
			txtForm_Mask.Text = ((char)zacFile.form[idxForm].item[idxFormItem].input_mask).ToString();
			
			///////////////////
			// Barcode Input //
			///////////////////
			
			// Read Partial Barcode
			chkForm_Read.Checked = (zacFile.form[idxForm].item[idxFormItem].read_partial_barcode == 1);
			
			// Start Position
			cbxForm_Start.Items.Clear();
			// Start positions are offered from 1 to 80.
			for(loop=1; loop<81; loop++)
			{
				cbxForm_Start.Items.Add(loop.ToString());
			}
			// When partial reading is off, the start is shown as 1 whatever value is stored, and
			// the next WriteFormItem stores that 1.
			if(zacFile.form[idxForm].item[idxFormItem].read_partial_barcode == 0)
			{
				cbxForm_Start.Text = "1";
			}else{
				cbxForm_Start.Text = zacFile.form[idxForm].item[idxFormItem].start_position.ToString();
			}
			
			// Maximum Length
			cbxForm_Length.Items.Clear();
			for(loop=1; loop<81; loop++)
			{
				cbxForm_Length.Items.Add(loop.ToString());
			}
			cbxForm_Length.Text = zacFile.form[idxForm].item[idxFormItem].max_length.ToString();
			
			// Leading Code Enable
			chkForm_Leading.Checked = (zacFile.form[idxForm].item[idxFormItem].check_leading_enable == 1);
			
			// Leading Code
			txtForm_Leading.Text = ArrayToPrompting(zacFile.form[idxForm].item[idxFormItem].check_leading_code, 0, 6);
			
			// Check Diget Verification
			chkForm_CDV.Checked = (zacFile.form[idxForm].item[idxFormItem].cdv != 0);
			// A cdv of 0 means off, and values 1 to 8 map to combo indexes 0 to 7; for example cdv
			// 5 selects index 4. When cdv is 0, index 0 is shown but the checkbox is left
			// unchecked.
			cbxForm_CDV.SelectedIndex = (zacFile.form[idxForm].item[idxFormItem].cdv == 0) ? 0 : zacFile.form[idxForm].item[idxFormItem].cdv - 1;
			
			// Auto ENTER
			cbxForm_Enter.SelectedIndex = zacFile.form[idxForm].item[idxFormItem].auto_enter;
			
			//-------------------------
			
			// Window Size
			if(zacFile.form[idxForm].item[idxFormItem].data_type == 32){ // Accumulator.
				// The accumulator group is 95 pixels tall and the barcode group 185. Both sit at
				// the same location, so the window is shortened when the smaller group is the one
				// shown.
				this.Height = 370;
			}else{
				this.Height = 460;
			}
			
			// Display Field
			if(zacFile.form[idxForm].item[idxFormItem].data_type == 32){ // Accumulator.
				gbxAccumulator.Visible = true;
				gbxFrom_Barcode.Visible = false;
			}else{
				gbxAccumulator.Visible = false;
				gbxFrom_Barcode.Visible = true;
			}
			
			/////////////////////
			// Accumulator Tab //
			/////////////////////
			
			// numeric up down
			nudAcc_Base.Maximum = int.MaxValue;
			// NumericUpDown throws if Value is set outside Minimum and Maximum, so the range is
			// widened to the full int range before the stored acc values are assigned below.
			nudAcc_Base.Minimum = int.MinValue;
			nudAcc_Number.Maximum = int.MaxValue;
			nudAcc_Number.Minimum = int.MinValue;
			
			// Accumulator Base
			nudAcc_Base.Value = zacFile.form[idxForm].item[idxFormItem].acc_base;
			
			// Accumulator Number
			nudAcc_Number.Value = zacFile.form[idxForm].item[idxFormItem].acc_number;
			
			// Save Field Data
			chkAcc_SaveField.Checked = (zacFile.form[idxForm].item[idxFormItem].acc_save_field != 0);
			
			//-------------------------
			if(frmMain.proj_alias == ZAC.PROJ_NAME.PRIRIRO && language == "Português"){
				
				// Form & Line
				lblForm.Text = "Formulário : " + ( idxForm + 1 ).ToString();
				// The Portuguese texts are used only when the project alias is PRIRIRO and the
				// language string matches exactly; every other case uses English. Only item 0 of
				// the Auto ENTER list is translated.
				lblLine.Text = "Linha : " + ( idxFormItem + 1 ).ToString();
				
				// Auto ENTER
				cbxForm_Enter.Items[0] = "Não";
				
				// Align
				{
					String[] str = {
						"Alinhado à esq. (completando com espaço)",
						"Alinhado à dir. (com espaços a esquerda)",
						"Alinhado à esq. (completando com zeros)",
						"Alinhado à dir. (com zeros a esquerda)",
					};
					align_str = str;
				}
			}else{
				
				// Form & Line
				lblForm.Text = "Form : " + ( idxForm + 1 ).ToString();
				lblLine.Text = "Line : " + ( idxFormItem + 1 ).ToString();
				
				// Auto ENTER
				cbxForm_Enter.Items[0] = "No";
				
				// Align
				{
					String[] str = {
						"Left aligned ( padded with space )",
						"Right aligned ( filled with space )",
						"Left aligned ( padded with 0 )",
						"Right aligned ( filled with 0 )",					
					};
					align_str = str;
				}
			}
			
			// Align
			for(loop=0; loop<align_str.Length; loop++){
				// Items are replaced in place at the same indexes, so the index chosen earlier
				// from aligns stays selected. Any event this raises comes while StartUp is still
				// true, so it writes nothing.
				cbxForm_Align.Items[loop] = align_str[loop];
			}
			
			// Startup flag
			StartUp = false;
			
			// Show window
			Show();
			
			// Focus position
			ReleaseFocus();
			
		}
		
		/// <summary>
		/// Fixed length and alignment are enabled and disabled together by this one checkbox.
		/// </summary>
		void chkForm_Fixed_CheckedChanged(object sender, EventArgs e)
		{
			
			// Focus position
			ReleaseFocus();
			
			// Control enabled
			cbxForm_Fixed.Enabled = chkForm_Fixed.Checked;
			cbxForm_Align.Enabled = chkForm_Fixed.Checked;
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
			
		}
		
		/// <summary>
		/// Like every change handler here, it rewrites the whole item rather than only the field
		/// that changed.
		/// </summary>
		void cbxForm_Fixed_SelectedIndexChanged(object sender, EventArgs e)
		{
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
		}
		
		void cbxForm_Align_SelectedIndexChanged(object sender, EventArgs e)
		{
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
		}
		
		void chkForm_Initial_CheckedChanged(object sender, EventArgs e)
		{
			
			// Focus position
			ReleaseFocus();
			
			// Control enabled
			txtForm_Initial.Enabled = chkForm_Initial.Checked;
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
			
		}
		
		/// <summary>
		/// TextChanged fires on each keystroke, so typing re-encodes and stores the item once per
		/// character.
		/// </summary>
		void txtForm_Initial_TextChanged(object sender, EventArgs e)
		{
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
			
		}
		
		void chkForm_Prefix_CheckedChanged(object sender, EventArgs e)
		{
			
			// Focus position
			ReleaseFocus();
			
			// Control enabled
			txtForm_Prefix.Enabled = chkForm_Prefix.Checked;
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
			
		}
		
		void txtForm_Prefix_TextChanged(object sender, EventArgs e)
		{
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
			
		}
		
		void chkForm_Suffix_CheckedChanged(object sender, EventArgs e)
		{
			
			// Focus position
			ReleaseFocus();
			
			// Control enabled
			txtForm_Suffix.Enabled = chkForm_Suffix.Checked;
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
			
		}
		
		void txtForm_Suffix_TextChanged(object sender, EventArgs e)
		{
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
			
		}
		
		void chkForm_Mask_CheckedChanged(object sender, EventArgs e)
		{
			
			// Focus position
			ReleaseFocus();
			
			// Control enabled
			txtForm_Mask.Enabled = chkForm_Mask.Checked;
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
			
		}
		
		void txtForm_Mask_TextChanged(object sender, EventArgs e)
		{
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
			
		}
		
		/// <summary>
		/// Partial reading turns the start and maximum length combos on and off together.
		/// </summary>
		void chkForm_Read_CheckedChanged(object sender, EventArgs e)
		{
			
			// Focus position
			ReleaseFocus();
			
			// Control enabled
			cbxForm_Start.Enabled = chkForm_Read.Checked;
			cbxForm_Length.Enabled = chkForm_Read.Checked;
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
			
		}
		
		void cbxForm_Start_SelectedIndexChanged(object sender, EventArgs e)
		{
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
		}
		
		void cbxForm_Length_SelectedIndexChanged(object sender, EventArgs e)
		{
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
		}
		
		void chkForm_Leading_CheckedChanged(object sender, EventArgs e)
		{
			
			// Focus position
			ReleaseFocus();
			
			// Control enabled
			txtForm_Leading.Enabled = chkForm_Leading.Checked;
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
			
		}
		
		void txtForm_Leading_TextChanged(object sender, EventArgs e)
		{
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
			
		}
		
		void chkForm_CDV_CheckedChanged(object sender, EventArgs e)
		{
			
			// Focus position
			ReleaseFocus();
			
			// Control enabled
			cbxForm_CDV.Enabled = chkForm_CDV.Checked;
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
			
		}
		
		void cbxForm_CDV_SelectedIndexChanged(object sender, EventArgs e)
		{
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
		}
		
		void cbxForm_Enter_SelectedIndexChanged(object sender, EventArgs e)
		{
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
		}
		
		/// <summary>
		/// Shared by both numeric controls, since WriteFormItem stores both values anyway.
		/// </summary>
		void nudAcc_ValueChanged(object sender, EventArgs e)
		{
			
			// Focus position
			ReleaseFocus();
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
		}
		
		void chkAcc_SaveField_CheckedChanged(object sender, EventArgs e)
		{
			
			// Focus position
			ReleaseFocus();
			
			// Action on startup
			if(StartUp){
				return;
			}
			
			// Write form & line data
			WriteFormItem();
		}
		
		/// <summary>
		/// Writes every field from the controls, whatever changed, so all combos must hold
		/// parseable numbers; frmMore_Load makes sure of this before StartUp is cleared. Values in
		/// disabled controls are still stored; for example, unchecking the prefix keeps the prefix
		/// bytes and only sets add_prefix_enable to 0.
		/// </summary>
		void WriteFormItem()
		{
			// The byte is reused for the mask and for cdv, and is reset to 0 before each one.
			byte Temp = 0;
			
			////////////////
			// Field Data //
			////////////////
			
			// Fixed Data Length Enable
			zacFile.form[idxForm].item[idxFormItem].fix_data_enable = (byte)(chkForm_Fixed.Checked ? 1 : 0);
			
			// Fixed Data Length
			zacFile.form[idxForm].item[idxFormItem].fix_data_length = byte.Parse(cbxForm_Fixed.Text);
			
			// Align
			zacFile.form[idxForm].item[idxFormItem].aligns = (byte)cbxForm_Align.SelectedIndex;
			
			// Initial Value Enable
			zacFile.form[idxForm].item[idxFormItem].init_value_enable = (byte)(chkForm_Initial.Checked ? 1 : 0);
			
			// Initial Value
			StrToByteArray(txtForm_Initial.Text, ref zacFile.form[idxForm].item[idxFormItem].init_value);
			
			// Add Prefix Enable
			zacFile.form[idxForm].item[idxFormItem].add_prefix_enable = (byte)(chkForm_Prefix.Checked ? 1 : 0);
			
			// Prefix
			StrToByteArray(txtForm_Prefix.Text, ref zacFile.form[idxForm].item[idxFormItem].add_prefix_code);
			
			// Add Suffix Enable
			zacFile.form[idxForm].item[idxFormItem].add_suffix_enable = (byte)(chkForm_Suffix.Checked ? 1 : 0);
			
			// Suffix
			StrToByteArray(txtForm_Suffix.Text, ref zacFile.form[idxForm].item[idxFormItem].add_suffix_code);
			
			// Input Mask
			Temp = 0;
			// The mask stays 0 when the box is unchecked or holds only whitespace.
			if(chkForm_Mask.Checked){
				if(txtForm_Mask.Text.Trim() != ""){
					// MaxLength 1 and AllKey_KeyPress limit the box to one character from 0x20 to
					// 0x7E, so char.Parse succeeds and the byte cast keeps the code. A lone space
					// is trimmed to empty and stored as 0.
					Temp = (byte)char.Parse(txtForm_Mask.Text);
				}
			}
			zacFile.form[idxForm].item[idxFormItem].input_mask = Temp;
			
			///////////////////
			// Barcode Input //
			///////////////////
			
			// Read Partial Barcode
			zacFile.form[idxForm].item[idxFormItem].read_partial_barcode = (byte)(chkForm_Read.Checked ? 1 : 0);
			
			// Start Position
			zacFile.form[idxForm].item[idxFormItem].start_position = byte.Parse(cbxForm_Start.Text);
			
			// Maximum Length
			zacFile.form[idxForm].item[idxFormItem].max_length = byte.Parse(cbxForm_Length.Text);
			
			// Leading Code Enable
			zacFile.form[idxForm].item[idxFormItem].check_leading_enable = (byte)(chkForm_Leading.Checked ? 1 : 0);
			
			// Leading Code
			StrToByteArray(txtForm_Leading.Text, ref zacFile.form[idxForm].item[idxFormItem].check_leading_code);
			
			// Check Diget Verification
			Temp = 0;
			// This is the reverse of the mapping in frmMore_Load: index 3 is stored as 4, and
			// unchecked is stored as 0.
			if(chkForm_CDV.Checked){
				Temp = (byte)(cbxForm_CDV.SelectedIndex + 1);
			}
			zacFile.form[idxForm].item[idxFormItem].cdv = Temp;
			
			// Auto ENTER
			zacFile.form[idxForm].item[idxFormItem].auto_enter = (byte)cbxForm_Enter.SelectedIndex;
			
			/////////////////////
			// Accumulator Tab //
			/////////////////////
			
			// Accumulator Base
			zacFile.form[idxForm].item[idxFormItem].acc_base = (int)nudAcc_Base.Value;
			
			// Accumulator Number
			zacFile.form[idxForm].item[idxFormItem].acc_number = (int)nudAcc_Number.Value;
			
			// Save Field Data
			zacFile.form[idxForm].item[idxFormItem].acc_save_field = (byte)(chkAcc_SaveField.Checked ? 1 : 0);
			
			zacFile.form[idxForm].item[idxFormItem].Compare = (byte)(chkForm_Compare.Checked ? 1 : 0);
			
			// ZAC File Not Save
			frmMain.ZAC_SaveFile = false;

		}

		// Comparison operators settings
		void btnComparisonOS_Click(object sender, EventArgs e)
		{
			// Opens a modal dialog on the same file and indexes; this handler itself neither
			// writes the item nor changes ZAC_SaveFile.
			frmCompare compare = new frmCompare(zacFile, idxForm, idxFormItem, language);
			compare.ShowDialog();
		}

		void chkForm_Compare_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
			// The settings button is usable only while Compare is checked, and the designer starts
			// it disabled.
			btnComparisonOS.Enabled = chkForm_Compare.Checked;
			if (StartUp) {
				return;
			}
			WriteFormItem();
		}

		// Printable characters except space
		void Name_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Accepts Backspace and the printable characters 0x21 to 0x7E, so space is rejected;
			// setting Handled stops any other character from reaching the box.
			char keycode = e.KeyChar;
			
			// Backspace ( BS 0x08 )
			if(keycode == 0x08)
			{
				return;
			}
			
			// ! ~ ~ ( 0x21 ~ 0x7E )
			if(keycode >= 0x21 && keycode <= 0x7E)
			{
				return;
			}
			
			// else
			e.Handled = true;
		}
		
		// Hexadecimal password input
		void Hex_KeyPress(object sender, KeyPressEventArgs e)
		{
			char keycode = e.KeyChar;
			
			// Backspace ( BS 0x08 )
			if(keycode == 0x08)
			{
				return;
			}
			
			// 0 ~ 9 
			if(keycode >= 0x30 && keycode <= 0x39)
			{
				return;
			}
			
			// A ~ F 
			if(keycode >= 0x41 && keycode <= 0x46)
			{
				return;
			}
			
			// a ~ f 
			if(keycode >= 0x61 && keycode <= 0x66)
			{
				// Lowercase a to f become uppercase by subtracting 0x20; for example 'b' (0x62)
				// becomes 'B' (0x42).
				e.KeyChar = (char)(e.KeyChar - 0x20);
				return;
			}
			
			// else
			e.Handled = true;
		}
		
		// Numeric password input
		void Num_KeyPress(object sender, KeyPressEventArgs e)
		{
			char keycode = e.KeyChar;
			
			// Backspace ( BS 0x08 )
			if(keycode == 0x08)
			{
				return;
			}
			
			// 0 ~ 9 
			if(keycode >= 0x30 && keycode <= 0x39)
			{
				return;
			}
			
			// else
			e.Handled = true;
		}
		
		// Press any printable character ( or Backspace )
		void AllKey_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Unlike Name_KeyPress, this also accepts space (0x20). It is attached to the mask,
			// initial, prefix, suffix and leading-code boxes.
			char keycode = e.KeyChar;
			
			// Backspace ( BS 0x08 )
			if(keycode == 0x08)
			{
				return;
			}
			
			// All ( SPACE ~ ~ 0x20 ~ 0x7E )
			if(keycode >= 0x20 && keycode <= 0x7E)
			{
				return;
			}
			
			// else
			e.Handled = true;
		}
		
		// byte array memset
		void memset(ref byte[] data, byte value, int offset, int length)
		{
			int loop = 0;
			
			// The loop ends at length, not at offset plus length; with offset 0, as StrToByteArray
			// and StrToByteArray1 pass, length is the number of bytes cleared.
			for(loop=offset; loop<length; loop++){
				data[loop] = value;
			}
		}
		
		// byte array -> ASCII string
		String ArrayToPrompting(byte[] data, int offset, int length)
		{
			string tmpStr = "";
			int loop = 0;
			
			// Stops at the first byte outside 0x20 to 0x7E, so a 0 terminator or 0 padding ends
			// the text; for example 'A','B',0,... gives "AB". The data array must hold at least
			// offset plus length bytes.
			for(loop=offset; loop<offset+length; loop++){
				if(data[loop] < 0x20 || data[loop] > 0x7E){
					break;
				}
				tmpStr = tmpStr + ((char)data[loop]).ToString();
			}
			
			return tmpStr;
		}
		
		// ASCII string -> byte array
		void StrToByteArray(string str, ref byte[] data)
		{
			// ASCIIEncoding turns characters outside ASCII into '?' (0x3F). The array is filled in
			// place rather than replaced, so the item keeps the same buffer.
			ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
			byte[] byteArray = encoding.GetBytes(str);
			
			// The array is cleared first, so a shorter string leaves zeros after its text, which
			// ArrayToPrompting later reads as the end.
			memset(ref data, 0x00, 0, data.Length);
			
			// Longer text is cut to the buffer size; for example, 12 bytes into a 10-byte buffer
			// keeps the first 10.
			if(byteArray.Length > data.Length){
				Array.Copy(byteArray, 0, data, 0, data.Length);
			}else{
				Array.Copy(byteArray, 0, data, 0, byteArray.Length);
			}
		}
		
		// ASCII string -> byte array ( dup )
		void StrToByteArray1(string str, ref byte[] data)
		{
			ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
			byte[] byteArray = encoding.GetBytes(str);
			
			memset(ref data, 0x00, 0, data.Length);
			
			// Unlike StrToByteArray, this copies without cutting, so the encoded string must be no
			// longer than data.Length or Array.Copy throws.
			Array.Copy(byteArray, 0, data, 0, byteArray.Length);
		}
		
		// Foucsing
		void ReleaseFocus()
		{
			// Every checkbox and numeric change handler calls this first, and frmMore_Load calls
			// it last.
			lblForm.Focus();
		}
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components holds the ImageList created in InitializeComponent.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer layout and event wiring. The barcode and accumulator groups share the location
		/// (10, 247), and the CDV checkbox and combo start hidden even though frmMore_Load and
		/// WriteFormItem still read and write them. Load is wired last.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMore));
			this.gbxFrom_Field = new System.Windows.Forms.GroupBox();
			this.btnComparisonOS = new System.Windows.Forms.Button();
			this.chkForm_Compare = new System.Windows.Forms.CheckBox();
			this.chkForm_Suffix = new System.Windows.Forms.CheckBox();
			this.chkForm_Prefix = new System.Windows.Forms.CheckBox();
			this.chkForm_Initial = new System.Windows.Forms.CheckBox();
			this.txtForm_Mask = new System.Windows.Forms.TextBox();
			this.txtForm_Suffix = new System.Windows.Forms.TextBox();
			this.txtForm_Prefix = new System.Windows.Forms.TextBox();
			this.txtForm_Initial = new System.Windows.Forms.TextBox();
			this.cbxForm_Align = new System.Windows.Forms.ComboBox();
			this.cbxForm_Fixed = new System.Windows.Forms.ComboBox();
			this.chkForm_Fixed = new System.Windows.Forms.CheckBox();
			this.chkForm_Mask = new System.Windows.Forms.CheckBox();
			this.gbxFrom_Barcode = new System.Windows.Forms.GroupBox();
			this.cbxForm_Enter = new System.Windows.Forms.ComboBox();
			this.lblForm_Enter = new System.Windows.Forms.Label();
			this.cbxForm_CDV = new System.Windows.Forms.ComboBox();
			this.chkForm_CDV = new System.Windows.Forms.CheckBox();
			this.chkForm_Leading = new System.Windows.Forms.CheckBox();
			this.txtForm_Leading = new System.Windows.Forms.TextBox();
			this.cbxForm_Length = new System.Windows.Forms.ComboBox();
			this.lblForm_Length = new System.Windows.Forms.Label();
			this.cbxForm_Start = new System.Windows.Forms.ComboBox();
			this.lblForm_Start = new System.Windows.Forms.Label();
			this.chkForm_Read = new System.Windows.Forms.CheckBox();
			this.imlMain = new System.Windows.Forms.ImageList(this.components);
			this.lblForm = new System.Windows.Forms.Label();
			this.lblLine = new System.Windows.Forms.Label();
			this.gbxAccumulator = new System.Windows.Forms.GroupBox();
			this.chkAcc_SaveField = new System.Windows.Forms.CheckBox();
			this.nudAcc_Number = new System.Windows.Forms.NumericUpDown();
			this.lblAcc_Number = new System.Windows.Forms.Label();
			this.nudAcc_Base = new System.Windows.Forms.NumericUpDown();
			this.lblAcc_Base = new System.Windows.Forms.Label();
			this.gbxFrom_Field.SuspendLayout();
			this.gbxFrom_Barcode.SuspendLayout();
			this.gbxAccumulator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudAcc_Number)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAcc_Base)).BeginInit();
			this.SuspendLayout();
			// 
			// gbxFrom_Field
			// 
			this.gbxFrom_Field.Controls.Add(this.btnComparisonOS);
			this.gbxFrom_Field.Controls.Add(this.chkForm_Compare);
			this.gbxFrom_Field.Controls.Add(this.chkForm_Suffix);
			this.gbxFrom_Field.Controls.Add(this.chkForm_Prefix);
			this.gbxFrom_Field.Controls.Add(this.chkForm_Initial);
			this.gbxFrom_Field.Controls.Add(this.txtForm_Mask);
			this.gbxFrom_Field.Controls.Add(this.txtForm_Suffix);
			this.gbxFrom_Field.Controls.Add(this.txtForm_Prefix);
			this.gbxFrom_Field.Controls.Add(this.txtForm_Initial);
			this.gbxFrom_Field.Controls.Add(this.cbxForm_Align);
			this.gbxFrom_Field.Controls.Add(this.cbxForm_Fixed);
			this.gbxFrom_Field.Controls.Add(this.chkForm_Fixed);
			this.gbxFrom_Field.Controls.Add(this.chkForm_Mask);
			this.gbxFrom_Field.Location = new System.Drawing.Point(10, 43);
			this.gbxFrom_Field.Name = "gbxFrom_Field";
			this.gbxFrom_Field.Size = new System.Drawing.Size(616, 201);
			this.gbxFrom_Field.TabIndex = 0;
			this.gbxFrom_Field.TabStop = false;
			this.gbxFrom_Field.Tag = "Field Data";
			this.gbxFrom_Field.Text = "Field Data";
			// 
			// btnComparisonOS
			// 
			this.btnComparisonOS.Enabled = false;
			this.btnComparisonOS.Location = new System.Drawing.Point(222, 165);
			this.btnComparisonOS.Name = "btnComparisonOS";
			this.btnComparisonOS.Size = new System.Drawing.Size(246, 24);
			this.btnComparisonOS.TabIndex = 17;
			this.btnComparisonOS.Tag = "Comparison Operators Settings";
			this.btnComparisonOS.Text = "Comparison Operators Settings";
			this.btnComparisonOS.UseVisualStyleBackColor = true;
			this.btnComparisonOS.Click += new System.EventHandler(this.btnComparisonOS_Click);
			// 
			// chkForm_Compare
			// 
			this.chkForm_Compare.Location = new System.Drawing.Point(18, 167);
			this.chkForm_Compare.Name = "chkForm_Compare";
			this.chkForm_Compare.Size = new System.Drawing.Size(200, 20);
			this.chkForm_Compare.TabIndex = 16;
			this.chkForm_Compare.Tag = "Compare";
			this.chkForm_Compare.Text = "Compare";
			this.chkForm_Compare.UseVisualStyleBackColor = true;
			this.chkForm_Compare.CheckedChanged += new System.EventHandler(this.chkForm_Compare_CheckedChanged);
			// 
			// chkForm_Suffix
			// 
			this.chkForm_Suffix.Location = new System.Drawing.Point(18, 110);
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
			this.chkForm_Prefix.Location = new System.Drawing.Point(18, 85);
			this.chkForm_Prefix.Name = "chkForm_Prefix";
			this.chkForm_Prefix.Size = new System.Drawing.Size(200, 20);
			this.chkForm_Prefix.TabIndex = 13;
			this.chkForm_Prefix.Tag = "add prefix code";
			this.chkForm_Prefix.Text = "add prefix code";
			this.chkForm_Prefix.UseVisualStyleBackColor = true;
			this.chkForm_Prefix.CheckedChanged += new System.EventHandler(this.chkForm_Prefix_CheckedChanged);
			// 
			// chkForm_Initial
			// 
			this.chkForm_Initial.Location = new System.Drawing.Point(18, 58);
			this.chkForm_Initial.Name = "chkForm_Initial";
			this.chkForm_Initial.Size = new System.Drawing.Size(200, 20);
			this.chkForm_Initial.TabIndex = 12;
			this.chkForm_Initial.Tag = "initial value or text";
			this.chkForm_Initial.Text = "initial value or text";
			this.chkForm_Initial.UseVisualStyleBackColor = true;
			this.chkForm_Initial.CheckedChanged += new System.EventHandler(this.chkForm_Initial_CheckedChanged);
			// 
			// txtForm_Mask
			// 
			this.txtForm_Mask.Enabled = false;
			this.txtForm_Mask.Location = new System.Drawing.Point(222, 136);
			this.txtForm_Mask.MaxLength = 1;
			this.txtForm_Mask.Name = "txtForm_Mask";
			this.txtForm_Mask.Size = new System.Drawing.Size(33, 23);
			this.txtForm_Mask.TabIndex = 10;
			this.txtForm_Mask.TextChanged += new System.EventHandler(this.txtForm_Mask_TextChanged);
			this.txtForm_Mask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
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
			// txtForm_Initial
			// 
			this.txtForm_Initial.Enabled = false;
			this.txtForm_Initial.Location = new System.Drawing.Point(222, 55);
			this.txtForm_Initial.MaxLength = 9;
			this.txtForm_Initial.Name = "txtForm_Initial";
			this.txtForm_Initial.Size = new System.Drawing.Size(379, 23);
			this.txtForm_Initial.TabIndex = 4;
			this.txtForm_Initial.TextChanged += new System.EventHandler(this.txtForm_Initial_TextChanged);
			this.txtForm_Initial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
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
			this.cbxForm_Align.Location = new System.Drawing.Point(287, 27);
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
			this.cbxForm_Fixed.Location = new System.Drawing.Point(222, 27);
			this.cbxForm_Fixed.Name = "cbxForm_Fixed";
			this.cbxForm_Fixed.Size = new System.Drawing.Size(61, 24);
			this.cbxForm_Fixed.TabIndex = 1;
			this.cbxForm_Fixed.SelectedIndexChanged += new System.EventHandler(this.cbxForm_Fixed_SelectedIndexChanged);
			// 
			// chkForm_Fixed
			// 
			this.chkForm_Fixed.Location = new System.Drawing.Point(18, 29);
			this.chkForm_Fixed.Name = "chkForm_Fixed";
			this.chkForm_Fixed.Size = new System.Drawing.Size(200, 20);
			this.chkForm_Fixed.TabIndex = 11;
			this.chkForm_Fixed.Tag = "fixed data length";
			this.chkForm_Fixed.Text = "fixed data length";
			this.chkForm_Fixed.UseVisualStyleBackColor = true;
			this.chkForm_Fixed.CheckedChanged += new System.EventHandler(this.chkForm_Fixed_CheckedChanged);
			// 
			// chkForm_Mask
			// 
			this.chkForm_Mask.Location = new System.Drawing.Point(18, 137);
			this.chkForm_Mask.Name = "chkForm_Mask";
			this.chkForm_Mask.Size = new System.Drawing.Size(200, 20);
			this.chkForm_Mask.TabIndex = 15;
			this.chkForm_Mask.Tag = "show input mask";
			this.chkForm_Mask.Text = "show input mask";
			this.chkForm_Mask.UseVisualStyleBackColor = true;
			this.chkForm_Mask.CheckedChanged += new System.EventHandler(this.chkForm_Mask_CheckedChanged);
			// 
			// gbxFrom_Barcode
			// 
			this.gbxFrom_Barcode.Controls.Add(this.cbxForm_Enter);
			this.gbxFrom_Barcode.Controls.Add(this.lblForm_Enter);
			this.gbxFrom_Barcode.Controls.Add(this.cbxForm_CDV);
			this.gbxFrom_Barcode.Controls.Add(this.chkForm_CDV);
			this.gbxFrom_Barcode.Controls.Add(this.chkForm_Leading);
			this.gbxFrom_Barcode.Controls.Add(this.txtForm_Leading);
			this.gbxFrom_Barcode.Controls.Add(this.cbxForm_Length);
			this.gbxFrom_Barcode.Controls.Add(this.lblForm_Length);
			this.gbxFrom_Barcode.Controls.Add(this.cbxForm_Start);
			this.gbxFrom_Barcode.Controls.Add(this.lblForm_Start);
			this.gbxFrom_Barcode.Controls.Add(this.chkForm_Read);
			this.gbxFrom_Barcode.Location = new System.Drawing.Point(10, 247);
			this.gbxFrom_Barcode.Name = "gbxFrom_Barcode";
			this.gbxFrom_Barcode.Size = new System.Drawing.Size(616, 185);
			this.gbxFrom_Barcode.TabIndex = 1;
			this.gbxFrom_Barcode.TabStop = false;
			this.gbxFrom_Barcode.Tag = "Barcode Input";
			this.gbxFrom_Barcode.Text = "Barcode Input";
			// 
			// cbxForm_Enter
			// 
			this.cbxForm_Enter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxForm_Enter.FormattingEnabled = true;
			this.cbxForm_Enter.Items.AddRange(new object[] {
									"No",
									"Scan + ENTER",
									"ENTER + Scan"});
			this.cbxForm_Enter.Location = new System.Drawing.Point(130, 143);
			this.cbxForm_Enter.Name = "cbxForm_Enter";
			this.cbxForm_Enter.Size = new System.Drawing.Size(173, 24);
			this.cbxForm_Enter.TabIndex = 22;
			this.cbxForm_Enter.SelectedIndexChanged += new System.EventHandler(this.cbxForm_Enter_SelectedIndexChanged);
			// 
			// lblForm_Enter
			// 
			this.lblForm_Enter.Location = new System.Drawing.Point(17, 146);
			this.lblForm_Enter.Name = "lblForm_Enter";
			this.lblForm_Enter.Size = new System.Drawing.Size(110, 16);
			this.lblForm_Enter.TabIndex = 21;
			this.lblForm_Enter.Tag = "Auto ENTER";
			this.lblForm_Enter.Text = "Auto ENTER";
			// 
			// cbxForm_CDV
			// 
			this.cbxForm_CDV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxForm_CDV.Enabled = false;
			this.cbxForm_CDV.FormattingEnabled = true;
			this.cbxForm_CDV.Items.AddRange(new object[] {
									"MOD 10 Double-Add-Double ( next high )",
									"MOD 10 Add-Double-Add ( next high )",
									"MOD 10 Triple-Add-Triple ( next high )",
									"MOD 11 Repeat Arithmetic ( next high )",
									"MOD 10 Double-Add-Double ( next low )",
									"MOD 10 Add-Double-Add ( next low )",
									"MOD 10 Triple-Add-Triple ( next low )",
									"MOD 11 Repeat Arithmetic ( next low )"});
			this.cbxForm_CDV.Location = new System.Drawing.Point(222, 112);
			this.cbxForm_CDV.Name = "cbxForm_CDV";
			this.cbxForm_CDV.Size = new System.Drawing.Size(358, 24);
			this.cbxForm_CDV.TabIndex = 19;
			this.cbxForm_CDV.Visible = false;
			this.cbxForm_CDV.SelectedIndexChanged += new System.EventHandler(this.cbxForm_CDV_SelectedIndexChanged);
			// 
			// chkForm_CDV
			// 
			this.chkForm_CDV.Location = new System.Drawing.Point(18, 114);
			this.chkForm_CDV.Name = "chkForm_CDV";
			this.chkForm_CDV.Size = new System.Drawing.Size(200, 20);
			this.chkForm_CDV.TabIndex = 20;
			this.chkForm_CDV.Tag = "Check Digit Verification";
			this.chkForm_CDV.Text = "Check Digit Verification";
			this.chkForm_CDV.UseVisualStyleBackColor = true;
			this.chkForm_CDV.Visible = false;
			this.chkForm_CDV.CheckedChanged += new System.EventHandler(this.chkForm_CDV_CheckedChanged);
			// 
			// chkForm_Leading
			// 
			this.chkForm_Leading.Location = new System.Drawing.Point(18, 87);
			this.chkForm_Leading.Name = "chkForm_Leading";
			this.chkForm_Leading.Size = new System.Drawing.Size(200, 20);
			this.chkForm_Leading.TabIndex = 18;
			this.chkForm_Leading.Tag = "Check Leading Code";
			this.chkForm_Leading.Text = "Check Leading Code";
			this.chkForm_Leading.UseVisualStyleBackColor = true;
			this.chkForm_Leading.CheckedChanged += new System.EventHandler(this.chkForm_Leading_CheckedChanged);
			// 
			// txtForm_Leading
			// 
			this.txtForm_Leading.Enabled = false;
			this.txtForm_Leading.Location = new System.Drawing.Point(222, 84);
			this.txtForm_Leading.MaxLength = 6;
			this.txtForm_Leading.Name = "txtForm_Leading";
			this.txtForm_Leading.Size = new System.Drawing.Size(372, 23);
			this.txtForm_Leading.TabIndex = 17;
			this.txtForm_Leading.TextChanged += new System.EventHandler(this.txtForm_Leading_TextChanged);
			this.txtForm_Leading.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
			// 
			// cbxForm_Length
			// 
			this.cbxForm_Length.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxForm_Length.Enabled = false;
			this.cbxForm_Length.FormattingEnabled = true;
			this.cbxForm_Length.Location = new System.Drawing.Point(388, 54);
			this.cbxForm_Length.Name = "cbxForm_Length";
			this.cbxForm_Length.Size = new System.Drawing.Size(80, 24);
			this.cbxForm_Length.TabIndex = 16;
			this.cbxForm_Length.SelectedIndexChanged += new System.EventHandler(this.cbxForm_Length_SelectedIndexChanged);
			// 
			// lblForm_Length
			// 
			this.lblForm_Length.Location = new System.Drawing.Point(258, 57);
			this.lblForm_Length.Name = "lblForm_Length";
			this.lblForm_Length.Size = new System.Drawing.Size(125, 16);
			this.lblForm_Length.TabIndex = 15;
			this.lblForm_Length.Tag = "Maximum Length";
			this.lblForm_Length.Text = "Maximum Length";
			// 
			// cbxForm_Start
			// 
			this.cbxForm_Start.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxForm_Start.Enabled = false;
			this.cbxForm_Start.FormattingEnabled = true;
			this.cbxForm_Start.Location = new System.Drawing.Point(146, 54);
			this.cbxForm_Start.Name = "cbxForm_Start";
			this.cbxForm_Start.Size = new System.Drawing.Size(80, 24);
			this.cbxForm_Start.TabIndex = 14;
			this.cbxForm_Start.SelectedIndexChanged += new System.EventHandler(this.cbxForm_Start_SelectedIndexChanged);
			// 
			// lblForm_Start
			// 
			this.lblForm_Start.Location = new System.Drawing.Point(33, 57);
			this.lblForm_Start.Name = "lblForm_Start";
			this.lblForm_Start.Size = new System.Drawing.Size(110, 16);
			this.lblForm_Start.TabIndex = 13;
			this.lblForm_Start.Tag = "Start Position";
			this.lblForm_Start.Text = "Start Position";
			// 
			// chkForm_Read
			// 
			this.chkForm_Read.Location = new System.Drawing.Point(18, 28);
			this.chkForm_Read.Name = "chkForm_Read";
			this.chkForm_Read.Size = new System.Drawing.Size(406, 20);
			this.chkForm_Read.TabIndex = 12;
			this.chkForm_Read.Tag = "Read Partial Barcode";
			this.chkForm_Read.Text = "Read Partial Barcode";
			this.chkForm_Read.UseVisualStyleBackColor = true;
			this.chkForm_Read.CheckedChanged += new System.EventHandler(this.chkForm_Read_CheckedChanged);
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
			this.imlMain.Images.SetKeyName(20, "large_checkmark.ico");
			// 
			// lblForm
			// 
			this.lblForm.AutoSize = true;
			this.lblForm.Location = new System.Drawing.Point(18, 15);
			this.lblForm.Name = "lblForm";
			this.lblForm.Size = new System.Drawing.Size(51, 16);
			this.lblForm.TabIndex = 33;
			this.lblForm.Text = "Form :";
			// 
			// lblLine
			// 
			this.lblLine.AutoSize = true;
			this.lblLine.Location = new System.Drawing.Point(198, 15);
			this.lblLine.Name = "lblLine";
			this.lblLine.Size = new System.Drawing.Size(45, 16);
			this.lblLine.TabIndex = 34;
			this.lblLine.Text = "Line :";
			// 
			// gbxAccumulator
			// 
			this.gbxAccumulator.Controls.Add(this.chkAcc_SaveField);
			this.gbxAccumulator.Controls.Add(this.nudAcc_Number);
			this.gbxAccumulator.Controls.Add(this.lblAcc_Number);
			this.gbxAccumulator.Controls.Add(this.nudAcc_Base);
			this.gbxAccumulator.Controls.Add(this.lblAcc_Base);
			this.gbxAccumulator.Location = new System.Drawing.Point(10, 247);
			this.gbxAccumulator.Name = "gbxAccumulator";
			this.gbxAccumulator.Size = new System.Drawing.Size(616, 95);
			this.gbxAccumulator.TabIndex = 35;
			this.gbxAccumulator.TabStop = false;
			this.gbxAccumulator.Tag = "Accumulator Parameter";
			this.gbxAccumulator.Text = "Accumulator Parameter";
			// 
			// chkAcc_SaveField
			// 
			this.chkAcc_SaveField.Location = new System.Drawing.Point(24, 30);
			this.chkAcc_SaveField.Name = "chkAcc_SaveField";
			this.chkAcc_SaveField.Size = new System.Drawing.Size(279, 20);
			this.chkAcc_SaveField.TabIndex = 16;
			this.chkAcc_SaveField.Tag = "save field data";
			this.chkAcc_SaveField.Text = "save field data";
			this.chkAcc_SaveField.UseVisualStyleBackColor = true;
			this.chkAcc_SaveField.CheckedChanged += new System.EventHandler(this.chkAcc_SaveField_CheckedChanged);
			// 
			// nudAcc_Number
			// 
			this.nudAcc_Number.Location = new System.Drawing.Point(475, 58);
			this.nudAcc_Number.Name = "nudAcc_Number";
			this.nudAcc_Number.Size = new System.Drawing.Size(120, 23);
			this.nudAcc_Number.TabIndex = 3;
			this.nudAcc_Number.ValueChanged += new System.EventHandler(this.nudAcc_ValueChanged);
			// 
			// lblAcc_Number
			// 
			this.lblAcc_Number.Location = new System.Drawing.Point(308, 60);
			this.lblAcc_Number.Name = "lblAcc_Number";
			this.lblAcc_Number.Size = new System.Drawing.Size(164, 19);
			this.lblAcc_Number.TabIndex = 2;
			this.lblAcc_Number.Tag = "Accumulating Number :";
			this.lblAcc_Number.Text = "Accumulating Number :";
			// 
			// nudAcc_Base
			// 
			this.nudAcc_Base.Location = new System.Drawing.Point(168, 58);
			this.nudAcc_Base.Name = "nudAcc_Base";
			this.nudAcc_Base.Size = new System.Drawing.Size(120, 23);
			this.nudAcc_Base.TabIndex = 1;
			this.nudAcc_Base.ValueChanged += new System.EventHandler(this.nudAcc_ValueChanged);
			// 
			// lblAcc_Base
			// 
			this.lblAcc_Base.Location = new System.Drawing.Point(21, 60);
			this.lblAcc_Base.Name = "lblAcc_Base";
			this.lblAcc_Base.Size = new System.Drawing.Size(143, 19);
			this.lblAcc_Base.TabIndex = 0;
			this.lblAcc_Base.Tag = "Accumulating Base :";
			this.lblAcc_Base.Text = "Accumulating Base :";
			// 
			// frmMore
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(636, 436);
			this.Controls.Add(this.gbxFrom_Barcode);
			this.Controls.Add(this.lblLine);
			this.Controls.Add(this.lblForm);
			this.Controls.Add(this.gbxFrom_Field);
			this.Controls.Add(this.gbxAccumulator);
			this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMore";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "Properties";
			this.Text = "Properties";
			this.Load += new System.EventHandler(this.frmMore_Load);
			this.gbxFrom_Field.ResumeLayout(false);
			this.gbxFrom_Field.PerformLayout();
			this.gbxFrom_Barcode.ResumeLayout(false);
			this.gbxFrom_Barcode.PerformLayout();
			this.gbxAccumulator.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudAcc_Number)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAcc_Base)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}
		#endregion
	}
}
