/*
 * Copies the barcode-reader settings chosen on the form's check boxes and combo boxes into the
 * matching byte fields of zacFile._2d, one group of handlers per symbology. Each handler casts its
 * sender, calls ReleaseFocus, and picks the target field by comparing the control's Name to fixed
 * strings, so one handler can serve several controls. Check-box handlers first enable or disable
 * the dependent panel or check box, then return early when Setting is true, so those dependent
 * controls follow the box even when no value is written. Otherwise a check box stores 1 or 0, a
 * combo box stores its SelectedIndex as a byte, and ZAC_Chenged(false) is called last.
 */
using Microsoft.VisualBasic;
using System;
using System.Diagnostics.SymbolStore;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using Microsoft.Win32;
namespace RenraTro
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stores the Code39 minimum and maximum choices, using the list position of the selected
		/// item as the stored value.
		/// </summary>
		private void cbxReader_C39_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The direct cast throws InvalidCastException if this handler is attached to a control
			// that is not a ComboBox.
			ComboBox cbx = (System.Windows.Forms.ComboBox)sender;
			// ReleaseFocus runs before the Setting check, so it runs on every change, including
			// those made while Setting is true.
			ReleaseFocus();
			// While Setting is true nothing is written to zacFile and ZAC_Chenged is not called.
			if (Setting)
				return;
			switch (cbx.Name) {
				case "cbxReader_C39_One":
					// The stored value is the item's position, not its text. For example, the
					// fourth item gives 3. In C#'s default unchecked context, a SelectedIndex of
					// -1 (nothing selected) becomes 255.
					zacFile._2d.Code39.Min.value = (byte)cbx.SelectedIndex;
					break;
				case "cbxReader_C39_Two":
					zacFile._2d.Code39.Max.value = (byte)cbx.SelectedIndex;
					break;
			}
			// This is reached for any Name, including ones that match no case, so renaming a
			// control in the designer marks a change without storing a value.
			ZAC_Chenged(false);
		}
		/// <summary>
		/// Uses two switches on the same Name. The first, which runs even while Setting is true,
		/// only adjusts the enabled state of other controls. The second writes the value.
		/// </summary>
		private void chkReader_C93_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBox chk = (System.Windows.Forms.CheckBox)sender;
			ReleaseFocus();
			switch (chk.Name) {
				case "chkReader_C93_Enable":
					// The panel follows the box so that its controls are usable only while Code93
					// is enabled.
					panReader_C93_Enable.Enabled = chk.Checked;
					break;
			}
			if (Setting)
				return;
			switch (chk.Name) {
				case "chkReader_C93_Enable":
					// Checked is stored as 1 and unchecked as 0.
					zacFile._2d.Code93.Enable.value = (byte)(chk.Checked ? 1 : 0);
					break;
			}
			ZAC_Chenged(false);
		}
		private void cbxReader_C93_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cbx = (System.Windows.Forms.ComboBox)sender;
			ReleaseFocus();
			if (Setting)
				return;
			switch (cbx.Name) {
				case "cbxReader_C93_One":
					zacFile._2d.Code93.Min.value = (byte)cbx.SelectedIndex;
					break;
				case "cbxReader_C93_Two":
					zacFile._2d.Code93.Max.value = (byte)cbx.SelectedIndex;
					break;
			}
			ZAC_Chenged(false);
		}
		/// <summary>
		/// Serves both the Code11 enable box and its send-check-digit box. Only the enable box
		/// changes the panel, and the SCD box is handled only in the second switch.
		/// </summary>
		private void chkReader_C11_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBox chk = (System.Windows.Forms.CheckBox)sender;
			ReleaseFocus();
			switch (chk.Name) {
				case "chkReader_C11_Enable":
					panReader_C11_Enable.Enabled = chk.Checked;
					break;
			}
			if (Setting)
				return;
			switch (chk.Name) {
				case "chkReader_C11_Enable":
					zacFile._2d.Code11.Enable.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_C11_SCD":
					zacFile._2d.Code11.SendCheckDigit.value = (byte)(chk.Checked ? 1 : 0);
					break;
			}
			ZAC_Chenged(false);
		}
		private void cbxReader_C11_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cbx = (System.Windows.Forms.ComboBox)sender;
			ReleaseFocus();
			if (Setting)
				return;
			switch (cbx.Name) {
				case "cbxReader_C11_CDV":
					// The check-digit verification option is stored as the selected item's
					// position, like the length limits below.
					zacFile._2d.Code11.CheckDigitVerification.value = (byte)cbx.SelectedIndex;
					break;
				case "cbxReader_C11_One":
					zacFile._2d.Code11.Min.value = (byte)cbx.SelectedIndex;
					break;
				case "cbxReader_C11_Two":
					zacFile._2d.Code11.Max.value = (byte)cbx.SelectedIndex;
					break;
			}
			ZAC_Chenged(false);
		}
		/// <summary>
		/// Handles the three Interleaved 2 of 5 boxes. Only the enable box controls the panel, and
		/// all three are written only when Setting is false.
		/// </summary>
		private void chkReader_ITF_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBox chk = (System.Windows.Forms.CheckBox)sender;
			ReleaseFocus();
			switch (chk.Name) {
				case "chkReader_ITF_Enable":
					panReader_ITF_Enable.Enabled = chk.Checked;
					break;
			}
			if (Setting)
				return;
			switch (chk.Name) {
				case "chkReader_ITF_Enable":
					zacFile._2d.Interleaved25.Enable.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_ITF_SCD":
					zacFile._2d.Interleaved25.SendCheckDigit.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_ITF_2EAN13":
					// The EAN-13 conversion flag is stored as 1 or 0, the same as the other boxes.
					zacFile._2d.Interleaved25.Convert_EAN13.value = (byte)(chk.Checked ? 1 : 0);
					break;
			}
			ZAC_Chenged(false);
		}
		private void cbxReader_ITF_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cbx = (System.Windows.Forms.ComboBox)sender;
			ReleaseFocus();
			if (Setting)
				return;
			switch (cbx.Name) {
				case "cbxReader_ITF_CDV":
					zacFile._2d.Interleaved25.CheckDigitVerification.value = (byte)cbx.SelectedIndex;
					break;
				case "cbxReader_ITF_One":
					zacFile._2d.Interleaved25.Min.value = (byte)cbx.SelectedIndex;
					break;
				case "cbxReader_ITF_Two":
					zacFile._2d.Interleaved25.Max.value = (byte)cbx.SelectedIndex;
					break;
			}
			ZAC_Chenged(false);
		}
		/// <summary>
		/// Same two-step pattern for Discrete 2 of 5, which has only an enable box here.
		/// </summary>
		private void chkReader_Discrete_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBox chk = (System.Windows.Forms.CheckBox)sender;
			ReleaseFocus();
			switch (chk.Name) {
				case "chkReader_Discrete_Enable":
					panReader_Discrete_Enable.Enabled = chk.Checked;
					break;
			}
			if (Setting)
				return;
			switch (chk.Name) {
				case "chkReader_Discrete_Enable":
					zacFile._2d.Discrete25.Enable.value = (byte)(chk.Checked ? 1 : 0);
					break;
			}
			ZAC_Chenged(false);
		}
		private void cbxReader_Discrete_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cbx = (System.Windows.Forms.ComboBox)sender;
			ReleaseFocus();
			if (Setting)
				return;
			switch (cbx.Name) {
				case "cbxReader_Discrete_One":
					zacFile._2d.Discrete25.Min.value = (byte)cbx.SelectedIndex;
					break;
				case "cbxReader_Discrete_Two":
					zacFile._2d.Discrete25.Max.value = (byte)cbx.SelectedIndex;
					break;
			}
			ZAC_Chenged(false);
		}
		/// <summary>
		/// Same pattern for Codabar: the enable box drives its panel before the Setting check.
		/// </summary>
		private void chkReader_Codabar_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBox chk = (System.Windows.Forms.CheckBox)sender;
			ReleaseFocus();
			switch (chk.Name) {
				case "chkReader_Codabar_Enable":
					panReader_Codabar_Enable.Enabled = chk.Checked;
					break;
			}
			if (Setting)
				return;
			switch (chk.Name) {
				case "chkReader_Codabar_Enable":
					zacFile._2d.Codabar.Enable.value = (byte)(chk.Checked ? 1 : 0);
					break;
			}
			ZAC_Chenged(false);
		}
		private void cbxReader_Codabar_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cbx = (System.Windows.Forms.ComboBox)sender;
			ReleaseFocus();
			if (Setting)
				return;
			switch (cbx.Name) {
				case "cbxReader_Codabar_One":
					zacFile._2d.Codabar.Min.value = (byte)cbx.SelectedIndex;
					break;
				case "cbxReader_Codabar_Two":
					zacFile._2d.Codabar.Max.value = (byte)cbx.SelectedIndex;
					break;
			}
			ZAC_Chenged(false);
		}
		/// <summary>
		/// Handles the MSI enable and send-check-digit boxes, and only the enable box controls the
		/// panel.
		/// </summary>
		private void chkReader_MSI_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBox chk = (System.Windows.Forms.CheckBox)sender;
			ReleaseFocus();
			switch (chk.Name) {
				case "chkReader_MSI_Enable":
					panReader_MSI_Enable.Enabled = chk.Checked;
					break;
			}
			if (Setting)
				return;
			switch (chk.Name) {
				case "chkReader_MSI_Enable":
					zacFile._2d.MSI.Enable.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_MSI_SCD":
					zacFile._2d.MSI.SendCheckDigit.value = (byte)(chk.Checked ? 1 : 0);
					break;
			}
			ZAC_Chenged(false);
		}
		/// <summary>
		/// Four MSI combo boxes share this handler. The check-digit count, the check-digit
		/// algorithm and the length limits are each stored as the selected position.
		/// </summary>
		private void cbxReader_MSI_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cbx = (System.Windows.Forms.ComboBox)sender;
			ReleaseFocus();
			if (Setting)
				return;
			switch (cbx.Name) {
				case "cbxReader_MSI_CD":
					zacFile._2d.MSI.CheckDigits.value = (byte)cbx.SelectedIndex;
					break;
				case "cbxReader_MSI_CDA":
					zacFile._2d.MSI.CheckDigitAlgorithm.value = (byte)cbx.SelectedIndex;
					break;
				case "cbxReader_MSI_One":
					zacFile._2d.MSI.Min.value = (byte)cbx.SelectedIndex;
					break;
				case "cbxReader_MSI_Two":
					zacFile._2d.MSI.Max.value = (byte)cbx.SelectedIndex;
					break;
			}
			ZAC_Chenged(false);
		}
		/// <summary>
		/// Matrix 2 of 5 keeps its check-digit setting as a check box, stored as 1 or 0, rather
		/// than as a combo box choice.
		/// </summary>
		private void chkReader_Matrix_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBox chk = (System.Windows.Forms.CheckBox)sender;
			ReleaseFocus();
			switch (chk.Name) {
				case "chkReader_Matrix_Enable":
					panReader_Matrix_Enable.Enabled = chk.Checked;
					break;
			}
			if (Setting)
				return;
			switch (chk.Name) {
				case "chkReader_Matrix_Enable":
					zacFile._2d.Matrix25.Enable.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_Matrix_CD":
					zacFile._2d.Matrix25.CheckDigit.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_Matrix_SCD":
					zacFile._2d.Matrix25.SendCheckDigit.value = (byte)(chk.Checked ? 1 : 0);
					break;
			}
			ZAC_Chenged(false);
		}
		private void cbxReader_Matrix_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cbx = (System.Windows.Forms.ComboBox)sender;
			ReleaseFocus();
			if (Setting)
				return;
			switch (cbx.Name) {
				case "cbxReader_Matrix_One":
					zacFile._2d.Matrix25.Min.value = (byte)cbx.SelectedIndex;
					break;
				case "cbxReader_Matrix_Two":
					zacFile._2d.Matrix25.Max.value = (byte)cbx.SelectedIndex;
					break;
			}
			ZAC_Chenged(false);
		}
		/// <summary>
		/// Handles all postal-code boxes. Only the US and UK enable boxes change another control's
		/// enabled state. Changes to the other postal boxes skip the first switch entirely.
		/// </summary>
		private void chkReader_Postal_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBox chk = (System.Windows.Forms.CheckBox)sender;
			ReleaseFocus();
			switch (chk.Name) {
				case "chkReader_USPostnet_Enable":
				case "chkReader_USPlanet_Enable":
					// Both US boxes are read directly instead of using chk, because the shared
					// send-check-digit box must reflect either one. For example, with Postnet
					// checked and Planet unchecked, it is enabled, and unchecking Postnet then
					// disables it.
					chkReader_USPlanet_SCD.Enabled = chkReader_USPostnet_Enable.Checked | chkReader_USPlanet_Enable.Checked;
					break;
				case "chkReader_UkPostal_Enable":
					// The UK send-check-digit box is usable only while UK postal decoding is
					// checked.
					chkReader_UkPostal_SCD.Enabled = chk.Checked;
					break;
			}
			if (Setting)
				return;
			switch (chk.Name) {
				case "chkReader_USPostnet_Enable":
					zacFile._2d.Postal.US_Postnet.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_USPlanet_Enable":
					zacFile._2d.Postal.US_Planet.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_USPlanet_SCD":
					// This one box sets a single US_SendCheckDigit field that serves both Postnet
					// and Planet.
					zacFile._2d.Postal.US_SendCheckDigit.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_UkPostal_Enable":
					zacFile._2d.Postal.UK_Postal.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_UkPostal_SCD":
					zacFile._2d.Postal.UK_SendCheckDigit.value = (byte)(chk.Checked ? 1 : 0);
					break;
				// The Japan, Australia, Netherlands, USPS and UPU boxes have no dependent control,
				// so they only write their flags.
				case "chkReader_Japan_Enable":
					zacFile._2d.Postal.Japan_Postal.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_Australia_Enable":
					zacFile._2d.Postal.Australia_Post.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_Netherlands_Enable":
					zacFile._2d.Postal.Netherlands_KIX_Code.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_USPS_4CD_Enable":
					zacFile._2d.Postal.USPS_4CB.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_UPU_Enable":
					zacFile._2d.Postal.UPU_FICS_Postal.value = (byte)(chk.Checked ? 1 : 0);
					break;
			}
			ZAC_Chenged(false);
		}
		/// <summary>
		/// Handles the GS1 enable, Limited and Expanded boxes. Only the enable box controls the
		/// panel.
		/// </summary>
		private void chkReader_GS1_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBox chk = (System.Windows.Forms.CheckBox)sender;
			ReleaseFocus();
			switch (chk.Name) {
				case "chkReader_GS1_Enable":
					panReader_GS1_Enable.Enabled = chk.Checked;
					break;
			}
			if (Setting)
				return;
			switch (chk.Name) {
				case "chkReader_GS1_Enable":
					zacFile._2d.GS1.Enable.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_GS1_Limited":
					zacFile._2d.GS1.Limited.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_GS1_Expanded":
					zacFile._2d.GS1.Expanded.value = (byte)(chk.Checked ? 1 : 0);
					break;
			}
			ZAC_Chenged(false);
		}
		/// <summary>
		/// Serves boxes with no dependent panel, so the Setting check comes right after
		/// ReleaseFocus. The flags go to three different groups: Composite, Chinese25 and Korean35.
		/// </summary>
		private void chkReader_Other_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBox chk = (System.Windows.Forms.CheckBox)sender;
			ReleaseFocus();
			if (Setting)
				return;
			switch (chk.Name) {
				case "chkReader_GS128_Emulation":
					zacFile._2d.Composite.GS1_128_Emulation.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_Chinses25_Enable":
					zacFile._2d.Chinese25.Enable.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_Korean35_Enable":
					zacFile._2d.Korean35.Enable.value = (byte)(chk.Checked ? 1 : 0);
					break;
			}
			ZAC_Chenged(false);
		}
		/// <summary>
		/// Only the 1D inverse combo is matched here. Its position is stored in the Other group.
		/// </summary>
		private void cbxReader_Other_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cbx = (System.Windows.Forms.ComboBox)sender;
			ReleaseFocus();
			if (Setting)
				return;
			switch (cbx.Name) {
				case "cbxReader_Inverse_1D":
					zacFile._2d.Other.Inverse_1D.value = (byte)cbx.SelectedIndex;
					break;
			}
			ZAC_Chenged(false);
		}
		/// <summary>
		/// Handles the PDF417 enable and MicroPDF417 boxes. The panel follows only the enable box.
		/// </summary>
		private void chkReader_PDF417_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBox chk = (System.Windows.Forms.CheckBox)sender;
			ReleaseFocus();
			switch (chk.Name) {
				case "chkReader_PDF417_Enable":
					panReader_PDF417_Enable.Enabled = chk.Checked;
					break;
			}
			if (Setting)
				return;
			switch (chk.Name) {
				case "chkReader_PDF417_Enable":
					zacFile._2d.PDF417.Enable.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_PDF417_Micro":
					zacFile._2d.PDF417.MicroPDF417.value = (byte)(chk.Checked ? 1 : 0);
					break;
			}
			ZAC_Chenged(false);
		}
		/// <summary>
		/// Same pattern for Data Matrix, with only an enable box.
		/// </summary>
		private void chkReader_DataMatrix_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBox chk = (System.Windows.Forms.CheckBox)sender;
			ReleaseFocus();
			switch (chk.Name) {
				case "chkReader_DataMatrix_Enable":
					panReader_DataMatrix_Enable.Enabled = chk.Checked;
					break;
			}
			if (Setting)
				return;
			switch (chk.Name) {
				case "chkReader_DataMatrix_Enable":
					zacFile._2d.DataMatrix.Enable.value = (byte)(chk.Checked ? 1 : 0);
					break;
			}
			ZAC_Chenged(false);
		}
		/// <summary>
		/// The Data Matrix inverse choice is stored as the selected position.
		/// </summary>
		private void cbxReader_DataMatrix_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cbx = (System.Windows.Forms.ComboBox)sender;
			ReleaseFocus();
			if (Setting)
				return;
			switch (cbx.Name) {
				case "cbxReader_DataMatrix_Inverse":
					zacFile._2d.DataMatrix.Inverse.value = (byte)cbx.SelectedIndex;
					break;
			}
			ZAC_Chenged(false);
		}
		/// <summary>
		/// Only the QR enable box controls the panel. Micro QR is written as a separate flag in the
		/// same QR group.
		/// </summary>
		private void chkReader_QR_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBox chk = (System.Windows.Forms.CheckBox)sender;
			ReleaseFocus();
			switch (chk.Name) {
				case "chkReader_QR_Enable":
					panReader_QR_Enable.Enabled = chk.Checked;
					break;
			}
			if (Setting)
				return;
			switch (chk.Name) {
				case "chkReader_QR_Enable":
					zacFile._2d.QR.Enable.value = (byte)(chk.Checked ? 1 : 0);
					break;
				case "chkReader_MicroQR_Enable":
					zacFile._2d.QR.MicroQR.value = (byte)(chk.Checked ? 1 : 0);
					break;
			}
			ZAC_Chenged(false);
		}
		/// <summary>
		/// The QR inverse choice is stored as the selected position, the same as for Data Matrix
		/// and Aztec.
		/// </summary>
		private void cbxReader_QR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cbx = (System.Windows.Forms.ComboBox)sender;
			ReleaseFocus();
			if (Setting)
				return;
			switch (cbx.Name) {
				case "cbxReader_QR_Inverse":
					zacFile._2d.QR.Inverse.value = (byte)cbx.SelectedIndex;
					break;
			}
			ZAC_Chenged(false);
		}
		/// <summary>
		/// Aztec follows the same enable-then-write order as the other symbologies.
		/// </summary>
		private void chkReader_Aztec_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBox chk = (System.Windows.Forms.CheckBox)sender;
			ReleaseFocus();
			switch (chk.Name) {
				case "chkReader_Aztec_Enable":
					panReader_Aztec_Enable.Enabled = chk.Checked;
					break;
			}
			if (Setting)
				return;
			switch (chk.Name) {
				case "chkReader_Aztec_Enable":
					zacFile._2d.Aztec.Enable.value = (byte)(chk.Checked ? 1 : 0);
					break;
			}
			ZAC_Chenged(false);
		}
		/// <summary>
		/// The Aztec inverse choice is stored as the selected position, followed by the usual
		/// change notification.
		/// </summary>
		private void cbxReader_Aztec_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cbx = (System.Windows.Forms.ComboBox)sender;
			ReleaseFocus();
			if (Setting)
				return;
			switch (cbx.Name) {
				case "cbxReader_Aztec_Inverse":
					zacFile._2d.Aztec.Inverse.value = (byte)cbx.SelectedIndex;
					break;
			}
			ZAC_Chenged(false);
		}
	}
}
