/*
 * Lets the user edit a pair of identifier bytes for each of up to 19 barcode rows, held in
 * frmMain.zacFile.ccd.codeid, through a 19×2 grid of labels. Clicking a grid label moves the
 * shared cbxID combo box on top of it. Picking an item writes that item's index back as the byte
 * and updates the label. The setting flag is raised around every programmatic change so the combo
 * and checkbox handlers do not treat it as a user edit. Every change the user makes here clears
 * frmMain.ZAC_SaveFile.
 */
using System;
using System.Windows.Forms;

namespace RenraTro
{
    public partial class frmCodeID : Form
    {
        public frmCodeID()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised while code itself changes controls, during Initialize and lblID_Click, so that
        /// change handlers return early instead of writing back to zacFile.
        /// </summary>
        private bool setting = false;

        /// <summary>
        /// The grid label whose value the combo box is currently editing; it is null until the
        /// first label click.
        /// </summary>
        private Label lblFocus;
        /// <summary>
        /// Grid labels indexed as [row, column], so codeid[i].ID[j] is shown in lblID[i, j]; filled
        /// in by Initialize.
        /// </summary>
        private Label[,] lblID = new Label[19, 2];
        private int[] table = new int[]{0,4,-1,9,12,11,10,6,8,7,14,-1,3,-1,-1,-1,-1,-1};
        /// <summary>
        /// Row and column of the label being edited, parsed from its control name in lblID_Click
        /// and used by cbxID_SelectedIndexChanged to find the byte to write.
        /// </summary>
        private int[] idxID = new int[2];

        private void frmCodeID_Load(object sender, EventArgs e)
        {
            // Applies the language setting to the form's controls before data is loaded.
            frmMain.LanguageSetting(this);

            // Initialize must run before the form is used, because every other handler relies on
            // the lblID grid and on the 256 combo items it completes.
            Initialize();

            // The form is shown first so that the focus move that follows lands on a visible
            // control.
            this.Show();

            // Focus goes to the tiny btnFocus button so that no grid label or the checkbox starts
            // out focused.
            ReleaseFocus();
        }

        private void frmCodeID_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void chkCode_Enable_CheckedChanged(object sender, EventArgs e)
        {
            ReleaseFocus();

            // The grid is only editable while identification is enabled; this runs even while
            // setting is raised, so loading a stored value also enables or disables the panel.
            panCode.Enabled = chkCode_Enable.Checked;

            // During Initialize the checkbox is only showing the stored value, so nothing is
            // written back.
            if (setting) return;
            // The flag is stored as 1 or 0 in both ccd and symbology, so the two stay equal after
            // any user toggle.
            frmMain.zacFile.ccd.CodeID_Enable = (byte)(chkCode_Enable.Checked ? 1 : 0);
            frmMain.zacFile.symbology.CodeID_Enable = (byte)(chkCode_Enable.Checked ? 1 : 0);
            frmMain.ZAC_SaveFile = false;
        }

        private void lblID_Click(object sender, EventArgs e)
        {
            string[] strA = new string[] { };
            string strS = "";

            // Raised so the cbxID.Text assignment below, which can select the matching item, does
            // not reach cbxID_SelectedIndexChanged and overwrite the stored byte.
            setting = true;

            lblFocus = (Label)sender;
            strS = lblFocus.Name;
            // A grid label name such as "lblID_12_1" splits into "lblID", "12" and "1", giving row
            // 12 and column 1. A name without exactly three parts leaves idxID as it was.
            strA = strS.Split(new string[] { "_" }, StringSplitOptions.None);
            if (strA.Length == 3)
            {
                idxID[0] = int.Parse(strA[1]);
                idxID[1] = int.Parse(strA[2]);
            }
            // The combo and the labels are all children of panCode, so copying the location places
            // the combo exactly over the clicked label.
            cbxID.Location = lblFocus.Location;
            // The label text is an exact item string, so setting Text preselects the current value
            // in the list.
            cbxID.Text = lblFocus.Text;
            cbxID.Visible = true;
            cbxID.Focus();

            setting = false;
        }

