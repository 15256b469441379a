/*
 * Dialog that edits the comparison settings of one item in a ZAC file form: the operator, a max
 * limit, a min limit used with BETWEEN, and the action taken when input doesn't match. Load reads
 * the item's stored operator, two-byte limits and message choice into the controls, then op
 * rebuilds the captions and enables the min box only for the last operator. Key handlers allow
 * only digits and keep max at or below 65535 and min below max. OK writes the settings back into
 * the same item object and clears frmMain.ZAC_SaveFile; Cancel closes without writing.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;


using System.Drawing;
using System.Drawing.Printing;


namespace RenraTro
{
    public partial class frmCompare : Form
    {
        /// <summary>
        /// Values follow the order of the cbxOperators items, so SelectedIndex and the stored
        /// CompareOperators byte map onto them directly; BETWEEN is the last item, which the code
        /// tests as Items.Count - 1.
        /// </summary>
        public enum Operators
        {
            GREATER_THAN = 0,   // >
            LESS_THAN = 1,      // <
            EQUAL = 2,          // =
            GREATER_THAN_OR_EQUAL = 3,  // >=
            LESS_THAN_OR_EQUAL = 4, // <=
            NOT_EQUAL = 5,      // !=
            BETWEEN = 6,        // Between
        };

        /// <summary>
        /// The edited item is always zacFile.form[idxForm].item[idxFormItem], with both indexes
        /// taken from the constructor.
        /// </summary>
        ZAC.ZACFile zacFile;
        private int idxForm = -1;
        private int idxFormItem = -1;
        private string language = "";
        /// <summary>
        /// 0 shows a message, 1 inserts data, 2 does both, matching the three radio buttons;
        /// written to CompareMatchMessage on OK.
        /// </summary>
        private byte selectMessage = 0;
        /// <summary>
        /// min and max hold the limits decoded on load; op reads them when BETWEEN is shown.
        /// </summary>
        private int min = 0;
        private int max;
        private int Min_change = 0;
        /// <summary>
        /// Prompt text used in the captions; set on load, falling back to "Line #n" when the
        /// decoded prompt is empty.
        /// </summary>
        public string data = "";
        public static ZAC.ENCODE_TYPE encode_type;

        /// <summary>
        /// Only stores the item coordinates and the language before building the controls; nothing
        /// is read from the file until Load.
        /// </summary>
        public frmCompare(ZAC.ZACFile zFile, int idx, int line, string lang)
        {
            idxForm = idx;
            idxFormItem = line;
            zacFile = zFile;
            language = lang;
            InitializeComponent();
        }

        /// <summary>
        /// Builds the caption for the given operator from data, puts it in lblData, and sets the
        /// min box and group caption to match; for BETWEEN it also adjusts the min and max box
        /// texts. The returned string is the caption before the BETWEEN override.
        /// </summary>
        private string op(int number)
        {
            string str = "";

            switch (number)
            {
                case (int)Operators.GREATER_THAN:
                    str = data + " > ";
                    break;

                case (int)Operators.LESS_THAN:
                    str = data + " < ";
                    break;

                case (int)Operators.EQUAL:
                    str = data + " = ";
                    break;

                case (int)Operators.GREATER_THAN_OR_EQUAL:
                    str = data + " >= ";
                    break;

                case (int)Operators.LESS_THAN_OR_EQUAL:
                    str = data + " <= ";
                    break;

                case (int)Operators.NOT_EQUAL:
                    str = data + " != ";
                    break;

                case (int)Operators.BETWEEN:
                    // The stored min is two bytes, low byte first: 0x2C, 0x01 gives 44 + 1 * 256 =
                    // 300.
                    Min_change = zacFile.form[idxForm].item[idxFormItem].CompareMin[0] + (zacFile.form[idxForm].item[idxFormItem].CompareMin[1] * 256);
                    string _Min = Min_change.ToString();
                    Min_change = int.Parse(_Min);
                    str = _Min + " < " + data + " < ";
                    break;
            }

            lblData.Text = str;

            if (cbxOperators.SelectedIndex == (cbxOperators.Items.Count - 1))
            {
                txtMixValue.Enabled = true;
                // For BETWEEN, lblData sits between the two boxes, so it shows the shorter "< data
                // <" form.
                lblData.Text = "< " + data + " <";

                // If both limits are zero, or max is empty and min is zero, max becomes 1 so that
                // min can stay strictly below it.
                if (((txtMaxVale.Text == "") || (int.Parse(txtMaxVale.Text) == 0)) && (min == 0)) txtMaxVale.Text = "1";
                // Min is capped at 65534 so it can stay below a max of at most 65535.
                if (min > 65534) min = 65534;

                // When min is above the max box, the min box gets the loaded max field minus one,
                // not the box text minus one: a loaded max of 100 with a min of 200 shows 99.
                if ((txtMaxVale.Text != "") && (min > int.Parse(txtMaxVale.Text))) this.txtMixValue.Text = (max - 1).ToString();
                else this.txtMixValue.Text = min.ToString();
                gbxComparison.Text = txtMixValue.Text + " < " + data + " < " + txtMaxVale.Text;
            }
            else
            {
                // For other operators the group caption reads like "Line #3 >= 50", and the min
                // box is disabled and emptied.
                gbxComparison.Text = str + txtMaxVale.Text;
                txtMixValue.Enabled = false;
                txtMixValue.Text = "";
            }
            return str;
        }

        /// <summary>
        /// Setting SelectedIndex fires SelectedIndexChanged, and so op, before max and min are
        /// read; the closing op call recomputes the captions from the loaded values.
        /// </summary>
        private void frmCompare_Load(object sender, EventArgs e)
        {
            frmMain main = new frmMain();
            data = main.Decoder(zacFile.form[idxForm].item[idxFormItem].prompt, 0, 21, true);
            if (data == "") data = "Line #" + idxFormItem.ToString();
            cbxOperators.SelectedIndex = (int)zacFile.form[idxForm].item[idxFormItem].CompareOperators;

            // The stored max is two bytes, low byte first: 0xFF, 0xFF gives 65535.
            max = zacFile.form[idxForm].item[idxFormItem].CompareMax[0] + (zacFile.form[idxForm].item[idxFormItem].CompareMax[1] * 256);
            txtMaxVale.Text = max.ToString();
            min = zacFile.form[idxForm].item[idxFormItem].CompareMin[0] + (zacFile.form[idxForm].item[idxFormItem].CompareMin[1] * 256);

            if (cbxOperators.SelectedIndex == (cbxOperators.Items.Count - 1))
                txtMixValue.Text = min.ToString();
            else
                txtMixValue.Text = "";

            // Checks the matching radio button and sets selectMessage; stored values outside 0 to
            // 2 leave the designer default, show message, with selectMessage 0.
            rdo_selectMessageShow(zacFile.form[idxForm].item[idxFormItem].CompareMatchMessage);
            op(cbxOperators.SelectedIndex);
        }

        public void DrawLine(Graphics control, Color color, int pen, int p1x, int p1y, int p2x, int p2y)
        {
            Pen p = new Pen(color, pen);
            Point p1 = new Point(p1x, p1y);
            Point p2 = new Point(p2x, p2y);
            control.DrawLine(p, p1, p2);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel silver horizontal line across the middle of panel1.
            DrawLine(panel1.CreateGraphics(), Color.Silver, 1, 0, panel1.Height / 2, panel1.Width, panel1.Height / 2);
        }

        private void cbxOperators_SelectedIndexChanged(object sender, EventArgs e)
        {
            op(cbxOperators.SelectedIndex);
        }

        /// <summary>
        /// Allows only digits and backspace, whether or not the box holds text.
        /// </summary>
        private void txtMaxVale_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar==8) return;    // Allow BackSpace

            if(!(e.KeyChar.CompareTo('0')>=0 && e.KeyChar.CompareTo('9')<=0))
            {
                if(e.KeyChar.CompareTo('\b')!=0) e.Handled=true;
            }
        }

        private void txtMixValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8) return;    // Allow BackSpace

            if (!(e.KeyChar.CompareTo('0') >= 0 && e.KeyChar.CompareTo('9') <= 0))
                e.Handled = true;
        }

        /// <summary>
        /// Clamps on each key release: typing 70000 leaves 65535. int.Parse throws FormatException
        /// if the text is not all digits.
        /// </summary>
        private void txtMaxVale_KeyUp(object sender, KeyEventArgs e)
        {
            if(txtMaxVale.Text != "")
            {
                if(int.Parse(txtMaxVale.Text)>65535) txtMaxVale.Text="65535";
            }
        }

        /// <summary>
        /// Keeps min strictly below max: with max 100, typing 150 in the min box turns it into 99.
        /// </summary>
        private void txtMixValue_KeyUp(object sender, KeyEventArgs e)
        {
            if ((txtMixValue.Text != "") && (txtMaxVale.Text != ""))
            {
                if (int.Parse(txtMixValue.Text) >= int.Parse(txtMaxVale.Text))
                    txtMixValue.Text = (int.Parse(txtMaxVale.Text) - 1).ToString();
            }
        }

        private void txtMaxVale_TextChanged(object sender, EventArgs e)
        {
            // A sixth character resets the text to 65535. MaxLength 5 then blocks further typing,
            // and any other text restores MaxLength 6 so the digit that triggers the reset can be
            // typed.
            if (txtMaxVale.Text.Length == 6) txtMaxVale.Text = "65535";
            
            if(txtMaxVale.Text == "65535") txtMaxVale.MaxLength = 5;
            else txtMaxVale.MaxLength = 6;
        }

        private void txtMixValue_TextChanged(object sender, EventArgs e)
        {
            // Same scheme as the max box, with 65534 as the ceiling.
            if (txtMixValue.Text.Length == 6) txtMixValue.Text = "65534";

            if (txtMixValue.Text == "65534") txtMixValue.MaxLength = 5;
            else txtMixValue.MaxLength = 6;
        }

        /// <summary>
        /// Closes without writing anything.
        /// </summary>
        private void btnComparisonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes the settings before closing.
        /// </summary>
        private void btnComparisonOK_Click(object sender, EventArgs e)
        {
            WriteFormItem();
            this.Close();
        }

        /// <summary>
        /// Each limit whose box holds a number is written as the low two bytes of the int, low
        /// byte first: 300 becomes 0x2C, 0x01. Min is written only for BETWEEN, so other operators
        /// leave the stored min unchanged.
        /// </summary>
        private void WriteFormItem()
        {
            zacFile.form[idxForm].item[idxFormItem].CompareOperators = (byte)cbxOperators.SelectedIndex;
            int maxValue;
            if (int.TryParse(txtMaxVale.Text, out maxValue))
            {
                byte[] Max = BitConverter.GetBytes(maxValue);
                zacFile.form[idxForm].item[idxFormItem].CompareMax[0] = Max[0];
                zacFile.form[idxForm].item[idxFormItem].CompareMax[1] = Max[1];
            }

            int minValue;
            if ((cbxOperators.SelectedIndex == (cbxOperators.Items.Count - 1)) && int.TryParse(txtMixValue.Text, out minValue))
            {
                byte[] Min = BitConverter.GetBytes(minValue);
                zacFile.form[idxForm].item[idxFormItem].CompareMin[0] = Min[0];
                zacFile.form[idxForm].item[idxFormItem].CompareMin[1] = Min[1];
            }

            zacFile.form[idxForm].item[idxFormItem].CompareMatchMessage = selectMessage;

            // Set to false after every OK, even when no value changed.
            frmMain.ZAC_SaveFile = false;
        }

        /// <summary>
        /// Checks the radio button for 0, 1 or 2 and records that value; any other number changes
        /// nothing.
        /// </summary>
        private void rdo_selectMessageShow(byte number)
        {
            switch (number)
            {
                case 0:
                    rdoCompare_show.Checked = true;
                    selectMessage = 0;
                    break;

                case 1:
                    rdoCompare_Insert.Checked = true;
                    selectMessage = 1;
                    break;

                case 2:
                    rdoCompare_show_Insert.Checked = true;
                    selectMessage = 2;
                    break;
            }
        }

        /// <summary>
        /// Each handler acts only when its button becomes checked: it unchecks the other two and
        /// records its value. The handlers fired by those unchecks return at once, because their
        /// buttons are then unchecked.
        /// </summary>
        private void rdoCompare_show_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoCompare_show.Checked)
            {
                rdoCompare_Insert.Checked = false;
                rdoCompare_show_Insert.Checked = false;
                rdo_selectMessageShow(0);
            }
        }

        private void rdoCompare_Insert_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoCompare_Insert.Checked)
            {
                rdoCompare_show.Checked = false;
                rdoCompare_show_Insert.Checked = false;
                rdo_selectMessageShow(1);
            }
        }

        private void rdoCompare_show_Insert_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoCompare_show_Insert.Checked)
            {
                rdoCompare_Insert.Checked = false;
                rdoCompare_show.Checked = false;
                rdo_selectMessageShow(2);
            }
        }
    }
}
