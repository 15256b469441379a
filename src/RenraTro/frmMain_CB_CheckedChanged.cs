/*
 * Keeps two parallel settings models on zacFile in step with the check boxes and combo boxes of
 * the symbology options (EAN, UPC, Code 39, Codabar, ITF, Code 128, Code 93, China Post, MSI).
 * zacFile.ccd holds bool and byte values, and zacFile.symbology holds 0/1 bytes, though some
 * options are written only to ccd. Each handler first enables or disables the dependent controls,
 * and does this even while the shared Setting flag is true. Only when Setting is false does it
 * write the model and then call ZAC_Chenged(false). Handlers that cascade to another check box
 * raise Setting around that change, so the nested event skips the model write.
 */
using System;
using System.Windows.Forms;

namespace RenraTro
{
    public partial class frmMain: Form
    {        
        /// <summary>
        /// Handles the EAN-8 and EAN-13 check boxes by branching on the sender's Name, so one
        /// handler serves four controls.
        /// </summary>
        private void chkEAN_CheckedChanged(object sender, EventArgs e)
        {
            var chk = (CheckBox)sender;
            ReleaseFocus();
            // This switch runs before the Setting guard, so the enabled state of group boxes and
            // labels follows the check boxes even while they are being filled programmatically.
            switch (chk.Name)
            {
                case "chkLEAN8_Enable":
                    gbxLEAN8.Enabled = chk.Checked;
                    break;
                case "chkLEAN8_SendCheckDigit":
                    lblLEAN8_3.Enabled = chk.Checked;
                    break;
                case "chkLEAN13_Enable":
                    gbxLENA13.Enabled = chk.Checked;
                    break;
                case "chkLEAN13_SendCheckDigit":
                    lblLEAN13_3.Enabled = chk.Checked;
                    break;
            }
            // While Setting is true the check box is being set from the model, so writing it back
            // would be redundant; returning here also skips ZAC_Chenged.
            if (Setting) return;
            switch (chk.Name)
            {
                case "chkLEAN8_Enable":
                    zacFile.ccd.ean.EAN8_Enable = chk.Checked;
                    // The symbology side stores flags as bytes, so true becomes 1 and false
                    // becomes 0.
                    zacFile.symbology.Ean8.Enable = (byte) (chk.Checked ? 1 : 0);
                    break;
                case "chkLEAN8_SendCheckDigit":
                    zacFile.ccd.ean.EAN8_SendCheckDigit = chk.Checked;
                    zacFile.symbology.Ean8.TCD = (byte) (chk.Checked ? 1 : 0);
                    break;
                case "chkLEAN13_Enable":
                    zacFile.ccd.ean.EAN13_Enable = chk.Checked;
                    // Ean13a.Enable is shared with UPC-A, so it is 0 only when both are off. For
                    // example, with EAN-13 unchecked and UPC-A still enabled, !false && !true is
                    // false, so it stays 1.
                    zacFile.symbology.Ean13a.Enable = (byte) 
                        (!zacFile.ccd.ean.EAN13_Enable && !zacFile.ccd.upc.UPCA_Enable ? 0 : 1);
                    break; 
                case "chkLEAN13_SendCheckDigit":
                    zacFile.ccd.ean.EAN13_SendCheckDigit = chk.Checked;
                    zacFile.symbology.Ean13a.TCD = (byte) (chk.Checked ? 1 : 0);
                    break;
            }
            
            // Reached for any sender once Setting is false, including names that match no case.
            ZAC_Chenged(false);
        }
        