        private void cbxID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores selections made by code, such as the preselection in lblID_Click.
            if (setting) return;

            setting = true;

            if (lblFocus != null)
            {
                lblFocus.Text = cbxID.Text;
                // Items are ordered so that each item's index equals its hex value (item 0x41 is
                // "41 A"), so SelectedIndex is the byte itself.
                frmMain.zacFile.ccd.codeid[idxID[0]].ID[idxID[1]] = (byte)cbxID.SelectedIndex;
                frmMain.ZAC_SaveFile = false;
            }
            // setting is still raised here, so a Leave raised when the focused combo is hidden
            // returns early.
            cbxID.Visible = false;

            setting = false;
        }

        private void cbxID_Leave(object sender, EventArgs e)
        {
            if (setting) return;

            // Focus leaving without a new selection just closes the editor; the label and stored
            // byte keep their old values.
            cbxID.Visible = false;
        }

        private void lblOther_Click(object sender, EventArgs e)
        {
            // Shared by the form, panel, checkbox and caption labels, so clicking anywhere outside
            // the grid cancels an open edit.
            if (cbxID.Visible) cbxID.Visible = false;
        }

        private void btnType_1_Click(object sender, EventArgs e)
        {
            if (cbxID.Visible) cbxID.Visible = false;
            // Factory defaults as 19 pairs of bytes, pair i going to row i. A 0 second byte leaves
            // that row's second identifier as "00 NUL", while rows such as "F","F" or "R","S" use
            // both bytes.
            byte[] c = new byte[] { (byte)char.Parse("M"), 0,
                                    (byte)char.Parse("I"), 0,
                                    (byte)char.Parse("H"), 0,
                                    (byte)char.Parse("E"), 0,
                                    (byte)char.Parse("A"), 0,
                                    (byte)char.Parse("F"), 0,
                                    (byte)char.Parse("F"), (byte)char.Parse("F"),
                                    (byte)char.Parse("N"), 0,
                                    (byte)char.Parse("K"), 0,
                                    (byte)char.Parse("L"), 0,
                                    (byte)char.Parse("P"), 0,
                                    (byte)char.Parse("S"), 0,
                                    (byte)char.Parse("D"), 0,
                                    (byte)char.Parse("O"), 0,
                                    (byte)char.Parse("G"), 0,
                                    (byte)char.Parse("R"), (byte)char.Parse("S"),
                                    (byte)char.Parse("R"), (byte)char.Parse("L"),
                                    (byte)char.Parse("R"), (byte)char.Parse("X"),
                                    (byte)char.Parse("T"), 0 };

            for (int i = 0; i < frmMain.zacFile.ccd.codeid.Length; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    // Pair i sits at c[i*2] and c[i*2+1]. For example, row 0 gets 'M' (0x4D) and
                    // 0, so its labels read "4D M" and "00 NUL".
                    frmMain.zacFile.ccd.codeid[i].ID[j] = c[i*2+j];
                    // The label shows the combo item at the byte's index, the same lookup
                    // Initialize uses.
                    lblID[i, j].Text = cbxID.Items[c[i*2+j]].ToString();
                }
            }
            frmMain.ZAC_SaveFile = false;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (cbxID.Visible) cbxID.Visible = false;

