/*
 * Copies the barcode symbology settings held in zacFile.ccd into this form's controls and writes
 * edits made in those controls back into the model. LoadBarcode fills every panel from zacFile.ccd
 * and ends by calling Load_2D. The edit handlers share the Setting flag: while it is true they
 * return before touching the model, and otherwise they store the new value and call
 * ZAC_Chenged(false). btnBarcode_Restore_Click sets the controls to fixed default values and
 * resets the code ID table and the preamble and postamble buffers in the model. lvwLaser's
 * selection decides which single settings panel is visible.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Diagnostics;


using Microsoft.Win32;

using System.Xml.Schema;
using System.Xml.Serialization;

using RenraTro.Properties;

namespace RenraTro
{ 
    public partial class frmMain : Form
    {
        /// <summary>
        /// Pushes every value from zacFile.ccd into the matching control, one symbology at a time,
        /// then hands over to Load_2D for the rest of the form.
        /// </summary>
        private void LoadBarcode()
        {
            // Scratch value, reused below for the add-on index, the Codabar start/stop value and
            // the Code 11 check digit count.
            int i = 0;

            // SelectedIndex is taken straight from Scan_Mode, so the stored value must be a valid
            // position in the combo box's item list.
            cbxLaser_ScanMode.SelectedIndex = zacFile.ccd.Scan_Mode;
            // Time-out and the Min/Max lengths further down are shown by setting the combo box
            // Text to the number, not by choosing an item index.
            cbxLaser_TimeOut.Text = zacFile.ccd.TimeOut.ToString();
            // Only a CodeID_Enable of exactly 1 ticks the box; any other value leaves it clear.
            chkLaser_CodeID.Checked = zacFile.ccd.CodeID_Enable == 1;

            // Each check box is first set to the opposite of the stored value when it already
            // matches it, then set to the stored value. Setting Checked to its current value
            // raises no CheckedChanged event, so the flip makes sure the event always fires and
            // ends on the model's value.
            if (chkLEAN8_Enable.Checked == zacFile.ccd.ean.EAN8_Enable) chkLEAN8_Enable.Checked = !zacFile.ccd.ean.EAN8_Enable;
            chkLEAN8_Enable.Checked = zacFile.ccd.ean.EAN8_Enable;
            if (chkLEAN8_SendCheckDigit.Checked == zacFile.ccd.ean.EAN8_SendCheckDigit) chkLEAN8_SendCheckDigit.Checked = !zacFile.ccd.ean.EAN8_SendCheckDigit;
            chkLEAN8_SendCheckDigit.Checked = zacFile.ccd.ean.EAN8_SendCheckDigit;

            if (chkLEAN13_Enable.Checked == zacFile.ccd.ean.EAN13_Enable) chkLEAN13_Enable.Checked = !zacFile.ccd.ean.EAN13_Enable;
            chkLEAN13_Enable.Checked = zacFile.ccd.ean.EAN13_Enable;
            if (chkLEAN13_SendCheckDigit.Checked == zacFile.ccd.ean.EAN13_SendCheckDigit) chkLEAN13_SendCheckDigit.Checked = !zacFile.ccd.ean.EAN13_SendCheckDigit;
            chkLEAN13_SendCheckDigit.Checked = zacFile.ccd.ean.EAN13_SendCheckDigit;

            if (chkLUPCA_Enable.Checked == zacFile.ccd.upc.UPCA_Enable) chkLUPCA_Enable.Checked = !zacFile.ccd.upc.UPCA_Enable;
            chkLUPCA_Enable.Checked = zacFile.ccd.upc.UPCA_Enable;
            if (chkLUPCA_LeadingZero.Checked == zacFile.ccd.upc.UPCA_LeadingZero) chkLUPCA_LeadingZero.Checked = !zacFile.ccd.upc.UPCA_LeadingZero;
            chkLUPCA_LeadingZero.Checked = zacFile.ccd.upc.UPCA_LeadingZero;
            if (chkLUPCA_SendCheckDigit.Checked == zacFile.ccd.upc.UPCA_SendCheckDigit) chkLUPCA_SendCheckDigit.Checked = !zacFile.ccd.upc.UPCA_SendCheckDigit;
            chkLUPCA_SendCheckDigit.Checked = zacFile.ccd.upc.UPCA_SendCheckDigit;

            if (chkLUPCE_Enable.Checked == zacFile.ccd.upc.UPCE_Enable) chkLUPCE_Enable.Checked = !zacFile.ccd.upc.UPCE_Enable;
            chkLUPCE_Enable.Checked = zacFile.ccd.upc.UPCE_Enable;
            if (chkLUPCE_LeadingZero.Checked == zacFile.ccd.upc.UPCE_LeadingZero) chkLUPCE_LeadingZero.Checked = !zacFile.ccd.upc.UPCE_LeadingZero;
            chkLUPCE_LeadingZero.Checked = zacFile.ccd.upc.UPCE_LeadingZero;
            if (chkLUPCE_SendCheckDigit.Checked == zacFile.ccd.upc.UPCE_SendCheckDigit) chkLUPCE_SendCheckDigit.Checked = !zacFile.ccd.upc.UPCE_SendCheckDigit;
            chkLUPCE_SendCheckDigit.Checked = zacFile.ccd.upc.UPCE_SendCheckDigit;

            if (chkUE_1.Checked == zacFile.ccd.ue.UPCE2A_Enable) chkUE_1.Checked = !zacFile.ccd.ue.UPCE2A_Enable;
            chkUE_1.Checked = zacFile.ccd.ue.UPCE2A_Enable;
            if (chkUE_2.Checked == zacFile.ccd.ue.UPCA2E13_Enable) chkUE_2.Checked = !zacFile.ccd.ue.UPCA2E13_Enable;
            chkUE_2.Checked = zacFile.ccd.ue.UPCA2E13_Enable;
            if (chkUE_3.Checked == zacFile.ccd.ue.ISBN_ISSNConversion) chkUE_3.Checked = !zacFile.ccd.ue.ISBN_ISSNConversion;
            chkUE_3.Checked = zacFile.ccd.ue.ISBN_ISSNConversion;
            if (chkUE_4.Checked == zacFile.ccd.ue.EAN8_To_EAN13) chkUE_4.Checked = !zacFile.ccd.ue.EAN8_To_EAN13;
            chkUE_4.Checked = zacFile.ccd.ue.EAN8_To_EAN13;
            if (chkUE_5.Checked == zacFile.ccd.ue.EAN13First0CantTransmitted) chkUE_5.Checked = !zacFile.ccd.ue.EAN13First0CantTransmitted;
            chkUE_5.Checked = zacFile.ccd.ue.EAN13First0CantTransmitted;
            // EAN13WithFirst0IDCode false selects item 0 and true selects item 1.
            cbxUE_FirstCode.SelectedIndex = !zacFile.ccd.ue.EAN13WithFirst0IDCode ? 0 : 1;

            // The add-on index combines two flags: AddOn2 adds 1 and AddOn5 adds 2, so neither
            // gives 0, AddOn2 only gives 1, AddOn5 only gives 2 and both give 3.
            i = 0;
            if (zacFile.ccd.ue.AddOn2) i++;
            if (zacFile.ccd.ue.AddOn5) i += 2;
            cbxUE_AddOn.SelectedIndex = i;

            if (chkLC39_Enable.Checked == zacFile.ccd.code39.Enable) chkLC39_Enable.Checked = !zacFile.ccd.code39.Enable;
            chkLC39_Enable.Checked = zacFile.ccd.code39.Enable;
            if (chkC39_1.Checked == zacFile.ccd.code39.SendStartStopChar) chkC39_1.Checked = !zacFile.ccd.code39.SendStartStopChar;
            chkC39_1.Checked = zacFile.ccd.code39.SendStartStopChar;
            if (chkC39_2.Checked == zacFile.ccd.code39.CheckDigitVerification) chkC39_2.Checked = !zacFile.ccd.code39.CheckDigitVerification;
            chkC39_2.Checked = zacFile.ccd.code39.CheckDigitVerification;
            if (chkC39_3.Checked == zacFile.ccd.code39.SendCheckDigit) chkC39_3.Checked = !zacFile.ccd.code39.SendCheckDigit;
            chkC39_3.Checked = zacFile.ccd.code39.SendCheckDigit;
            if (chkC39_4.Checked == zacFile.ccd.code39.FullCode39_Enable) chkC39_4.Checked = !zacFile.ccd.code39.FullCode39_Enable;
            chkC39_4.Checked = zacFile.ccd.code39.FullCode39_Enable;
            if (chkC39_5.Checked == zacFile.ccd.code39.ITPRConversion) chkC39_5.Checked = !zacFile.ccd.code39.ITPRConversion;
            chkC39_5.Checked = zacFile.ccd.code39.ITPRConversion;
            if (chkC39_6.Checked == zacFile.ccd.code39.ITPR_TransmitAChar) chkC39_6.Checked = !zacFile.ccd.code39.ITPR_TransmitAChar;
            chkC39_6.Checked = zacFile.ccd.code39.ITPR_TransmitAChar;
            if (chkC39_7.Checked == zacFile.ccd.code39.ConcatenationEnable) chkC39_7.Checked = !zacFile.ccd.code39.ConcatenationEnable;
            chkC39_7.Checked = zacFile.ccd.code39.ConcatenationEnable;
            cbxC39_Min.Text = zacFile.ccd.code39.Min.ToString();
            cbxC39_Max.Text = zacFile.ccd.code39.Max.ToString();

            // Codabar follows the same flip-then-set pattern as the symbologies above.
            if (chkLCodabar_Enable.Checked == zacFile.ccd.codabar.Enable) chkLCodabar_Enable.Checked = !zacFile.ccd.codabar.Enable;
            chkLCodabar_Enable.Checked = zacFile.ccd.codabar.Enable;
            if (chkLCodabar_1.Checked == zacFile.ccd.codabar.SendStartStopChar) chkLCodabar_1.Checked = !zacFile.ccd.codabar.SendStartStopChar;
            chkLCodabar_1.Checked = zacFile.ccd.codabar.SendStartStopChar;
            if (chkLCodabar_2.Checked == zacFile.ccd.codabar.SendCheckDigit) chkLCodabar_2.Checked = !zacFile.ccd.codabar.SendCheckDigit;
            chkLCodabar_2.Checked = zacFile.ccd.codabar.SendCheckDigit;
            if (chkLCodabar_3.Checked == zacFile.ccd.codabar.CheckDigitVerification) chkLCodabar_3.Checked = !zacFile.ccd.codabar.CheckDigitVerification;
            chkLCodabar_3.Checked = zacFile.ccd.codabar.CheckDigitVerification;
            // STSP is stored as a value from 6 to 9 and the combo box lists those four choices
            // from index 0.
            i = zacFile.ccd.codabar.STSP;

            // Anything outside 6..9 falls back to 6, so index 0 is chosen; for example STSP 8
            // selects index 2 and STSP 12 selects index 0.
            if ((i < 6) || (i > 9)) i = 6;
            cbxLCodabar_STSP.SelectedIndex = i - 6;
            cbxLCodabar_Min.Text = zacFile.ccd.codabar.Min.ToString();
            cbxLCodabar_Max.Text = zacFile.ccd.codabar.Max.ToString();

            if (chkLITF25_Enable.Checked == zacFile.ccd.interleave25.Enable) chkLITF25_Enable.Checked = !zacFile.ccd.interleave25.Enable;
            chkLITF25_Enable.Checked = zacFile.ccd.interleave25.Enable;
            if (chkLITF25_1.Checked == zacFile.ccd.interleave25.SendCheckDigit) chkLITF25_1.Checked = !zacFile.ccd.interleave25.SendCheckDigit;
            chkLITF25_1.Checked = zacFile.ccd.interleave25.SendCheckDigit;
            if (chkLITF25_2.Checked == zacFile.ccd.interleave25.CheckDigitVerification) chkLITF25_2.Checked = !zacFile.ccd.interleave25.CheckDigitVerification;
            chkLITF25_2.Checked = zacFile.ccd.interleave25.CheckDigitVerification;
            cbxLITF25_Min.Text = zacFile.ccd.interleave25.Min.ToString();
            cbxLITF25_Max.Text = zacFile.ccd.interleave25.Max.ToString();
            cbxLITF25_Fix1.Text = zacFile.ccd.interleave25.Fix1.ToString();
            cbxLITF25_Fix2.Text = zacFile.ccd.interleave25.Fix2.ToString();

            if (chkLC128_Enable.Checked == zacFile.ccd.code128.Enable) chkLC128_Enable.Checked = !zacFile.ccd.code128.Enable;
            chkLC128_Enable.Checked = zacFile.ccd.code128.Enable;
            if (chkLC128_1.Checked == zacFile.ccd.code128.FNC2_Enable) chkLC128_1.Checked = !zacFile.ccd.code128.FNC2_Enable;
            chkLC128_1.Checked = zacFile.ccd.code128.FNC2_Enable;
            if (chkLC128_2.Checked == zacFile.ccd.code128.SendCheckDigit) chkLC128_2.Checked = !zacFile.ccd.code128.SendCheckDigit;
            chkLC128_2.Checked = zacFile.ccd.code128.SendCheckDigit;
            if (chkLC128_3.Checked == zacFile.ccd.code128.CheckDigitEnable) chkLC128_3.Checked = !zacFile.ccd.code128.CheckDigitEnable;
            chkLC128_3.Checked = zacFile.ccd.code128.CheckDigitEnable;
            cbxLC128_Min.Text = zacFile.ccd.code128.Min.ToString();
            cbxLC128_Max.Text = zacFile.ccd.code128.Max.ToString();

            if (chkLC93_Enable.Checked == zacFile.ccd.code93.Enable) chkLC93_Enable.Checked = !zacFile.ccd.code93.Enable;
            chkLC93_Enable.Checked = zacFile.ccd.code93.Enable;
            if (chkLC93_1.Checked == zacFile.ccd.code93.CheckDigitEnable) chkLC93_1.Checked = !zacFile.ccd.code93.CheckDigitEnable;
            chkLC93_1.Checked = zacFile.ccd.code93.CheckDigitEnable;
            if (chkLC93_2.Checked == zacFile.ccd.code93.SendCheckDigit) chkLC93_2.Checked = !zacFile.ccd.code93.SendCheckDigit;
            chkLC93_2.Checked = zacFile.ccd.code93.SendCheckDigit;
            cbxLC93_Min.Text = zacFile.ccd.code93.Min.ToString();
            cbxLC93_Max.Text = zacFile.ccd.code93.Max.ToString();

            if (chkLCP_Enable.Checked == zacFile.ccd.chinapost.Enable) chkLCP_Enable.Checked = !zacFile.ccd.chinapost.Enable;
            chkLCP_Enable.Checked = zacFile.ccd.chinapost.Enable;
            cbxLCP_Min.Text = zacFile.ccd.chinapost.Min.ToString();
            cbxLCP_Max.Text = zacFile.ccd.chinapost.Max.ToString();

            if (chkLMSI_Enable.Checked == zacFile.ccd.msi.Enable) chkLMSI_Enable.Checked = !zacFile.ccd.msi.Enable;
            chkLMSI_Enable.Checked = zacFile.ccd.msi.Enable;
            // Index 0 is the default for any MSI_Flag value not listed in the switch.
            cbxLMSI_1.SelectedIndex = 0;
            // Each case pair of flag values maps to one combo box entry, indices 1 to 4; the two
            // values in a pair give the same selection.
            switch (zacFile.ccd.msi.MSI_Flag)
            {
                case 0x84:
                case 0x85: cbxLMSI_1.SelectedIndex = 1; break;
                case 0xC4:
                case 0xC5: cbxLMSI_1.SelectedIndex = 2; break;
                case 0x82:
                case 0x83: cbxLMSI_1.SelectedIndex = 3; break;
                case 0xCB:
                case 0xCC: cbxLMSI_1.SelectedIndex = 4; break;
            }
            cbxLMSI_Min.Text = zacFile.ccd.msi.Min.ToString();
            cbxLMSI_Max.Text = zacFile.ccd.msi.Max.ToString();

            if (chkLS25_Enable.Checked == zacFile.ccd.standard25.Enable) chkLS25_Enable.Checked = !zacFile.ccd.standard25.Enable;
            chkLS25_Enable.Checked = zacFile.ccd.standard25.Enable;
            if (chkLS25_1.Checked == zacFile.ccd.standard25.ReadIATAEnable) chkLS25_1.Checked = !zacFile.ccd.standard25.ReadIATAEnable;
            chkLS25_1.Checked = zacFile.ccd.standard25.ReadIATAEnable;
            if (chkLS25_2.Checked == zacFile.ccd.standard25.SendCheckDigit) chkLS25_2.Checked = !zacFile.ccd.standard25.SendCheckDigit;
            chkLS25_2.Checked = zacFile.ccd.standard25.SendCheckDigit;
            if (chkLS25_3.Checked == zacFile.ccd.standard25.CheckDigitVerification) chkLS25_3.Checked = !zacFile.ccd.standard25.CheckDigitVerification;
            chkLS25_3.Checked = zacFile.ccd.standard25.CheckDigitVerification;
            cbxLS25_Min.Text = zacFile.ccd.standard25.Min.ToString();
            cbxLS25_Max.Text = zacFile.ccd.standard25.Max.ToString();

            if (chkLI25_Enable.Checked == zacFile.ccd.industry25.Enable) chkLI25_Enable.Checked = !zacFile.ccd.industry25.Enable;
            chkLI25_Enable.Checked = zacFile.ccd.industry25.Enable;
            if (chkLI25_1.Checked == zacFile.ccd.industry25.SendCheckDigit) chkLI25_1.Checked = !zacFile.ccd.industry25.SendCheckDigit;
            chkLI25_1.Checked = zacFile.ccd.industry25.SendCheckDigit;
            if (chkLI25_2.Checked == zacFile.ccd.industry25.CheckDigitVerification) chkLI25_2.Checked = !zacFile.ccd.industry25.CheckDigitVerification;
            chkLI25_2.Checked = zacFile.ccd.industry25.CheckDigitVerification;
            cbxLI25_Min.Text = zacFile.ccd.industry25.Min.ToString();
            cbxLI25_Max.Text = zacFile.ccd.industry25.Max.ToString();

            if (chkLRSS14_Enable.Checked == zacFile.ccd.rss14.Enable) chkLRSS14_Enable.Checked = !zacFile.ccd.rss14.Enable;
            chkLRSS14_Enable.Checked = zacFile.ccd.rss14.Enable;
            if (chkLRSS14L_Enable.Checked == zacFile.ccd.rss14.Limited_Enable) chkLRSS14L_Enable.Checked = !zacFile.ccd.rss14.Limited_Enable;
            chkLRSS14L_Enable.Checked = zacFile.ccd.rss14.Limited_Enable;
            if (chkLRSS14E_Enable.Checked == zacFile.ccd.rss14.Expanded_Enable) chkLRSS14E_Enable.Checked = !zacFile.ccd.rss14.Expanded_Enable;
            chkLRSS14E_Enable.Checked = zacFile.ccd.rss14.Expanded_Enable;
            cbxLRSS14E_Min.Text = zacFile.ccd.rss14.RSS14E_Min.ToString();
            cbxLRSS14E_Max.Text = zacFile.ccd.rss14.RSS14E_Max.ToString();

            if (chkLC11_Enable.Checked == zacFile.ccd.code11.Enable) chkLC11_Enable.Checked = !zacFile.ccd.code11.Enable;
            chkLC11_Enable.Checked = zacFile.ccd.code11.Enable;
            if (chkLC11_1.Checked == zacFile.ccd.code11.SendCheckDigit) chkLC11_1.Checked = !zacFile.ccd.code11.SendCheckDigit;
            chkLC11_1.Checked = zacFile.ccd.code11.SendCheckDigit;
            if (chkLC11_2.Checked == zacFile.ccd.code11.CheckDigitVerification) chkLC11_2.Checked = !zacFile.ccd.code11.CheckDigitVerification;
            chkLC11_2.Checked = zacFile.ccd.code11.CheckDigitVerification;
            // OneTwoCheckDigit of 0 or 1 selects index 0, and any larger value selects index 1;
            // for example 2 selects index 1.
            i = zacFile.ccd.code11.OneTwoCheckDigit;
            cbxLC11_nCheck.SelectedIndex = i <= 1 ? 0 : 1;
            cbxLC11_Min.Text = zacFile.ccd.code11.Min.ToString();
            cbxLC11_Max.Text = zacFile.ccd.code11.Max.ToString();

            if (chkLMartix25_Enable.Checked == zacFile.ccd.matrix25.Enable) chkLMartix25_Enable.Checked = !zacFile.ccd.matrix25.Enable;
            chkLMartix25_Enable.Checked = zacFile.ccd.matrix25.Enable;
            if (chkLMartix25_1.Checked == zacFile.ccd.matrix25.SendCheckDigit) chkLMartix25_1.Checked = !zacFile.ccd.matrix25.SendCheckDigit;
            chkLMartix25_1.Checked = zacFile.ccd.matrix25.SendCheckDigit;
            if (chkLMartix25_2.Checked == zacFile.ccd.matrix25.CheckDigitVerification) chkLMartix25_2.Checked = !zacFile.ccd.matrix25.CheckDigitVerification;
            chkLMartix25_2.Checked = zacFile.ccd.matrix25.CheckDigitVerification;
            cbxLMartix25_Min.Text = zacFile.ccd.matrix25.Min.ToString();
            cbxLMartix25_Max.Text = zacFile.ccd.matrix25.Max.ToString();

            if (chkLTelepen_Enable.Checked == zacFile.ccd.telepen.Enable) chkLTelepen_Enable.Checked = !zacFile.ccd.telepen.Enable;
            chkLTelepen_Enable.Checked = zacFile.ccd.telepen.Enable;
            // Telepen Mode true selects item 0, false selects item 1.
            cbxTelepen_Mode.SelectedIndex = zacFile.ccd.telepen.Mode ? 0 : 1;
            cbxLTelepen_Min.Text = zacFile.ccd.telepen.Min.ToString();
            cbxLTelepen_Max.Text = zacFile.ccd.telepen.Max.ToString();

            // The whole preamble buffer, from offset 0 to its full array length, is turned into
            // display text by ArrayToPrompting; the postamble below is done the same way.
            txtLaser_Preambe.Text = ArrayToPrompting(zacFile.ccd.text[0].text, 0, zacFile.ccd.text[0].text.Length);
            txtLaser_Postambe.Text = ArrayToPrompting(zacFile.ccd.text[1].text, 0, zacFile.ccd.text[1].text.Length);

            // Load_2D runs last, after all settings on this tab are in place.
            Load_2D();
        }

        // Event Function
        /// <summary>
        /// Process the Symbol Parameter tab change
        /// </summary>
        private void tbcSymbology_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the symbology tab only calls ReleaseFocus.
            ReleaseFocus();
        }

        // Advanced Scanner Setting
        private void cbxLaser_ScanMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int idx = 0;

            // Because of the byte cast, idx ends up between 0 and 255 and is never negative.
            idx = (byte)cbxLaser_ScanMode.SelectedIndex;
            ReleaseFocus();

            // With idx never negative, this check returns every time Setting is true, so loading
            // the form never writes the scan mode back.
            if (Setting == true)
            {
                if (idx >= 0) return;
            }

            // Outside Setting, the chosen position is stored as the scan mode and the change is
            // reported through ZAC_Chenged(false).
            zacFile.ccd.Scan_Mode = (byte)idx;
            ZAC_Chenged(false);
        }
        private void cbxLaser_TimeOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
            // Skips the model write while Setting is true, as LoadBarcode's control updates can
            // raise this event.
            if (Setting == true) return;
            // The time-out is stored as the selected item's position in the list.
            zacFile.ccd.TimeOut = (byte)cbxLaser_TimeOut.SelectedIndex;
            ZAC_Chenged(false);
        }
        private void btnLaser_CodeID_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            // The code ID editor runs as a modal dialog and is disposed as soon as ShowDialog
            // returns.
            frmCodeID fcid = new frmCodeID();
            fcid.ShowDialog();
            fcid.Dispose();
            fcid = null;

            // After the dialog closes, both Save commands are enabled exactly when ZAC_SaveFile is
            // false.
            tspMain_Save.Enabled = ZAC_SaveFile == false;
            tsmFile_Save.Enabled = ZAC_SaveFile == false;
        }
        private void btnBarcode_Restore_Click(object sender, EventArgs e)
        {
            // Two bytes per code ID entry, 19 entries in all, numbered in the trailing comments;
            // entry n uses bytes 2n and 2n+1.
            byte[] codeid = {
                            0x4D, 0x00,		// 0
                            0x49, 0x00,		// 1
                            0x48, 0x00,		// 2
                            0x45, 0x00,		// 3
                            0x41, 0x00,		// 4
                            0x46, 0x00,		// 5
                            0x46, 0x46,		// 6
                            0x4E, 0x00,		// 7
                            0x4B, 0x00,		// 8
                            0x4C, 0x00,		// 9
                            0x50, 0x00,		// 10
                            0x53, 0x00,		// 11
                            0x44, 0x00,		// 12
                            0x4F, 0x00,		// 13
                            0x47, 0x00,		// 14
                            0x52, 0x53,		// 15
                            0x52, 0x4C,		// 16
                            0x52, 0x58,		// 17
                            0x54, 0x00,		// 18
                    };
            int i;

            ReleaseFocus();

            // The defaults are applied through the controls rather than the model; the shown
            // handlers, such as scan mode and time-out, copy a control's value into zacFile.ccd
            // only when Setting is false.
            cbxLaser_ScanMode.SelectedIndex = 4;
            cbxLaser_TimeOut.Text = "3";
            // CodeID_Enable is written directly to the model here, not through chkLaser_CodeID.
            zacFile.ccd.CodeID_Enable = 0;
            // Loops over the model's codeid array and copies two table bytes into each ID; for
            // example entry 6 takes bytes 12 and 13.
            for (i = 0; i < zacFile.ccd.codeid.Length; i++)
            {
                zacFile.ccd.codeid[i].ID[0] = codeid[i * 2 + 0];
                zacFile.ccd.codeid[i].ID[1] = codeid[i * 2 + 1];
            }

            // EAN and UPC types are all switched on, with check digits sent and UPC leading zeros
            // kept.
            chkLEAN8_Enable.Checked = true;
            chkLEAN8_SendCheckDigit.Checked = true;
            chkLEAN13_Enable.Checked = true;
            chkLEAN13_SendCheckDigit.Checked = true;

            chkLUPCA_Enable.Checked = true;
            chkLUPCA_LeadingZero.Checked = true;
            chkLUPCA_SendCheckDigit.Checked = true;

            chkLUPCE_Enable.Checked = true;
            chkLUPCE_LeadingZero.Checked = true;
            chkLUPCE_SendCheckDigit.Checked = true;

            chkUE_1.Checked = false;
            chkUE_2.Checked = false;
            chkUE_3.Checked = false;
            chkUE_4.Checked = false;
            chkUE_5.Checked = false;
            cbxUE_FirstCode.SelectedIndex = 1;
            cbxUE_AddOn.SelectedIndex = 0;

            chkLC39_Enable.Checked = true;
            chkC39_1.Checked = false;
            chkC39_2.Checked = false;
            chkC39_3.Checked = false;
            chkC39_4.Checked = false;
            chkC39_5.Checked = false;
            chkC39_6.Checked = false;
            chkC39_7.Checked = false;
            // Min and Max defaults are chosen by item position, so the length they give depends on
            // the order of the items in each combo box.
            cbxC39_Min.SelectedIndex = 3;
            cbxC39_Max.SelectedIndex = 62;

            chkLCodabar_Enable.Checked = true;
            chkLCodabar_1.Checked = true;
            chkLCodabar_2.Checked = false;
            chkLCodabar_3.Checked = false;
            cbxLCodabar_STSP.SelectedIndex = 0;
            cbxLCodabar_Min.SelectedIndex = 6;
            cbxLCodabar_Max.SelectedIndex = 32;

            chkLITF25_Enable.Checked = true;
            chkLITF25_1.Checked = false;
            chkLITF25_2.Checked = false;
            cbxLITF25_Fix1.SelectedIndex = 0;
            cbxLITF25_Fix2.SelectedIndex = 0;
            cbxLITF25_Min.SelectedIndex = 4;
            cbxLITF25_Max.SelectedIndex = 32;

            chkLC128_Enable.Checked = true;
            chkLC128_1.Checked = false;
            chkLC128_2.Checked = false;
            chkLC128_3.Checked = true;
            cbxLC128_Min.SelectedIndex = 3;
            cbxLC128_Max.SelectedIndex = 62;

            chkLC93_Enable.Checked = true;
            chkLC93_1.Checked = true;
            chkLC93_2.Checked = false;
            cbxLC93_Min.SelectedIndex = 3;
            cbxLC93_Max.SelectedIndex = 62;

            // China Post and every symbology after it in this handler default to disabled.
            chkLCP_Enable.Checked = false;
            cbxLCP_Min.SelectedIndex = 10;
            cbxLCP_Max.SelectedIndex = 16;

            chkLMSI_Enable.Checked = false;
            cbxLMSI_1.SelectedIndex = 2;
            cbxLMSI_Min.SelectedIndex = 4;
            cbxLMSI_Max.SelectedIndex = 32;


            chkLS25_Enable.Checked = false;
            chkLS25_1.Checked = false;
            chkLS25_2.Checked = false;
            chkLS25_3.Checked = false;
            cbxLS25_Min.SelectedIndex = 6;
            cbxLS25_Max.SelectedIndex = 32;


            chkLI25_Enable.Checked = false;
            chkLI25_1.Checked = false;
            chkLI25_2.Checked = false;
            cbxLI25_Min.SelectedIndex = 6;
            cbxLI25_Max.SelectedIndex = 32;

            chkLRSS14_Enable.Checked = false;
            chkLRSS14L_Enable.Checked = false;
            chkLRSS14E_Enable.Checked = false;
            cbxLRSS14E_Min.SelectedIndex = 6;
            cbxLRSS14E_Max.SelectedIndex = 48;


            chkLC11_Enable.Checked = false;
            chkLC11_1.Checked = false;
            chkLC11_2.Checked = false;
            cbxLC11_nCheck.SelectedIndex = 0;
            cbxLC11_Min.SelectedIndex = 6;
            cbxLC11_Max.SelectedIndex = 32;

            chkLMartix25_Enable.Checked = false;
            chkLMartix25_1.Checked = false;
            chkLMartix25_2.Checked = false;
            cbxLMartix25_Min.SelectedIndex = 6;
            cbxLMartix25_Max.SelectedIndex = 32;


            chkLTelepen_Enable.Checked = false;
            cbxTelepen_Mode.SelectedIndex = 0;
            cbxLTelepen_Min.SelectedIndex = 4;
            cbxLTelepen_Max.SelectedIndex = 32;

            // The prompt text boxes are emptied and the model's preamble and postamble are reset:
            // lengths set to zero and buffers cleared with memset.
            txtLaser_Preambe.Text = "";
            txtLaser_Postambe.Text = "";
            zacFile.ccd.text[0].length = 0;
            zacFile.ccd.text[1].length = 0;
            memset(ref zacFile.ccd.text[0].text, 0, 0, 10);
            memset(ref zacFile.ccd.text[1].text, 0, 0, 10);
        }
        private void lvwLaser_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = 0;
            // Returns when nothing is selected, which is the case while the selection moves from
            // one item to another.
            if (lvwLaser.SelectedItems.Count <= 0) return;

            ReleaseFocus();
            // The panel title comes from the second column of the selected row with " Setting"
            // appended.
            lblLaser_Title.Text = lvwLaser.SelectedItems[0].SubItems[1].Text + " Setting";

            // The row's position in the list decides which panel is shown.
            i = lvwLaser.SelectedItems[0].Index;

            // Exactly one panel is made visible for positions 0 through 16; any other position
            // hides them all.
            panLaser_EAN.Visible = i == 0;
            panLaser_UPC.Visible = i == 1;
            panLaser_UE.Visible = i == 2;
            panLaser_C39.Visible = i == 3;
            panLaser_Codabar.Visible = i == 4;
            panLaser_ITF25.Visible = i == 5;
            panLaser_C128.Visible = i == 6;
            panLaser_C93.Visible = i == 7;
            panLaser_ChinaPost.Visible = i == 8;
            panLaser_MSI.Visible = i == 9;
            panLaser_S25.Visible = i == 10;
            panLaser_I25.Visible = i == 11;
            panLaser_RSS14.Visible = i == 12;
            panLaser_C11.Visible = i == 13;
            panLaser_Martix25.Visible = i == 14;
            panLaser_Telepen.Visible = i == 15;
            panLaser_Preamble.Visible = i == 16;

            // idxLaser is passed by reference to SelectedIndex together with the list.
            SelectedIndex(lvwLaser, ref idxLaser);
        }
        private void chkLaser_CodeID_CheckedChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
            // Ignored while Setting is true, so LoadBarcode's flip-then-set of this check box does
            // not write to the model.
            if (Setting == true) return;
            // The same flag is written to both zacFile.ccd and zacFile.symbology so the two copies
            // stay equal; 1 means checked and 0 means clear.
            zacFile.ccd.CodeID_Enable = (byte)(chkLaser_CodeID.Checked ? 1 : 0);
            zacFile.symbology.CodeID_Enable = (byte)(chkLaser_CodeID.Checked ? 1 : 0);
            ZAC_Chenged(false);
        }
    }
}