        /// <summary>
        /// Handles the UPC-A and UPC-E check boxes, first mapping each control name to an index and
        /// then switching on that index.
        /// </summary>
        private void chkUPC_CheckedChanged(object sender, EventArgs e)
        {
            var chk = (CheckBox)sender;
            ReleaseFocus();
            // The name-to-index table is rebuilt on every event, and the same lookup is used for
            // both the UI pass and the model pass.
            var dicUPC = new System.Collections.Generic.Dictionary<string, int>
            {
                {"chkLUPCA_Enable", 0},
                {"chkLUPCA_LeadingZero", 1},
                {"chkLUPCA_SendCheckDigit", 2},
                {"chkLUPCE_Enable", 3},
                {"chkLUPCE_LeadingZero", 4},
                {"chkLUPCE_SendCheckDigit", 5}
            };
            int i;
            // An unknown name fails TryGetValue, so both switches are skipped, but ZAC_Chenged is
            // still called when Setting is false.
            if (dicUPC.TryGetValue(chk.Name, out i))
                switch (i)
                {
                    case 0:
                        gbxLUPCA.Enabled = chk.Checked;
                        break;
                    case 1:
                        lblLUPCA_2.Enabled = chk.Checked;
                        break;
                    case 2:
                        lblLUPCA_5.Enabled = chk.Checked;
                        break;
                    case 3:
                        gbxLUPCE.Enabled = chk.Checked;
                        break;
                    case 4:
                        lblLUPCE_1.Enabled = chk.Checked;
                        break;
                    case 5:
                        lblLUPCE_3.Enabled = chk.Checked;
                        break;
                }
            if (Setting) return;
            if (dicUPC.TryGetValue(chk.Name, out i))
                switch (i)
                {
                    case 0:
                        zacFile.ccd.upc.UPCA_Enable = chk.Checked;
                        // Uses the same OR rule as the EAN-13 handler, so the shared Ean13a.Enable
                        // byte gives the same result whichever of the two boxes changed last.
                        zacFile.symbology.Ean13a.Enable = (byte) 
                            (!zacFile.ccd.ean.EAN13_Enable && !zacFile.ccd.upc.UPCA_Enable ? 0 : 1);
                        break;
                    case 1:
                        // The leading-zero options exist only in ccd; no symbology byte is written
                        // for them.
                        zacFile.ccd.upc.UPCA_LeadingZero = chk.Checked;
                        break;
                    case 2:
                        zacFile.ccd.upc.UPCA_SendCheckDigit = chk.Checked;
                        zacFile.symbology.Ean13a.UPCA_TCD = (byte) (chk.Checked ? 1 : 0);
                        break;
                    case 3:
                        zacFile.ccd.upc.UPCE_Enable = chk.Checked;
                        zacFile.symbology.Upce.Enable = (byte) (chk.Checked ? 1 : 0);
                        break;
                    case 4:
                        zacFile.ccd.upc.UPCE_LeadingZero = chk.Checked;
                        break;
                    case 5:
                        zacFile.ccd.upc.UPCE_SendCheckDigit = chk.Checked;
                        zacFile.symbology.Upce.TCD = (byte) (chk.Checked ? 1 : 0);
                        break;
                }
            
            ZAC_Chenged(false);
        }

        /// <summary>
        /// Handles the conversion options, where only chkUE_5 has a dependent control, the
        /// first-code combo box.
        /// </summary>
        private void chkUE_CheckedChanged(object sender, EventArgs e)
        {
            var chk = (CheckBox)sender;
            ReleaseFocus();
            switch (chk.Name)
            {
                case "chkUE_5":
                    cbxUE_FirstCode.Enabled = chk.Checked;
                    break;
            }
            if (Setting) return;
            switch (chk.Name)
            {
                case "chkUE_1":
                    zacFile.ccd.ue.UPCE2A_Enable = chk.Checked;
                    zacFile.symbology.Upce.Convert_UPCA = (byte) (chk.Checked ? 1 : 0);
                    break;
                case "chkUE_2":
                    // UPC-A to EAN-13 conversion is stored only in ccd.
                    zacFile.ccd.ue.UPCA2E13_Enable = chk.Checked;
                    break;
                case "chkUE_3":
                    zacFile.ccd.ue.ISBN_ISSNConversion = chk.Checked;
                    // A single check box drives both the ISBN and the ISSN symbology bytes, so
                    // they always get the same value from this path.
                    zacFile.symbology.Ean13a.ISBN = (byte) (chk.Checked ? 1 : 0);
                    zacFile.symbology.Ean13a.ISSN = (byte) (chk.Checked ? 1 : 0);
                    break;
                case "chkUE_4":
                    zacFile.ccd.ue.EAN8_To_EAN13 = chk.Checked;
                    zacFile.symbology.Ean8.ConvertEAN13 = (byte) (chk.Checked ? 1 : 0);
                    break;
                case "chkUE_5":
                    zacFile.ccd.ue.EAN13First0CantTransmitted = chk.Checked;
                    break;
            }
            
            ZAC_Chenged(false);
        }

