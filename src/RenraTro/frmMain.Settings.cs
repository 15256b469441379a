/*
 * Copies values from the settings form's combo boxes, check boxes and text boxes into the
 * in-memory zacFile structure, and calls ZAC_Chenged(false) after each write. Every handler that
 * writes returns early while Setting is true, so filling controls from zacFile does not write back
 * or raise a change. Before the name-indexed handlers run, FuncKey_Initialize and
 * DataFile_Initialize must fill the cbxFunc, chkFn and txtFn arrays, because those handlers find
 * their slot from the digit at the end of the control's name. The reset handler only sets controls
 * to defaults and leaves the writes to zacFile to their change handlers. CCD_Initialize fills the
 * barcode length and timeout lists with numbers.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace RenraTro
{
	public partial class frmMain : Form
	{
		private void cbxInit_CursorMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// While Setting is true the controls are being filled from zacFile, so the handler
			// must not write back or flag a change.
			if (Setting)
			{
				return;
			}
			// The list position is stored as the mode value. With no selection SelectedIndex is
			// -1, which the default unchecked cast turns into 255.
			zacFile.initial.Corsor_Mode = (byte)cbxInit_CursorMode.SelectedIndex;
			this.ZAC_Chenged(false);
		}

        private void cbxInit_Backlight_ms_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Setting)
			{
				return;
			}
			// The displayed text is parsed rather than the index, so the text must be a whole
			// number from 0 to 255. For example "2" stores 2, and empty or non-numeric text
			// throws.
			zacFile.initial.Backlight_Idle = byte.Parse(cbxInit_Backlight_ms.Text);
			this.ZAC_Chenged(false);
		}

		private void cbxInit_WarningBeep_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Setting)
			{
				return;
			}
			zacFile.initial.Warning_Beep = (byte)cbxInit_WarningBeep.SelectedIndex;
			this.ZAC_Chenged(false);
		}

		private void cbxInit_GoodRead_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Setting)
			{
				return;
			}
			zacFile.initial.Good_Read = (byte)cbxInit_GoodRead.SelectedIndex;
			this.ZAC_Chenged(false);
		}

		private void FuncKey_Initialize()
		{
			// Slot i holds the combo box named with suffix i+1. cbxFunc_SelectedIndexChanged
			// relies on this when it maps the name digit d to fn[d-1].
			cbxFunc[0] = cbxFunc_1;
			cbxFunc[1] = cbxFunc_2;
			cbxFunc[2] = cbxFunc_3;
			cbxFunc[3] = cbxFunc_4;
			cbxFunc[4] = cbxFunc_5;
			cbxFunc[5] = cbxFunc_6;
			cbxFunc[6] = cbxFunc_7;
            
            // Starts each of the seven function key lists on its first entry.
            for (int i = 0; i < 7; i++)
            {
				cbxFunc[i].SelectedIndex = 0;
			}
		}

		private void chkFunc_CheckedChanged(object sender, EventArgs e)
		{
			// The panel's enabled state is updated before the Setting guard, so it also follows
			// the check box while values are being loaded.
			panFunction.Enabled = chkFunc.Checked;
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			zacFile.function_key.enable = (byte)(chkFunc.Checked ? 1 : 0);
			this.ZAC_Chenged(false);
		}

		private void cbxFunc_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cbx = (ComboBox)sender;
			
            if (Setting)
            {
				return;
			}
			// Takes the last character of the control name as the key number, so "cbxFunc_3"
			// writes fn[2]. This only works for names ending in a single digit 1 to 7, and a name
			// that ends in anything else makes byte.Parse throw.
			byte b = byte.Parse(cbx.Name.Substring(cbx.Name.Length - 1, 1));
			zacFile.function_key.fn[b - 1] = (byte)cbx.SelectedIndex;
			this.ZAC_Chenged(false);
		}

		private void Security_Initialize() {}

		private void txtSecurity_Password_TextChanged(object sender, EventArgs e)
		{
			// The check-box panel is enabled only while a password is typed. This runs ahead of
			// the guard, so it also holds during loading.
			panSecurity_Check.Enabled = false;
			if (txtSecurity_Password.Text.Length > 0)
			{
				panSecurity_Check.Enabled = true;
			}
			
            
            if (Setting)
            {
				return;
			}
			
			// The 10-byte buffer is zeroed first, so a password shorter than ten characters leaves
			// zeros in the unused bytes when all ten bytes are copied into Password10.
			byte[] array = new byte[10];
			memset(ref array, 0, 0, array.Length);
			StrToByteArray(txtSecurity_Password.Text, ref array);
			Array.Copy(array, 0, zacFile.security.Password10, 0, array.Length);
            
            // Emptying the password unchecks these seven protection boxes. If their change
            // handlers are attached, each then stores 0 in its own field.
            if (Conversions.ToString(txtSecurity_Password.Text) == Conversions.ToString(""))
            {
				chkSecurity_Settings.Checked = false;
				chkSecurity_EditData.Checked = false;
                chkSecurity_DeleteData.Checked = false;
                chkSecurity_SetDateTime.Checked = false;
                chkSecurity_LoadApplication.Checked = false;
                chkSecurity_LoadLookup.Checked = false;
                chkSecurity_Backlight.Checked = false;
            }
            
			// Raised after the unchecking above, so the change is flagged once more after the
			// password itself.
			this.ZAC_Chenged(false);
		}

		private void chkSecurity_Settings_CheckedChanged(object sender, EventArgs e)
		{
			// The panel works the opposite way to the box: it is enabled when Settings is
			// unchecked and disabled when Settings is checked.
			panSecurity_Setting.Enabled = true;
			
            if (chkSecurity_Settings.Checked)
            {
				panSecurity_Setting.Enabled = false;
			}
			ReleaseFocus();
			
            if (Setting)
            {
				return;
			}
			zacFile.security.Settings = (byte)(chkSecurity_Settings.Checked ? 1 : 0);
			this.ZAC_Chenged(false);
		}

		/// <summary>
		/// This handler and the ones that follow share one pattern: release focus, skip while
		/// Setting, store 1 for checked or 0 for unchecked in the matching zacFile.security field,
		/// and flag the change.
		/// </summary>
		private void chkSecurity_EditData_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			zacFile.security.EditData = (byte)(chkSecurity_EditData.Checked ? 1 : 0) ;
			this.ZAC_Chenged(false);
		}

		private void chkSecurity_DeleteData_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			zacFile.security.DeleteData = (byte)( chkSecurity_DeleteData.Checked ? 1:0);
			this.ZAC_Chenged(false);
		}

		private void chkSecurity_SetDateTime_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			zacFile.security.SetDateTime = (byte)(chkSecurity_SetDateTime.Checked ? 1 : 0);
			this.ZAC_Chenged(false);
		}

		private void chkSecurity_LoadApplication_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			zacFile.security.LoadApplication = (byte)(chkSecurity_LoadApplication.Checked ? 1 : 0);
			this.ZAC_Chenged(false);
		}

		private void chkSecurity_LoadLookup_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			zacFile.security.LoadLookupFile =(byte)(chkSecurity_LoadLookup.Checked ? 1 : 0);
			this.ZAC_Chenged(false);
		}

		private void chkSecurity_Backlight_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			zacFile.security.Backlight = (byte)(chkSecurity_Backlight.Checked ? 1 : 0);
			this.ZAC_Chenged(false);
		}

		private void chkSecurity_KeyClick_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			zacFile.security.KeyClick = (byte)(chkSecurity_KeyClick.Checked ? 1 : 0);
			this.ZAC_Chenged(false);
		}

		private void chkSecurity_BarcodeGoodRead_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			zacFile.security.BarcodeGoodRead = (byte)(chkSecurity_BarcodeGoodRead.Checked ? 1 : 0);
			this.ZAC_Chenged(false);
		}

		private void chkSecurity_MobileLink_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			zacFile.security.MobileLink = (byte)(chkSecurity_MobileLink.Checked ? 1 : 0);
			this.ZAC_Chenged(false);
		}

		private void chkSecurity_UploadPort_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			zacFile.security.UploadPort = (byte)(chkSecurity_UploadPort.Checked ? 1 : 0);
			this.ZAC_Chenged(false);
		}

		private void chkSecurity_DownloadPort_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			zacFile.security.DownloadPort = (byte)(chkSecurity_DownloadPort.Checked ? 1 : 0);
			this.ZAC_Chenged(false);
		}

		private void chkSecurity_Baudrate_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			zacFile.security.Baudrate = (byte)(chkSecurity_Baudrate.Checked ? 1 : 0);
			this.ZAC_Chenged(false);
		}

		private void chkSecurity_DataDeletion_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			zacFile.security.DataDeletion = (byte)(chkSecurity_DataDeletion.Checked ? 1 : 0);
			this.ZAC_Chenged(false);
		}

		private void chkSecurity_EntryOption_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			zacFile.security.EntryOptions = (byte)(chkSecurity_EntryOption.Checked ? 1 : 0);
			this.ZAC_Chenged(false);
		}

		private void chkSecurity_WarningBeep_CheckedChanged(object sender, EventArgs e)
		{
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			zacFile.security.WarningBeep = (byte)(chkSecurity_WarningBeep.Checked ? 1 : 0);
			this.ZAC_Chenged(false);
		}

		private void chkSecurity_AllowUpload_CheckedChanged(object sender, EventArgs e)
		{
			// The five-character password box can be edited only while uploads are allowed.
			// Unchecking disables the box but leaves its text and Password5 as they are.
			txtSecurity_Password5.Enabled = chkSecurity_AllowUpload.Checked;
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			zacFile.security.AllowUploadAGX = (byte)(chkSecurity_AllowUpload.Checked ? 1 : 0);
			this.ZAC_Chenged(false);
		}

		private void txtSecurity_Password5_TextChanged(object sender, EventArgs e)
		{
            
            if (Setting)
            {
				return;
			}
			
			// Same zero-padding as the ten-byte password, using a five-byte buffer that is copied
			// whole into Password5.
			byte[] array = new byte[5];
			memset(ref array, 0, 0, array.Length);
			StrToByteArray(txtSecurity_Password5.Text, ref array);
			Array.Copy(array, 0, zacFile.security.Password5, 0, array.Length);
			this.ZAC_Chenged(false);
		}

		private void DataFile_Initialize()
		{
			// Index i holds the controls whose names end in digit i (0 to 9).
			// chkFn_Form_CheckedChanged and txtFn_Form_TextChanged use that digit directly as the
			// index.
			chkFn[0] = chkFn_Form0;
			chkFn[1] = chkFn_Form1;
			chkFn[2] = chkFn_Form2;
			chkFn[3] = chkFn_Form3;
			chkFn[4] = chkFn_Form4;
			chkFn[5] = chkFn_Form5;
			chkFn[6] = chkFn_Form6;
			chkFn[7] = chkFn_Form7;
			chkFn[8] = chkFn_Form8;
			chkFn[9] = chkFn_Form9;
			txtFn[0] = txtFn_Form0;
			txtFn[1] = txtFn_Form1;
			txtFn[2] = txtFn_Form2;
			txtFn[3] = txtFn_Form3;
			txtFn[4] = txtFn_Form4;
			txtFn[5] = txtFn_Form5;
			txtFn[6] = txtFn_Form6;
			txtFn[7] = txtFn_Form7;
			txtFn[8] = txtFn_Form8;
			txtFn[9] = txtFn_Form9;
		}

		private void chkFn_SaveCollect_CheckedChanged(object sender, EventArgs e)
		{
			// The file name panel follows the check box even while Setting is true.
			panFileName.Enabled = chkFn_SaveCollect.Checked;
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			zacFile.save_collect_data = (byte)(chkFn_SaveCollect.Checked ? 1 : 0);
            
            // Turning saving on sets pass_down on every one of the first ten menus that saves its
            // caption or its selected item.
            if (chkFn_SaveCollect.Checked)
            {
                for (int i = 0; i < 10; i++)
                {
                    if (zacFile.menu[i].save_caption == 1 || zacFile.menu[i].save_selected_item == 1)
                    {
                        zacFile.menu[i].pass_down = 1;
                    }
                }
            }
            else
            {
                // Turning saving off clears pass_down only on menus that save neither item. A menu
                // with save_caption = 1 keeps pass_down = 1, while one with both flags at 0 and
                // pass_down = 1 drops to 0. Both loops need at least ten menu entries.
                for (int i = 0; i < 10; i++)
                {
                    if (zacFile.menu[i].pass_down == 1 && zacFile.menu[i].save_caption != 1 && zacFile.menu[i].save_selected_item != 1)
                    {
                        zacFile.menu[i].pass_down = 0;
                    }
                }
            }
			this.ZAC_Chenged(false);
		}

		private void chkFn_Form_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox chk = (CheckBox)sender;
			// The trailing digit selects the slot, so "chkFn_Form4" gives 4 and enables txtFn[4].
			// The text box state is set before the guard so it also tracks loaded values.
			byte b = byte.Parse(chk.Name.Substring(chk.Name.Length - 1, 1));
			txtFn[(int)b].Enabled = chkFn[(int)b].Checked;
			ReleaseFocus();
            
            if (Setting)
            {
				return;
			}
			// Each of the ten data file entries keeps its own enable flag.
			zacFile.data_file[(int)b].enable = (byte)(chk.Checked ? 1 : 0);
			this.ZAC_Chenged(false);
		}

		private void txtFn_Form_TextChanged(object sender, EventArgs e)
		{
			TextBox txt = (TextBox)sender;
			byte b = byte.Parse(txt.Name.Substring(txt.Name.Length - 1, 1));
            
            if (Setting)
            {
				return;
			}
			
			// File names use a 16-byte buffer, zeroed first so that short names are padded before
			// all 16 bytes are copied into the entry's filename.
			byte[] array = new byte[16];
			memset(ref array, 0, 0, array.Length);
			StrToByteArray(txt.Text, ref array);
			Array.Copy(array, 0,zacFile.data_file[(int)b].filename,0, array.Length);
			this.ZAC_Chenged(false);
		}

		private void btnInit_Reset_Click(object sender, EventArgs e)
		{
			ReleaseFocus();
            
            // The reset goes ahead only on Yes. Closing or answering No leaves every control
            // unchanged.
            if ( MessageBox.Show(Message[32] +"\r\n"+ Message[31],Message[0],  MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk) != DialogResult.Yes)
            {
				return;
			}
            
			// Defaults are set on the controls, not on zacFile. The values reach zacFile through
			// the change handlers, which write only while Setting is false. Nothing here calls
			// ZAC_Chenged directly.
			cbxInit_DataDeletion.SelectedIndex = 0;
			cbxInit_EntryOptions.SelectedIndex = 1;
			rdoInit_StayLCD.Checked = true;
			rdoInit_Press.Checked = false;
			// These two lists are set by text rather than by index, matching the handlers that
			// parse their Text.
			cbxInit_StayLCD.Text = "6";
			cbxInit_KeyClick.SelectedIndex = 2;
			cbxInit_Backlight.SelectedIndex = 0;
			cbxInit_Backlight_ms.Text = "2";
			cbxInit_WarningBeep.SelectedIndex = 2;
			cbxInit_GoodRead.SelectedIndex = 1;
			cbxInit_UpInterface.SelectedIndex = 0;
			cbxInit_DnInterface.SelectedIndex = 0;
			chkFunc.Checked = false;
            
            // The loop uses the array length here, while FuncKey_Initialize fills exactly seven
            // slots.
            for (int count = 0; count < cbxFunc.Length; count++)
            {
				cbxFunc[count].SelectedIndex = 0;
			}
			// Clearing the password disables the protection panel through its TextChanged handler.
			// The protection boxes are then unchecked one by one below.
			txtSecurity_Password.Text = "";
			chkSecurity_Settings.Checked = false;
			chkSecurity_EditData.Checked = false;
			chkSecurity_DeleteData.Checked = false;
			chkSecurity_SetDateTime.Checked = false;
			chkSecurity_LoadApplication.Checked = false;
			chkSecurity_LoadLookup.Checked = false;
			chkSecurity_KeyClick.Checked = false;
			chkSecurity_BarcodeGoodRead.Checked = false;
			chkSecurity_MobileLink.Checked = false;
			chkSecurity_UploadPort.Checked = false;
			chkSecurity_DownloadPort.Checked = false;
			chkSecurity_Baudrate.Checked = false;
			chkSecurity_Backlight.Checked = false;
			chkSecurity_DataDeletion.Checked = false;
			chkSecurity_EntryOption.Checked = false;
			chkSecurity_WarningBeep.Checked = false;
			chkSecurity_Wlan_Setting.Checked = false;
			chkSecurity_Security.Checked = false;
			chkSecurity_AllowUpload.Checked = false;
			txtSecurity_Password5.Text = "";
			chkFn_SaveCollect.Checked = false;
			// Clears all ten data file slots: the check box and the name text. The name-indexed
			// handlers then disable each text box and zero each stored name.
			for (int i = 0; i < 10; i++)
			{
				chkFn[i].Checked = false;
				txtFn[i].Text = "";
			}
		}

		private void CCD_Initialize()
		{
			// Index 4 needs at least five scan modes in the list's designer items.
			cbxLaser_ScanMode.SelectedIndex = 4;
			cbxLaser_TimeOut.Items.Clear();
            
            // Fills the timeout list with "0" to "99", so list position and value match. Setting
            // Text to "3" picks the entry for 3.
            for (int count = 0; count <= 99; count++)
            {
				cbxLaser_TimeOut.Items.Add(Conversions.ToString(count));
			}
            
			cbxLaser_TimeOut.Text = "3";
            
            
            // Each length list is cleared before refilling, so calling this method again does not
            // duplicate items.
            cbxC39_Min.Items.Clear();
            cbxC39_Max.Items.Clear();
            cbxLCodabar_Min.Items.Clear();
            cbxLCodabar_Max.Items.Clear();
            cbxLITF25_Min.Items.Clear();
            cbxLITF25_Max.Items.Clear();
            cbxLITF25_Fix1.Items.Clear();
            cbxLITF25_Fix2.Items.Clear();
            cbxLC128_Min.Items.Clear();
            cbxLC128_Max.Items.Clear();
            cbxLC93_Min.Items.Clear();
            cbxLC93_Max.Items.Clear();
            cbxLCP_Min.Items.Clear();
            cbxLCP_Max.Items.Clear();
            cbxLS25_Min.Items.Clear();
            cbxLS25_Max.Items.Clear();
            cbxLI25_Min.Items.Clear();
            cbxLI25_Max.Items.Clear();
            cbxLRSS14E_Min.Items.Clear();
            cbxLRSS14E_Max.Items.Clear();
            cbxLTelepen_Min.Items.Clear();
            cbxLTelepen_Max.Items.Clear();
            cbxLMartix25_Min.Items.Clear();
            cbxLMartix25_Max.Items.Clear();
            // Fills every minimum, maximum and fixed-length list with "0" to "64", 65 entries
            // each, so SelectedIndex n stands for length n.
            for (int count = 0; count <= 64; count++)
            {
                cbxC39_Min.Items.Add(Conversions.ToString(count));
                cbxC39_Max.Items.Add(Conversions.ToString(count));
                cbxLCodabar_Min.Items.Add(Conversions.ToString(count));
                cbxLCodabar_Max.Items.Add(Conversions.ToString(count));
                cbxLITF25_Min.Items.Add(Conversions.ToString(count));
                cbxLITF25_Max.Items.Add(Conversions.ToString(count));
                cbxLITF25_Fix1.Items.Add(Conversions.ToString(count));
                cbxLITF25_Fix2.Items.Add(Conversions.ToString(count));
                cbxLC128_Min.Items.Add(Conversions.ToString(count));
                cbxLC128_Max.Items.Add(Conversions.ToString(count));
                cbxLC93_Min.Items.Add(Conversions.ToString(count));
                cbxLC93_Max.Items.Add(Conversions.ToString(count));
                cbxLCP_Min.Items.Add(Conversions.ToString(count));
                cbxLCP_Max.Items.Add(Conversions.ToString(count));
                cbxLS25_Min.Items.Add(Conversions.ToString(count));
                cbxLS25_Max.Items.Add(Conversions.ToString(count));
                cbxLI25_Min.Items.Add(Conversions.ToString(count));
                cbxLI25_Max.Items.Add(Conversions.ToString(count));
                cbxLRSS14E_Min.Items.Add(Conversions.ToString(count));
                cbxLRSS14E_Max.Items.Add(Conversions.ToString(count));
                cbxLTelepen_Min.Items.Add(Conversions.ToString(count));
                cbxLTelepen_Max.Items.Add(Conversions.ToString(count));
                cbxLMartix25_Min.Items.Add(Conversions.ToString(count));
                cbxLMartix25_Max.Items.Add(Conversions.ToString(count));
            }
			
            
            // Index 0 selects length 0 in every list filled above.
            cbxC39_Min.SelectedIndex = 0;
            cbxC39_Max.SelectedIndex = 0;
            cbxLCodabar_Min.SelectedIndex = 0;
            cbxLCodabar_Max.SelectedIndex = 0;
            cbxLITF25_Min.SelectedIndex = 0;
            cbxLITF25_Max.SelectedIndex = 0;
            cbxLITF25_Fix1.SelectedIndex = 0;
            cbxLITF25_Fix2.SelectedIndex = 0;
            cbxLC128_Min.SelectedIndex = 0;
            cbxLC128_Max.SelectedIndex = 0;
            cbxLC93_Min.SelectedIndex = 0;
            cbxLC93_Max.SelectedIndex = 0;
            cbxLCP_Min.SelectedIndex = 0;
            cbxLCP_Max.SelectedIndex = 0;
            cbxLS25_Min.SelectedIndex = 0;
            cbxLS25_Max.SelectedIndex = 0;
            cbxLI25_Min.SelectedIndex = 0;
            cbxLI25_Max.SelectedIndex = 0;
            cbxLRSS14E_Min.SelectedIndex = 0;
            cbxLRSS14E_Max.SelectedIndex = 0;
            cbxLTelepen_Min.SelectedIndex = 0;
            cbxLTelepen_Max.SelectedIndex = 0;
            cbxLMartix25_Min.SelectedIndex = 0;
            cbxLMartix25_Max.SelectedIndex = 0;
            // This list is not filled here. Index 3 relies on its designer items holding at least
            // four entries.
            cbxLMSI_1.SelectedIndex = 3;
            
			// Selects the first entry in the laser list view, which must already hold at least one
			// item or an ArgumentOutOfRangeException is thrown.
			this.lvwLaser.Items[0].Selected = true;
		}
	}
}
