/*
 * Keeps the 2D reader's barcode settings in zacFile._2d and the matching form controls in step, in
 * both directions. Load_2D copies each stored byte into a checkbox (checked only when the byte is
 * 1) or into a combo box's SelectedIndex. The change handlers do the reverse: they write 0/1 or
 * the selected index back as a byte and then call ZAC_Chenged(false). Each handler first adjusts
 * which dependent controls are enabled, then returns before writing while Setting is true.
 * SwitchPage2D uses the engine tab (idx2D_Reader) and that tab's list selection to choose the one
 * settings panel to show.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

using System.Resources;
using System.Linq;
using System.Net.NetworkInformation;

namespace RenraTro
{
    public partial class frmMain : Form
    {

        #region  -- 2D --
        /// <summary>
        /// Boolean settings are shown as checked only when the stored byte is exactly 1, so a
        /// stored 2 shows as unchecked. Combo settings use the stored byte directly as
        /// SelectedIndex, so a byte at or beyond the item count makes the WinForms setter throw.
        /// Changing Checked or SelectedIndex raises the change handlers below. Their enable/disable
        /// step runs in every case, and their write-back is skipped only while Setting is true.
        /// </summary>
        void Load_2D()
        {
            // The EAN-8 and EAN-13 enable flags are stored in the UE group rather than in a
            // separate EAN group.
            chkReader_EAN8_Enable.Checked = zacFile._2d.UE.EAN8_Enable.value == 1;
            chkReader_EAN13_Enable.Checked = zacFile._2d.UE.EAN13_Enable.value == 1;

            chkReader_UPCA_Enable.Checked = zacFile._2d.UE.UPCA_Enable.value == 1;
            chkReader_UPCA_SCD.Checked = zacFile._2d.UE.UPCA_SendCheckDigit.value == 1;
            cbxReader_UPCA_Preamble.SelectedIndex = zacFile._2d.UE.UPCA_Preamble.value;

            chkReader_UPCE_Enable.Checked = zacFile._2d.UE.UPCE_Enable.value == 1;
            chkReader_UPCE_SCD.Checked = zacFile._2d.UE.UPCE_SendCheckDigit.value == 1;
            cbxReader_UPCE_Preamble.SelectedIndex = zacFile._2d.UE.UPCE_Preamble.value;

            chkReader_UPCE1_Enable.Checked = zacFile._2d.UE.UPCE1_Enable.value == 1;
            chkReader_UPCE1_SCD.Checked = zacFile._2d.UE.UPCE1_SendCheckDigit.value == 1;
            cbxReader_UPCE1_Preamble.SelectedIndex = zacFile._2d.UE.UPCE1_Preamble.value;

            // Assigning this checkbox runs chkReader_UE_CheckedChanged, which enables or disables
            // the ISBN combo on the next line to match.
            chkReader_UE_Boolland.Checked = zacFile._2d.UE.Bookland_EAN.value == 1;
            cbxReader_UE_Boolland.SelectedIndex = zacFile._2d.UE.ISBN.value;
            cbxReader_UE_Decode.SelectedIndex = zacFile._2d.UE.Supplementals.value;
            chkReader_UE_UPCE_A.Checked = zacFile._2d.UE.UPCE_A.value == 1;
            chkReader_UE_UPCE1_A.Checked = zacFile._2d.UE.UPCE1_A.value == 1;
            chkReader_UE_EAN_Extend.Checked = zacFile._2d.UE.EAN8_Extend.value == 1;
            chkReader_UE_Coupon.Checked = zacFile._2d.UE.UCC_Coupon_Extended.value == 1;
            cbxReader_UE_Coupon.SelectedIndex = zacFile._2d.UE.Coupon_Report.value;
            chkReader_UE_ISSN.Checked = zacFile._2d.UE.ISSN_EAN.value == 1;

            // Min and Max hold combo indices, not lengths; the length each index means depends
            // only on the items in the combo.
            chkReader_C128_Enable.Checked = zacFile._2d.Code128.Enable.value == 1;
            chkReader_C128_GS128.Checked = zacFile._2d.Code128.GS1_128.value == 1;
            chkReader_C128_ISBT.Checked = zacFile._2d.Code128.ISBT.value == 1;
            cbxReader_C128_ISBT.SelectedIndex = zacFile._2d.Code128.ISBT_Concatenation.value;
            chkReader_C128_ISBT_Table.Checked = zacFile._2d.Code128.Check_ISBT_Table.value == 1;
            cbxReader_C128_Min.SelectedIndex = zacFile._2d.Code128.Min.value;
            cbxReader_C128_Max.SelectedIndex = zacFile._2d.Code128.Max.value;

            chkReader_C39_Enable.Checked = zacFile._2d.Code39.Enable.value == 1;
            chkReader_C39_Trioptic.Checked = zacFile._2d.Code39.Trioptic.value == 1;
            // The Code32 checkboxes (prefix, check-digit verification, send check digit) read
            // fields of the Code39 group.
            chkReader_C39_C32.Checked = zacFile._2d.Code39.Convert_Code32.value == 1;
            chkReader_C32_Prefix.Checked = zacFile._2d.Code39.Code32_Prefix.value == 1;
            chkReader_C32_CDV.Checked = zacFile._2d.Code39.CheckDigitVerification.value == 1;
            chkReader_C32_SCD.Checked = zacFile._2d.Code39.SendCheckDigit.value == 1;
            chkReader_C39_Full.Checked = zacFile._2d.Code39.Full_ASCII.value == 1;
            cbxReader_C39_One.SelectedIndex = zacFile._2d.Code39.Min.value;
            cbxReader_C39_Two.SelectedIndex = zacFile._2d.Code39.Max.value;

            chkReader_C93_Enable.Checked = zacFile._2d.Code93.Enable.value == 1;
            cbxReader_C93_One.SelectedIndex = zacFile._2d.Code93.Min.value;
            cbxReader_C93_Two.SelectedIndex = zacFile._2d.Code93.Max.value;

            chkReader_C11_Enable.Checked = zacFile._2d.Code11.Enable.value == 1;
            // Code11 check-digit verification is an index into several choices, unlike the on/off
            // verification flag used for Code39.
            cbxReader_C11_CDV.SelectedIndex = zacFile._2d.Code11.CheckDigitVerification.value;
            chkReader_C11_SCD.Checked = zacFile._2d.Code11.SendCheckDigit.value == 1;
            cbxReader_C11_One.SelectedIndex = zacFile._2d.Code11.Min.value;
            cbxReader_C11_Two.SelectedIndex = zacFile._2d.Code11.Max.value;

            chkReader_ITF_Enable.Checked = zacFile._2d.Interleaved25.Enable.value == 1;
            cbxReader_ITF_CDV.SelectedIndex = zacFile._2d.Interleaved25.CheckDigitVerification.value;
            chkReader_ITF_SCD.Checked = zacFile._2d.Interleaved25.SendCheckDigit.value == 1;
            chkReader_ITF_2EAN13.Checked = zacFile._2d.Interleaved25.Convert_EAN13.value == 1;
            cbxReader_ITF_One.SelectedIndex = zacFile._2d.Interleaved25.Min.value;
            cbxReader_ITF_Two.SelectedIndex = zacFile._2d.Interleaved25.Max.value;

            chkReader_Discrete_Enable.Checked = zacFile._2d.Discrete25.Enable.value == 1;
            cbxReader_Discrete_One.SelectedIndex = zacFile._2d.Discrete25.Min.value;
            cbxReader_Discrete_Two.SelectedIndex = zacFile._2d.Discrete25.Max.value;

            chkReader_Codabar_Enable.Checked = zacFile._2d.Codabar.Enable.value == 1;
            cbxReader_Codabar_One.SelectedIndex = zacFile._2d.Codabar.Min.value;
            cbxReader_Codabar_Two.SelectedIndex = zacFile._2d.Codabar.Max.value;

            chkReader_MSI_Enable.Checked = zacFile._2d.MSI.Enable.value == 1;
            cbxReader_MSI_CD.SelectedIndex = zacFile._2d.MSI.CheckDigits.value;
            chkReader_MSI_SCD.Checked = zacFile._2d.MSI.SendCheckDigit.value == 1;
            cbxReader_MSI_CDA.SelectedIndex = zacFile._2d.MSI.CheckDigitAlgorithm.value;
            cbxReader_MSI_One.SelectedIndex = zacFile._2d.MSI.Min.value;
            cbxReader_MSI_Two.SelectedIndex = zacFile._2d.MSI.Max.value;

            chkReader_Matrix_Enable.Checked = zacFile._2d.Matrix25.Enable.value == 1;
            chkReader_Matrix_CD.Checked = zacFile._2d.Matrix25.CheckDigit.value == 1;
            chkReader_Matrix_SCD.Checked = zacFile._2d.Matrix25.SendCheckDigit.value == 1;
            cbxReader_Matrix_One.SelectedIndex = zacFile._2d.Matrix25.Min.value;
            cbxReader_Matrix_Two.SelectedIndex = zacFile._2d.Matrix25.Max.value;

            chkReader_USPostnet_Enable.Checked = zacFile._2d.Postal.US_Postnet.value == 1;
            chkReader_USPlanet_Enable.Checked = zacFile._2d.Postal.US_Planet.value == 1;
            chkReader_USPlanet_SCD.Checked = zacFile._2d.Postal.US_SendCheckDigit.value == 1;
            chkReader_UkPostal_Enable.Checked = zacFile._2d.Postal.UK_Postal.value == 1;
            chkReader_UkPostal_SCD.Checked = zacFile._2d.Postal.UK_SendCheckDigit.value == 1;
            chkReader_Japan_Enable.Checked = zacFile._2d.Postal.Japan_Postal.value == 1;
            chkReader_Australia_Enable.Checked = zacFile._2d.Postal.Australia_Post.value == 1;
            chkReader_Netherlands_Enable.Checked = zacFile._2d.Postal.Netherlands_KIX_Code.value == 1;
            chkReader_UPU_Enable.Checked = zacFile._2d.Postal.UPU_FICS_Postal.value == 1;
            chkReader_GS1_Enable.Checked = zacFile._2d.GS1.Enable.value == 1;
            chkReader_GS1_Limited.Checked = zacFile._2d.GS1.Limited.value == 1;
            chkReader_GS1_Expanded.Checked = zacFile._2d.GS1.Expanded.value == 1;
            chkReader_GS128_Emulation.Checked = zacFile._2d.Composite.GS1_128_Emulation.value == 1;
            chkReader_Chinses25_Enable.Checked = zacFile._2d.Chinese25.Enable.value == 1;
            chkReader_Korean35_Enable.Checked = zacFile._2d.Korean35.Enable.value == 1;

            // This setting is loaded into a combo here, while chk2D_Inverse_1D_CheckedChanged
            // writes the same field as 0 or 1 from a checkbox.
            cbxReader_Inverse_1D.SelectedIndex = zacFile._2d.Other.Inverse_1D.value;

            chkReader_PDF417_Enable.Checked = zacFile._2d.PDF417.Enable.value == 1;
            chkReader_PDF417_Micro.Checked = zacFile._2d.PDF417.MicroPDF417.value == 1;
            chkReader_DataMatrix_Enable.Checked = zacFile._2d.DataMatrix.Enable.value == 1;
            cbxReader_DataMatrix_Inverse.SelectedIndex = zacFile._2d.DataMatrix.Inverse.value;
            chkReader_QR_Enable.Checked = zacFile._2d.QR.Enable.value == 1;
            chkReader_MicroQR_Enable.Checked = zacFile._2d.QR.MicroQR.value == 1;
            cbxReader_QR_Inverse.SelectedIndex = zacFile._2d.QR.Inverse.value;
            chkReader_Aztec_Enable.Checked = zacFile._2d.Aztec.Enable.value == 1;
            cbxReader_Aztec_Inverse.SelectedIndex = zacFile._2d.Aztec.Inverse.value;
            chkReader_C128_Emulation.Checked = zacFile._2d.Code128_2D.Emulation.value == 1;
            chkReader_Maxicode_Enable.Checked = zacFile._2d.Maxicode.Enable.value == 1;
        }

        /// <summary>
        /// idx2D_Reader must be assigned before SwitchPage2D runs, because SwitchPage2D reads it to
        /// choose which list to use.
        /// </summary>
        void tbc2D_Engine_SelectedIndexChanged(object sender, EventArgs e)
        {
            idx2D_Reader = tbc2D_Engine.SelectedIndex;
            SwitchPage2D();
            ReleaseFocus();
        }


        /// <summary>
        /// Both lists map into one index space. Tab 0 uses the row index of lvw2D_Para1 as is, and
        /// any other tab adds 100 to the row index of lvw2D_Para2. Example: the third row of the
        /// second list (Index 2) gives 102, which shows panReader_QR. If the active list has no
        /// selection, the method returns before any panel or the title changes.
        /// </summary>
        void SwitchPage2D()
        {
            // Both branches either overwrite this value or return, so -1 never reaches the
            // visibility comparisons.
            int idx = -1;

            if (idx2D_Reader == 0)
            {
                if (lvw2D_Para1.SelectedItems.Count <= 0) return;
                ReleaseFocus();
                // The title is built from the text of the selected row's second column, followed
                // by " Setting".
                lblReader2_Title.Text = lvw2D_Para1.SelectedItems[0].SubItems[1].Text + " Setting";
                idx = lvw2D_Para1.SelectedItems[0].Index;

                // Each tab has its own slot in idx2d: slot 0 for this list and slot 1 for the
                // second list.
                SelectedIndex(lvw2D_Para1, ref idx2d[0]);
            }
            else
            {
                if (lvw2D_Para2.SelectedItems.Count <= 0) return;
                ReleaseFocus();
                lblReader2_Title.Text = lvw2D_Para2.SelectedItems[0].SubItems[1].Text + " Setting";
                idx = lvw2D_Para2.SelectedItems[0].Index + 100;
                SelectedIndex(lvw2D_Para2, ref idx2d[1]);
            }

            // Each comparison either shows or hides its panel, so at most one panel is visible. A
            // row beyond 14 in the first list, or beyond 104 after the offset, hides all of them.
            panReader_EAN.Visible = (idx == 0);
            panReader_UPC.Visible = (idx == 1);
            panReader_UE.Visible = (idx == 2);
            panReader_C128.Visible = (idx == 3);
            panReader_C39.Visible = (idx == 4);
            panReader_C93.Visible = (idx == 5);
            panReader_C11.Visible = (idx == 6);
            panReader_ITF.Visible = (idx == 7);
            panReader_Discrete.Visible = (idx == 8);
            panReader_Codabar.Visible = (idx == 9);
            panReader_MSI.Visible = (idx == 10);
            panReader_Matrix.Visible = (idx == 11);
            panReader_Postal.Visible = (idx == 12);
            panReader_GS1_Databar.Visible = (idx == 13);
            panReader_Other1.Visible = (idx == 14);

            panReader_PDF417.Visible = (idx == 100);
            panReader_DataMatrix.Visible = (idx == 101);
            panReader_QR.Visible = (idx == 102);
            panReader_Aztec.Visible = (idx == 103);
            panReader_Other2.Visible = (idx == 104);
        }


        /// <summary>
        /// Both list handlers call the same routine. It chooses the list by idx2D_Reader, not by
        /// sender.
        /// </summary>
        private void lvw2D_Para1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SwitchPage2D();
        }

        private void lvw2D_Para2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SwitchPage2D();
        }

        /// <summary>
        /// ReleaseFocus runs before the Setting check, so focus is released even while values are
        /// being loaded.
        /// </summary>
        private void chk2D_Inverse_1D_CheckedChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
            if (Setting) return;
            zacFile._2d.Other.Inverse_1D.value = (byte)(chk2D_Inverse_1D.Checked ? 1 : 0);
            ZAC_Chenged(false);
        }
        #endregion

        #region  -- 1D --
        #region  -- EAN8, EAN13 --
        /// <summary>
        /// This handler is shared by both EAN enable boxes and tells them apart by control Name;
        /// the sender must be a CheckBox or the cast throws. The group box is enabled or disabled
        /// before the Setting check, so loaded values also update which groups are enabled. If a
        /// name matches no case, nothing is written, but ZAC_Chenged(false) is still called.
        /// </summary>
        void chkReader_EAN_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            ReleaseFocus();
            switch (chk.Name)
            {
                case "chkReader_EAN8_Enable": gbxReader_EAN8.Enabled = chk.Checked; break;
                case "chkReader_EAN13_Enable": gbxReader_EAN13.Enabled = chk.Checked; break;
            }

            if (Setting) return;
            switch (chk.Name)
            {
                case "chkReader_EAN8_Enable": zacFile._2d.UE.EAN8_Enable.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_EAN13_Enable": zacFile._2d.UE.EAN13_Enable.value = (byte)(chk.Checked ? 1 : 0); break;
            }

            ZAC_Chenged(false);
        }
        #endregion

        #region  -- UPCA, UPCE --
        /// <summary>
        /// This handler is shared by the three enable boxes and the three send-check-digit boxes.
        /// Only the enable boxes switch a group box; the send-check-digit boxes only write their
        /// flag.
        /// </summary>
        void chkReader_UPC_CheckedChanged(object sender, EventArgs e)
        {   // Enable/Disable UPC
            CheckBox chk = (CheckBox)sender; ReleaseFocus();

            switch (chk.Name)
            {
                case "chkReader_UPCA_Enable": gbxReader_UPCA.Enabled = chk.Checked; break;
                case "chkReader_UPCE_Enable": gbxReader_UPCE.Enabled = chk.Checked; break;
                case "chkReader_UPCE1_Enable": gbxReader_UPCE1.Enabled = chk.Checked; break;
            }

            if (Setting) return;
            switch (chk.Name)
            {
                case "chkReader_UPCA_Enable": zacFile._2d.UE.UPCA_Enable.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_UPCE_Enable": zacFile._2d.UE.UPCE_Enable.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_UPCE1_Enable": zacFile._2d.UE.UPCE1_Enable.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_UPCA_SCD": zacFile._2d.UE.UPCA_SendCheckDigit.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_UPCE_SCD": zacFile._2d.UE.UPCE_SendCheckDigit.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_UPCE1_SCD": zacFile._2d.UE.UPCE1_SendCheckDigit.value = (byte)(chk.Checked ? 1 : 0); break;
            }
            ZAC_Chenged(false);
        }

        /// <summary>
        /// The first switch has no effect; every case breaks. The stored value is the selected
        /// index cast to byte, so a cleared selection (index -1) is stored as 255.
        /// </summary>
        void cbxReader_UPC_Preamble_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbx = (ComboBox)sender;
            ReleaseFocus();
            switch (cbx.Name)
            {
                case "cbxReader_UPCA_Preamble": break;
                case "cbxReader_UPCE_Preamble": break;
                case "cbxReader_UPCE1_Preamble": break;
            }

            if (Setting) return;
            switch (cbx.Name)
            {
                case "cbxReader_UPCA_Preamble": zacFile._2d.UE.UPCA_Preamble.value = (byte)cbx.SelectedIndex; break;
                case "cbxReader_UPCE_Preamble": zacFile._2d.UE.UPCE_Preamble.value = (byte)cbx.SelectedIndex; break;
                case "cbxReader_UPCE1_Preamble": zacFile._2d.UE.UPCE1_Preamble.value = (byte)cbx.SelectedIndex; break;
            }
            ZAC_Chenged(false);
        }
        #endregion

        #region  -- UE --
        /// <summary>
        /// Two checkboxes control a combo: Bookland enables the ISBN combo, and Coupon enables the
        /// coupon-report combo. The other checkboxes only write their flags.
        /// </summary>
        void chkReader_UE_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            ReleaseFocus();

            switch (chk.Name)
            {
                case "chkReader_UE_Boolland": cbxReader_UE_Boolland.Enabled = chk.Checked; break;
                case "chkReader_UE_UPCE_A": break;
                case "chkReader_UE_UPCE1_A": break;
                case "chkReader_UE_EAN_Extend": break;
                case "chkReader_UE_Coupon": cbxReader_UE_Coupon.Enabled = chk.Checked; break;
                case "chkReader_UE_ISSN": break;
            }

            if (Setting) return;
            switch (chk.Name)
            {
                case "chkReader_UE_Boolland": zacFile._2d.UE.Bookland_EAN.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_UE_UPCE_A": zacFile._2d.UE.UPCE_A.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_UE_UPCE1_A": zacFile._2d.UE.UPCE1_A.value = (byte)(chk.Checked ? 1 : 0); break;
                // The checkbox named EAN_Extend writes the EAN8_Extend field.
                case "chkReader_UE_EAN_Extend": zacFile._2d.UE.EAN8_Extend.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_UE_Coupon": zacFile._2d.UE.UCC_Coupon_Extended.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_UE_ISSN": zacFile._2d.UE.ISSN_EAN.value = (byte)(chk.Checked ? 1 : 0); break;
            }
            ZAC_Chenged(false);
        }

        /// <summary>
        /// The combo names differ from the fields they set. The Boolland combo writes ISBN, and the
        /// Decode combo writes Supplementals.
        /// </summary>
        void cbxReader_UE_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbx = (ComboBox)sender;
            ReleaseFocus();

            switch (cbx.Name)
            {
                case "cbxReader_UE_Boolland": break;
                case "cbxReader_UE_Decode": break;
                case "cbxReader_UE_Coupon": break;
            }

            if (Setting) return;
            switch (cbx.Name)
            {
                case "cbxReader_UE_Boolland": zacFile._2d.UE.ISBN.value = (byte)cbx.SelectedIndex; break;
                case "cbxReader_UE_Decode": zacFile._2d.UE.Supplementals.value = (byte)cbx.SelectedIndex; break;
                case "cbxReader_UE_Coupon": zacFile._2d.UE.Coupon_Report.value = (byte)cbx.SelectedIndex; break;
            }
            ZAC_Chenged(false);
        }
        #endregion

        #region  -- Common - Code128 --
        /// <summary>
        /// The Enable box switches the whole Code128 options panel, and the ISBT box switches only
        /// the ISBT group box. GS1-128 and the ISBT table check only write their flags.
        /// </summary>
        void chkReader_C128_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            ReleaseFocus();

            switch (chk.Name)
            {
                case "chkReader_C128_Enable": panReader_C128_Enable.Enabled = chk.Checked; break;
                case "chkReader_C128_GS128": break;
                case "chkReader_C128_ISBT": gbxReader_C128_ISBT.Enabled = chk.Checked; break;
                case "chkReader_C128_ISBT_Table": break;
            }

            if (Setting) return;
            switch (chk.Name)
            {
                case "chkReader_C128_Enable": zacFile._2d.Code128.Enable.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_C128_GS128": zacFile._2d.Code128.GS1_128.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_C128_ISBT": zacFile._2d.Code128.ISBT.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_C128_ISBT_Table": zacFile._2d.Code128.Check_ISBT_Table.value = (byte)(chk.Checked ? 1 : 0); break;
            }
            ZAC_Chenged(false);
        }

        /// <summary>
        /// Min, Max and ISBT concatenation are each stored as the plain selected index, in the same
        /// way as the UPC preamble combos.
        /// </summary>
        void cbxReader_C128_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbx = (ComboBox)sender;
            ReleaseFocus();
            switch (cbx.Name)
            {
                case "cbxReader_C128_ISBT": break;
                case "cbxReader_C128_Min": break;
                case "cbxReader_C128_Max": break;
            }

            if (Setting) return;
            switch (cbx.Name)
            {
                case "cbxReader_C128_ISBT": zacFile._2d.Code128.ISBT_Concatenation.value = (byte)cbx.SelectedIndex; break;
                case "cbxReader_C128_Min": zacFile._2d.Code128.Min.value = (byte)cbx.SelectedIndex; break;
                case "cbxReader_C128_Max": zacFile._2d.Code128.Max.value = (byte)cbx.SelectedIndex; break;
            }
            ZAC_Chenged(false);
        }
        #endregion

        #region  -- Code39, Code32 --
        /// <summary>
        /// Only the Enable box changes which controls are enabled; it switches the whole Code39
        /// options panel. Every other checkbox, including the Code32 ones, writes a field of the
        /// Code39 group.
        /// </summary>
        void chkReader_C39_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            ReleaseFocus();

            switch (chk.Name)
            {
                case "chkReader_C39_Enable": panReader_C39_Enable.Enabled = chk.Checked; break;
                case "chkReader_C39_Trioptic": break;
                case "chkReader_C39_C32": break;
                case "chkReader_C32_Prefix": break;
                case "chkReader_C32_CDV": break;
                case "chkReader_C32_SCD": break;
                case "chkReader_C39_Full": break;
            }

            if (Setting) return;
            switch (chk.Name)
            {
                case "chkReader_C39_Enable": zacFile._2d.Code39.Enable.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_C39_Trioptic": zacFile._2d.Code39.Trioptic.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_C39_C32": zacFile._2d.Code39.Convert_Code32.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_C32_Prefix": zacFile._2d.Code39.Code32_Prefix.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_C32_CDV": zacFile._2d.Code39.CheckDigitVerification.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_C32_SCD": zacFile._2d.Code39.SendCheckDigit.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_C39_Full": zacFile._2d.Code39.Full_ASCII.value = (byte)(chk.Checked ? 1 : 0); break;
            }
            // This runs after any write-back, including when the sender's name matched no case and
            // nothing was stored.
            ZAC_Chenged(false);
        }
        #endregion
        #endregion
    }
}