        /// <summary>
        /// Handles the Code 39 check boxes through a name-to-index table, in the same way as the
        /// UPC handler.
        /// </summary>
        private void chkC39_CheckedChanged(object sender, EventArgs e)
        {
            var chk = (CheckBox)sender;
            ReleaseFocus();
            var dicC = new System.Collections.Generic.Dictionary<string, int>
            {
                {"chkLC39_Enable", 0},
                {"chkC39_1", 1},
                {"chkC39_2", 2},
                {"chkC39_3", 3},
                {"chkC39_4", 4},
                {"chkC39_5", 5},
                {"chkC39_6", 6},
                {"chkC39_7", 7}
            };
            int i;
            // Indexes 4, 6 and 7 have no dependent controls, so only the model pass acts on them.
            if (dicC.TryGetValue(chk.Name, out i))
                switch (i)
                {
                    case 0:
                        gbxLC39.Enabled = chk.Checked;
                        break;
                    case 1:
                        lblLC39_1.Enabled = chk.Checked;
                        lblLC39_4.Enabled = chk.Checked;
                        break;
                    case 2:
                        // Verification (chkC39_2) gates send-check-digit (chkC39_3), and
                        // start/stop (chkC39_1) enables two labels.
                        chkC39_3.Enabled = chk.Checked;
                        break;
                    case 3:
                        lblLC39_3.Enabled = chk.Checked;
                        break;
                    case 5:
                        chkC39_6.Enabled = chk.Checked;
                        break;
                }
            if (Setting) return;
            if (dicC.TryGetValue(chk.Name, out i))
                switch (i)
                {
                    case 0:
                        zacFile.ccd.code39.Enable = chk.Checked;
                        zacFile.symbology.Code39.Enable = (byte) (chk.Checked ? 1 : 0);
                        break;
                    case 1:
                        zacFile.ccd.code39.SendStartStopChar = chk.Checked;
                        zacFile.symbology.Code39.STSP = (byte) (chk.Checked ? 1 : 0);
                        break;
                    case 2:
                        zacFile.ccd.code39.CheckDigitVerification = chk.Checked;
                        zacFile.symbology.Code39.VCD = (byte) (chk.Checked ? 1 : 0);
                        // Setting is raised so that unchecking chkC39_3 below re-enters this
                        // handler only as far as its UI switch. The nested call does not write the
                        // model or call ZAC_Chenged, which avoids a second change notification.
                        Setting = true;
                        chkC39_3.Enabled = zacFile.ccd.code39.CheckDigitVerification;
                        // Turning off verification also forces "send check digit" off in both the
                        // settings and the checkbox, and clears the symbology TCD byte.
                        if (!zacFile.ccd.code39.CheckDigitVerification)
                        {
                            zacFile.ccd.code39.SendCheckDigit = false;
                            zacFile.symbology.Code39.TCD = 0;
                            chkC39_3.Checked = false;
                        }
                        // Setting must be lowered again on every path through this case, or all
                        // later user edits would be ignored.
                        Setting = false;
                        break;
                    case 3:
                        zacFile.ccd.code39.SendCheckDigit = chk.Checked;
                        zacFile.symbology.Code39.TCD = (byte) (chk.Checked ? 1 : 0);
                        break;
                    case 4:
                        zacFile.ccd.code39.FullCode39_Enable = chk.Checked;
                        zacFile.symbology.Code39.FullASCII = (byte) (chk.Checked ? 1 : 0);
                        break;
                    case 5:
                        zacFile.ccd.code39.ITPRConversion = chk.Checked;
                        break;
                    case 6:
                        zacFile.ccd.code39.ITPR_TransmitAChar = chk.Checked;
                        break;
                    case 7:
                        zacFile.ccd.code39.ConcatenationEnable = chk.Checked;
                        break;
                }
            
            ZAC_Chenged(false);
        }

