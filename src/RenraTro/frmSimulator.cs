/*
 * Simulates a keypad handheld on a borderless, image-skinned form. The picture-box keys swap their
 * images on hover and press, and on MouseDown they write a one-character code into the shared key
 * field. A worker thread, started in Load, runs Run_Simulator, which polls that field through
 * WaitKey. From the main menu it walks into Upload, Utilities/Settings, or the task loop in
 * RunTask, where RunForm and RunMenu hand each other the next index. Each drawing method
 * re-invokes itself on the UI thread when needed and paints text onto bitmaps behind panScreen,
 * panStrip, panTime and panRecs. Prompts come from zacFile and are decoded per encode_type, a 500
 * ms timer keeps the clock panels current, and exitThread ends every loop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;

namespace RenraTro
{
    public partial class frmSimulator : Form
    {

        #region Global Variables

        /// <summary>
        /// Chooses the code page Decoder uses for every prompt taken from zacFile.
        /// </summary>
        private ZAC.ENCODE_TYPE encode_type;
        /// <summary>
        /// Worker thread running Run_Simulator; started in Load and aborted in FormClosing.
        /// </summary>
        private Thread m_thread;
        /// <summary>
        /// Last key code, written by the MouseDown handlers on the UI thread and read and reset by
        /// WaitKey and by the multi-tap loop in InputData on the worker; a space means no key is
        /// waiting. Codes: digits, 'L', 'R', 'S', 'E', 'B', 'F' (Enter), '-', '.', 'a' (Fn) and 'b'
        /// (Alpha key).
        /// </summary>
        private char key = ' ';
        /// <summary>
        /// Input mode shown on the strip: 0 is the Fn state, 1 digits, 2 upper-case multi-tap, 3
        /// lower-case multi-tap. DrawStrip stores its argument here, so redrawing the strip is also
        /// how the mode is changed.
        /// </summary>
        private int Alpha = 1;
        /// <summary>
        /// One entry per screen row of the current form. RunForm fills line, max and min, InputData
        /// edits text, and CheckInput validates and trims it. Forms with more than eight items do
        /// not fit this array.
        /// </summary>
        private _LENGTH[] dataInfo = new _LENGTH[8];
        /// <summary>
        /// Set in FormClosing; every loop on the worker, including WaitKey, checks it and unwinds.
        /// </summary>
        private bool exitThread = false;
        /// <summary>
        /// True while the left button is held on the title strip; curr_x and curr_y hold the grab
        /// point inside pcxTitle.
        /// </summary>
        private bool isWndMove = false;
        private ZAC.ZACFile zacFile;
        private int curr_x = 0;
        private int curr_y = 0;
        /// <summary>
        /// Makes the next timer tick redraw the full date, time and record count instead of only
        /// blinking the colon.
        /// </summary>
        private bool nowShowTime = false;
        /// <summary>
        /// Lets the timer draw the clock panels at all; TimeEnable and Run_Simulator switch it.
        /// </summary>
        private bool showTime = false;
        /// <summary>
        /// Flipped on every tick, so the colon between hour and minute is drawn on one tick and
        /// erased on the next.
        /// </summary>
        private bool colon = false;
        /// <summary>
        /// Count of records entered in forms, shown as "Recs:" on panRecs and used as the value of
        /// SerialNO items.
        /// </summary>
        private int record_count = 0;

        #endregion

        #region UI Init

        /// <summary>
        /// zacFile stays null here, and Run_Simulator reads it from its first line, so running the
        /// simulation needs the two-argument constructor.
        /// </summary>
        public frmSimulator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the loaded program and its text encoding for the worker thread to use.
        /// </summary>
        public frmSimulator(ZAC.ZACFile zf, ZAC.ENCODE_TYPE type)
        {
            InitializeComponent();
            encode_type = type;
            zacFile = zf;
        }

        /// <summary>
        /// Picks the title image from frmMain.title, then builds the screen, strip, time and record
        /// bitmaps before the worker starts, so the first drawing calls find them in place. The
        /// timer is enabled last.
        /// </summary>
        private void frmSimulator_Load(object sender, EventArgs e)
        {
            if (frmMain.title == "CALVERIO")
                pcxTitle.BackgroundImage = Properties.Resources.Z_9000_Title;
            else
                pcxTitle.BackgroundImage = Properties.Resources.Z_9001_Title;

            CreateBackgroundImage();
            CreateStripImage();
            InitialImage(panTime);
            InitialImage(panRecs);

            m_thread = new Thread(new ThreadStart(Run_Simulator));
            m_thread.Start();

            tmrClock.Enabled = true;
        }

        /// <summary>
        /// Closing needs a Yes in the confirmation box; any other answer cancels the close and the
        /// simulator keeps running.
        /// </summary>
        private void frmSimulator_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show(frmMain.Message[51],frmMain.Message[0], MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }

            // Raising exitThread first lets WaitKey and the menu, form and input loops fall out;
            // the timer is stopped so it no longer paints the clock panels.
            exitThread = true;
            tmrClock.Enabled = false;
            if (m_thread != null)
                m_thread.Abort();

            // Blocks the UI thread for 300 ms before the form goes away.
            System.Threading.Thread.Sleep(300);
        }

        #endregion
        
        #region Title Move, Power Click

        /// <summary>
        /// Only the left button starts a drag; the grab point is stored in pcxTitle coordinates.
        /// </summary>
        private void pcxTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                curr_x = e.X;
                curr_y = e.Y;
                isWndMove = true;
            }
        }

        private void pcxTitle_MouseUp(object sender, MouseEventArgs e)
        {
            isWndMove = false;
        }

        /// <summary>
        /// Moves the form by the cursor's offset from the grab point. After the move the cursor
        /// sits at the grab point again, so each event applies only the new movement: grab at
        /// (50,10), move to (57,12), and the form shifts 7 right and 2 down.
        /// </summary>
        private void pcxTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (isWndMove)
                this.Location = new Point(this.Left + (e.X - curr_x), this.Top + (e.Y - curr_y));
        }

        /// <summary>
        /// Close raises FormClosing, which asks for confirmation before stopping the worker.
        /// </summary>
        private void pcxPower_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Power Panel

        /// <summary>
        /// Each key uses three images: the "_a" image while hovered and after release, "_b" while
        /// pressed, and "_c" when the cursor leaves. Every key below follows the same pattern.
        /// </summary>
        private void pcxPower_MouseEnter(object sender, EventArgs e)
        {
            pcxPower.BackgroundImage = Properties.Resources.power_a;
        }

        private void pcxPower_MouseUp(object sender, MouseEventArgs e)
        {
            pcxPower.BackgroundImage = Properties.Resources.power_a;
        }

        private void pcxPower_MouseDown(object sender, MouseEventArgs e)
        {
            pcxPower.BackgroundImage = Properties.Resources.power_b;
        }

        private void pcxPower_MouseLeave(object sender, EventArgs e)
        {
            pcxPower.BackgroundImage = Properties.Resources.power_c;
        }

        #endregion

        #region Right, Left, Scan, Esc, BS

        private void pcxRight_MouseEnter(object sender, EventArgs e)
        {
            pcxRight.BackgroundImage = Properties.Resources.right_down_a;
        }

        private void pcxRight_MouseUp(object sender, MouseEventArgs e)
        {
            pcxRight.BackgroundImage = Properties.Resources.right_down_a;
        }

        /// <summary>
        /// MouseDown is the only event that feeds the simulator; it stores 'R' for WaitKey on the
        /// worker to pick up. Release and hover only change the picture.
        /// </summary>
        private void pcxRight_MouseDown(object sender, MouseEventArgs e)
        {
            key = 'R';
            pcxRight.BackgroundImage = Properties.Resources.right_down_b;
        }

        private void pcxRight_MouseLeave(object sender, EventArgs e)
        {
            pcxRight.BackgroundImage = Properties.Resources.right_down_c;
        }

        private void pcxLeft_MouseEnter(object sender, EventArgs e)
        {
            pcxLeft.BackgroundImage = Properties.Resources.left_up_a;
        }

        private void pcxLeft_MouseUp(object sender, MouseEventArgs e)
        {
            pcxLeft.BackgroundImage = Properties.Resources.left_up_a;
        }

        /// <summary>
        /// Stores 'L', which the menus and forms use to move the selection up or back.
        /// </summary>
        private void pcxLeft_MouseDown(object sender, MouseEventArgs e)
        {
            key = 'L';
            pcxLeft.BackgroundImage = Properties.Resources.left_up_b;
        }

        private void pcxLeft_MouseLeave(object sender, EventArgs e)
        {
            pcxLeft.BackgroundImage = Properties.Resources.left_up_c;
        }

        private void pcxScan_MouseEnter(object sender, EventArgs e)
        {
            pcxScan.BackgroundImage = Properties.Resources.scan_a;
        }

        private void pcxScan_MouseUp(object sender, MouseEventArgs e)
        {
            pcxScan.BackgroundImage = Properties.Resources.scan_a;
        }

        /// <summary>
        /// 'S' is not handled by any of the switches in this form, so it ends up in their default
        /// branches.
        /// </summary>
        private void pcxScan_MouseDown(object sender, MouseEventArgs e)
        {
            key = 'S';
            pcxScan.BackgroundImage = Properties.Resources.scan_b;
        }

        private void pcxScan_MouseLeave(object sender, EventArgs e)
        {
            pcxScan.BackgroundImage = Properties.Resources.scan_c;
        }

        private void pcxEsc_MouseEnter(object sender, EventArgs e)
        {
            pcxEsc.BackgroundImage = Properties.Resources.esc_a;
        }

        private void pcxEsc_MouseUp(object sender, MouseEventArgs e)
        {
            pcxEsc.BackgroundImage = Properties.Resources.esc_a;
        }

        /// <summary>
        /// 'E' backs out of the current screen; in forms it returns the item's esc target.
        /// </summary>
        private void pcxEsc_MouseDown(object sender, MouseEventArgs e)
        {
            key = 'E';
            pcxEsc.BackgroundImage = Properties.Resources.esc_b;
        }

        private void pcxEsc_MouseLeave(object sender, EventArgs e)
        {
            pcxEsc.BackgroundImage = Properties.Resources.esc_c;
        }

        private void pcxBS_MouseEnter(object sender, EventArgs e)
        {
            pcxBS.BackgroundImage = Properties.Resources.bs_a;
        }

        private void pcxBS_MouseUp(object sender, MouseEventArgs e)
        {
            pcxBS.BackgroundImage = Properties.Resources.bs_a;
        }

        /// <summary>
        /// 'B' removes the last typed character in InputData.
        /// </summary>
        private void pcxBS_MouseDown(object sender, MouseEventArgs e)
        {
            key = 'B';
            pcxBS.BackgroundImage = Properties.Resources.bs_b;
        }

        private void pcxBS_MouseLeave(object sender, EventArgs e)
        {
            pcxBS.BackgroundImage = Properties.Resources.bs_c;
        }

        #endregion

        #region Symbol_1, Enter, Symbol_2

        private void pcxSymbol_1_MouseEnter(object sender, EventArgs e)
        {
            pcxSymbol_1.BackgroundImage = Properties.Resources.symbol_1_a;
        }

        private void pcxSymbol_1_MouseUp(object sender, MouseEventArgs e)
        {
            pcxSymbol_1.BackgroundImage = Properties.Resources.symbol_1_a;
        }

        /// <summary>
        /// Stores '-', which in multi-tap modes cycles through "+$." (nchar[11]).
        /// </summary>
        private void pcxSymbol_1_MouseDown(object sender, MouseEventArgs e)
        {
            key = '-';
            pcxSymbol_1.BackgroundImage = Properties.Resources.symbol_1_b;
        }

        private void pcxSymbol_1_MouseLeave(object sender, EventArgs e)
        {
            pcxSymbol_1.BackgroundImage = Properties.Resources.symbol_1_c;
        }

        private void pcxEnter_MouseEnter(object sender, EventArgs e)
        {
            pcxEnter.BackgroundImage = Properties.Resources.enter_a;
        }

        private void pcxEnter_MouseUp(object sender, MouseEventArgs e)
        {
            pcxEnter.BackgroundImage = Properties.Resources.enter_a;
        }

        /// <summary>
        /// The Enter key is reported as 'F', not as 'E', which belongs to Esc.
        /// </summary>
        private void pcxEnter_MouseDown(object sender, MouseEventArgs e)
        {
            key = 'F';
            pcxEnter.BackgroundImage = Properties.Resources.enter_b;
        }

        private void pcxEnter_MouseLeave(object sender, EventArgs e)
        {
            pcxEnter.BackgroundImage = Properties.Resources.enter_c;
        }

        private void pcxSymbol_2_MouseEnter(object sender, EventArgs e)
        {
            pcxSymbol_2.BackgroundImage = Properties.Resources.symbol_2_a;
        }

        private void pcxSymbol_2_MouseUp(object sender, MouseEventArgs e)
        {
            pcxSymbol_2.BackgroundImage = Properties.Resources.symbol_2_a;
        }

        private void pcxSymbol_2_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores '.', which in multi-tap modes cycles through "%#-" (nchar[10]).
            key = '.';
            pcxSymbol_2.BackgroundImage = Properties.Resources.symbol_2_b;
        }

        private void pcxSymbol_2_MouseLeave(object sender, EventArgs e)
        {
            pcxSymbol_2.BackgroundImage = Properties.Resources.symbol_2_c;
        }

        #endregion

        #region Number Pad 1~9, 0

        private void pcx_1_MouseEnter(object sender, EventArgs e)
        {
            pcx_1.BackgroundImage = Properties.Resources._1_a;
        }

        private void pcx_1_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_1.BackgroundImage = Properties.Resources._1_a;
        }

        private void pcx_1_MouseDown(object sender, MouseEventArgs e)
        {
            // Digit keys store their own character. In Fn mode WaitKey shifts them by 64 before
            // returning them.
            key = '1';
            pcx_1.BackgroundImage = Properties.Resources._1_b;
        }

        private void pcx_1_MouseLeave(object sender, EventArgs e)
        {
            pcx_1.BackgroundImage = Properties.Resources._1_c;
        }

        private void pcx_2_MouseEnter(object sender, EventArgs e)
        {
            pcx_2.BackgroundImage = Properties.Resources._2_a;
        }

        private void pcx_2_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_2.BackgroundImage = Properties.Resources._2_a;
        }

        private void pcx_2_MouseDown(object sender, MouseEventArgs e)
        {
            key = '2';
            pcx_2.BackgroundImage = Properties.Resources._2_b;
        }

        private void pcx_2_MouseLeave(object sender, EventArgs e)
        {
            pcx_2.BackgroundImage = Properties.Resources._2_c;
        }

        private void pcx_3_MouseEnter(object sender, EventArgs e)
        {
            pcx_3.BackgroundImage = Properties.Resources._3_a;
        }

        private void pcx_3_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_3.BackgroundImage = Properties.Resources._3_a;
        }

        private void pcx_3_MouseDown(object sender, MouseEventArgs e)
        {
            key = '3';
            pcx_3.BackgroundImage = Properties.Resources._3_b;
        }

        private void pcx_3_MouseLeave(object sender, EventArgs e)
        {
            pcx_3.BackgroundImage = Properties.Resources._3_c;
        }

        private void pcx_4_MouseEnter(object sender, EventArgs e)
        {
            pcx_4.BackgroundImage = Properties.Resources._4_a;
        }

        private void pcx_4_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_4.BackgroundImage = Properties.Resources._4_a;
        }

        private void pcx_4_MouseDown(object sender, MouseEventArgs e)
        {
            key = '4';
            pcx_4.BackgroundImage = Properties.Resources._4_b;
        }

        private void pcx_4_MouseLeave(object sender, EventArgs e)
        {
            pcx_4.BackgroundImage = Properties.Resources._4_c;
        }

        private void pcx_5_MouseEnter(object sender, EventArgs e)
        {
            pcx_5.BackgroundImage = Properties.Resources._5_a;
        }

        private void pcx_5_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_5.BackgroundImage = Properties.Resources._5_a;
        }

        private void pcx_5_MouseDown(object sender, MouseEventArgs e)
        {
            key = '5';
            pcx_5.BackgroundImage = Properties.Resources._5_b;
        }

        private void pcx_5_MouseLeave(object sender, EventArgs e)
        {
            pcx_5.BackgroundImage = Properties.Resources._5_c;
        }

        private void pcx_6_MouseEnter(object sender, EventArgs e)
        {
            pcx_6.BackgroundImage = Properties.Resources._6_a;
        }

        private void pcx_6_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_6.BackgroundImage = Properties.Resources._6_a;
        }

        private void pcx_6_MouseDown(object sender, MouseEventArgs e)
        {
            key = '6';
            pcx_6.BackgroundImage = Properties.Resources._6_b;
        }

        private void pcx_6_MouseLeave(object sender, EventArgs e)
        {
            pcx_6.BackgroundImage = Properties.Resources._6_c;
        }

        private void pcx_7_MouseEnter(object sender, EventArgs e)
        {
            pcx_7.BackgroundImage = Properties.Resources._7_a;
        }

        private void pcx_7_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_7.BackgroundImage = Properties.Resources._7_a;
        }

        private void pcx_7_MouseDown(object sender, MouseEventArgs e)
        {
            key = '7';
            pcx_7.BackgroundImage = Properties.Resources._7_b;
        }

        private void pcx_7_MouseLeave(object sender, EventArgs e)
        {
            pcx_7.BackgroundImage = Properties.Resources._7_c;
        }

        private void pcx_8_MouseEnter(object sender, EventArgs e)
        {
            pcx_8.BackgroundImage = Properties.Resources._8_a;
        }

        private void pcx_8_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_8.BackgroundImage = Properties.Resources._8_a;
        }

        private void pcx_8_MouseDown(object sender, MouseEventArgs e)
        {
            key = '8';
            pcx_8.BackgroundImage = Properties.Resources._8_b;
        }

        private void pcx_8_MouseLeave(object sender, EventArgs e)
        {
            pcx_8.BackgroundImage = Properties.Resources._8_c;
        }

        private void pcx_9_MouseEnter(object sender, EventArgs e)
        {
            pcx_9.BackgroundImage = Properties.Resources._9_a;
        }

        private void pcx_9_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_9.BackgroundImage = Properties.Resources._9_a;
        }

        private void pcx_9_MouseDown(object sender, MouseEventArgs e)
        {
            key = '9';
            pcx_9.BackgroundImage = Properties.Resources._9_b;
        }

        private void pcx_9_MouseLeave(object sender, EventArgs e)
        {
            pcx_9.BackgroundImage = Properties.Resources._9_c;
        }

        private void pcxFn_MouseEnter(object sender, EventArgs e)
        {
            pcxFn.BackgroundImage = Properties.Resources.fn_a;
        }

        private void pcxFn_MouseUp(object sender, MouseEventArgs e)
        {
            pcxFn.BackgroundImage = Properties.Resources.fn_a;
        }

        private void pcxFn_MouseDown(object sender, MouseEventArgs e)
        {
            // The Fn key stores 'a'; handlers respond by switching the strip between mode 0 and
            // mode 1.
            key = 'a';
            pcxFn.BackgroundImage = Properties.Resources.fn_b;
        }

        private void pcxFn_MouseLeave(object sender, EventArgs e)
        {
            pcxFn.BackgroundImage = Properties.Resources.fn_c;
        }

        private void pcx_0_MouseEnter(object sender, EventArgs e)
        {
            pcx_0.BackgroundImage = Properties.Resources._0_a;
        }

        private void pcx_0_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_0.BackgroundImage = Properties.Resources._0_a;
        }

        private void pcx_0_MouseDown(object sender, MouseEventArgs e)
        {
            key = '0';
            pcx_0.BackgroundImage = Properties.Resources._0_b;
        }

        private void pcx_0_MouseLeave(object sender, EventArgs e)
        {
            pcx_0.BackgroundImage = Properties.Resources._0_c;
        }

        private void pcxAlpha_MouseEnter(object sender, EventArgs e)
        {
            pcxAlpha.BackgroundImage = Properties.Resources.alpha_a;
        }

        private void pcxAlpha_MouseUp(object sender, MouseEventArgs e)
        {
            pcxAlpha.BackgroundImage = Properties.Resources.alpha_a;
        }

        private void pcxAlpha_MouseDown(object sender, MouseEventArgs e)
        {
            // The Alpha key stores 'b'; InputData cycles Alpha through 1, 2 and 3 on it.
            key = 'b';
            pcxAlpha.BackgroundImage = Properties.Resources.alpha_b;
        }

        private void pcxAlpha_MouseLeave(object sender, EventArgs e)
        {
            pcxAlpha.BackgroundImage = Properties.Resources.alpha_c;
        }

        #endregion

        #region Local Functions

        /// <summary>
        /// Classifies a byte by method: 0 accepts 224 to 250 (the Hebrew letters), 1 accepts ASCII
        /// digits and letters, 2 accepts printable ASCII except space (33 to 126), and any other
        /// method accepts printable ASCII plus the listed upper-range bytes.
        /// </summary>
        bool ISO_8859_8(byte ch, int method)
        {
            bool fRet = false;
            if (method == 0)
            {
                if (ch >= 224 && ch <= 250)
                    fRet = true;
            }
            else if (method == 1)
            {
                if ((ch >= 48 && ch <= 57) || (ch >= 65 && ch <= 90) || (ch >= 97 && ch <= 122))
                    fRet = true;
            }
            else if (method == 2)
            {
                if (ch >= 33 && ch <= 126)
                    fRet = true;
            }
            else
                if ((ch >= 32 && ch <= 126) || (ch == 160 || ch >= 162 && ch <= 190 || ch == 223 || ch >= 224 && ch <= 250))
                    fRet = true;

            return fRet;
        }

        /// <summary>
        /// Reverses, in place, the count bytes that end at index start, reading backwards from
        /// there. Example: data a,b,c,d with start 3 and count 3 becomes a,d,c,b. start - count + 1
        /// must not be negative.
        /// </summary>
        void ISO_8859_8_Reverse(ref byte[] data, int start, int count)
        {
            byte[] m_data = new byte[count];
            int i = 0;
            for (int x = 0; x < count; x++)
                m_data[i++] = data[start - x];
            i = 0;
            for (int x = (count - 1); x >= 0; x--)
                data[start - x] = m_data[i++];
        }

        /// <summary>
        /// Rebuilds display order for right-to-left text. Leading spaces are dropped into orgBuf.
        /// Scanning from the end, each run of letters and digits is pre-reversed, and once a Hebrew
        /// letter has been passed, later runs also take in punctuation (method 2). A final full
        /// reversal then turns Hebrew around while the pre-reversed runs read left to right again.
        /// Example: two bytes in 224–250 followed by '1','2' become '1','2' followed by the two
        /// letters in swapped order.
        /// </summary>
        private string Hebrew_Decoder_RightToLeft(byte[] data)
        {
            Encoding originalEncoding = Encoding.GetEncoding("windows-1255");
            List<byte> result = new List<byte>();
            byte[] resultArray = new byte[] { };

            Encoding newEncoding = Encoding.UTF8;
            byte[] orgBuf = new byte[data.Length];
            byte[] Buff = new byte[] { };
            string str = "";
            int posChar = -1;

            int posState = 1;
            int left = 0;
            int right = 0;
            int nC = 0;
            int index = 0;

            // Fills the whole of orgBuf with zero, since memset treats its last argument as an end
            // index.
            memset(ref orgBuf, 0, 0, orgBuf.Length);

            // Copies bytes from the first non-space byte onward, so orgBuf holds the trimmed text
            // followed by zero padding.
            for (int i = 0; i < data.Length; i++)
            {
                if (posState == 1)
                {
                    if (data[i] != 0x20)
                    {
                        orgBuf[index++] = data[i];
                        posState = 2;
                    }
                }
                else
                {
                    orgBuf[index++] = data[i];
                }
            }

            posState = 1;
            for (int x = (orgBuf.Length - 1); x >= 0; x--)
            {
                if (ISO_8859_8(orgBuf[x], 1))
                {
                    left = x;
                    nC = 0;
                    for (int y = x; y >= 0; y--)
                    {
                        // The run stops at the first byte the current method rejects; posState is
                        // 1 until a Hebrew byte has been seen, then 2.
                        if (ISO_8859_8(orgBuf[y], posState))
                            nC++;
                        else
                            break;
                    }
                    ISO_8859_8_Reverse(ref orgBuf, left, nC);
                    // Jumps past the run just reversed; with the loop's own decrement, the next
                    // byte examined is the one before the run.
                    x -= nC - 1;
                }
                else if (ISO_8859_8(orgBuf[x], 0))
                {
                    posState = 2;
                }
            }

            nC = 0;
            // Length of the text is the number of bytes before the first zero.
            for (int x = 0; x < orgBuf.Length; x++)
            {
                if (orgBuf[x] == 0)
                    break;
                nC++;
            }

            Buff = new byte[nC];
            // Writes the bytes in reverse order and swaps [ ], { } and ( ), so brackets still open
            // and close the right way after the reversal.
            for (int x = 0; x < nC; x++)
            {
                if (orgBuf[nC - x - 1] == 0x5b)
                    Buff[x] = 0x5d;
                else if (orgBuf[nC - x - 1] == 0x5d)
                    Buff[x] = 0x5b;
                else if (orgBuf[nC - x - 1] == 0x7b)
                    Buff[x] = 0x7d;
                else if (orgBuf[nC - x - 1] == 0x7d)
                    Buff[x] = 0x7b;
                else if (orgBuf[nC - x - 1] == 0x28)
                    Buff[x] = 0x29;
                else if (orgBuf[nC - x - 1] == 0x29)
                    Buff[x] = 0x28;
                else
                    Buff[x] = orgBuf[nC - x - 1];
            }

            // Converts from windows-1255 to UTF-8 and cuts at the first NUL.
            resultArray = Encoding.Convert(originalEncoding, newEncoding, Buff);
            str = Encoding.UTF8.GetString(resultArray);
            posChar = str.IndexOf("\0");
            if (posChar >= 0)
                str = str.Substring(0, posChar);

            return (str);
        }

        /// <summary>
        /// Uses the same right-to-left reordering as Hebrew_Decoder_RightToLeft.
        /// </summary>
        private string Hebrew_Decoder_LeftToRight(byte[] data)
        {
            return (Hebrew_Decoder_RightToLeft(data));
        }

        /// <summary>
        /// Converts one byte at a time from windows-1255 without reordering; the string is cut at
        /// the first NUL, so the zero padding of a fixed-size prompt is dropped.
        /// </summary>
        private string Hebrew_Decoder(byte[] data)
        {
            Encoding originalEncoding = Encoding.GetEncoding("windows-1255");
            byte[] resultArray = new byte[] { };

            Encoding newEncoding = Encoding.UTF8;
            string str = "";
            int posChar = -1;

            for (int x = 0; x < data.Length; x++)
            {
                byte[] testArray = { data[x] };
                resultArray = Encoding.Convert(originalEncoding, newEncoding, testArray);
                str += Encoding.UTF8.GetString(resultArray);
            }

            posChar = str.IndexOf("\0");
            if (posChar >= 0)
                str = str.Substring(0, posChar);

            return (str);
        }

        /// <summary>
        /// Converts the whole array from the named code page to UTF-8 and keeps only the text
        /// before the first NUL.
        /// </summary>
        private string Normal_Decoder(byte[] data, int offset, int length, string lng)
        {
            Encoding originalEncoding = Encoding.GetEncoding(lng);
            List<byte> result = new List<byte>();
            byte[] resultArray = new byte[] { };
            Encoding newEncoding = Encoding.UTF8;
            string str = "";
            int posChar = -1;

            resultArray = Encoding.Convert(originalEncoding, newEncoding, data);
            str = Encoding.UTF8.GetString(resultArray);

            posChar = str.IndexOf("\0");
            if (posChar >= 0)
                str = str.Substring(0, posChar);

            return (str);
        }

        /// <summary>
        /// Maps encode_type to a code page. Polish, Portuguese, Russian, Turkish, Big5, JIS,
        /// Spanish, Russian2 and Greek each get a named encoding, Portuguese and Spanish both use
        /// iso-8859-1, and Hebrew goes byte by byte. Any other type uses Encoding.Default, which on
        /// .NET Framework is the system ANSI code page.
        /// </summary>
        private string Decoder(byte[] data, int offset, int length, bool left_only)
        {
            string strResult = "";

            switch (encode_type)
            {
                case ZAC.ENCODE_TYPE.Hebrew: strResult = Hebrew_Decoder(data); break;
                case ZAC.ENCODE_TYPE.Polish: strResult = Normal_Decoder(data, offset, length, "iso-8859-2"); break;
                case ZAC.ENCODE_TYPE.Portuguese: strResult = Normal_Decoder(data, offset, length, "iso-8859-1"); break;
                case ZAC.ENCODE_TYPE.Russian: strResult = Normal_Decoder(data, offset, length, "iso-8859-5"); break;
                case ZAC.ENCODE_TYPE.Turkish: strResult = Normal_Decoder(data, offset, length, "iso-8859-9"); break;
                case ZAC.ENCODE_TYPE.Big5: strResult = Normal_Decoder(data, offset, length, "big5"); break;
                case ZAC.ENCODE_TYPE.JIS: strResult = Normal_Decoder(data, offset, length, "shift_jis"); break;
                case ZAC.ENCODE_TYPE.Spanish: strResult = Normal_Decoder(data, offset, length, "iso-8859-1"); break;
                case ZAC.ENCODE_TYPE.Russian2: strResult = Normal_Decoder(data, offset, length, "windows-1251"); break;
                case ZAC.ENCODE_TYPE.Greek: strResult = Normal_Decoder(data, offset, length, "iso-8859-7"); break;
                default:
                    {
                        byte[] resultArray = Encoding.Convert(Encoding.Default, Encoding.UTF8, data);
                        strResult = Encoding.UTF8.GetString(resultArray);

                        int posChar = strResult.IndexOf("\0");
                        if (posChar >= 0)
                            strResult = strResult.Substring(0, posChar);
                    }
                    break;
            }

            return (strResult);
        }

        /// <summary>
        /// length is an exclusive end index, not a count: memset(ref b, 0, 2, 5) clears indexes 2,
        /// 3 and 4.
        /// </summary>
        private void memset(ref byte[] data, byte value, int offset, int length)
        {
            for (int x = offset; x < length; x++)
                data[x] = value;
        }

        /// <summary>
        /// Decodes with Encoding.Default and cuts at the first NUL, the same as Decoder's default
        /// branch.
        /// </summary>
        private string ArrayToPrompting(byte[] data, int offset, int length)
        {
            byte[] resultArray = Encoding.Convert(Encoding.Default, Encoding.UTF8, data);
            string strResult = Encoding.UTF8.GetString(resultArray);

            int posChar = strResult.IndexOf("\0");
            if (posChar >= 0)
                strResult = strResult.Substring(0, posChar);

            return (strResult);
        }

        /// <summary>
        /// Used on a single typed character. A digit parses as a double under NumberStyles.Any with
        /// the invariant culture, so it counts as numeric; a letter does not.
        /// </summary>
        private bool IsNumeric(object Expression)
        {
            bool isNum;
            double retNum;

            isNum = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }

        /// <summary>
        /// True when the text contains any character in the CJK Unified Ideographs block U+4E00 to
        /// U+9FA5; InputData uses it to count Big5 prompt characters as two columns.
        /// </summary>
        public bool IsChinese(string text)
        {
            string pattern = @"[\u4e00-\u9fa5]";
            return Regex.IsMatch(text, pattern);
        }

        /// <summary>
        /// Checks the kanji block first, then hiragana (U+3040 to U+309F), then katakana (U+30A0 to
        /// U+30FF); any match counts the character as two columns.
        /// </summary>
        public bool IsJapanese(string text)
        {
            string pattern = @"[\u4e00-\u9fa5]";
            bool isChinese = false;

            isChinese = Regex.IsMatch(text, pattern);
            if (!isChinese)
            {
                pattern = @"[\u3040-\u309f]";
                isChinese = Regex.IsMatch(text, pattern);
            }
            if (!isChinese)
            {
                pattern = @"[\u30a0-\u30ff]";
                isChinese = Regex.IsMatch(text, pattern);
            }

            return (isChinese);
        }

        /// <summary>
        /// Measures how wide the character renders by putting it into the auto-sized lblSize and
        /// reading the label's width. At 22 pixels or more it takes two screen columns. lblSize is
        /// the last control added to the form, so pcxBackground covers it. It touches a control, so
        /// it runs only inside DrawLine after the hop to the UI thread.
        /// </summary>
        private int GetByteCount(string word)
        {
            int iRet = 1;

            lblSize.Text = word;
            lblSize.Refresh();
            if (lblSize.Width >= 22)
                iRet = 2;

            return (iRet);
        }

        #endregion

        #region UI Drawing

        /// <summary>
        /// Clears key and then spins, pumping messages, until a MouseDown handler stores a code or
        /// exitThread is set. A key stored before the clear is lost. On shutdown it returns a
        /// space, which callers treat as an unknown key.
        /// </summary>
        private char WaitKey()
        {
            key = ' ';
            while (true)
            {
                if (key != ' ' || exitThread)
                {
                    // In Fn mode a digit is shifted by 64, so '0' through '9' become 'p' through
                    // 'y'. None of the switches in this form handle those, so they go to the
                    // default branches.
                    if (Alpha == 0 && key >= '0' && key <= '9')
                        key += (char)64;
                    
                    break;
                }

                Application.DoEvents();
            }

            return (key);
        }

        private delegate void InvokeCreateBackgroundImage();
        /// <summary>
        /// Every drawing method in this region checks InvokeRequired and, when called from the
        /// worker, re-runs itself on the UI thread through a blocking Invoke and returns. Here a
        /// Gainsboro bitmap the size of panScreen becomes the panel's background, and all screen
        /// text is painted into it.
        /// </summary>
        private void CreateBackgroundImage()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeCreateBackgroundImage(CreateBackgroundImage));
                return;
            }

            Bitmap img = new Bitmap(panScreen.Width, panScreen.Height);
            Graphics g1 = Graphics.FromImage(img);
            Color back_clr = Color.Gainsboro;

            g1.FillRectangle(new SolidBrush(back_clr), 0, 0, img.Width, img.Height);
            g1.Save();

            panScreen.BackgroundImage = img;
            panScreen.Refresh();
        }

        private delegate void InvokeDrawLine(int x, int y, string text, bool reverse);
        /// <summary>
        /// Draws text on row y from column x. Rows are 17 pixels tall starting at pixel 6, and
        /// columns are 8 pixels wide starting at 6, so row 2, column 0 starts at (6, 40). Nothing
        /// is erased first, so callers clear the screen or the row before redrawing.
        /// </summary>
        private void DrawLine(int x, int y, string text, bool reverse)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeDrawLine(DrawLine), new object[] { x, y, text, reverse });
                return;
            }

            Color back_clr = Color.Gainsboro;
            Color focus_clr = Color.DimGray;

            if (panScreen.BackgroundImage == null)
                CreateBackgroundImage();

            Graphics g1 = Graphics.FromImage(panScreen.BackgroundImage);
            // A highlighted row gets a DimGray bar that leaves a 6-pixel margin on each side, and
            // its text is drawn in white.
            if (reverse)
                g1.FillRectangle(new SolidBrush(focus_clr), 6, y*17+6, panScreen.Width-12, 17);

            int posX = x*8+6;
            int posCols = x;
            for (int i = 0; i < text.Length; i++)
            {
                // Wide characters are drawn in PMingLiU and move 16 pixels and two columns; others
                // use Courier New and move 8 pixels and one column.
                if (GetByteCount(text.Substring(i, 1)) == 2)
                {
                    g1.DrawString(text.Substring(i, 1),
                        new Font("PMingLiU", 11f, FontStyle.Regular),
                        new SolidBrush((reverse) ? Color.White : Color.Black),
                        new PointF(posX, y*17+6));
                    posCols += 2;
                    posX += 16;
                }
                else
                {
                    g1.DrawString(text.Substring(i, 1),
                        new Font("Courier New", 10f, FontStyle.Bold),
                        new SolidBrush((reverse) ? Color.White : Color.Black),
                        new PointF(posX, y*17+6));
                    posCols++;
                    posX += 8;
                }

                // The row holds 16 columns. Three wide characters and ten narrow ones fill it, and
                // drawing stops after the thirteenth character.
                if (posCols >= 16)
                    break;
            }

            g1.Save();
            g1.Dispose();
            g1 = null;
            panScreen.Refresh();
        }

        private delegate void InvokeDrawString(int x, int y, string text, int reversePos);
        /// <summary>
        /// Draws an edit field starting at column x. reversePos is the 1-based cursor position: a
        /// 9-pixel DimGray block sits at pixel (reversePos + x) * 8, and the character under it is
        /// redrawn in white. Callers pass 100 to put the block far past the 166-pixel panel, which
        /// shows the field without a cursor.
        /// </summary>
        private void DrawString(int x, int y, string text, int reversePos)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeDrawString(DrawString), new object[] { x, y, text, reversePos });
                return;
            }

            Color back_clr = Color.Gainsboro;
            Color focus_clr = Color.DimGray;
            int posX = x * 8 + 6;

            if (panScreen.BackgroundImage == null)
                CreateBackgroundImage();

            Graphics g1 = Graphics.FromImage(panScreen.BackgroundImage);
            // Erases from the field's first pixel to the right edge of the row, leaving the prompt
            // to its left intact.
            g1.FillRectangle(new SolidBrush(back_clr), posX, y*17+6, panScreen.Width, 17);
            g1.FillRectangle(new SolidBrush(focus_clr), (reversePos+x)*8, y*17+6, 9, 17);
            g1.DrawString(text,
                new Font("Courier New", 10f, FontStyle.Bold),
                new SolidBrush(Color.Black),
                new PointF(posX, y*17+6));

            // When the cursor sits one past the end of the text, as it does after typing, the
            // block is drawn but no character is overlaid. Example: x = 5, reversePos = 3 puts the
            // block at pixel 64 and the white third character at 6 + 40 + 16 + 1 = 63.
            if (text.Length > 0 && reversePos <= text.Length)
                g1.DrawString(text.Substring(reversePos-1, 1),
                    new Font("Courier New", 10f, FontStyle.Bold),
                    new SolidBrush(Color.White),
                    new PointF(posX+((reversePos-1)*8)+((reversePos==1)?0:1), y*17+6));

            g1.Save();
            g1.Dispose();
            g1 = null;
            panScreen.Refresh();
        }

        private delegate void InvokeClearLine(int y);
        /// <summary>
        /// Paints row y's 17-pixel band back to the background colour across the full width.
        /// </summary>
        private void ClearLine(int y)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeClearLine(ClearLine), new object[] { y });
                return;
            }

            Color back_clr = Color.Gainsboro;

            if (panScreen.BackgroundImage == null)
                CreateBackgroundImage();

            Graphics g1 = Graphics.FromImage(panScreen.BackgroundImage);
            g1.FillRectangle(new SolidBrush(back_clr), 0, y*17+6, panScreen.Width, 17);
            g1.Save();
            g1.Dispose();
            g1 = null;
            panScreen.Refresh();
        }

        private delegate void InvokeClearScreen();
        /// <summary>
        /// Repaints the whole screen bitmap. Any exception raised while painting is caught and
        /// ignored, leaving the screen as it was.
        /// </summary>
        private void ClearScreen()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeClearScreen(ClearScreen));
                return;
            }

            try
            {
                Color back_clr = Color.Gainsboro;

                if (panScreen.BackgroundImage == null)
                    CreateBackgroundImage();

                Graphics g1 = Graphics.FromImage(panScreen.BackgroundImage);
                g1.FillRectangle(new SolidBrush(back_clr), 0, 0, panScreen.Width, panScreen.Height);
                g1.Save();
                g1.Dispose();
                g1 = null;
                panScreen.Refresh();
            }
            catch
            {
            }
        }

        private delegate void InvokeCreateTimeImage(Panel panel);
        /// <summary>
        /// Gives a panel a fresh Gainsboro bitmap of its own size; used for panTime and panRecs at
        /// load and whenever their bitmap is missing.
        /// </summary>
        private void InitialImage(Panel panel)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeCreateTimeImage(InitialImage), panel);
                return;
            }

            Bitmap img = new Bitmap(panel.Width, panel.Height);
            Graphics g1 = Graphics.FromImage(img);
            Color back_clr = Color.Gainsboro;

            g1.FillRectangle(new SolidBrush(back_clr), 0, 0, img.Width, img.Height);
            g1.Save();

            panel.BackgroundImage = img;
            panel.Refresh();
        }

        private delegate void InvokeClearImage(Panel panel);
        /// <summary>
        /// Fills a panel's existing bitmap with the background colour, creating the bitmap first if
        /// it is missing.
        /// </summary>
        private void ClearImage(Panel panel)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeClearImage(ClearImage), panel);
                return;
            }

            Color back_clr = Color.Gainsboro;

            if (panel.BackgroundImage == null)
                InitialImage(panel);

            Graphics g1 = Graphics.FromImage(panel.BackgroundImage);
            g1.FillRectangle(new SolidBrush(back_clr), 0, 0, panel.Width, panel.Height);
            g1.Save();
            g1.Dispose();
            g1 = null;
            panel.Refresh();
        }

        private delegate void InvokeDrawImage(Panel panel, string text);
        /// <summary>
        /// Clears the panel and writes one line of text starting at pixel 7 with the same 16-column
        /// limit as DrawLine. Here the width test asks Encoding.Default whether the character takes
        /// two bytes instead of measuring it with lblSize.
        /// </summary>
        private void DrawImage(Panel panel, string text)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeDrawImage(DrawImage), new object[] { panel, text });
                return;
            }

            Color back_clr = Color.Gainsboro;

            if (panel.BackgroundImage == null)
                InitialImage(panel);

            Graphics g1 = Graphics.FromImage(panel.BackgroundImage);
            ClearImage(panel);

            int posX = 7;
            int posCols = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (Encoding.Default.GetByteCount(text.Substring(i, 1)) == 2)
                {
                    g1.DrawString(text.Substring(i, 1),
                        new Font("PMingLiU", 11f, FontStyle.Regular),
                        new SolidBrush(Color.Black),
                        new PointF(posX, 0));
                    posCols += 2;
                    posX += 16;
                }
                else
                {
                    g1.DrawString(text.Substring(i, 1),
                        new Font("Courier New", 10f, FontStyle.Bold),
                        new SolidBrush(Color.Black),
                        new PointF(posX, 0));
                    posCols++;
                    posX += 8;
                }

                if (posCols >= 16)
                    break;
            }

            g1.Save();
            g1.Dispose();
            g1 = null;
            panel.Refresh();
        }

        private delegate void InvokeDrawColon();
        /// <summary>
        /// Blinks the colon on the clock line. With the timer's format, hour and minute take
        /// characters 11–12 and 14–15, so the gap is character 13, at pixel 7 + 13 * 8 = 111.
        /// Erasing clears an 8 by 20 box from pixel 113.
        /// </summary>
        private void DrawColon()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeDrawColon(DrawColon));
                return;
            }

            string s = (colon) ? ":" : " ";
            Color back_clr = Color.Gainsboro;

            if (panTime.BackgroundImage == null)
                InitialImage(panTime);

            if (panRecs.BackgroundImage == null)
                InitialImage(panRecs);

            Graphics g1 = Graphics.FromImage(panTime.BackgroundImage);
            if (!colon)
                g1.FillRectangle(new SolidBrush(back_clr), 113, 0, 8, 20);
            else
                g1.DrawString(s,
                    new Font("Courier New", 10f, FontStyle.Bold),
                    new SolidBrush(Color.Black),
                    new PointF(111, 0));

            g1.Save();
            g1.Dispose();
            g1 = null;
            panTime.Refresh();
        }

        private delegate void InvokeTimeEnable(bool enable);
        /// <summary>
        /// Shows or hides both clock panels and sets showTime and nowShowTime together, so enabling
        /// makes the next tick draw the complete time at once.
        /// </summary>
        private void TimeEnable(bool enable)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeTimeEnable(TimeEnable), new object[] { enable });
                return;
            }

            panTime.Visible = enable;
            panRecs.Visible = enable;
            showTime = enable;
            nowShowTime = enable;
        }

        /// <summary>
        /// Runs on the UI thread every 500 ms. The colon flips on each tick, and the full line is
        /// redrawn only when forced by nowShowTime or when a tick falls in the second half of
        /// second 0 of a minute.
        /// </summary>
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            string[] months = new string[] { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", " SEP", "OCT", "NOV", "DEC" };
            DateTime dt = DateTime.Now;
            string strTime = "", strRecords = "";

            // The Portuguese month names depend on frmMain's project and encoding, not on this
            // form's encode_type.
            if (frmMain.proj_alias == ZAC.PROJ_NAME.PRIRIRO && frmMain.encode_type == ZAC.ENCODE_TYPE.Portuguese)
                months = new string[] { "JAN", "FEV", "MAR", "ABR", "MAI", "JUN", "JUL", "AGO", " SET", "OUT", "NOV", "DEZ" };

            colon = !colon;
            if (showTime)
            {
                if (nowShowTime || (dt.Second == 0 && dt.Millisecond >= 500))
                {
                    // Example: 5 January at 14:30 gives "JAN 05     14 30", exactly 16 characters.
                    strTime = months[dt.Month - 1] + " " + dt.Day.ToString("00") + "     " + dt.Hour.ToString("00") + " " + dt.Minute.ToString("00");
                    // The custom format pads to seven digits with group separators from the
                    // current culture: 1234 becomes "0,001,234" in a culture that groups with
                    // commas.
                    strRecords = "Recs: " + record_count.ToString("0,000,000");

                    DrawImage(panRecs, strRecords);
                    DrawImage(panTime, strTime);
                    nowShowTime = false;
                }
                else
                    DrawColon();
            }
        }

        private delegate void InvokeCreateStripImage();
        /// <summary>
        /// Creates the bitmap for the mode strip at the bottom of the screen, the same way
        /// CreateBackgroundImage does for panScreen.
        /// </summary>
        private void CreateStripImage()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeCreateStripImage(CreateStripImage));
                return;
            }

            Bitmap img = new Bitmap(panStrip.Width, panStrip.Height);
            Graphics g1 = Graphics.FromImage(img);
            Color back_clr = Color.Gainsboro;

            g1.FillRectangle(new SolidBrush(back_clr), 0, 0, img.Width, img.Height);
            g1.Save();

            panStrip.BackgroundImage = img;
            panStrip.Refresh();
        }

        private delegate void InvokeClearStrip();
        private void ClearStrip()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeClearStrip(ClearStrip));
                return;
            }

            Color back_clr = Color.Gainsboro;

            if (panStrip.BackgroundImage == null)
                CreateStripImage();

            Graphics g1 = Graphics.FromImage(panStrip.BackgroundImage);
            g1.FillRectangle(new SolidBrush(back_clr), 0, 0, panStrip.Width, panStrip.Height);
            g1.Save();
            g1.Dispose();
            g1 = null;
            panStrip.Refresh();
        }

        private delegate void InvokeDrawStrip(int method);
        /// <summary>
        /// Stores method in Alpha, clears the strip, draws the two arrow glyphs, and marks the mode
        /// with a black disc and a white letter: 'F' for 0, 'A' for 2, 'a' for 3, and '1' for 1 or
        /// any other value. Each letter is placed at its own offset along the strip.
        /// </summary>
        private void DrawStrip(int method)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeDrawStrip(DrawStrip), new object[] { method });
                return;
            }

            Color back_clr = Color.Gainsboro;
            int posX = 7;

            if (panStrip.BackgroundImage == null)
                CreateStripImage();

            Alpha = method;
            ClearStrip();
            Graphics g1 = Graphics.FromImage(panStrip.BackgroundImage);
            g1.DrawString("↑",
                new Font("Arial Unicode MS", 10f, FontStyle.Bold),
                new SolidBrush(Color.Black),
                new PointF(posX, 0));
            g1.DrawString("↓",
                new Font("Arial Unicode MS", 10f, FontStyle.Bold),
                new SolidBrush(Color.Black),
                new PointF(8 + posX, 0));

            switch (Alpha)
            {
                case 0:
                    g1.DrawString("●",
                        new Font("Arial Unicode MS", 24f, FontStyle.Bold),
                        new SolidBrush(Color.Black),
                        new PointF(30 + posX, -11));
                    g1.DrawString("F",
                        new Font("Arial Unicode MS", 8f, FontStyle.Bold),
                        new SolidBrush(Color.White),
                        new PointF(40 + posX, 4));
                    break;
                case 2:
                    g1.DrawString("●",
                        new Font("Arial Unicode MS", 24f, FontStyle.Bold),
                        new SolidBrush(Color.Black),
                        new PointF(60 + posX, -11));
                    g1.DrawString("A",
                        new Font("Arial Unicode MS", 8f, FontStyle.Bold),
                        new SolidBrush(Color.White),
                        new PointF(70 + posX, 4));
                    break;
                case 3:
                    g1.DrawString("●",
                        new Font("Arial Unicode MS", 24f, FontStyle.Bold),
                        new SolidBrush(Color.Black),
                        new PointF(75 + posX, -11));
                    g1.DrawString("a",
                        new Font("Arial Unicode MS", 8f, FontStyle.Bold),
                        new SolidBrush(Color.White),
                        new PointF(86 + posX, 4));
                    break;
                default:
                    g1.DrawString("●",
                        new Font("Arial Unicode MS", 24f, FontStyle.Bold),
                        new SolidBrush(Color.Black),
                        new PointF(45 + posX, -11));
                    g1.DrawString("1",
                        new Font("Arial Unicode MS", 8f, FontStyle.Bold),
                        new SolidBrush(Color.White),
                        new PointF(56 + posX, 4));
                    break;
            }

            g1.Save();
            g1.Dispose();
            g1 = null;
            panStrip.Refresh();
        }

        #endregion

        /// <summary>
        /// The task starts at the main form when startup.start_form is 0, otherwise at the first
        /// menu. A form counts its items whose type is not None; a menu counts items up to the
        /// first one whose prompt starts with a zero byte. The task runs only if the count is above
        /// zero.
        /// </summary>
        private bool AllowToRunTask()
        {
            int start = (zacFile.startup.start_form == 0) ? (int)ZAC.GOTO.Main : (int)ZAC.GOTO.Menu0;
            int num = 0;

            if (start == (int)ZAC.GOTO.Main)
            {
                for (int x = 0; x < zacFile.form[0].item.Length; x++)
                {
                    if (zacFile.form[0].item[x].data_type != (byte)ZAC.ITEM_TYPE.None)
                        num++;
                }
            }
            else
            {
                for (int x = 0; x < zacFile.menu[0].item.Length; x++)
                {
                    if (zacFile.menu[0].item[x].prompt[0] == 0)
                        break;
                    num++;
                }
            }

            return (num > 0) ? true : false;
        }

        /// <summary>
        /// Hides the clock, shows the lines of prompt[23], and then waits. Only Esc leaves; Fn
        /// toggles the strip, and every other key is ignored. On a normal exit the clock comes back
        /// and the strip returns to digit mode.
        /// </summary>
        private void Upload()
        {
            bool finish = false;
            string str = "";

            TimeEnable(false);
            ClearScreen();

            for (int i = 0; i < zacFile.startup.prompt[23].data.Count; i++)
            {
                str = Decoder(zacFile.startup.prompt[23].data[i], 0, zacFile.startup.prompt[23].data[i].Length, false);
                DrawLine(0, i, str, false);
            }

            DrawStrip(1);
            while (true)
            {
                char c = WaitKey();
                switch (c)
                {
                    case 'E':
                        finish = true;
                        break;
                    case 'a':
                        DrawStrip((Alpha == 0) ? 1 : 0);
                        break;
                }

                if (exitThread || finish)
                    break;

                System.Threading.Thread.Sleep(1);
            }

            if (!exitThread)
            {
                TimeEnable(true);
                DrawStrip(1);
            }
        }

        /// <summary>
        /// Main loop of the worker. The menu is the lines of prompt[0], three blank lines and a
        /// serial-number line; only rows 0 to 2 can be selected. When a key changes nothing,
        /// needUpdate skips the next repaint. The loop runs until exitThread is set.
        /// </summary>
        private void Run_Simulator()
        {
            List<string> menu = new List<string>();
            bool needUpdate = false;
            int menu_index = 0;

            for (int x = 0; x < zacFile.startup.prompt[0].data.Count; x++)
                menu.Add(Decoder(zacFile.startup.prompt[0].data[x], 0, zacFile.startup.prompt[0].data[x].Length, false));
            for (int x = 0; x < 3; x++)
                menu.Add("");
            // The serial line depends on the same frmMain.title test that chose the title image in
            // Load.
            if (frmMain.title == "CALVERIO")
                menu.Add("SN: Z9000-BETA");
            else
                menu.Add("SN: SIM-BETA  ");

            exitThread = false;
            TimeEnable(true);
            DrawStrip(1);

            while (true)
            {
                if (needUpdate == false)
                {
                    ClearScreen();
                    for (int x = 0; x < menu.Count; x++)
                        DrawLine(0, x, menu[x], (menu_index == x) ? true : false);
                    // Drawing the menu turns clock updates back on, since the sub-screens switch
                    // them off through TimeEnable.
                    showTime = true;
                }
                else
                    needUpdate = false;

                char c = WaitKey();
                switch (c)
                {
                    case '1':
                        // Key '1' runs the task only when AllowToRunTask finds something to show;
                        // otherwise the screen is left untouched.
                        if (AllowToRunTask())
                        {
                            RunTask();
                            menu_index = 0;
                        }
                        else
                            needUpdate = true;
                        break;
                    case '2':
                        // The digit keys jump straight into an entry, and afterwards the highlight
                        // is left on that entry.
                        Upload();
                        menu_index = 1;
                        break;
                    case '3':
                        Utilities();
                        menu_index = 2;
                        break;
                    case 'L':
                        // L and R move the highlight within rows 0 to 2; at either end they only
                        // suppress the repaint.
                        if (menu_index > 0)
                            menu_index--;
                        else
                            needUpdate = true;
                        break;
                    case 'R':
                        if (menu_index < 2)
                            menu_index++;
                        else
                            needUpdate = true;
                        break;
                    case 'E':
                        if (menu_index != 0)
                            menu_index = 0;
                        else
                            needUpdate = true;
                        break;
                    // Enter runs whichever of the three entries is highlighted.
                    case 'F':
                        switch (menu_index)
                        {
                            case 0:
                                RunTask();
                                menu_index = 0;
                                break;
                            case 1:
                                Upload();
                                menu_index = 1;
                                break;
                            case 2:
                                Utilities();
                                menu_index = 2;
                                break;
                            default:
                                needUpdate = true;
                                break;
                        }
                        break;
                    case 'a':
                        DrawStrip((Alpha == 0) ? 1 : 0);
                        needUpdate = true;
                        break;
                    default:
                        needUpdate = true;
                        break;
                }

                if (exitThread)
                    break;

                System.Threading.Thread.Sleep(1);
            }

            // Leaving the loop stops the timer from drawing the clock, and the next enable will
            // redraw it in full.
            showTime = false;
            nowShowTime = true;
        }

        /// <summary>
        /// Utilities screen. The menu has seven entries from prompt[3], an eighth from prompt[3]
        /// only when a lookup table defines fields, and a closing entry from prompt[29] data[3], so
        /// it has eight or nine entries. Eight rows are shown from start_index. Only the first
        /// entry opens anything (Settings). The loop ends when select_index goes past the last
        /// entry, which is how Esc (10) exits.
        /// </summary>
        private void Utilities()
        {
            List<string> menu = new List<string>();
            bool needUpdate = false;
            bool reTry = false;
            string str = "";
            int start_index = 0;
            int select_index = 0;
            bool has_permission = false;

            TimeEnable(false);

            // Any lookup with at least one field is enough to add the extra entry.
            for (int x = 0; x < zacFile.lookup.Length; x++)
            {
                if (zacFile.lookup[x].number_of_field > 0)
                {
                    has_permission = true;
                    break;
                }
            }

            menu.Clear();
            for (int x = 0; x < 7; x++)
                menu.Add(Decoder(zacFile.startup.prompt[3].data[x], 0, zacFile.startup.prompt[3].data[x].Length, false));
            if (has_permission)
                menu.Add(Decoder(zacFile.startup.prompt[3].data[7], 0, zacFile.startup.prompt[3].data[7].Length, false));
            str = Decoder(zacFile.startup.prompt[29].data[3], 0, zacFile.startup.prompt[29].data[3].Length, false);
            menu.Add(str);

            DrawStrip(1);
            while (true)
            {
                if (reTry == false)
                {
                    ClearScreen();
                    // Draws menu[start_index] to menu[start_index + 7] and highlights the row
                    // whose entry equals select_index.
                    for (int x = 0; x < 8; x++)
                        DrawLine(0, x, menu[x + start_index], (select_index == (x + start_index)) ? true : false);
                }
                else
                    reTry = false;

                // Digits 2 to 9 only move the highlight; '9' also scrolls one row so that entry 8
                // is on screen.
                switch (WaitKey())
                {
                    case '1':
                        Settings();
                        start_index = 0;
                        select_index = 0;
                        break;
                    case '2':
                        start_index = 0;
                        select_index = 1;
                        break;
                    case '3':
                        start_index = 0;
                        select_index = 2;
                        break;
                    case '4':
                        start_index = 0;
                        select_index = 3;
                        break;
                    case '5':
                        start_index = 0;
                        select_index = 4;
                        break;
                    case '6':
                        start_index = 0;
                        select_index = 5;
                        break;
                    case '7':
                        start_index = 0;
                        select_index = 6;
                        break;
                    case '8':
                        start_index = 0;
                        select_index = 7;
                        break;
                    case '9':
                        start_index = 1;
                        select_index = 8;
                        break;
                    case 'E':
                        select_index = 10;
                        break;
                    case 'F':
                        if (select_index == 0)
                            Settings();
                        break;
                    case 'L':
                        if (select_index == 8)
                            start_index = 0;
                        // Moving up from entry 8 scrolls back to the first page before stepping to
                        // entry 7.
                        if (select_index > 0)
                            select_index--;
                        break;
                    case 'R':
                        if (select_index < menu.Count - 1)
                            select_index++;
                        // Scrolls one row exactly when the ninth entry is selected. Example with
                        // nine entries: select 7, press R, and select becomes 8, start becomes 1,
                        // and rows show entries 1 to 8 with the bottom row highlighted.
                        start_index = (select_index == 8) ? 1 : 0;
                        break;
                    case 'a':
                        DrawStrip((Alpha == 0) ? 1 : 0);
                        reTry = true;
                        break;
                    default:
                        reTry = true;
                        break;
                }

                if (exitThread || select_index > menu.Count - 1)
                    break;

                System.Threading.Thread.Sleep(1);
            }

            if (!exitThread)
            {
                TimeEnable(true);
                DrawStrip(1);
            }
        }

        /// <summary>
        /// Settings list from prompt[4], shown in two pages: entries 0 to 7, then entry 8 alone, so
        /// prompt[4] needs at least nine lines. select_index is a row on the current page, and the
        /// first page opens with row 7 highlighted. Esc sets it to 10, and anything above 8 ends
        /// the loop.
        /// </summary>
        private void Settings()
        {
            List<string> menu = new List<string>();
            bool needUpdate = false;
            int start_index = 0;
            int end_index = 8;
            int select_index = 7;
            int index = 0;

            menu.Clear();
            for (int x = 0; x < zacFile.startup.prompt[4].data.Count; x++)
                menu.Add(Decoder(zacFile.startup.prompt[4].data[x], 0, zacFile.startup.prompt[4].data[x].Length, false));

            while (true)
            {
                if (needUpdate == false)
                {
                    ClearScreen();
                    index = 0;
                    // end_index is exclusive, so the first page draws eight rows and the second
                    // page one.
                    for (int y = start_index; y < end_index; y++)
                    {
                        DrawLine(0, index, menu[y], (select_index == index) ? true : false);
                        index += 1;
                    }
                }
                else
                    needUpdate = false;

                switch (WaitKey())
                {
                    case 'L':
                        if (select_index > 0)
                            select_index--;
                        // L on the second page returns to the first page with its last row
                        // highlighted.
                        if (start_index != 0)
                        {
                            start_index = 0;
                            end_index = 8;
                            select_index = 7;
                        }
                        break;
                    case 'R':
                        // R moves down only on the first page. Reaching row 8 opens the second
                        // page with its single row selected.
                        if ((select_index < 8) && start_index == 0)
                            select_index++;
                        if (select_index == 8)
                        {
                            start_index = 8;
                            end_index = 9;
                            select_index = 0;
                        }
                        break;
                    case '1':
                        select_index = 0;
                        break;
                    case '2':
                        select_index = 1;
                        break;
                    case '3':
                        select_index = 2;
                        break;
                    case '4':
                        select_index = 3;
                        break;
                    case '5':
                        select_index = 4;
                        break;
                    case '6':
                        select_index = 5;
                        break;
                    case '7':
                        select_index = 6;
                        break;
                    case '8':
                        select_index = 7;
                        break;
                    case 'a':
                        DrawStrip((Alpha == 0) ? 1 : 0);
                        needUpdate = true;
                        break;
                    case 'E':
                        select_index = 10;
                        break;
                    default:
                        needUpdate = true;
                        break;
                }

                if (exitThread || select_index > 8)
                    break;

                System.Threading.Thread.Sleep(1);
            }

            // Only the strip is reset here; the clock stays hidden because Utilities still owns
            // the screen.
            if (!exitThread)
                DrawStrip(1);
        }

        /// <summary>
        /// Validates a field after a change. text is empty when Enter was pressed, which skips the
        /// character check. The result is 0 if the field is accepted, 1 if a character was rejected
        /// or the text was reset, and -1 if the field is too short. On 1 or -1 rows 4 to 7 show a
        /// framed message and wait for a key, then the form is redrawn from dataInfo. charmode is
        /// not read.
        /// </summary>
        private int CheckInput(string text, byte type, int index, int charmode)
        {
            char last = ' ';
            string emsg;
            int ret_value = 0;

            if (text != "")
            {
                // Only the last character is checked, since input adds one character at a time.
                last = char.Parse(text.Substring(text.Length - 1, 1));
                switch (type)
                {
                    // Types 2, 3 and 5 accept only numeric characters and type 4 only non-numeric
                    // ones; a rejected character is removed. Example: type 2 with text "12a"
                    // becomes "12" and returns 1.
                    case 2:
                    case 3:
                    case 5:
                        ret_value = (IsNumeric(last)) ? 0 : 1;
                        if (ret_value == 1)
                            dataInfo[index].text = dataInfo[index].text.Substring(0, dataInfo[index].text.Length - 1);
                        break;
                    case 4:
                        ret_value = (IsNumeric(last)) ? 1 : 0;
                        if (ret_value == 1)
                            dataInfo[index].text = dataInfo[index].text.Substring(0, dataInfo[index].text.Length - 1);
                        break;
                    case 6:
                        // Type 6 takes only '0' or '1'; anything else resets the field to "0".
                        ret_value = (last == '0' || last == '1') ? 0 : 1;
                        if (ret_value == 1)
                            dataInfo[index].text = "0";
                        break;
                }

                // An over-long field is trimmed: type 6 keeps its newest character (max 1 with
                // "10" keeps "0"), and the other types keep the first max characters.
                if (dataInfo[index].text.Length > dataInfo[index].max)
                {
                    if (type == 6)
                        dataInfo[index].text = dataInfo[index].text.Substring(dataInfo[index].text.Length - 1, 1);
                    else
                        dataInfo[index].text = dataInfo[index].text.Substring(0, dataInfo[index].max);
                }
            }

            // The min check runs only when text is empty, which is how Enter asks for it.
            if (ret_value == 0 && text == "" && dataInfo[index].text.Length < dataInfo[index].min)
                ret_value = -1;

            if (ret_value == 1)
            {
                // The message uses prompt[26] data[0] for a rejected character and data[1] for a
                // short field, each followed by data[4], between two rows of asterisks.
                for (int i = 4; i < 8; i++)
                    ClearLine(i);
                DrawLine(0, 4, "****************", false);
                emsg = Decoder(zacFile.startup.prompt[26].data[0], 0, zacFile.startup.prompt[26].data[0].Length, false);
                DrawLine(0, 5, emsg, false);
                emsg = Decoder(zacFile.startup.prompt[26].data[4], 0, zacFile.startup.prompt[26].data[4].Length, false);
                DrawLine(0, 6, emsg, false);
                DrawLine(0, 7, "****************", false);
                WaitKey();
                ClearScreen();
                // Redraws all eight rows as prompt plus value, without a cursor, and restores the
                // strip in the current mode.
                for (int i = 0; i < 8; i++)
                    DrawLine(0, i, dataInfo[i].line + dataInfo[i].text, false);
                DrawStrip(Alpha);
            }
            else if (ret_value == -1)
            {
                for (int i = 4; i < 8; i++)
                    ClearLine(i);
                DrawLine(0, 4, "****************", false);
                emsg = Decoder(zacFile.startup.prompt[26].data[1], 0, zacFile.startup.prompt[26].data[1].Length, false);
                DrawLine(0, 5, emsg, false);
                emsg = Decoder(zacFile.startup.prompt[26].data[4], 0, zacFile.startup.prompt[26].data[4].Length, false);
                DrawLine(0, 6, emsg, false);
                DrawLine(0, 7, "****************", false);
                WaitKey();
                ClearScreen();
                for (int i = 0; i < 8; i++)
                    DrawLine(0, i, dataInfo[i].line + dataInfo[i].text, false);
                DrawStrip(Alpha);
            }

            return (ret_value);
        }

        /// <summary>
        /// Edits the item at row index until Enter is accepted, Esc is pressed, or L/R move to
        /// another item. index is RunForm's loop variable, passed by reference, so setting it to
        /// one less than the target makes RunForm's x++ land on that item. It returns 0 to go on,
        /// or the form's esc target (-1 when esc is 0).
        /// </summary>
        private int InputData(ZAC.FORM form, ref int index)
        {
            // Multi-tap table: entries 0 to 9 belong to the digit keys, 10 to the '.' key and 11
            // to the '-' key. Each press of the same key steps to the next character and wraps
            // around.
            string[] nchar = new string[] { "/*0", " 1", "ABC2", "DEF3", "GHI4", "JKL5", "MNO6", "PQRS7", "TUV8", "WXYZ9", "%#-", "+$." };
            byte type = form.item[index].data_type;
            string prompt = "";
            char c = ' ';
            char pending = ' ';
            int charmode = index;
            string str = "";
            int posX = 0;
            int posCols = 0;
            int ret_value = 0;
            int view_pos = 1;

            prompt = Decoder(form.item[index].prompt, 0, form.item[index].prompt.Length, false);
            // posX is the column where the value starts, counted from the decoded prompt. Under
            // Big5 or JIS a CJK character counts as two, so a three-character prompt of two
            // ideographs and a colon starts the value at column 5.
            for (int i = 0; i < prompt.Length; i++)
            {
                if (encode_type == ZAC.ENCODE_TYPE.Big5)
                {
                    if (IsChinese(prompt.Substring(i, 1)))
                        posX += 2;
                    else
                        posX++;
                }
                else if (encode_type == ZAC.ENCODE_TYPE.JIS)
                {
                    if (IsJapanese(prompt.Substring(i, 1)))
                        posX += 2;
                    else
                        posX++;
                }
                else
                    posX++;
            }

            switch (type)
            {
                // A Hidden item is forced to "0" and digit mode, but it still goes through the
                // edit loop below.
                case (byte)ZAC.ITEM_TYPE.Hidden:
                    dataInfo[index].text = "0";
                    Alpha = 1;
                    break;
                // SerialNO items show the record count padded to seven digits and need no input.
                case (byte)ZAC.ITEM_TYPE.SerialNO:
                    dataInfo[index].text = record_count.ToString("0000000");
                    DrawString(posX, index, dataInfo[index].text, 100);
                    return (0);
                case (byte)ZAC.ITEM_TYPE.NodeID:
                case (byte)ZAC.ITEM_TYPE.CompanyName:
                case (byte)ZAC.ITEM_TYPE.Version:
                    DrawString(posX, index, dataInfo[index].text, 100);
                    return (0);
            }
            // The cursor starts at position 1, so the first digit typed replaces any existing
            // value.
            DrawString(posX, index, dataInfo[index].text, view_pos);

            while (true)
            {
                // A key caught by the multi-tap loop is held in pending and handled in the next
                // pass without waiting again.
                c = (pending != ' ') ? pending : WaitKey();
                pending = ' ';
                switch (c)
                {
                    case '-':
                    case '.':
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        if (Alpha == 1)
                        {
                            // view_pos may grow up to max, and the prompt length plus the cursor
                            // must stay within 16 columns. Example: max 4 lets four characters in;
                            // the fifth press is ignored.
                            if (view_pos <= dataInfo[index].max && ((view_pos + dataInfo[index].line.Length) <= 16))
                            {
                                // When the cursor is not at the end of the text, the field is
                                // replaced by this single character instead of having it appended.
                                if ((view_pos - 1) != dataInfo[index].text.Length)
                                    dataInfo[index].text = c.ToString();
                                else
                                    dataInfo[index].text += c.ToString();

                                if (dataInfo[index].text.Length <= dataInfo[index].max)
                                    view_pos++;
                            }
                        }
                        else if (Alpha == 2 || Alpha == 3)
                        {
                            if (view_pos <= dataInfo[index].max && ((view_pos + dataInfo[index].line.Length) <= 16))
                            {
                                if (c == '.')
                                    str = nchar[10];
                                else if (c == '-')
                                    str = nchar[11];
                                else
                                    str = nchar[c - '0'];

                                string subchar = str.Substring(0, 1);
                                // Ticks are 100 ns, so the 1000 * 10000 limit below is one second:
                                // a letter is committed after one second without another press of
                                // the same key.
                                long tick = DateTime.Now.Ticks;
                                int ws = 0;

                                if (Alpha == 3)
                                    subchar = subchar.ToLower();

                                if (Alpha > 1)
                                {
                                    if (view_pos == 1)
                                        DrawString(posX, index, subchar, view_pos);
                                    else
                                        DrawString(posX, index, dataInfo[index].text + subchar, view_pos);

                                    key = ' ';
                                    while (true)
                                    {
                                        // The same key again steps to the next letter. Example in
                                        // mode 2: '2' shows 'A', a second '2' within a second
                                        // shows 'B', and a pause commits 'B'.
                                        if (key == c)
                                        {
                                            key = ' ';
                                            ws++;
                                            if (ws == str.Length)
                                                ws = 0;
                                            subchar = str.Substring(ws, 1);
                                            if (Alpha == 3)
                                                subchar = subchar.ToLower();
                                            if (view_pos == 1)
                                                DrawString(posX, index, subchar, view_pos);
                                            else
                                                DrawString(posX, index, dataInfo[index].text + subchar, view_pos);
                                            tick = DateTime.Now.Ticks;
                                        }
                                        else if (key != ' ')
                                        {
                                            pending = key;
                                            break;
                                        }
                                        if ((DateTime.Now.Ticks - tick) > 1000 * 10000)
                                            break;
                                        Application.DoEvents();
                                    }

                                    if (view_pos == 1)
                                        dataInfo[index].text = subchar;
                                    else
                                        dataInfo[index].text += subchar;
                                }

                                if (dataInfo[index].text.Length <= dataInfo[index].max)
                                    view_pos++;
                            }
                        }
                        // Redraws the field after any digit or symbol key, even if the key was
                        // refused.
                        DrawString(posX, index, dataInfo[index].text, view_pos);
                        break;
                    case 'L':
                        if (index != 0)
                        {
                            // Searches upward for the nearest item with a type; on the first row,
                            // L instead moves the cursor back to position 1 so the next key
                            // replaces the value.
                            for (int i = index - 1; i >= 0; i--)
                            {
                                if (form.item[i].data_type != (byte)ZAC.ITEM_TYPE.None)
                                {
                                    DrawString(posX, index, dataInfo[index].text, 100);
                                    // Example: editing row 3 with row 1 the nearest typed item
                                    // above gives index 0, and RunForm's loop increment resumes at
                                    // row 1.
                                    index = i - 1;
                                    return (0);
                                }
                            }
                        }
                        else
                            view_pos = 1;
                        break;
                    case 'R':
                        if (index < 7)
                        {
                            // Searches downward for the next item with a type, up to row 7; if
                            // none is found, the key goes on to CheckInput like any other.
                            for (int i = index + 1; i < 8; i++)
                            {
                                if (form.item[i].data_type != (byte)ZAC.ITEM_TYPE.None)
                                {
                                    DrawString(posX, index, dataInfo[index].text, 100);
                                    index = i - 1;
                                    return (0);
                                }
                            }
                        }
                        break;
                    case 'E':
                        // Returns before CheckInput, so Esc leaves even if the field is invalid.
                        ret_value = form.esc;
                        DrawString(posX, index, dataInfo[index].text, view_pos);
                        return ((ret_value == 0) ? -1 : ret_value);
                    case 'F':
                        // 100 marks Enter. It leaves the loop once CheckInput accepts the length and
                        // is turned into 0 at the end, which RunForm reads as "go to the next item".
                        ret_value = 100;
                        break;
                    case 'B':
                        // Backspace also refuses to act on a Hidden item or with the cursor at the
                        // start; when it does act, the redraw is done here and CheckInput is
                        // skipped.
                        if (dataInfo[index].text.Length > 0 && type != (byte)ZAC.ITEM_TYPE.Hidden && view_pos != 1)
                        {
                            dataInfo[index].text = dataInfo[index].text.Substring(0, dataInfo[index].text.Length - 1);
                            view_pos--;
                            DrawString(posX, index, dataInfo[index].text, view_pos);
                            continue;
                        }
                        break;
                    case 'a':
                        DrawStrip((Alpha == 0) ? 1 : 0);
                        continue;
                    case 'b':
                        if (type != (byte)ZAC.ITEM_TYPE.Hidden)
                        {
                            // The Alpha key cycles 1, 2, 3 and back to 1; on a Hidden item it only
                            // redraws the strip.
                            Alpha++;
                            if (Alpha > 3)
                                Alpha = 1;
                        }
                        DrawStrip(Alpha);
                        continue;
                }

                if (exitThread)
                    break;

                // Reached after Enter, digits and symbols, and after L, R or backspace that changed
                // nothing. A result of 1 means CheckInput removed the last character, so the
                // cursor goes back too.
                int result = CheckInput((ret_value == 100) ? "" : dataInfo[index].text, type, index, Alpha);
                if (result != 0)
                {
                    ret_value = 0;
                    if (result > 0) view_pos--;
                }
                else if (exitThread || ret_value != 0)
                    break;

                System.Threading.Thread.Sleep(1);
            }

            if (!exitThread)
                DrawString(posX, index, dataInfo[index].text, 100);
            if (ret_value == 100)
                ret_value = 0;

            return (ret_value);
        }

        /// <summary>
        /// Shows menu index - 11 from zacFile.menu and returns the index of the next screen. Items
        /// count up to the first empty prompt. A caption, when enabled, takes row 0. The first page
        /// shows items 0 to 6 with a caption or 0 to 7 without one, and the second page shows the
        /// rest up to item 9, so menu.item needs at least ten entries. select_item set to 10 ends
        /// the loop.
        /// </summary>
        private int RunMenu(int index)
        {
            List<string> menu = new List<string>();
            int menu_index = index - 11;
            bool needUpdate = false;
            string caption = "";
            char c = ' ';
            int cursor = 0;
            int end_of_item = 0;
            int end_of_caption = 0;
            int ret_value = 0;
            int select_item = 0;
            int num_of_item = 0;
            ZAC.MENU checkMenu;

            checkMenu = zacFile.menu[menu_index];
            for (int x = 0; x < checkMenu.item.Length; x++)
            {
                if (checkMenu.item[x].prompt[0] == 0)
                    break;
                num_of_item++;
            }
            // A menu with no items shows a blank screen, waits for any key, and returns 0.
            if (num_of_item == 0)
            {
                ClearScreen();
                WaitKey();
                return (0);
            }

            menu.Clear();
            caption = Decoder(checkMenu.caption, 0, checkMenu.caption.Length, false);
            for (int x = 0; x < checkMenu.item.Length; x++)
            {
                menu.Add(Decoder(checkMenu.item[x].prompt, 0, checkMenu.item[x].prompt.Length, false));
            }

            DrawStrip(1);
            while (true)
            {
                if (needUpdate == false)
                {
                    ClearScreen();

                    if (checkMenu.caption_enable == 1)
                        DrawLine(0, 0, caption, false);

                    cursor = 0;
                    // The page is picked by end_of_item; rows start under the caption when there
                    // is one, and the row whose item equals select_item is highlighted.
                    for (index = (end_of_item == 0) ? 0 : (7 + ((checkMenu.caption_enable == 1) ? 0 : 1)); index < ((end_of_item == 0) ? (7 + ((checkMenu.caption_enable == 1) ? 0 : 1)) : 10); index++)
                    {
                        DrawLine(0, cursor + checkMenu.caption_enable, menu[index], (select_item == index) ? true : false);
                        cursor++;
                    }
                }
                else
                    needUpdate = false;

                c = WaitKey();
                switch (c)
                {
                    case '1':
                    case '2':
                    case '3':
                        index = select_item;
                        // '1' to '3' pick the first three rows of whichever page is shown; on the
                        // second page 7 is added, so '2' picks item 8. A choice past the last item
                        // keeps the old selection.
                        select_item = (end_of_item == 0) ? (c - 49) : (c - 49 + 7);
                        if (select_item >= num_of_item)
                        {
                            select_item = index;
                        }
                        else
                        {
                            ret_value = zacFile.menu[menu_index].item[select_item].next;
                            select_item = 10;
                        }
                        break;
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                        // '4' to '8' work only on the first page, and '8' is ignored with a
                        // caption because only seven item rows fit.
                        if (c == '8' && checkMenu.caption_enable == 1)
                            break;
                        if (end_of_item != 0)
                            break;

                        index = select_item;
                        select_item = (byte)c - 49;
                        if (select_item >= num_of_item)
                        {
                            select_item = index;
                        }
                        else
                        {
                            ret_value = zacFile.menu[menu_index].item[select_item].next;
                            select_item = 10;
                        }
                        needUpdate = true;
                        break;
                    case 'E':
                        ret_value = zacFile.menu[menu_index].esc;
                        select_item = 10;
                        break;
                    case 'F':
                        ret_value = zacFile.menu[menu_index].item[select_item].next;
                        select_item = 10;
                        break;
                    case 'L':
                        if (select_item > 0)
                        {
                            select_item--;
                            // Going up from the first item of the second page (6 with caption, 7
                            // without) switches back to the first page.
                            if (end_of_item == 1 && select_item == (6 + ((checkMenu.caption_enable == 1) ? 0 : 1)))
                                end_of_item = 0;
                        }
                        else
                            needUpdate = true;
                        break;
                    case 'R':
                        if (select_item < (num_of_item - 1))
                        {
                            select_item++;
                            // Going down onto item 7 with a caption, or 8 without one, switches to
                            // the second page. Example with caption: item 6, press R, item 7
                            // selected, and rows 1 to 3 show items 7, 8 and 9.
                            if (end_of_item == 0 && select_item == (7 + ((checkMenu.caption_enable == 1) ? 0 : 1)))
                                end_of_item = 1;
                        }
                        else
                            needUpdate = true;
                        break;
                    default:
                        needUpdate = true;
                        break;
                }

                if (exitThread || select_item >= 10)
                    break;

                System.Threading.Thread.Sleep(1);
            }

            if (!exitThread)
                DrawStrip(1);

            return (ret_value);
        }

        /// <summary>
        /// Runs form index - 1 from zacFile.form, one record per pass of the outer loop. Each pass
        /// draws the prompts, clears the values, and walks the items through InputData. Reaching
        /// the last item with a result of 0 counts a record and returns the form's next target; Esc
        /// returns its esc target, with negative values mapped to 0.
        /// </summary>
        private int RunForm(int index)
        {
            bool save_complete = false;
            int form_index = index - 1;
            bool needUpdate = false;
            int num_of_item = 0;
            ZAC.FORM form;
            byte type = 0;
            int offset = 0;
            int ret_value = 0;

            form = zacFile.form[form_index];
            for (int x = 0; x < form.item.Length; x++)
            {
                if (form.item[x].data_type != (byte)ZAC.ITEM_TYPE.None)
                    num_of_item++;
            }
            // A form with no typed items shows a blank screen, waits for a key, and returns 0.
            if (num_of_item == 0)
            {
                ClearScreen();
                WaitKey();
                return (0);
            }
            num_of_item = 0;

            // Rows for items of type None get an empty prompt but keep their position, so row x
            // always matches item x.
            for (int x = 0; x < form.item.Length; x++)
            {
                dataInfo[x].line = Decoder(form.item[x].prompt, 0, form.item[x].prompt.Length, true);
                if (form.item[x].data_type == (byte)ZAC.ITEM_TYPE.None)
                    dataInfo[x].line = "";
                dataInfo[x].max = form.item[x].max;
                dataInfo[x].min = form.item[x].min;
            }

            while (true)
            {
                if (needUpdate == false)
                {
                    ClearScreen();
                    offset = 0;

                    for (int x = 0; x < form.item.Length; x++)
                    {
                        DrawLine(0, offset, dataInfo[x].line, false);
                        offset++;
                    }
                }
                else
                    needUpdate = false;

                for (int x = 0; x < dataInfo.Length; x++)
                    dataInfo[x].text = "";

                save_complete = false;

                for (int x = 0; x < form.item.Length; x++)
                {
                    type = form.item[x].data_type;

                    switch (type)
                    {
                        case (byte)ZAC.ITEM_TYPE.None:
                        case (byte)ZAC.ITEM_TYPE.NodeID:
                            break;
                        default:
                            // None and NodeID items get no input, and neither do types from Date
                            // to Time inclusive; their rows are simply stepped over.
                            if (type < (byte)ZAC.ITEM_TYPE.Date || type > (byte)ZAC.ITEM_TYPE.Time)
                                ret_value = InputData(form, ref x);
                            break;
                    }

                    // Checked after every item, so a form whose last item takes no input still
                    // completes when the item before it returned 0.
                    if (ret_value == 0 && (x == (form.item.Length - 1)))
                    {
                        record_count++;
                        save_complete = true;
                    }

                    if (ret_value != 0 || exitThread)
                        break;
                }

                if (save_complete)
                {
                    ret_value = form.next;
                    break;
                }

                if (exitThread || ret_value != 0)
                    break;

                // Counts another record before the form is redrawn for the next pass.
                record_count++;
                System.Threading.Thread.Sleep(1);
            }

            if (ret_value < 0)
                ret_value = 0;

            return (ret_value);
        }

        /// <summary>
        /// Drives the task from its start screen: every call returns the index of the next screen.
        /// Indexes from Main to Form9 are forms and all others are menus, until a screen returns
        /// End or the form closes. The clock is hidden meanwhile and shown again on a normal exit.
        /// </summary>
        private void RunTask()
        {
            int index = (zacFile.startup.start_form == 0) ? (int)ZAC.GOTO.Main : (int)ZAC.GOTO.Menu0;

            TimeEnable(false);

            DrawStrip(1);
            while (true)
            {
                if (index == (int)ZAC.GOTO.End)
                    break;

                if (index >= (int)ZAC.GOTO.Main && index <= (int)ZAC.GOTO.Form9)
                    index = RunForm(index);
                else
                    index = RunMenu(index);

                if (exitThread)
                    break;

                System.Threading.Thread.Sleep(1);
            }

            if (!exitThread)
            {
                TimeEnable(true);
                DrawStrip(1);
            }
        }

        /// <summary>
        /// State of one form row: line is the decoded prompt, text the value typed so far, and max
        /// and min the length limits taken from the form item.
        /// </summary>
        private struct _LENGTH
        {
            public string line;
            public string text;
            public int max;
            public int min;
        }
    }
}
