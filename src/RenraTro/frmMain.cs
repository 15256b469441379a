/*
 * Drives the main editor window. At load it shows a modal initialization dialog, may run a
 * one-time driver install from embedded executables, picks the layout and logo by project alias,
 * loads the default template, and then loads any file named on the command line. After that, each
 * tree selection is routed by its node's numeric tag to the matching editor panel, a file dropped
 * on the tree is loaded, and key filters limit what text boxes accept. The Setting flag is shared
 * by these handlers and stays true during load and while a selection is processed, so selection
 * events raised in that time are ignored. ZAC_SaveFile, set through ZAC_Chenged, tells the close
 * and drop handlers whether unsaved changes need a prompt.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

using RenraTro.Properties;

namespace RenraTro
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Full path of settings.dat in the program's startup folder, built once when the form is
        /// constructed.
        /// </summary>
        private string m_DevFile = Application.StartupPath + "\\settings.dat";

        private string version = "v1.2.0.3";
        /// <summary>
        /// When true, the load handler removes the second page (index 1) of the symbology tab
        /// control before anything else runs.
        /// </summary>
        public bool hide_process = true;

        /// <summary>
        /// Public serial port instance, created with default settings when the form is constructed.
        /// </summary>
        public SerialPort hComm = new SerialPort();

        /// <summary>
        /// Starts as an empty array rather than null, so its Length is 0 until something is stored.
        /// </summary>
        private byte[] g_cReceBuf = new byte[0];

        /// <summary>
        /// Fixed command frame. Like ACK, NAK and the settings frame below, it begins with 0x02 and
        /// ends with 0x03.
        /// </summary>
        private byte[] send_BT_param = new byte[] { 0x02, 0x73, 0x65, 0x6E, 0x64, 0x20, 0x42, 0x54, 0x20, 0x70, 0x61, 0x72, 0x61, 0x6D, 0x03 };

        private byte[] ACK = new byte[] { 0x02, 0x41, 0x43, 0x4B, 0x03 };

        private byte[] NAK = new byte[] { 0x02, 0x4E, 0x41, 0x4B, 0x03 };

        private byte[] send_BT_settings = new byte[] { 0x02,
                                                       0x4D, 0x41, 0x43, 0x3A,
                                                       0x00, 0x00, 0x00, 0x00,
                                                       0x00, 0x00, 0x50, 0x49,
                                                       0x4E, 0x3A, 0x00, 0x00,
                                                       0x00, 0x00, 0x00, 0x00,
                                                       0x00, 0x00, 0x03 };

        /// <summary>
        /// 250-byte block that Write_DefineBarcode clears and fills before appending it to ss.dat.
        /// </summary>
        private byte[] def_Barcode = new byte[250];

        /// <summary>
        /// Starts true so tree selection events raised while the form is built are ignored.
        /// frmMain_Load clears it once setup is done, and tvwMain_AfterSelect sets it again while
        /// it works.
        /// </summary>
        private bool Setting = true;
        private ZAC zac = new ZAC();
        private string coding_language = "ANSI";
        private string project_version = " v1.2.0.3";
        /// <summary>
        /// Predicate wrapping the static findList method, built once for searches over
        /// Language._LangInfo lists.
        /// </summary>
        private Predicate<Language._LangInfo> predicate = new Predicate<Language._LangInfo>(findList);
        private string m_lang = Application.StartupPath + "\\language";
        /// <summary>
        /// Every entry in the small-size table is 16; the large-size table is 12 except for a few
        /// entries at 16.
        /// </summary>
        private int[] FontSize_Small = new int[] { 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16 };
        private int[] FontSize_Large = new int[] { 16, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 16, 12, 12, 16, 12, 12 };
        /// <summary>
        /// These selection indexes start at -1, which lies outside any valid array index.
        /// </summary>
        private int idxPrompt = -1;
        private int idxWord = -1;
        /// <summary>
        /// Control arrays get fixed slot counts (7, 10, 10, 8, 8), but their elements stay null
        /// until assigned.
        /// </summary>
        private ComboBox[] cbxFunc = new ComboBox[7];
        private CheckBox[] chkFn = new CheckBox[10];
        private TextBox[] txtFn = new TextBox[10];
        private int idxLaser = -1;
        private int[] idx2d = new int[] { -1, -1 };
        private int idxMenu = -1;
        private int idxMenuItem = -1;
        private RadioButton[] rdoKeyField = new RadioButton[8];
        private int idxLookup = -1;
        private int idxLookupItem = -1;
        private Button[] btnMore = new Button[8];
        private int idxForm = -1;
        private int idxFormItem = -1;

        /// <summary>
        /// Rebuilds def_Barcode from scratch. It clears all 250 bytes, sets a fixed run at indexes
        /// 2-51, then from index 110 sets slots where a count byte is followed by that many
        /// letters; for example, 129 holds 0x02 and 130-131 hold two letters. Any index not set
        /// stays zero. The block is written out only if ss.dat already exists in the startup
        /// folder.
        /// </summary>
        private void Write_DefineBarcode()
        {
            // Clearing first matters because only selected indexes are assigned below; bytes from
            // a previous call would otherwise survive.
            memset(ref def_Barcode, 0, 0, def_Barcode.Length);

            def_Barcode[2] = 0xA3;
            def_Barcode[3] = 0xF3;
            def_Barcode[4] = 0x80;
            def_Barcode[5] = 0x01;
            def_Barcode[6] = 0x03;
            def_Barcode[7] = 0x3E;
            def_Barcode[8] = 0x63;
            def_Barcode[9] = 0x06;
            def_Barcode[10] = 0x20;
            def_Barcode[11] = 0x01;
            def_Barcode[12] = 0x04;
            def_Barcode[13] = 0x20;
            def_Barcode[14] = 0x00;
            def_Barcode[15] = 0x00;
            def_Barcode[16] = 0x4E;
            def_Barcode[17] = 0x03;
            def_Barcode[18] = 0x3E;
            def_Barcode[19] = 0x05;
            def_Barcode[20] = 0x03;
            def_Barcode[21] = 0x3E;
            def_Barcode[22] = 0x00;
            def_Barcode[23] = 0x0A;
            def_Barcode[24] = 0x10;
            def_Barcode[25] = 0x82;
            def_Barcode[26] = 0x04;
            def_Barcode[27] = 0x20;
            def_Barcode[28] = 0x18;
            def_Barcode[29] = 0x00;
            def_Barcode[30] = 0x06;
            def_Barcode[31] = 0x20;
            def_Barcode[32] = 0x00;
            def_Barcode[33] = 0x06;
            def_Barcode[34] = 0x20;
            def_Barcode[35] = 0x98;
            def_Barcode[36] = 0xB3;
            def_Barcode[37] = 0x06;
            def_Barcode[38] = 0x30;
            def_Barcode[39] = 0x03;
            def_Barcode[40] = 0x00;
            def_Barcode[41] = 0x01;
            def_Barcode[42] = 0x04;
            def_Barcode[43] = 0x06;
            def_Barcode[44] = 0x20;
            def_Barcode[45] = 0x00;
            def_Barcode[46] = 0x06;
            def_Barcode[47] = 0x20;
            def_Barcode[48] = 0x00;
            def_Barcode[49] = 0x04;
            def_Barcode[50] = 0x20;
            def_Barcode[51] = 0x04;
            def_Barcode[110] = 0x00;
            def_Barcode[111] = 0x01;
            def_Barcode[112] = (byte)char.Parse("M");
            def_Barcode[114] = 0x01;
            def_Barcode[115] = (byte)char.Parse("I");
            def_Barcode[117] = 0x01;
            def_Barcode[118] = (byte)char.Parse("H");
            def_Barcode[120] = 0x01;
            def_Barcode[121] = (byte)char.Parse("E");
            def_Barcode[123] = 0x01;
            def_Barcode[124] = (byte)char.Parse("A");
            def_Barcode[126] = 0x01;
            def_Barcode[127] = (byte)char.Parse("F");
            def_Barcode[129] = 0x02;
            def_Barcode[130] = (byte)char.Parse("F");
            def_Barcode[131] = (byte)char.Parse("F");
            def_Barcode[132] = 0x01;
            def_Barcode[133] = (byte)char.Parse("N");
            def_Barcode[135] = 0x01;
            def_Barcode[136] = (byte)char.Parse("K");
            def_Barcode[138] = 0x01;
            def_Barcode[139] = (byte)char.Parse("L");
            def_Barcode[141] = 0x01;
            def_Barcode[142] = (byte)char.Parse("P");
            def_Barcode[144] = 0x01;
            def_Barcode[145] = (byte)char.Parse("S");
            def_Barcode[147] = 0x01;
            def_Barcode[148] = (byte)char.Parse("D");
            def_Barcode[150] = 0x01;
            def_Barcode[151] = (byte)char.Parse("O");
            def_Barcode[156] = 0x02;
            def_Barcode[157] = (byte)char.Parse("R");
            def_Barcode[158] = (byte)char.Parse("S");
            def_Barcode[159] = 0x02;
            def_Barcode[160] = (byte)char.Parse("R");
            def_Barcode[161] = (byte)char.Parse("L");
            def_Barcode[162] = 0x02;
            def_Barcode[163] = (byte)char.Parse("R");
            def_Barcode[164] = (byte)char.Parse("X");
            def_Barcode[165] = 0x01;
            def_Barcode[166] = (byte)char.Parse("T");

            // Append mode adds to the end of the existing file, so each call grows it. One call
            // writes 250 + 21 + 16 + 16 + 16 + 1 = 320 bytes.
            if (File.Exists(Application.StartupPath + @"\\" + "ss.dat") == true)
            {
                FileStream fs = new FileStream(Application.StartupPath + @"\\" + "ss.dat", FileMode.Append);
                byte[] cBell = new byte[] { 0x02 };
                byte[] MenuMsg = new byte[21];

                fs.Write(def_Barcode, 0, def_Barcode.Length);

                MenuMsg = new byte[21];
                memset(ref MenuMsg, 0, 0, MenuMsg.Length);
                StrToByteArray("1.Cousor Mode", ref MenuMsg);
                fs.Write(MenuMsg, 0, MenuMsg.Length);

                // The next three entries share one 16-byte buffer that is cleared before each
                // string is copied in, so bytes a string does not cover stay zero.
                MenuMsg = new byte[16];
                memset(ref MenuMsg, 0, 0, MenuMsg.Length);
                StrToByteArray("1.Disable Cursor", ref MenuMsg);
                fs.Write(MenuMsg, 0, MenuMsg.Length);

                memset(ref MenuMsg, 0, 0, MenuMsg.Length);
                StrToByteArray("2.Fixed   Cursor", ref MenuMsg);
                fs.Write(MenuMsg, 0, MenuMsg.Length);

                memset(ref MenuMsg, 0, 0, MenuMsg.Length);
                StrToByteArray("3.Blink   Cursor", ref MenuMsg);
                fs.Write(MenuMsg, 0, MenuMsg.Length);

                // A single 0x02 byte closes the appended block.
                fs.Write(cBell, 0, cBell.Length);

                fs.Close();
                fs = null;
            }
        }

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Deletes the folder and everything in it if it exists. Any exception, such as a locked
        /// file, is swallowed so the load sequence continues.
        /// </summary>
        private void tryRemoveDriverDir(String cdc)
        {
            try
            {
                if (Directory.Exists(cdc))
                {
                    Directory.Delete(cdc, true);
                }
            }
            catch
            {
                // ignore
            }
        }

        /// <summary>
        /// Runs the startup sequence in a fixed order: initialization dialog, optional driver
        /// install, alias and layout, logo, control setup, template load, then an optional
        /// command-line file. Setting is cleared only after Initialize and the first Show, so tree
        /// events raised while controls are filled are ignored.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            if (hide_process)
            {
                this.tbcSymbology.TabPages.RemoveAt(1);
            }

            string strProjectName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;

            string cdc = @"c:\zbxcdc\";

            ///////// initializing
            frmInitialize finit = new frmInitialize();
            // ShowDialog blocks until the initialization dialog closes, so everything below runs
            // after it.
            finit.ShowDialog();
            finit = null;

            // A folder left over from a previous launch is removed first, so the files below go
            // into a fresh folder.
            tryRemoveDriverDir(cdc);

            // The install steps run only while the install tag is not set. SetDriverInstallTag at
            // the end of the block records completion, so later launches skip them.
            bool chk = CheckDriverInstallTag();
            
            if (!chk)
            {
                Directory.CreateDirectory(cdc);

                FileStream fs;

                // Both executables come from embedded resources; FileMode.Create overwrites any
                // existing file of the same name.
                fs = new FileStream(cdc + "PsExec.exe", FileMode.Create);  
                fs.Write(Resources.PsExec, 0, Resources.PsExec.Length);
                fs.Close();
                fs = null;

                fs = new FileStream(cdc + "Non-Registration.exe", FileMode.Create);  
                fs.Write(Resources.Non_Registration, 0, Resources.Non_Registration.Length);
                fs.Close();
                fs = null;

                //////create zbxcdc.txt
                if (File.Exists(cdc + "zbxcdc.txt"))
                {
                    File.Delete(cdc + "zbxcdc.txt");
                }

                // The text file is written in ASCII with two lines: a fixed first line and a
                // second line chosen from proj_alias.
                StreamWriter sw = new StreamWriter(cdc + "zbxcdc.txt", false, Encoding.ASCII);
                sw.WriteLine("VCOM Installer");

                // frmInitialize's Load, shown above, has already set proj_alias from the assembly
                // name; the project-name switch below sets it again.
                switch (proj_alias)
                {
                    case ZAC.PROJ_NAME.PRIRIRO:
                        sw.WriteLine("PRIRIRO");
                        break;
                    default:
                        sw.WriteLine("CALVERIO");
                        break;
                }
                sw.Close();
                sw = null;

                System.Diagnostics.ProcessStartInfo start;

                start = new System.Diagnostics.ProcessStartInfo(Environment.GetEnvironmentVariable("ComSpec"));

                Process child = new Process();

                // The form is shown here and hidden just before the child starts. It becomes
                // visible again through the Show call after Initialize.
                this.Show();
                        
                // No console window, no shell execute, and all three standard streams redirected;
                // the redirection is required for reading StandardError below.
                start.CreateNoWindow = true;
                start.UseShellExecute = false;
                start.RedirectStandardInput = true;
                start.RedirectStandardOutput = true;
                start.RedirectStandardError = true;
                start.WorkingDirectory = cdc;
                
                start.FileName = cdc + "PsExec.exe";
                // The second extracted executable's path is wrapped in quotes so it stays a single
                // argument.
                start.Arguments = "-accepteula -i -s \"" + cdc + "Non-Registration.exe" + "\""; 
                child.StartInfo = start;

                this.Visible = false;

                child.Start();
                // ReadToEnd blocks until the child closes its error stream, normally when it
                // exits, so the folder removal below waits for the child to finish.
                StreamReader ret_out = child.StandardError;

                String ret_str = ret_out.ReadToEnd().ToString().Trim();

                child = null;
                start = null;

                // The extracted files are deleted once the child has finished.
                tryRemoveDriverDir(cdc);

                SetDriverInstallTag();
            }

            // Exact match of the assembly name against four fixed strings. Two of them map to the
            // same alias, and any other name gives NONE.
            switch (strProjectName)
            {
                case "CALVERIO Application Creator v1.2.0.3": proj_alias = ZAC.PROJ_NAME.CALVERIO;
                    break;
                case "QUANEREL Application Generator v1": proj_alias = ZAC.PROJ_NAME.QUANEREL;
                    break;
                case "Gerador de Aplicativo Pririro v1": proj_alias = ZAC.PROJ_NAME.PRIRIRO;
                    break;
                case "Generator Application Pririro v1": proj_alias = ZAC.PROJ_NAME.PRIRIRO;
                    break;
                default: proj_alias = ZAC.PROJ_NAME.NONE;
                    break;
            }

            // There are two fixed layouts. One alias gets its own label, link and button positions
            // and has nine language menu items hidden. Every other alias, including NONE, gets the
            // default positions.
            switch (proj_alias)
            {
                case ZAC.PROJ_NAME.PRIRIRO:
                    {
                        lblApplication.Width = 585;
                        lblApplication.Height = 244;
                        lblApplication.Left = 79;
                        lblApplication.Top = 72;

                        lblCompany.Width = 336;
                        lblCompany.Height = 21;
                        lblCompany.Left = 203;
                        lblCompany.Top = 387;

                        lblAddress.Width = 416;
                        lblAddress.Height = 48;
                        lblAddress.Left = 176;
                        lblAddress.Top = 422;

                        lklMail.Width = 255;
                        lklMail.Height = 16;
                        lklMail.Left = 343;
                        lklMail.Top = 458;

                        lklWebSite.Width = 255;
                        lklWebSite.Height = 16;
                        lklWebSite.Left = 343;
                        lklWebSite.Top = 437;

                        btnGoto_StartUp.Width = 99;
                        btnGoto_StartUp.Height = 30;
                        btnGoto_StartUp.Left = 321;
                        btnGoto_StartUp.Top = 333;

                        pcxLogo.Left = 16;

                        tsmLng_Big5.Visible = false;
                        tsmLng_JIS.Visible = false;
                        tsmLng_Spanish.Visible = false;
                        tsmLng_Polish.Visible = false;
                        tsmLng_Russian.Visible = false;
                        tsmLng_Russian2.Visible = false;
                        tsmLng_Hebrew.Visible = false;
                        tsmLng_Turkish.Visible = false;
                        tsmLng_Greek.Visible = false;
                    }
                    break;
                default:
                    {
                        lblApplication.Width = 585;
                        lblApplication.Height = 244;
                        lblApplication.Left = 79;
                        lblApplication.Top = 99;

                        lblCompany.Width = 336;
                        lblCompany.Height = 18;
                        lblCompany.Left = 203;
                        lblCompany.Top = 344;

                        lblAddress.Width = 416;
                        lblAddress.Height = 112;
                        lblAddress.Left = 176;
                        lblAddress.Top = 369;

                        lklMail.Width = 255;
                        lklMail.Height = 16;
                        lklMail.Left = 337;
                        lklMail.Top = 449;

                        lklWebSite.Width = 255;
                        lklWebSite.Height = 16;
                        lklWebSite.Left = 337;
                        lklWebSite.Top = 464;

                        btnGoto_StartUp.Width = 99;
                        btnGoto_StartUp.Height = 30;
                        btnGoto_StartUp.Left = 321;
                        btnGoto_StartUp.Top = 300;

                        pcxLogo.Left = 8;
                    }
                    break;
            }

            bool chLogo = true;

            // A logo file in the startup folder overrides the built-in one. .png is checked first,
            // then .jpg, then .bmp, and the first one found is used.
            if (File.Exists(Application.StartupPath + @"\" + "Logo.png"))
            {
                this.pcxLogo.Image = Image.FromFile(Application.StartupPath + @"\" + "Logo.png");
            }
            else if (File.Exists(Application.StartupPath + @"\" + "Logo.jpg"))
            {
                this.pcxLogo.Image = Image.FromFile(Application.StartupPath + @"\" + "Logo.jpg");
            }
            else if (File.Exists(Application.StartupPath + @"\" + "Logo.bmp"))
            {
                this.pcxLogo.Image = Image.FromFile(Application.StartupPath + @"\" + "Logo.bmp");
            }
            else
            {
                chLogo = false;
            }

            // Without a logo file, the embedded image is chosen by alias, with a generic image for
            // NONE.
            if (!chLogo)
            {
                switch (proj_alias)
                {
                    case ZAC.PROJ_NAME.CALVERIO: pcxLogo.Image = RenraTro.Properties.Resources.CALVERIO_Logo;
                        break;
                    case ZAC.PROJ_NAME.QUANEREL: pcxLogo.Image = RenraTro.Properties.Resources.QUANEREL_Logo;
                        break;
                    case ZAC.PROJ_NAME.PRIRIRO: pcxLogo.Image = RenraTro.Properties.Resources.Pelrizo_Logo_H;
                        break;
                    default: pcxLogo.Image = RenraTro.Properties.Resources.None_Logo;
                        break;
                }
            }

            // Initialize fills controls while Setting is still true, so the selection events it
            // raises are ignored by tvwMain_AfterSelect.
            Initialize();

            this.Show();

            ReleaseFocus();

            tvwMain.Nodes[0].Expand();

            tmrClock.Enabled = true;

            // From here on, tree selections are handled.
            Setting = false;

            String[] sCommandLine = Environment.GetCommandLineArgs();

            // The template file name ends in .GAB for one alias and .ZAC for the rest; the same
            // split picks the title suffix further down.
            switch (proj_alias)
            {
                case ZAC.PROJ_NAME.PRIRIRO: zacFile.Initialize(Application.StartupPath + @"\" + "New File.GAB");
                    break;
                default: zacFile.Initialize(Application.StartupPath + @"\" + "New File.ZAC");
                    break;
            }

            // When this flag is set, the language combo, the menu checks and encode_type are
            // switched before the template is loaded, so LoadZAC_FromResource receives the
            // Portuguese encoding.
            if (first_run_pelrizo)
            {
                cbxLanguage.SelectedIndex = 1;
                tsmLng_ANSI.Checked = false;
                tsmLng_Portuguese.Checked = true;
                encode_type = ZAC.ENCODE_TYPE.Portuguese;
            }

            // The built-in template is loaded into zacFile first; a file named on the command line
            // then replaces it.
            zac.LoadZAC_FromResource(ref zacFile, encode_type, Application.StartupPath, proj_alias);

            // Index 0 of the command-line array is the program itself, so the first user argument
            // is at index 1. It is used only if it names an existing file.
            if ((sCommandLine.Length > 1) && (File.Exists(sCommandLine[1])))
            {

                string strName, strExtension;

                FileInfo fi = new FileInfo(sCommandLine[1]);
                int iDot;

                strName = fi.Name;
                strExtension = "";
                // The extension is taken after the last dot and upper-cased: for "Demo.gab", iDot
                // is 4 and the extension is "GAB". A name whose only dot is its first character
                // gets an empty extension, and unmatched extensions fall through the switch
                // without a message.
                iDot = strName.LastIndexOf(".");
                if (iDot > 0)
                {
                    strExtension = strName.Substring(iDot + 1, strName.Length - iDot - 1).ToUpper();
                    strName = strName.Substring(0, iDot);
                }

                switch (strExtension.ToUpper())
                {
                    case "ZAC":
                    case "GAB":
                        if (!zac.LoadZAC_ToZAC(sCommandLine[1], ref zacFile))
                        {
                            // Message[0] is the caption and Message[26] the failure text for both
                            // file types here.
                            MessageBox.Show(Message[26], Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case "AGX":
                        if (!zac.LoadAGX_ToZAC(sCommandLine[1], ref zacFile))
                        {
                            MessageBox.Show(Message[26], Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                }
            }

            tvwMain.Enabled = true;
            tvwMain.Focus();

            tvwMain.Nodes[0].Expand();
            tvwMain.SelectedNode = tvwMain.Nodes[0];
            panMain.Enabled = true;
            tsmFile_SaveAs.Enabled = true;
            tspMain_Application.Enabled = true;
            tspMain_SendLookup.Enabled = true;
            tsmTransfer_SendApplication.Enabled = true;
            tsmTools_Simulator.Enabled = true;

            switch (proj_alias)
            {
                case ZAC.PROJ_NAME.PRIRIRO: this.Text += " [ New File.GAB ]";
                    break;
                default: this.Text += " [ New File.ZAC ]";
                    break;
            }

            // Change_TitleString receives the loaded file's name and extension after the fixed
            // title suffix has been appended.
            Change_TitleString(zacFile.filename + "." + zacFile.subname);
            Change_Coding_Lang(zacFile.lang);

            // Passing true marks the freshly loaded content as saved, which disables both Save
            // commands.
            ZAC_Chenged(true);

            // Selecting the first child and then the root makes the root a fresh selection.
            // AfterSelect therefore fires for it and shows its panel even if the root was already
            // selected.
            tvwMain.SelectedNode = tvwMain.Nodes[0].Nodes[0];
            tvwMain.SelectedNode = tvwMain.Nodes[0];
        }

        /// <summary>
        /// Prompts only when ZAC_SaveFile is false. Yes runs the save handler before closing, No
        /// closes without saving, and Cancel sets e.Cancel to keep the form open.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ZAC_SaveFile == false)
            {
                DialogResult result = DialogResult.None;

                result = MessageBox.Show(Message[25], Message[0], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    tsmFile_Save_Click(sender, e);
                }
                else if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Accepts a drag only when it carries files. Any other data gets DragDropEffects.None, so
        /// the drop handler is not reached.
        /// </summary>
        private void tvwMain_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Only the first dropped file is used, and only if it exists. The form is disabled while
        /// the unsaved-changes prompt and the load run, and it is re-enabled on the load-failure
        /// paths and at the end.
        /// </summary>
        private void tvwMain_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            DialogResult result = DialogResult.None;

            string subName = "";

            if ((files.Length > 0) && (File.Exists(files[0])))
            {
                this.Enabled = false;

                if (ZAC_SaveFile == false)
                {
                    result = MessageBox.Show(Message[25], Message[0], MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        // An empty fullname means the content has never had a file path, so Save
                        // As asks for one; otherwise the content is saved in place.
                        if (zacFile.fullname == "")
                        {
                            EventArgs e1 = new EventArgs();
                            Object sender1 = new Object();

                            tsmFile_SaveAs_Click(sender1, e1);
                        }
                        else
                        {
                            zac.SaveZAC_ToFile(zacFile);
                        }
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                // The cases below compare upper-case extensions.
                subName = GetFileInfo_SubName(files[0]);

                switch (subName)
                {
                    case "GAB":
                    case "ZAC":
                        if (!zac.LoadZAC_ToZAC(files[0], ref zacFile))
                        {
                            this.Enabled = true;
                            MessageBox.Show(Message[26], Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else
                        {
                            // A .ZAC or .GAB load counts as saved. An .AGX load passes false, so
                            // the converted content is marked unsaved and Save is enabled.
                            ZAC_Chenged(true);
                        }
                        break;
                    case "AGX":
                        if (!zac.LoadAGX_ToZAC(files[0], ref zacFile))
                        {
                            this.Enabled = true;
                            // An .AGX failure and an unknown extension both use Message[27],
                            // unlike the Message[26] text for a .ZAC or .GAB failure.
                            MessageBox.Show(Message[27], Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else
                        {
                            ZAC_Chenged(false);
                        }
                        break;
                    default:
                        this.Enabled = true;
                        MessageBox.Show(Message[27], Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                }

                tvwMain.Enabled = true;
                tvwMain.Focus();
                tvwMain.Nodes[0].Expand();
                tvwMain.SelectedNode = tvwMain.Nodes[0];

                panMain.Enabled = true;
                tsmFile_SaveAs.Enabled = true;
                tspMain_Application.Enabled = true;
                tspMain_SendLookup.Enabled = true;
                tsmTransfer_SendApplication.Enabled = true;
                tsmTools_Simulator.Enabled = true;

                Change_TitleString(zacFile.filename + "." + zacFile.subname);
                Change_Coding_Lang(zacFile.lang);

                this.Enabled = true;
            }
        }

        /// <summary>
        /// Ignores the selection while Setting is true, for a node without a tag, or before zacFile
        /// has a filename; the filename check comes before Setting is raised. Otherwise it sets
        /// Setting to block re-entry, records the node through SelectedTreeNode, and converts the
        /// tag to a panel ID.
        /// </summary>
        private void tvwMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (Setting || e.Node == null || e.Node.Tag == null)
            {
                return;
            }

            if (zacFile.filename == null)
            {
                return;
            }

            Setting = true;

            SelectedTreeNode(tvwMain, ref nodeMain);

            // A non-numeric tag returns here after Setting is reset, so later selections are
            // still handled.
            if (IsNumeric(e.Node.Tag.ToString()) == false)
            {
                Setting = false;
                return;
            }

            // IDs 0-5 are fixed pages and 201 is symbology. Ranges 300, 400 and 500 hold menu,
            // lookup and form items, whose index is the ID minus the base, so tag 305 loads menu
            // 5. A known ID leaves exactly one of these panels visible; any other ID hides them
            // all.
            int switchID = int.Parse(e.Node.Tag.ToString());

            panBack_Application.Visible = (switchID == 0) ? true : false;
            panStartup.Visible = (switchID == 1) ? true : false;
            panSettings.Visible = (switchID == 2) ? true : false;

            panBack_Menu.Visible = (switchID == 3) ? true : false;
            panBack_LookUp.Visible = (switchID == 4) ? true : false;
            panBack_Form.Visible = (switchID == 5) ? true : false;

            panSymbology.Visible = (switchID == 201) ? true : false;

            panMenuEdit.Visible = (switchID >= 300) && (switchID <= 399) ? true : false;
            panLookupEdit.Visible = (switchID >= 400) && (switchID <= 499) ? true : false;
            panFormEdit.Visible = (switchID >= 500) && (switchID <= 599) ? true : false;


            // Only IDs 1, 2, 201 and the three item ranges load data; IDs 0, 3, 4 and 5 only
            // switch panel visibility.
            switch (switchID)
            {
                case 1:
                    LoadStartUp();
                    break;
                case 2:
                    LoadSetting();
                    break;
                case 201:
                    LoadBarcode();
                    break;
                default:
                    if ((switchID >= 300) && (switchID <= 399))
                    {
                        LoadZAC_Menu(switchID - 300);
                    }
                    else if ((switchID >= 400) && (switchID <= 499))
                    {
                        LoadZAC_Lookup(switchID - 400);
                    }
                    else if ((switchID >= 500) && (switchID <= 599))
                    {
                        LoadZAC_Form(switchID - 500);
                    }
                    break;
            }

            Setting = false;
        }

        private void tmrClock_Tick(object sender, EventArgs e)
        {
            // Shows local time as year/month/day and 24-hour hours:minutes:seconds. In a .NET
            // custom format, the / and : characters take the current culture's separators.
            tssClock.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
        }

        /// <summary>
        /// status true means the content matches what is saved, so both Save commands are disabled;
        /// false enables them.
        /// </summary>
        public void ZAC_Chenged(bool status = false)
        {
            //true: save file, false: not save
            tspMain_Save.Enabled = !status;
            tsmFile_Save.Enabled = !status;
            ZAC_SaveFile = status;
        }

        /// <summary>
        /// Lets through backspace and the printable ASCII range '!' to '~', which excludes space.
        /// Any other character is marked handled and never reaches the text box.
        /// </summary>
        private void Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chKey = e.KeyChar;

            if (chKey == '\b')
            {
                return;
            }
            else if (chKey >= '!' && chKey <= '~')
            {
                return;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts backspace, digits and hex letters. Lowercase a-f becomes uppercase by
        /// subtracting 32, so 'c' (99) turns into 'C' (67). Everything else is discarded.
        /// </summary>
        private void Hex_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chKey = e.KeyChar;

            if (chKey == '\b' || chKey >= '0' && chKey <= '9' || chKey >= 'A' && chKey <= 'F' || chKey >= 'a' && chKey <= 'f')
            {
                if (chKey >= 'a' && chKey <= 'f')
                {
                    e.KeyChar = (char)(e.KeyChar - 32);
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only digits and backspace pass, so signs, separators and spaces are discarded.
        /// </summary>
        private void Num_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chKey = e.KeyChar;

            if (chKey == '\b')
            {
                return;
            }
            else if (chKey >= '0' && chKey <= '9')
            {
                return;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same as Name_KeyPress except the range starts at ' ', so space is allowed.
        /// </summary>
        private void AllKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chKey = e.KeyChar;

            if (chKey == '\b')
            {
                return;
            }
            else if (chKey >= ' ' && chKey <= '~')
            {
                return;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sets the language to English before the language files are scanned. It then restores the
        /// stored language index, falling back to 0 when the index points past the combo box items.
        /// The section initializers run in a fixed order, with menu, lookup and form last.
        /// </summary>
        private void Initialize()
        {
            zacFile.lang = "English";

            dirLangFile();

            langSet = GetLangIndex();

            if (langSet >= cbxLanguage.Items.Count)
            {
                langSet = 0;
            }

            cbxLanguage.SelectedIndex = langSet;

            StartUp_Initialize();
            Initial_Initialize();
            FuncKey_Initialize();
            Security_Initialize();
            DataFile_Initialize();
            CCD_Initialize();
            Reader2D_Initialize();

            Menu_Initialize();
            Lookup_Initialize();
            Form_Initialize();

            lklWebSite.Links.Add(0, lklWebSite.Text.Length, "http://" + Website);
            lklMail.Links.Add(0, lklMail.Text.Length, "mailto:" + E_mail);
        }

        /// <summary>
        /// Sets indexes offset up to length - 1, so length acts as an end index rather than a
        /// count. With offset 0, as in every call in this file, it clears the first length bytes.
        /// </summary>
        private void memset(ref byte[] data, byte value, int offset, int length)
        {
            for (int i = offset; i < length; i++)
            {
                data[i] = value;
            }
        }

        /// <summary>
        /// Parses with NumberStyles.Any and the invariant culture, which accepts signs, decimal
        /// points, thousands separators, the invariant currency symbol and surrounding spaces.
        /// "300" gives true and "abc" gives false.
        /// </summary>
        private bool IsNumeric(Object Expression)
        {
            double retNum;

            bool isNum = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }

        /// <summary>
        /// Builds label texts and contact strings from a UTF-8 text file of bracketed sections. A
        /// missing file returns at once and leaves every value unchanged. Otherwise all targets are
        /// cleared, then each line under a recognized header is appended with CRLF to that
        /// section's target. [end script] stops collection until the next header, and a bracketed
        /// line that matches no case is appended to the current section as text.
        /// </summary>
        private void Subtitle(string fn)
        {
            if (!File.Exists(fn))
            {
                return;
            }

            StreamReader iTxt = new StreamReader(fn, Encoding.UTF8);
            string temp = iTxt.ReadLine().Trim();
            string temp1 = "";
            lblApplication.Text = lblMenu.Text = lblLookUp.Text = lblForm.Text = Company = Contact = E_mail = Website = Copyright = "";
            while (temp != null)
            {
                // A header must be longer than two characters after trimming, start with [ and end
                // with ], so "[]" is never taken as a header.
                if ((temp.Trim().Length > 2) && (temp.Trim().Substring(0, 1) == "[") && (temp.Trim().Substring(temp.Trim().Length - 1, 1) == "]"))
                {
                    switch (temp.Trim().ToLower())
                    {
                        case "[application template]": temp1 = temp.Trim().ToLower();
                            break;
                        case "[menu]": temp1 = temp.Trim().ToLower();
                            break;
                        case "[lookup]": temp1 = temp.Trim().ToLower();
                            break;
                        case "[form]": temp1 = temp.Trim().ToLower();
                            break;
                        case "[company]": temp1 = temp.Trim().ToLower();
                            break;
                        case "[contact way]": temp1 = temp.Trim().ToLower();
                            break;
                        case "[e-mail]": temp1 = temp.Trim().ToLower();
                            break;
                        case "[website]": temp1 = temp.Trim().ToLower();
                            break;
                        case "[copyright]": temp1 = temp.Trim().ToLower();
                            break;
                        case "[end script]": temp1 = "";
                            break;
                    }
                }

                if (temp1.Length > 0)
                {
                    switch (temp1)
                    {
                        case "[application template]":
                            if (temp.ToLower() != "[application template]")
                            {
                                lblApplication.Text = lblApplication.Text + temp + "\r\n";
                            }
                            break;
                        case "[menu]":
                            if (temp.ToLower() != "[menu]")
                            {
                                lblMenu.Text = lblMenu.Text + temp + "\r\n";
                            }
                            break;
                        case "[lookup]":
                            if (temp.ToLower() != "[lookup]")
                            {
                                lblLookUp.Text = lblLookUp.Text + temp + "\r\n";
                            }
                            break;
                        case "[form]":
                            if (temp.ToLower() != "[form]")
                            {
                                lblForm.Text = lblForm.Text + temp + "\r\n";
                            }
                            break;
                        case "[company]":
                            if (temp.ToLower() != "[company]")
                            {
                                Company = Company + temp + "\r\n";
                            }
                            break;
                        case "[contact way]":
                            if (temp.ToLower() != "[contact way]")
                            {
                                Contact = Contact + temp + "\r\n";
                            }
                            break;
                        case "[e-mail]":
                            if (temp.ToLower() != "[e-mail]")
                            {
                                E_mail = E_mail + temp + "\r\n";
                            }
                            break;
                        case "[website]":
                            if (temp.ToLower() != "[website]")
                            {
                                Website = Website + temp + "\r\n";
                            }
                            break;
                        case "[copyright]":
                            if (temp.ToLower() != "[copyright]")
                            {
                                Copyright = Copyright + temp + "\r\n";
                            }
                            break;
                    }
                }
                temp = iTxt.ReadLine();
            }

            iTxt.Close();
            iTxt.Dispose();
            iTxt = null;

            // The trailing CRLF is cut from each contact string before it goes to its control:
            // lines A and B give Company as A, CRLF, B, CRLF, which becomes A, CRLF, B. The four
            // section labels keep their trailing line break.
            if (Company != "")
            {
                Company = Company.Substring(0, Company.Length - 2);
                lblCompany.Text = Company;
            }

            if (Contact != "")
            {
                Contact = Contact.Substring(0, Contact.Length - 2);
                lblAddress.Text = Contact;
            }

            if (E_mail != "")
            {
                E_mail = E_mail.Substring(0, E_mail.Length - 2);
                lklMail.Text = E_mail;
            }

            if (Website != "")
            {
                Website = Website.Substring(0, Website.Length - 2);
                lklWebSite.Text = Website;
            }
        }

        /// <summary>
        /// Copies at most Length bytes starting at Offset and stops at the first zero byte. Each
        /// byte becomes the char with the same code, with no encoding step. For bytes 'A', 'B', 0,
        /// 'C' and Length 4, the result is "AB".
        /// </summary>
        private string ASCII_ByteArray2Text(byte[] data, uint Offset, uint Length)
        {
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            string tmpstr = "";

            for (uint i = 0; i < Length; i++)
            {
                if (data[Offset + i] == 0)
                {
                    break;
                }
                tmpstr += (char)data[Offset + i];
            }
            return tmpstr;
        }

        /// <summary>
        /// Moves focus to the title label so no input control keeps the caret.
        /// </summary>
        private void ReleaseFocus()
        {
            lblTitle.Focus();
        }
    }
}