        /// <summary>
        /// Writes the Code 39 minimum and maximum lengths, which are stored only in ccd.
        /// </summary>
        private void cbxC39_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cbx = (ComboBox)sender;
            ReleaseFocus();
            if (Setting) return;
            switch (cbx.Name)
            {
                case "cbxC39_Min":
                    // byte.Parse throws if the combo text is not a whole number from 0 to 255, so
                    // the items must be numeric strings.
                    zacFile.ccd.code39.Min = byte.Parse(cbx.Text);
                    break;
                case "cbxC39_Max":
                    zacFile.ccd.code39.Max = byte.Parse(cbx.Text);
                    break;
            }

            ZAC_Chenged(false);
        }

        /// <summary>
        /// Handles the Codabar check boxes. Here chkLCodabar_3 is verification and gates
        /// chkLCodabar_2, send check digit.
        /// </summary>
        private void chkLCodabar_CheckedChanged(object sender, EventArgs e)
        {
            var chk = (CheckBox)sender;
            ReleaseFocus();
            switch (chk.Name)
            {
                case "chkLCodabar_Enable":
                    gbxLCodabar.Enabled = chk.Checked;
                    break;
                case "chkLCodabar_1":
                    // The start/stop check box enables the start/stop type combo box and two
                    // labels together.
                    cbxLCodabar_STSP.Enabled = chk.Checked;
                    lblLCodabar_1.Enabled = chk.Checked;
                    lblLCodabar_4.Enabled = chk.Checked;
                    break;
                case "chkLCodabar_2":
                    lblLCodabar_3.Enabled = chk.Checked;
                    break;
                case "chkLCodabar_3":
                    chkLCodabar_2.Enabled = chk.Checked;
                    break;
            }
            if (Setting) return;
            switch (chk.Name)
            {
                case "chkLCodabar_Enable":
                    zacFile.ccd.codabar.Enable = chk.Checked;
                    zacFile.symbology.Codabar.Enable = (byte) (chk.Checked ? 1 : 0);
                    break;
                case "chkLCodabar_1":
                    zacFile.ccd.codabar.SendStartStopChar = chk.Checked;
                    break;
                case "chkLCodabar_2":
                    zacFile.ccd.codabar.SendCheckDigit = chk.Checked;
                    break;
                case "chkLCodabar_3":
                    zacFile.ccd.codabar.CheckDigitVerification = chk.Checked;
                    // Same cascade as Code 39: turning verification off forces send-check-digit
                    // off under Setting. Codabar writes no symbology TCD byte, only the ccd flag.
                    Setting = true;
                    chkLCodabar_2.Enabled = zacFile.ccd.codabar.CheckDigitVerification;
                    if (!zacFile.ccd.codabar.CheckDigitVerification)
                    {
                        zacFile.ccd.codabar.SendCheckDigit = false;
                        chkLCodabar_2.Checked = false;
                    }
                    Setting = false;
                    break;
            }
            
            ZAC_Chenged(false);
        }

        /// <summary>
        /// Writes the Codabar start/stop type and the length limits.
        /// </summary>
        private void cbxLCodabar_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cbx = (ComboBox)sender;
            ReleaseFocus();
            byte[] intArr;
            if (Setting) return;
            switch (cbx.Name)
            {
                case "cbxLCodabar_STSP":
                    // The ccd value is the combo index offset by 6, so index 0 gives 6 and index 3
                    // gives 9.
                    zacFile.ccd.codabar.STSP = (byte) (cbx.SelectedIndex + 6);
                    intArr = new byte[] {0x03, 0x00, 0x02, 0x01};
                    // Subtracting 6 returns to the combo index for the table lookup; for example,
                    // index 1 gives STSP 7, and intArr[1] is 0x00. Only indexes 0 to 3 have a
                    // table entry.
                    zacFile.symbology.Codabar.STSP = intArr[zacFile.ccd.codabar.STSP - 6];
                    break;
                case "cbxLCodabar_Min":
                    zacFile.ccd.codabar.Min = byte.Parse(cbx.Text);
                    break;
                case "cbxLCodabar_Max":
                    zacFile.ccd.codabar.Max = byte.Parse(cbx.Text);
                    break;
            }

