/*
 * Event handlers for the laser symbology settings page copy check box and combo box choices into
 * the zacFile configuration, and a last routine loads default choices into the 2D reader controls.
 * Most handlers first update the Enabled or Visible state of dependent controls from the sender.
 * They then return early while the form's Setting flag is true, so changes made by code update
 * only the UI. Otherwise they find the sender by its Name, write the value into zacFile.ccd, and
 * for some symbologies into zacFile.symbology as well, then call ZAC_Chenged(false). When a check
 * digit verification box changes, the handler raises Setting around its own control changes, so
 * the nested events those changes fire don't write to the model a second time.
 */
using System;
using System.IO.Ports;
using System.Media;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace RenraTro
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Handles the MSI combo boxes: cbxLMSI_1 picks an MSI_Flag value and label visibility, and
		/// the Min and Max boxes set length limits.
		/// </summary>
		private void cbxLMSI_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			this.ReleaseFocus();
			// Min and Max are written to zacFile.ccd.msi before the Setting check, so they follow
			// the combo text even while Setting is true. byte.Parse throws if the text is not a
			// whole number from 0 to 255.
			string text3 = comboBox.Name;
			// Operators.CompareString with false does a binary, case-sensitive compare that
			// returns 0 on a match, so these strings must equal the controls' Name values
			// character for character.
			if (Operators.CompareString(text3, "cbxLMSI_Min", false) == 0)
			{
				zacFile.ccd.msi.Min = byte.Parse(this.cbxLMSI_Min.Text);
			}
			if (Operators.CompareString(text3, "cbxLMSI_Max", false) == 0)
			{
				zacFile.ccd.msi.Max = byte.Parse(this.cbxLMSI_Max.Text);
			}
			if (this.Setting)
			{
				return;
			}
			string text = comboBox.Name;
			if (Operators.CompareString(text, "cbxLMSI_1", false) == 0)
			{
				// Indexes 1 to 5 each store a fixed MSI_Flag value and show lblLMSI_2; lblLMSI_3
				// is shown only for indexes 3 to 5. For example, index 3 stores 131 and shows both
				// labels.
				switch (comboBox.SelectedIndex)
				{
				case 1:
					zacFile.ccd.msi.MSI_Flag = 133;
					this.lblLMSI_2.Visible = true;
					this.lblLMSI_3.Visible = false;
					break;
				case 2:
					zacFile.ccd.msi.MSI_Flag = 197;
					this.lblLMSI_2.Visible = true;
					this.lblLMSI_3.Visible = false;
					break;
				case 3:
					zacFile.ccd.msi.MSI_Flag = 131;
					this.lblLMSI_2.Visible = true;
					this.lblLMSI_3.Visible = true;
					break;
				case 4:
					zacFile.ccd.msi.MSI_Flag = 203;
					this.lblLMSI_2.Visible = true;
					this.lblLMSI_3.Visible = true;
					break;
				case 5:
					zacFile.ccd.msi.MSI_Flag = 195;
					this.lblLMSI_2.Visible = true;
					this.lblLMSI_3.Visible = true;
					break;
				// Index 0, or -1 when nothing is selected, lands here: the flag becomes 1 and both
				// labels are hidden.
				default:
					zacFile.ccd.msi.MSI_Flag = 1;
					this.lblLMSI_2.Visible = false;
					this.lblLMSI_3.Visible = false;
					break;
				}
			}
			// Outside a Setting load the limits go to both zacFile.ccd.msi and
			// zacFile.symbology.Msi, which keeps the two copies equal.
			if (Operators.CompareString(text, "cbxLMSI_Min", false) == 0)
			{
				zacFile.ccd.msi.Min = byte.Parse(comboBox.Text);
				zacFile.symbology.Msi.Min = byte.Parse(comboBox.Text);
			}
			if (Operators.CompareString(text, "cbxLMSI_Max", false) == 0)
			{
				zacFile.ccd.msi.Max = byte.Parse(comboBox.Text);
				zacFile.symbology.Msi.Max = byte.Parse(comboBox.Text);
			}
			this.ZAC_Chenged(false);
		}

		private void chkLS25_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			this.ReleaseFocus();
			string text2 = checkBox.Name;
			// The UI step runs even while Setting is true, so enabling follows the checked state:
			// _Enable gates gbxLS25, _2 gates lblLS25_2 and _3 gates chkLS25_2.
			if (Operators.CompareString(text2, "chkLS25_Enable", false) == 0)
			{
				this.gbxLS25.Enabled = checkBox.Checked;
			}
			if (Operators.CompareString(text2, "chkLS25_2", false) == 0)
			{
				this.lblLS25_2.Enabled = checkBox.Checked;
			}
			if (Operators.CompareString(text2, "chkLS25_3", false) == 0)
			{
				this.chkLS25_2.Enabled = checkBox.Checked;
			}
			if (this.Setting)
			{
				return;
			}
			string text = checkBox.Name;
			if (Operators.CompareString(text, "chkLS25_Enable", false) == 0)
			{
				zacFile.ccd.standard25.Enable = checkBox.Checked;
			}
			if (Operators.CompareString(text, "chkLS25_1", false) == 0)
			{
				zacFile.ccd.standard25.ReadIATAEnable = checkBox.Checked;
			}
			if (Operators.CompareString(text, "chkLS25_2", false) == 0)
			{
				zacFile.ccd.standard25.SendCheckDigit = checkBox.Checked;
			}
			if (Operators.CompareString(text, "chkLS25_3", false) == 0)
			{
				zacFile.ccd.standard25.CheckDigitVerification = checkBox.Checked;
				// Setting is raised so that unchecking chkLS25_2 below re-enters this handler only
				// for its UI step and returns before writing the model. It is lowered again before
				// ZAC_Chenged runs.
				this.Setting = true;
				this.chkLS25_2.Enabled = zacFile.ccd.standard25.CheckDigitVerification;
				// Sending the check digit depends on verifying it. Clearing verification also
				// clears SendCheckDigit and the chkLS25_2 box, and the line above greys that box
				// out.
				if (!zacFile.ccd.standard25.CheckDigitVerification)
				{
					zacFile.ccd.standard25.SendCheckDigit = false;
					this.chkLS25_2.Checked = false;
				}
				this.Setting = false;
			}
			this.ZAC_Chenged(false);
		}

		/// <summary>
		/// Standard 2 of 5 limits go only to zacFile.ccd.standard25. There is no UI step here, so
		/// nothing happens while Setting is true.
		/// </summary>
		private void cbxLS25_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			this.ReleaseFocus();
			if (this.Setting)
			{
				return;
			}
			string text = comboBox.Name;
			if (Operators.CompareString(text, "cbxLS25_Min", false) == 0)
			{
				zacFile.ccd.standard25.Min = byte.Parse(comboBox.Text);
			}
			if (Operators.CompareString(text, "cbxLS25_Max", false) == 0)
			{
				zacFile.ccd.standard25.Max = byte.Parse(comboBox.Text);
			}
			this.ZAC_Chenged(false);
		}

		private void chkLI25_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			this.ReleaseFocus();
			string text2 = checkBox.Name;
			// Unlike the standard 2 of 5 handler, chkLI25_1 here is the send check digit box and
			// chkLI25_2 is the verification box that gates it.
			if (Operators.CompareString(text2, "chkLI25_Enable", false) == 0)
			{
				this.gbxLI25.Enabled = checkBox.Checked;
			}
			else if (Operators.CompareString(text2, "chkLI25_1", false) == 0)
			{
				this.lblLI25_2.Enabled = checkBox.Checked;
			}
			else if (Operators.CompareString(text2, "chkLI25_2", false) == 0)
			{
				this.chkLI25_1.Enabled = checkBox.Checked;
			}
			if (this.Setting)
			{
				return;
			}
			string text = checkBox.Name;
			if (Operators.CompareString(text, "chkLI25_Enable", false) == 0)
			{
				zacFile.ccd.industry25.Enable = checkBox.Checked;
				// The bool is mirrored into zacFile.symbology.Ind25 as a byte: 1 for checked and 0
				// for cleared.
				zacFile.symbology.Ind25.Enable = (byte)(checked((!checkBox.Checked) ? 0 : 1));
			}
			else if (Operators.CompareString(text, "chkLI25_1", false) == 0)
			{
				zacFile.ccd.industry25.SendCheckDigit = checkBox.Checked;
				zacFile.symbology.Ind25.TCD = (byte)(checked((!checkBox.Checked) ? 0 : 1));
			}
			else if (Operators.CompareString(text, "chkLI25_2", false) == 0)
			{
				zacFile.ccd.industry25.CheckDigitVerification = checkBox.Checked;
				zacFile.symbology.Ind25.VCD = (byte)(checked((!checkBox.Checked) ? 0 : 1));
				this.Setting = true;
				this.chkLI25_1.Enabled = zacFile.ccd.industry25.CheckDigitVerification;
				// Clearing verification also zeroes TCD in the symbology copy, so ccd and
				// symbology agree that the check digit is not sent. chkLI25_1 is unchecked under
				// Setting, so its own event makes no model write.
				if (!zacFile.ccd.industry25.CheckDigitVerification)
				{
					zacFile.ccd.industry25.SendCheckDigit = false;
					zacFile.symbology.Ind25.TCD = 0;
					this.chkLI25_1.Checked = false;
				}
				this.Setting = false;
			}
			this.ZAC_Chenged(false);
		}

		private void cbxLI25_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			this.ReleaseFocus();
			if (this.Setting)
			{
				return;
			}
			string text = comboBox.Name;
			// Industrial 2 of 5 limits are stored in both zacFile.ccd.industry25 and
			// zacFile.symbology.Ind25.
			if (Operators.CompareString(text, "cbxLI25_Min", false) == 0)
			{
				zacFile.ccd.industry25.Min = byte.Parse(comboBox.Text);
				zacFile.symbology.Ind25.Min = byte.Parse(comboBox.Text);
			}
			if (Operators.CompareString(text, "cbxLI25_Max", false) == 0)
			{
				zacFile.ccd.industry25.Max = byte.Parse(comboBox.Text);
				zacFile.symbology.Ind25.Max = byte.Parse(comboBox.Text);
			}
			this.ZAC_Chenged(false);
		}

		private void chkLRSS14_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			this.ReleaseFocus();
			string text2 = checkBox.Name;
			// Only the expanded variant has a group box to gate; the plain and limited boxes only
			// set their flags after the Setting check.
			if (Operators.CompareString(text2, "chkLRSS14E_Enable", false) == 0)
			{
				this.gbxLRSS14E.Enabled = checkBox.Checked;
			}
			if (this.Setting)
			{
				return;
			}
			string text = checkBox.Name;
			if (Operators.CompareString(text, "chkLRSS14_Enable", false) == 0)
			{
				zacFile.ccd.rss14.Enable = checkBox.Checked;
			}
			if (Operators.CompareString(text, "chkLRSS14L_Enable", false) == 0)
			{
				zacFile.ccd.rss14.Limited_Enable = checkBox.Checked;
			}
			if (Operators.CompareString(text, "chkLRSS14E_Enable", false) == 0)
			{
				zacFile.ccd.rss14.Expanded_Enable = checkBox.Checked;
			}
			this.ZAC_Chenged(false);
		}

		private void cbxLRSS14E_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			this.ReleaseFocus();
			if (this.Setting)
			{
				return;
			}
			// Expanded RSS-14 limits are stored only in zacFile.ccd.rss14.
			string text = comboBox.Name;
			if (Operators.CompareString(text, "cbxLRSS14E_Min", false) == 0)
			{
				zacFile.ccd.rss14.RSS14E_Min = byte.Parse(comboBox.Text);
			}
			if (Operators.CompareString(text, "cbxLRSS14E_Max", false) == 0)
			{
				zacFile.ccd.rss14.RSS14E_Max = byte.Parse(comboBox.Text);
			}
			this.ZAC_Chenged(false);
		}

		private void chkLC11_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			this.ReleaseFocus();
			string text2 = checkBox.Name;
			if (Operators.CompareString(text2, "chkLC11_Enable", false) == 0)
			{
				this.gbxLC11.Enabled = checkBox.Checked;
			}
			// chkLC11_1 gates both labels and the nCheck combo, and chkLC11_2 gates chkLC11_1, so
			// verification controls whether a check digit can be sent or counted.
			if (Operators.CompareString(text2, "chkLC11_1", false) == 0)
			{
				this.lblLC11_2.Enabled = checkBox.Checked;
				this.lblLC11_3.Enabled = checkBox.Checked;
				this.cbxLC11_nCheck.Enabled = checkBox.Checked;
			}
			if (Operators.CompareString(text2, "chkLC11_2", false) == 0)
			{
				this.chkLC11_1.Enabled = checkBox.Checked;
			}
			if (this.Setting)
			{
				return;
			}
			string text = checkBox.Name;
			if (Operators.CompareString(text, "chkLC11_Enable", false) == 0)
			{
				zacFile.ccd.code11.Enable = checkBox.Checked;
			}
			if (Operators.CompareString(text, "chkLC11_1", false) == 0)
			{
				zacFile.ccd.code11.SendCheckDigit = checkBox.Checked;
				// Clearing send check digit resets the nCheck combo to index 0. This happens
				// outside any Setting block, so a handler on that combo's change event runs its
				// full path.
				if (!checkBox.Checked && this.cbxLC11_nCheck.SelectedIndex != 0)
				{
					this.cbxLC11_nCheck.SelectedIndex = 0;
				}
			}
			if (Operators.CompareString(text, "chkLC11_2", false) == 0)
			{
				zacFile.ccd.code11.CheckDigitVerification = checkBox.Checked;
				this.Setting = true;
				this.chkLC11_1.Enabled = zacFile.ccd.code11.CheckDigitVerification;
				// Turning verification on stores OneTwoCheckDigit 1 with index 0 only when the
				// value was 0, so an earlier choice of 3 is kept. Turning it off clears send check
				// digit, resets the combo and stores 0.
				if (zacFile.ccd.code11.CheckDigitVerification)
				{
					if (zacFile.ccd.code11.OneTwoCheckDigit == 0)
					{
						this.cbxLC11_nCheck.SelectedIndex = 0;
						zacFile.ccd.code11.OneTwoCheckDigit = 1;
					}
				}
				else
				{
					this.chkLC11_1.Checked = false;
					zacFile.ccd.code11.SendCheckDigit = false;
					this.cbxLC11_nCheck.SelectedIndex = 0;
					zacFile.ccd.code11.OneTwoCheckDigit = 0;
				}
				this.Setting = false;
			}
			this.ZAC_Chenged(false);
		}

		private void cbxLC11_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			byte b = 0;
			this.ReleaseFocus();
			string text4 = comboBox.Name;
			if (Operators.CompareString(text4, "cbxLC11_nCheck", false) == 0)
			{
				// lblLC11_3 is shown only for index 1, and it is updated even while Setting is
				// true.
				this.lblLC11_3.Visible = (comboBox.SelectedIndex == 1);
			}
			if (this.Setting)
			{
				return;
			}
			string text = comboBox.Name;
			if (Operators.CompareString(text, "cbxLC11_nCheck", false) == 0)
			{
				// The nCheck index maps to OneTwoCheckDigit: index 0 gives 1 and any other index
				// gives 3, so index 1 stores 3. The value 0 is stored only by
				// chkLC11_CheckedChanged when verification is off.
				b = (byte)comboBox.SelectedIndex;
				if (b == 0)
				{
					b = 1;
				}
				else
				{
					b = 3;
				}
				zacFile.ccd.code11.OneTwoCheckDigit = b;
			}
			if (Operators.CompareString(text, "cbxLC11_Min", false) == 0)
			{
				// Code 11 limits are stored only in zacFile.ccd.code11.
				zacFile.ccd.code11.Min = byte.Parse(comboBox.Text);
			}
			if (Operators.CompareString(text, "cbxLC11_Max", false) == 0)
			{
				zacFile.ccd.code11.Max = byte.Parse(comboBox.Text);
			}
			this.ZAC_Chenged(false);
		}

		private void chkLMartix25_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			this.ReleaseFocus();
			string text2 = checkBox.Name;
			// Matrix 2 of 5 follows the industrial 2 of 5 pattern. The names use the spelling
			// Martix, and the exact compare needs it.
			if (Operators.CompareString(text2, "chkLMartix25_Enable", false) == 0)
			{
				this.gbxLMatrix25.Enabled = checkBox.Checked;
			}
			else if (Operators.CompareString(text2, "chkLMartix25_1", false) == 0)
			{
				this.lblLMartix25_2.Enabled = checkBox.Checked;
			}
			else if (Operators.CompareString(text2, "chkLMartix25_2", false) == 0)
			{
				this.chkLMartix25_1.Enabled = checkBox.Checked;
			}
			if (this.Setting)
			{
				return;
			}
			string text = checkBox.Name;
			if (Operators.CompareString(text, "chkLMartix25_Enable", false) == 0)
			{
				zacFile.ccd.matrix25.Enable = checkBox.Checked;
				zacFile.symbology.Matrix25.Enable = (byte)(checked((!checkBox.Checked) ? 0 : 1));
			}
			else if (Operators.CompareString(text, "chkLMartix25_1", false) == 0)
			{
				zacFile.ccd.matrix25.SendCheckDigit = checkBox.Checked;
				zacFile.symbology.Matrix25.TCD = (byte)(checked((!checkBox.Checked) ? 0 : 1));
			}
			else if (Operators.CompareString(text, "chkLMartix25_2", false) == 0)
			{
				zacFile.ccd.matrix25.CheckDigitVerification = checkBox.Checked;
				// Verification is mirrored as VCD; send check digit above is mirrored as TCD.
				zacFile.symbology.Matrix25.VCD = (byte)(checked((!checkBox.Checked) ? 0 : 1));
				this.Setting = true;
				this.chkLMartix25_1.Enabled = zacFile.ccd.matrix25.CheckDigitVerification;
				// As with industrial 2 of 5, clearing verification zeroes SendCheckDigit and TCD
				// and unchecks chkLMartix25_1 under Setting.
				if (!zacFile.ccd.matrix25.CheckDigitVerification)
				{
					zacFile.ccd.matrix25.SendCheckDigit = false;
					zacFile.symbology.Matrix25.TCD = 0;
					this.chkLMartix25_1.Checked = false;
				}
				this.Setting = false;
			}
			this.ZAC_Chenged(false);
		}

		private void cbxLMartix25_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			this.ReleaseFocus();
			if (this.Setting)
			{
				return;
			}
			string text = comboBox.Name;
			if (Operators.CompareString(text, "cbxLMartix25_Min", false) == 0)
			{
				// Limits go to both zacFile.ccd.matrix25 and zacFile.symbology.Matrix25.
				zacFile.ccd.matrix25.Min = byte.Parse(comboBox.Text);
				zacFile.symbology.Matrix25.Min = byte.Parse(comboBox.Text);
			}
			if (Operators.CompareString(text, "cbxLMartix25_Max", false) == 0)
			{
				zacFile.ccd.matrix25.Max = byte.Parse(comboBox.Text);
				zacFile.symbology.Matrix25.Max = byte.Parse(comboBox.Text);
			}
			this.ZAC_Chenged(false);
		}

		private void chkLTelepen_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			this.ReleaseFocus();
			if (Operators.CompareString(checkBox.Name, "chkLTelepen_Enable", false) == 0)
			{
				this.gbxLTelepen.Enabled = checkBox.Checked;
			}
			if (this.Setting)
			{
				return;
			}
			if (Operators.CompareString(checkBox.Name, "chkLTelepen_Enable", false) == 0)
			{
				zacFile.ccd.telepen.Enable = checkBox.Checked;
				// The operands are in the opposite order from the other handlers, with the same
				// result: checked stores 1 and cleared stores 0.
				zacFile.symbology.Telepen.Enable = (byte)(checked(checkBox.Checked ? 1 : 0));
			}
			this.ZAC_Chenged(false);
		}

		private void cbxLTelepen_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			this.ReleaseFocus();
			if (this.Setting)
			{
				return;
			}
			string text = comboBox.Name;
			// Index 0 stores Mode true and any other index stores false. The compare uses
			// "cbxTelepen_Mode", so it fires only for a control with exactly that name.
			if (Operators.CompareString(text, "cbxTelepen_Mode", false) == 0)
			{
				zacFile.ccd.telepen.Mode = (comboBox.SelectedIndex == 0);
			}
			if (Operators.CompareString(text, "cbxLTelepen_Min", false) == 0)
			{
				// Telepen limits are stored only in zacFile.ccd.telepen.
				zacFile.ccd.telepen.Min = byte.Parse(comboBox.Text);
			}
			if (Operators.CompareString(text, "cbxLTelepen_Max", false) == 0)
			{
				zacFile.ccd.telepen.Max = byte.Parse(comboBox.Text);
			}
			this.ZAC_Chenged(false);
		}

		private void btnLaser_UpdatePrePostamble_Click(object sender, EventArgs e)
		{
			// The button does nothing while Setting is true, not even the confirmation box.
			if (this.Setting)
			{
				return;
			}
			// The preamble goes to zacFile.ccd.text[0] and the postamble to text[1]. Each text is
			// converted by PromptingToArray, and its length is stored alongside it.
			this.PromptingToArray(this.txtLaser_Preambe.Text, ref zacFile.ccd.text[0].text);
			// The length is the string's character count cast to byte. Outside a checked context
			// the cast keeps the low eight bits, so 300 characters would store 44.
			zacFile.ccd.text[0].length = (byte)this.txtLaser_Preambe.Text.Length;
			this.PromptingToArray(this.txtLaser_Postambe.Text, ref zacFile.ccd.text[1].text);
			zacFile.ccd.text[1].length = (byte)this.txtLaser_Postambe.Text.Length;
			this.ZAC_Chenged(false);
			// Message[33] is the box text and Message[0] its caption; the box is shown after
			// ZAC_Chenged has run.
			MessageBox.Show(Message[33], Message[0], MessageBoxButtons.OK, MessageBoxIcon.None);
		}

		/// <summary>
		/// Restores default choices on the 2D reader page. Setting Checked or SelectedIndex raises
		/// the control's change event when the value differs, so any handlers attached to these
		/// controls run during this call.
		/// </summary>
		private void Reader2D_Initialize()
		{
			// Both list views must hold at least one item, or Items[0] throws.
			this.lvw2D_Para1.Items[0].Selected = true;
			this.lvw2D_Para2.Items[0].Selected = true;
			this.chkReader_EAN8_Enable.Checked = true;
			this.chkReader_EAN13_Enable.Checked = true;
			this.chkReader_UPCA_Enable.Checked = true;
			this.chkReader_UPCE_Enable.Checked = true;
			this.chkReader_UPCE1_Enable.Checked = true;
			this.chkReader_UPCA_SCD.Checked = true;
			this.chkReader_UPCE_SCD.Checked = true;
			this.chkReader_UPCE1_SCD.Checked = true;
			this.cbxReader_UPCA_Preamble.SelectedIndex = 1;
			this.cbxReader_UPCE_Preamble.SelectedIndex = 1;
			this.cbxReader_UPCE1_Preamble.SelectedIndex = 1;
			this.chkReader_UE_Boolland.Checked = true;
			this.cbxReader_UE_Boolland.SelectedIndex = 0;
			this.cbxReader_UE_Decode.SelectedIndex = 0;
			this.chkReader_UE_UPCE_A.Checked = false;
			this.chkReader_UE_UPCE1_A.Checked = false;
			this.chkReader_UE_EAN_Extend.Checked = false;
			this.chkReader_UE_Coupon.Checked = true;
			this.cbxReader_UE_Coupon.SelectedIndex = 1;
			this.chkReader_UE_ISSN.Checked = false;
			this.chkReader_C128_Enable.Checked = true;
			// These lines set Enabled instead of Checked, so they leave the boxes' checked state
			// as it was.
			this.chkReader_C128_GS128.Enabled = true;
			this.chkReader_C128_ISBT.Enabled = true;
			this.cbxReader_C128_ISBT.SelectedIndex = 1;
			this.chkReader_C128_ISBT_Table.Enabled = true;
			this.cbxReader_C128_Min.SelectedIndex = 0;
			this.cbxReader_C128_Max.SelectedIndex = 0;
			this.chkReader_C39_Enable.Checked = true;
			this.chkReader_C39_Trioptic.Checked = true;
			this.chkReader_C39_C32.Checked = false;
			this.chkReader_C32_Prefix.Checked = false;
			this.chkReader_C32_CDV.Checked = false;
			this.chkReader_C32_SCD.Checked = false;
			this.chkReader_C39_Full.Checked = true;
			this.cbxReader_C39_One.SelectedIndex = 2;
			// Index 55 needs the combo to hold at least 56 items. Every SelectedIndex set here
			// throws ArgumentOutOfRangeException if the index is past the item count.
			this.cbxReader_C39_Two.SelectedIndex = 55;
			this.chkReader_C93_Enable.Checked = true;
			this.cbxReader_C93_One.SelectedIndex = 4;
			this.cbxReader_C93_Two.SelectedIndex = 55;
			this.chkReader_C11_Enable.Checked = true;
			this.cbxReader_C11_One.SelectedIndex = 4;
			this.cbxReader_C11_Two.SelectedIndex = 55;
			this.chkReader_ITF_Enable.Checked = true;
			this.cbxReader_ITF_CDV.SelectedIndex = 0;
			this.chkReader_ITF_SCD.Checked = false;
			this.chkReader_ITF_2EAN13.Checked = false;
			this.cbxReader_ITF_One.SelectedIndex = 14;
			this.cbxReader_ITF_Two.SelectedIndex = 0;
			this.chkReader_Discrete_Enable.Checked = true;
			this.cbxReader_Discrete_One.SelectedIndex = 12;
			this.cbxReader_Discrete_Two.SelectedIndex = 0;
			this.chkReader_Codabar_Enable.Checked = true;
			this.cbxReader_Codabar_One.SelectedIndex = 5;
			this.cbxReader_Codabar_Two.SelectedIndex = 55;
			this.chkReader_MSI_Enable.Checked = true;
			this.cbxReader_MSI_CD.SelectedIndex = 0;
			this.chkReader_MSI_SCD.Checked = false;
			this.cbxReader_MSI_CDA.SelectedIndex = 1;
			this.cbxReader_MSI_One.SelectedIndex = 4;
			this.cbxReader_MSI_Two.SelectedIndex = 55;
			this.chkReader_Matrix_Enable.Checked = false;
			this.chkReader_Matrix_CD.Checked = false;
			this.chkReader_Matrix_SCD.Checked = false;
			this.cbxReader_Matrix_One.SelectedIndex = 14;
			this.cbxReader_Matrix_Two.SelectedIndex = 0;
			this.chkReader_USPostnet_Enable.Checked = true;
			this.chkReader_USPlanet_Enable.Checked = true;
			this.chkReader_USPlanet_SCD.Checked = true;
			this.chkReader_UkPostal_Enable.Checked = true;
			this.chkReader_UkPostal_SCD.Checked = true;
			this.chkReader_Japan_Enable.Checked = true;
			this.chkReader_Australia_Enable.Checked = true;
			this.chkReader_Netherlands_Enable.Checked = true;
			this.chkReader_UPU_Enable.Checked = false;
			this.chkReader_GS1_Enable.Checked = true;
			this.chkReader_GS1_Limited.Checked = true;
			this.chkReader_GS1_Expanded.Checked = false;
			this.chkReader_GS128_Emulation.Checked = false;
			this.chkReader_Chinses25_Enable.Checked = false;
			this.chkReader_Korean35_Enable.Checked = false;
			// The inverse 1D combo and the DataMatrix, QR and Aztec inverse combos below all start
			// at index 0.
			this.cbxReader_Inverse_1D.SelectedIndex = 0;
			this.chkReader_PDF417_Enable.Checked = true;
			this.chkReader_PDF417_Micro.Checked = true;
			this.chkReader_DataMatrix_Enable.Checked = true;
			this.cbxReader_DataMatrix_Inverse.SelectedIndex = 0;
			this.chkReader_QR_Enable.Checked = true;
			this.chkReader_MicroQR_Enable.Checked = true;
			this.cbxReader_QR_Inverse.SelectedIndex = 0;
			// Aztec gets Enabled rather than Checked, unlike the other 2D enable boxes here.
			this.chkReader_Aztec_Enable.Enabled = true;
			this.cbxReader_Aztec_Inverse.SelectedIndex = 0;
			this.chkReader_C128_Emulation.Checked = false;
			this.chkReader_Maxicode_Enable.Checked = true;
		}
	}
}