            for (int i = 0; i < frmMain.zacFile.ccd.codeid.Length; i++)
                for (int j = 0; j < 2; j++)
                {
                    // Zero in both columns of every row; the labels then show item 0, "00 NUL".
                    frmMain.zacFile.ccd.codeid[i].ID[j] = 0;
                    lblID[i, j].Text = cbxID.Items[0].ToString();
                }
            frmMain.ZAC_SaveFile = false;
        }

        private void AddFullASCII(ComboBox obj)
        {
            // The designer list ends at item 0x7E, so numbering continues at 0x7F. The 129 items
            // below run to 0xFF and bring the list to 256 entries, one for every byte value.
            UInt16 idx = 0x7F;

            // The post-increment prints the current value as two hex digits and then advances it,
            // so each item's prefix equals its index in the list.
            obj.Items.Add(idx++.ToString("X2") + " ⌂");
            obj.Items.Add(idx++.ToString("X2") + " Ç");
            obj.Items.Add(idx++.ToString("X2") + " ü");
            obj.Items.Add(idx++.ToString("X2") + " é");
            obj.Items.Add(idx++.ToString("X2") + " â");
            obj.Items.Add(idx++.ToString("X2") + " ä");
            obj.Items.Add(idx++.ToString("X2") + " à");
            obj.Items.Add(idx++.ToString("X2") + " å");
            obj.Items.Add(idx++.ToString("X2") + " ç");
            obj.Items.Add(idx++.ToString("X2") + " ê");
            obj.Items.Add(idx++.ToString("X2") + " ë");
            obj.Items.Add(idx++.ToString("X2") + " è");
            obj.Items.Add(idx++.ToString("X2") + " ï");
            obj.Items.Add(idx++.ToString("X2") + " î");
            obj.Items.Add(idx++.ToString("X2") + " ì");
            obj.Items.Add(idx++.ToString("X2") + " Ä");
            obj.Items.Add(idx++.ToString("X2") + " Å");
            obj.Items.Add(idx++.ToString("X2") + " É");
            obj.Items.Add(idx++.ToString("X2") + " æ");
            obj.Items.Add(idx++.ToString("X2") + " Æ");
            obj.Items.Add(idx++.ToString("X2") + " ô");
            obj.Items.Add(idx++.ToString("X2") + " ö");
            obj.Items.Add(idx++.ToString("X2") + " ò");
            obj.Items.Add(idx++.ToString("X2") + " û");
            obj.Items.Add(idx++.ToString("X2") + " ù");
            obj.Items.Add(idx++.ToString("X2") + " ÿ");
            obj.Items.Add(idx++.ToString("X2") + " Ö");
            obj.Items.Add(idx++.ToString("X2") + " Ü");
            obj.Items.Add(idx++.ToString("X2") + " ¢");
            obj.Items.Add(idx++.ToString("X2") + " £");
            obj.Items.Add(idx++.ToString("X2") + " ¥");
            obj.Items.Add(idx++.ToString("X2") + " ₧");
            obj.Items.Add(idx++.ToString("X2") + " ƒ");
            obj.Items.Add(idx++.ToString("X2") + " á");
            obj.Items.Add(idx++.ToString("X2") + " í");
            obj.Items.Add(idx++.ToString("X2") + " ó");
            obj.Items.Add(idx++.ToString("X2") + " ú");
            obj.Items.Add(idx++.ToString("X2") + " ñ");
            obj.Items.Add(idx++.ToString("X2") + " Ñ");
            obj.Items.Add(idx++.ToString("X2") + " ª");
            obj.Items.Add(idx++.ToString("X2") + " º");
            obj.Items.Add(idx++.ToString("X2") + " ¿");
            obj.Items.Add(idx++.ToString("X2") + " ⌐");
            obj.Items.Add(idx++.ToString("X2") + " ¬");
            obj.Items.Add(idx++.ToString("X2") + " ½");
            obj.Items.Add(idx++.ToString("X2") + " ¼");
            obj.Items.Add(idx++.ToString("X2") + " ¡");
            obj.Items.Add(idx++.ToString("X2") + " «");
            obj.Items.Add(idx++.ToString("X2") + " »");
            obj.Items.Add(idx++.ToString("X2") + " ░");
            obj.Items.Add(idx++.ToString("X2") + " ▒");
            obj.Items.Add(idx++.ToString("X2") + " ▓");
            obj.Items.Add(idx++.ToString("X2") + " │");
            obj.Items.Add(idx++.ToString("X2") + " ┤");
            obj.Items.Add(idx++.ToString("X2") + " ╡");
            obj.Items.Add(idx++.ToString("X2") + " ╢");
            obj.Items.Add(idx++.ToString("X2") + " ╖");
            obj.Items.Add(idx++.ToString("X2") + " ╕");
            obj.Items.Add(idx++.ToString("X2") + " ╣");
            obj.Items.Add(idx++.ToString("X2") + " ║");
            obj.Items.Add(idx++.ToString("X2") + " ╗");
            obj.Items.Add(idx++.ToString("X2") + " ╝");
            obj.Items.Add(idx++.ToString("X2") + " ╜");
            obj.Items.Add(idx++.ToString("X2") + " ╛");
            obj.Items.Add(idx++.ToString("X2") + " ┐");
            obj.Items.Add(idx++.ToString("X2") + " └");
            obj.Items.Add(idx++.ToString("X2") + " ┴");
            obj.Items.Add(idx++.ToString("X2") + " ┬");
            obj.Items.Add(idx++.ToString("X2") + " ├");
            obj.Items.Add(idx++.ToString("X2") + " ─");
            obj.Items.Add(idx++.ToString("X2") + " ┼");
            obj.Items.Add(idx++.ToString("X2") + " ╞");
            obj.Items.Add(idx++.ToString("X2") + " ╟");
            obj.Items.Add(idx++.ToString("X2") + " ╚");
            obj.Items.Add(idx++.ToString("X2") + " ╔");
            obj.Items.Add(idx++.ToString("X2") + " ╩");
            obj.Items.Add(idx++.ToString("X2") + " ╦");
            obj.Items.Add(idx++.ToString("X2") + " ╠");
            obj.Items.Add(idx++.ToString("X2") + " ═");
            obj.Items.Add(idx++.ToString("X2") + " ╬");
            obj.Items.Add(idx++.ToString("X2") + " ╧");
            obj.Items.Add(idx++.ToString("X2") + " ╨");
            obj.Items.Add(idx++.ToString("X2") + " ╤");
            obj.Items.Add(idx++.ToString("X2") + " ╥");
            obj.Items.Add(idx++.ToString("X2") + " ╙");
            obj.Items.Add(idx++.ToString("X2") + " ╘");
            obj.Items.Add(idx++.ToString("X2") + " ╒");
            obj.Items.Add(idx++.ToString("X2") + " ╓");
            obj.Items.Add(idx++.ToString("X2") + " ╫");
            obj.Items.Add(idx++.ToString("X2") + " ╪");
            obj.Items.Add(idx++.ToString("X2") + " ┘");
            obj.Items.Add(idx++.ToString("X2") + " ┌");
            obj.Items.Add(idx++.ToString("X2") + " █");
            obj.Items.Add(idx++.ToString("X2") + " ▄");
            obj.Items.Add(idx++.ToString("X2") + " ▌");
            obj.Items.Add(idx++.ToString("X2") + " ▐");
            obj.Items.Add(idx++.ToString("X2") + " ▀");
            obj.Items.Add(idx++.ToString("X2") + " α");
            obj.Items.Add(idx++.ToString("X2") + " ß");
            obj.Items.Add(idx++.ToString("X2") + " Γ");
            obj.Items.Add(idx++.ToString("X2") + " π");
            obj.Items.Add(idx++.ToString("X2") + " Σ");
            obj.Items.Add(idx++.ToString("X2") + " σ");
            obj.Items.Add(idx++.ToString("X2") + " µ");
            obj.Items.Add(idx++.ToString("X2") + " τ");
            obj.Items.Add(idx++.ToString("X2") + " Φ");
            obj.Items.Add(idx++.ToString("X2") + " Θ");
            obj.Items.Add(idx++.ToString("X2") + " Ω");
            obj.Items.Add(idx++.ToString("X2") + " δ");
            obj.Items.Add(idx++.ToString("X2") + " ∞");
            obj.Items.Add(idx++.ToString("X2") + " φ");
            obj.Items.Add(idx++.ToString("X2") + " ε");
            obj.Items.Add(idx++.ToString("X2") + " ∩");
            obj.Items.Add(idx++.ToString("X2") + " ≡");
            obj.Items.Add(idx++.ToString("X2") + " ±");
            obj.Items.Add(idx++.ToString("X2") + " ≥");
            obj.Items.Add(idx++.ToString("X2") + " ≤");
            obj.Items.Add(idx++.ToString("X2") + " ⌠");
            obj.Items.Add(idx++.ToString("X2") + " ⌡");
            obj.Items.Add(idx++.ToString("X2") + " ÷");
            obj.Items.Add(idx++.ToString("X2") + " ≈");
            obj.Items.Add(idx++.ToString("X2") + " °");
            obj.Items.Add(idx++.ToString("X2") + " ∙");
            obj.Items.Add(idx++.ToString("X2") + " ·");
            obj.Items.Add(idx++.ToString("X2") + " √");
            obj.Items.Add(idx++.ToString("X2") + " ⁿ");
            obj.Items.Add(idx++.ToString("X2") + " ²");
            obj.Items.Add(idx++.ToString("X2") + " ■");
            obj.Items.Add(idx++.ToString("X2") + " ");
        }

        private void Initialize()
        {
            // Raised for the whole load so the checkbox assignment below does not write back to
            // zacFile or clear ZAC_SaveFile.
            setting = true;

            // Must come before the label loop, which indexes cbxID.Items by stored byte values up
            // to 0xFF.
            AddFullASCII(cbxID);

            lblID[0, 0] = lblID_0_0;
            lblID[0, 1] = lblID_0_1;
            lblID[1, 0] = lblID_1_0;
            lblID[1, 1] = lblID_1_1;
            lblID[2, 0] = lblID_2_0;
            lblID[2, 1] = lblID_2_1;
            lblID[3, 0] = lblID_3_0;
            lblID[3, 1] = lblID_3_1;
            lblID[4, 0] = lblID_4_0;
            lblID[4, 1] = lblID_4_1;
            lblID[5, 0] = lblID_5_0;
            lblID[5, 1] = lblID_5_1;
            lblID[6, 0] = lblID_6_0;
            lblID[6, 1] = lblID_6_1;
            lblID[7, 0] = lblID_7_0;
            lblID[7, 1] = lblID_7_1;
            lblID[8, 0] = lblID_8_0;
            lblID[8, 1] = lblID_8_1;
            lblID[9, 0] = lblID_9_0;
            lblID[9, 1] = lblID_9_1;
            lblID[10, 0] = lblID_10_0;
            lblID[10, 1] = lblID_10_1;
            lblID[11, 0] = lblID_11_0;
            lblID[11, 1] = lblID_11_1;
            lblID[12, 0] = lblID_12_0;
            lblID[12, 1] = lblID_12_1;
            lblID[13, 0] = lblID_13_0;
            lblID[13, 1] = lblID_13_1;
            lblID[14, 0] = lblID_14_0;
            lblID[14, 1] = lblID_14_1;
            lblID[15, 0] = lblID_15_0;
            lblID[15, 1] = lblID_15_1;
            lblID[16, 0] = lblID_16_0;
            lblID[16, 1] = lblID_16_1;
            lblID[17, 0] = lblID_17_0;
            lblID[17, 1] = lblID_17_1;
            lblID[18, 0] = lblID_18_0;
            lblID[18, 1] = lblID_18_1;

            for (int i = 0; i < frmMain.zacFile.ccd.codeid.Length; i++)
                for (int j = 0; j < 2; j++)
                {
                    // Each stored byte picks the item with the same index, so the label shows its
                    // hex code and glyph.
                    lblID[i, j].Text = cbxID.Items[frmMain.zacFile.ccd.codeid[i].ID[j]].ToString();
                }

            // Only the ccd copy of the flag is read; any value other than 1 shows as unchecked.
            chkCode_Enable.Checked = frmMain.zacFile.ccd.CodeID_Enable == 1;

            setting = false;
        }

        private void ReleaseFocus()
        {
            // btnFocus is a 9×9 button that serves only as a place to park the keyboard focus.
            btnFocus.Focus();
        }
    }
}