            ZAC_Chenged(false);
        }

        /// <summary>
        /// Handles the ITF check boxes, where chkLITF25_2 is verification and gates chkLITF25_1,
        /// send check digit.
        /// </summary>
        private void chkLITF25_CheckedChanged(object sender, EventArgs e)
        {
            var chk = (CheckBox)sender;
            ReleaseFocus();
            switch (chk.Name)
            {
                case "chkLITF25_Enable":
                    gbxLITF25.Enabled = chk.Checked;
                    break;
                case "chkLITF25_1":
                    lblLITF25_2.Enabled = chk.Checked;
                    break;
                case "chkLITF25_2":
                    chkLITF25_1.Enabled = chk.Checked;
                    break;
            }
            if (Setting) return;
            switch (chk.Name)
            {
                case "chkLITF25_Enable":
                    zacFile.ccd.interleave25.Enable = chk.Checked;
                    zacFile.symbology.Inter25.Enable = (byte) (chk.Checked ? 1 : 0);
                    break;
                case "chkLITF25_1":
                    zacFile.ccd.interleave25.SendCheckDigit = chk.Checked;
                    zacFile.symbology.Inter25.TCD = (byte) (chk.Checked ? 1 : 0);
                    break;
                case "chkLITF25_2":
                    zacFile.ccd.interleave25.CheckDigitVerification = chk.Checked;
                    zacFile.symbology.Inter25.VCD = (byte) (chk.Checked ? 1 : 0);
                    // Same guarded cascade as Code 39. Here the symbology TCD byte is also cleared
                    // when verification is turned off.
                    Setting = true;
                    chkLITF25_1.Enabled = zacFile.ccd.interleave25.CheckDigitVerification;
                    if (!zacFile.ccd.interleave25.CheckDigitVerification)
                    {
                        zacFile.ccd.interleave25.SendCheckDigit = false;
                        zacFile.symbology.Inter25.TCD = 0;
                        chkLITF25_1.Checked = false;
                    }
                    Setting = false;
                    break;
            }
            
            ZAC_Chenged(false);
        }

        /// <summary>
        /// Handles the ITF fixed-length and min/max combo boxes.
        /// </summary>
        private void cbxLITF25_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cbx = (ComboBox)sender;
            ReleaseFocus();
            switch (cbx.Name)
            {
                case "cbxLITF25_Fix1":
                    // The code-length group is enabled only when both fixed-length combos read
                    // "0". This compares text, not the model, so it also runs while Setting is
                    // true. The non-short-circuit & gives the same result as &&.
                    gbxITF_CodeLength.Enabled = cbxLITF25_Fix1.Text == "0" & cbxLITF25_Fix2.Text == "0";
                    break;
                case "cbxLITF25_Fix2":
                    gbxITF_CodeLength.Enabled = cbxLITF25_Fix1.Text == "0" & cbxLITF25_Fix2.Text == "0";
                    break;
            }
            if (Setting) return;
            switch (cbx.Name)
            {
                case "cbxLITF25_Fix1":
                    zacFile.ccd.interleave25.Fix1 = byte.Parse(cbx.Text);
                    // Qualification is 1 only when both fixed lengths are 0. A byte cannot be
                    // negative, so <= 0 means == 0. For example, Fix1 = 0 and Fix2 = 14 gives 0.
                    zacFile.symbology.Inter25.Qualification = (byte)
                        (zacFile.ccd.interleave25.Fix1 <= 0 && zacFile.ccd.interleave25.Fix2 <= 0 ? 1 : 0);
                    break;
                case "cbxLITF25_Fix2":
                    zacFile.ccd.interleave25.Fix2 = byte.Parse(cbx.Text);
                    zacFile.symbology.Inter25.Qualification = (byte)
                        (zacFile.ccd.interleave25.Fix1 <= 0 && zacFile.ccd.interleave25.Fix2 <= 0 ? 1 : 0);
                    break;
                case "cbxLITF25_Min":
                    zacFile.ccd.interleave25.Min = byte.Parse(cbx.Text);
                    // ITF is the only symbology here whose min and max are written to both models;
                    // the text is parsed separately for each.
                    zacFile.symbology.Inter25.Min = byte.Parse(cbx.Text);
                    break;
                case "cbxLITF25_Max":
                    zacFile.ccd.interleave25.Max = byte.Parse(cbx.Text);
                    zacFile.symbology.Inter25.Max = byte.Parse(cbx.Text);
                    break;
            }

            ZAC_Chenged(false);
        }

        /// <summary>
        /// Handles the Code 128 check boxes. chkLC128_3 is check-digit enable and gates chkLC128_2,
        /// send check digit; FNC2 (chkLC128_1) is stored only in ccd.
        /// </summary>
        private void chkLC128_CheckedChanged(object sender, EventArgs e)
        {
            var chk = (CheckBox)sender;
            ReleaseFocus();
            switch (chk.Name)
            {
                case "chkLC128_Enable":
                    gbxLC128.Enabled = chk.Checked;
                    break;
                case "chkLC128_2":
                    lblLC128_2.Enabled = chk.Checked;
                    break;
                case "chkLC128_3":
                    chkLC128_2.Enabled = chk.Checked;
                    break;
            }
            if (Setting) return;
            switch (chk.Name)
            {
                case "chkLC128_Enable":
                    zacFile.ccd.code128.Enable = chk.Checked;
                    zacFile.symbology.Code128.Enable = (byte) (chk.Checked ? 1 : 0);
                    break;
                case "chkLC128_1":
                    zacFile.ccd.code128.FNC2_Enable = chk.Checked;
                    break;
                case "chkLC128_2":
                    zacFile.ccd.code128.SendCheckDigit = chk.Checked;
                    break;
                case "chkLC128_3":
                    zacFile.ccd.code128.CheckDigitEnable = chk.Checked;
                    // Guarded cascade as in the other symbologies; Code 128 changes only ccd here,
                    // not a symbology byte.
                    Setting = true;
                    chkLC128_2.Enabled = zacFile.ccd.code128.CheckDigitEnable;
                    if (!zacFile.ccd.code128.CheckDigitEnable)
                    {
                        zacFile.ccd.code128.SendCheckDigit = false;
                        chkLC128_2.Checked = false;
                    }
                    Setting = false;
                    break;
            }
            
            ZAC_Chenged(false);
        }

        /// <summary>
        /// Writes the Code 128 length limits to ccd only, parsing the combo text as a byte.
        /// </summary>
        private void cbxLC128_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cbx = (ComboBox)sender;
            ReleaseFocus();
            if (Setting) return;
            switch (cbx.Name)
            {
                case "cbxLC128_Min":
                    zacFile.ccd.code128.Min = byte.Parse(cbx.Text);
                    break;
                case "cbxLC128_Max":
                    zacFile.ccd.code128.Max = byte.Parse(cbx.Text);
                    break;
            }

            ZAC_Chenged(false);
        }

        /// <summary>
        /// Handles Code 93. Unlike Code 128, the gating box is chkLC93_1 and the gated one is
        /// chkLC93_2.
        /// </summary>
        private void chkLC93_CheckedChanged(object sender, EventArgs e)
        {
            var chk = (CheckBox)sender;
            ReleaseFocus();
            switch (chk.Name)
            {
                case "chkLC93_Enable":
                    gbxLC93.Enabled = chk.Checked;
                    break;
                case "chkLC93_1":
                    chkLC93_2.Enabled = chk.Checked;
                    break;
                case "chkLC93_2":
                    lblLC93_3.Enabled = chk.Checked;
                    break;
            }
            if (Setting) return;
            switch (chk.Name)
            {
                case "chkLC93_Enable":
                    zacFile.ccd.code93.Enable = chk.Checked;
                    zacFile.symbology.Code93.Enable = (byte) (chk.Checked ? 1 : 0);
                    break;
                case "chkLC93_1":
                    zacFile.ccd.code93.CheckDigitEnable = chk.Checked;
                    // Setting keeps the forced uncheck of chkLC93_2 from re-entering the model
                    // pass; the nested call only toggles lblLC93_3.
                    Setting = true;
                    chkLC93_2.Enabled = zacFile.ccd.code93.CheckDigitEnable;
                    if (!zacFile.ccd.code93.CheckDigitEnable)
                    {
                        zacFile.ccd.code93.SendCheckDigit = false;
                        chkLC93_2.Checked = false;
                    }
                    Setting = false;
                break;
                case "chkLC93_2":
                    zacFile.ccd.code93.SendCheckDigit = chk.Checked;
                break;
            }
            
            ZAC_Chenged(false);
        }

        /// <summary>
        /// Writes the Code 93 length limits to ccd only.
        /// </summary>
        private void cbxLC93_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cbx = (ComboBox)sender;
            ReleaseFocus();
            if (Setting) return;
            switch (cbx.Name)
            {
                case "cbxLC93_Min":
                    zacFile.ccd.code93.Min = byte.Parse(cbx.Text);
                    break;
                case "cbxLC93_Max":
                    zacFile.ccd.code93.Max = byte.Parse(cbx.Text);
                    break;
            }

            ZAC_Chenged(false);
        }

        /// <summary>
        /// China Post has an enable option that is written only to ccd; there is no symbology
        /// counterpart here.
        /// </summary>
        private void chkLCP_CheckedChanged(object sender, EventArgs e)
        {
            var chk = (CheckBox)sender;
            ReleaseFocus();
            switch (chk.Name)
            {
                case "chkLCP_Enable":
                    gbxLCP.Enabled = chk.Checked;
                break;
            }
            if (Setting) return;
            switch (chk.Name)
            {
                case "chkLCP_Enable":
                    zacFile.ccd.chinapost.Enable = chk.Checked;
                    break;
            }
            
            ZAC_Chenged(false);
        }

        /// <summary>
        /// Writes the China Post length limits to ccd; a non-numeric text makes byte.Parse throw.
        /// </summary>
        private void cbxLCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cbx = (ComboBox)sender;
            ReleaseFocus();
            if (Setting) return;
            switch (cbx.Name)
            {
                case "cbxLCP_Min":
                    zacFile.ccd.chinapost.Min = byte.Parse(cbx.Text);
                    break;
                case "cbxLCP_Max":
                    zacFile.ccd.chinapost.Max = byte.Parse(cbx.Text);
                    break;
            }

            ZAC_Chenged(false);
        }

        /// <summary>
        /// Handles MSI enable, which also resets a related combo box and sets a flag byte.
        /// </summary>
        private void chkLMSI_CheckedChanged(object sender, EventArgs e)
        {
            var chk = (CheckBox)sender;
            ReleaseFocus();
            switch (chk.Name)
            {
                case "chkLMSI_Enable":
                    gbxLMSI.Enabled = chk.Checked;
                break;
            }
            if (Setting) return;
            switch (chk.Name)
            {
                case "chkLMSI_Enable":
                    zacFile.ccd.msi.Enable = chk.Checked;
                    zacFile.symbology.Msi.Enable = (byte) (chk.Checked ? 1 : 0);
                    // This runs with Setting false, so changing SelectedIndex can raise that
                    // combo's own SelectedIndexChanged as a normal edit.
                    cbxLMSI_1.SelectedIndex = 3;
                    // The flag differs only in its lowest bit: 0x83 when checked and 0x82 when
                    // unchecked.
                    zacFile.ccd.msi.MSI_Flag = (byte) (!chk.Checked ? 0x82 : 0x83);
                    break;
            }
            
            ZAC_Chenged(false);
        }
    }
}
