/*
 * Runs the startup splash that prepares the files the program needs beside its executable before
 * the main work starts. The Load handler picks the branding from the assembly name and a logo,
 * then starts a worker thread. That thread creates the settings database, language files, message
 * files and subtitle files in order, and fills shared static lists on frmMain as it goes. The
 * worker reaches the controls only through the Invoke-based helpers, which report progress and
 * finally enable tmrShow. The timer's single tick then closes the form. The file steps mostly skip
 * files that already exist, so files a user has edited are kept, while Default.LNG and
 * Default.message are rewritten on every start.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Data.OleDb;
using System.Threading;
using System.Reflection;
using System.Media;



namespace RenraTro
{
    public partial class frmInitialize : Form
    {
        #region 變數宣告

        /// <summary>
        /// Path of the Windows inf folder, built from the windir environment variable with a
        /// trailing backslash.
        /// </summary>
        System.String infdir = System.Environment.GetEnvironmentVariable("windir") + @"\inf\";
        /// <summary>
        /// Settings database file in the startup folder. CreateSettingFile builds it only when it
        /// is absent.
        /// </summary>
        System.String m_DevFile = System.Windows.Forms.Application.StartupPath + @"\settings.dat";
        /// <summary>
        /// The subtitle, language and message folder paths end in a backslash, so file names are
        /// appended to them directly.
        /// </summary>
        System.String m_subtitle = System.Windows.Forms.Application.StartupPath + @"\subtitle\";
        System.String m_lang = System.Windows.Forms.Application.StartupPath + @"\language\";
        System.String m_msg = System.Windows.Forms.Application.StartupPath + @"\message\";   // 訊息路徑

        /// <summary>
        /// Worker that runs InspectDataBase. It clears this field itself when it finishes.
        /// </summary>
        private System.Threading.Thread dbThread;
        /// <summary>
        /// Set by dbinit and closed and cleared by dbRelease.
        /// </summary>
        private System.Data.OleDb.OleDbConnection cnn; // 資料庫連綫

        #endregion

        /// <summary>
        /// Only builds the designer controls. All startup work waits for the Load event.
        /// </summary>
        public frmInitialize()
        {
            InitializeComponent();
        } // Constructor

        /// <summary>
        /// Load sets frmMain.proj_alias before starting the worker, because every file step on that
        /// thread chooses its resources from that static value.
        /// </summary>
        private void frmInitialize_Load(object sender, System.EventArgs e)
        {

            #region project name
            // Matching uses the exact assembly name. Any name not listed, including a different
            // version suffix, falls through to NONE.
            String pj_name = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            switch (pj_name)
            {
                case "CALVERIO Application Creator v1.2.0.3":
                    frmMain.proj_alias = ZAC.PROJ_NAME.CALVERIO;
                    break;
                case "QUANEREL Application Generator v1":
                    frmMain.proj_alias = ZAC.PROJ_NAME.QUANEREL;
                    break;
                case "Gerador de Aplicativo Pririro v1":
                case "Generator Application Pririro v1":
                    frmMain.proj_alias = ZAC.PROJ_NAME.PRIRIRO;
                    break;
                default:
                    frmMain.proj_alias = ZAC.PROJ_NAME.NONE;
                    break;
            }
            #endregion

            #region Logo matter
            // Cleared only when no logo file is found. It then sends control to the embedded logo
            // chosen by branding.
            Boolean Static_Logo = true;
            // The startup folder is searched in the order png, jpg, bmp, and the first file found
            // wins. For example, with both Logo.jpg and Logo.bmp present, the jpg is used.
            if (File.Exists(Application.StartupPath + @"\Logo.png"))
            {
                pcxLogo.BackgroundImage = Image.FromFile(Application.StartupPath + @"\Logo.png");
            }
            else if (File.Exists(Application.StartupPath + @"\Logo.jpg"))
            {
                pcxLogo.BackgroundImage = Image.FromFile(Application.StartupPath + @"\Logo.jpg");
            }
            else if (File.Exists(Application.StartupPath + @"\Logo.bmp"))
            {
                pcxLogo.BackgroundImage = Image.FromFile(Application.StartupPath + @"\Logo.bmp");
            }
            else
            {
                Static_Logo = false;
            }

            if (!Static_Logo)
            {
                switch (frmMain.proj_alias)
                {
                    case ZAC.PROJ_NAME.CALVERIO:
                        pcxLogo.BackgroundImage = Properties.Resources.CALVERIO_Logo;
                        break;
                    case ZAC.PROJ_NAME.QUANEREL:
                        pcxLogo.BackgroundImage = Properties.Resources.QUANEREL_Logo;
                        break;
                    case ZAC.PROJ_NAME.PRIRIRO:
                        pcxLogo.BackgroundImage = Properties.Resources.Pelrizo_Logo_H;
                        break;
                    default:
                        pcxLogo.BackgroundImage = Properties.Resources.None_Logo;
                        break;
                }

            }
            #endregion
            // The splash is shown before the worker starts, so it is visible while the files are
            // prepared.
            this.Show();

            dbThread = new System.Threading.Thread(InspectDataBase);
            dbThread.Start();
        }

        /// <summary>
        /// The timer is enabled only by ExitInitialize. It is switched off before closing, so the
        /// form closes on one tick, 10 ms after the worker ends.
        /// </summary>
        private void tmrShow_Tick(object sender, EventArgs e)
        {
            tmrShow.Enabled = false;
            this.Close();
        }

        #region 關聯資料庫

        /// <summary>
        /// Opens the file as a database through the Jet 4.0 OLE DB provider. Any error while
        /// building or opening the connection is swallowed, so cnn can be unassigned or left closed
        /// afterwards.
        /// </summary>
        private void dbinit(String fn)
        {
            try
            {
                cnn = new OleDbConnection("provider=microsoft.jet.oledb.4.0;data source=" + fn);
                cnn.Open();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Expects cnn to have been assigned by dbinit. It closes the connection and drops the
        /// reference.
        /// </summary>
        private void dbRelease()
        {
            cnn.Close();
            cnn = null;
        }

        #endregion

        #region Thread Delegage

        private delegate void InvokeExitInitialize();

        /// <summary>
        /// Called from the worker as its last UI step. The call is re-sent to the UI thread with a
        /// blocking Invoke, and once there it enables tmrShow.
        /// </summary>
        private void ExitInitialize()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeExitInitialize(ExitInitialize));
                return;
            }
            tmrShow.Enabled = true;
        }

        private delegate void InvokeShowProgress(int Max, int Value);

        /// <summary>
        /// Runs on the UI thread through Invoke, so the worker waits for each update. A Max of zero
        /// or less is ignored. When Max changes, Value is first set to 1 so the old value never
        /// exceeds the new maximum. For example, the first call (12, 0) sets Maximum to 12 and
        /// Value to 0.
        /// </summary>
        private void ShowProgress(int Max, int Value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeShowProgress(ShowProgress), new object[] { Max, Value });
                return;
            }

            if (Max <= 0)
                return;

            if (pbrCompare.Maximum != Max)
            {
                pbrCompare.Value = 1;
                pbrCompare.Maximum = Max;
            }
            pbrCompare.Value = Value;
            pbrCompare.Refresh();
        }

        private delegate void InvokeFormVisible(Boolean visible);

        /// <summary>
        /// Shows or hides the splash from any thread by sending the call to the UI thread.
        /// </summary>
        private void FormVisible(Boolean visible)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeFormVisible(FormVisible), new object[] { visible });
                return;
            }

            if (visible)
                this.Show();
            else
                this.Hide();
        }

        #endregion

        #region 檢測與刷新資料庫

        /// <summary>
        /// Worker thread body. The language folder is created first because CompactLanguage and
        /// CreateLangDefault write into it, while the message and subtitle steps create their own
        /// folders. The steps run one after another, and ExitInitialize comes last, so the form
        /// closes only after every file step has returned.
        /// </summary>
        private void InspectDataBase()
        {
            if (!System.IO.Directory.Exists(m_lang))
            {
                System.IO.Directory.CreateDirectory(m_lang);
            }

            CreateSettingFile();
            CompactLanguage();
            CreateLangDefault();
            CreateMessageFile();
            CreateLanguageFile();
            CreateSubtitleFile();

            ExitInitialize();
            dbThread = null;
        }

        /// <summary>
        /// Writes LANG.SET containing "0" only when it is missing. An existing selection is left as
        /// it is.
        /// </summary>
        private void CompactLanguage()
        {
            String fn = m_lang + "LANG.SET";
            if (!System.IO.File.Exists(fn))
            {
                StreamWriter sw = new StreamWriter(fn, false, Encoding.UTF8);
                sw.WriteLine("0");
                sw.Close();
                sw = null;
            }
        }

        /// <summary>
        /// Always overwrites Default.LNG. Each of the twelve forms listed is built and then
        /// disposed, only so that Language.LoadControlString can collect its control texts into
        /// frmMain.langArray. Progress steps go 0 through 11 before the forms and then jump to 12
        /// at the end.
        /// </summary>
        private void CreateLangDefault()
        {
            StreamWriter sw = new StreamWriter(m_lang + "Default.LNG", false, Encoding.UTF8);

            Language l = new Language();

            // Must equal the number of forms processed below so the bar reaches its end at the
            // last call.
            Int32 max = 12;
            Int32 cnt = 0;
            Form f;

            // 首先生成好預設的語言文件
            // 要將各窗體加入到此

            f = new frmMain();
            ShowProgress(max, cnt++);
            l.LoadControlString(f, ref frmMain.langArray);
            f.Dispose();
            f = null;

            f = new frmStamp();
            ShowProgress(max, cnt++);
            l.LoadControlString(f, ref frmMain.langArray);
            f.Dispose();
            f = null;

            f = new frmMore();
            ShowProgress(max, cnt++);
            l.LoadControlString(f, ref frmMain.langArray);
            f.Dispose();
            f = null;

            f = new frmCodeID();
            ShowProgress(max, cnt++);
            l.LoadControlString(f, ref frmMain.langArray);
            f.Dispose();
            f = null;

            f = new frmLookup();
            ShowProgress(max, cnt++);
            l.LoadControlString(f, ref frmMain.langArray);
            f.Dispose();
            f = null;

            f = new frmDataTransfer();
            ShowProgress(max, cnt++);
            l.LoadControlString(f, ref frmMain.langArray);
            f.Dispose();
            f = null;

            f = new frmSendLookup();
            ShowProgress(max, cnt++);
            l.LoadControlString(f, ref frmMain.langArray);
            f.Dispose();
            f = null;

            f = new frmSendApplication();
            ShowProgress(max, cnt++);
            l.LoadControlString(f, ref frmMain.langArray);
            f.Dispose();
            f = null;

            f = new frmUploadZAC();
            ShowProgress(max, cnt++);
            l.LoadControlString(f, ref frmMain.langArray);
            f.Dispose();
            f = null;

            f = new frmShowTime();
            ShowProgress(max, cnt++);
            l.LoadControlString(f, ref frmMain.langArray);
            f.Dispose();
            f = null;

            f = new frmDataConvert();
            ShowProgress(max, cnt++);
            l.LoadControlString(f, ref frmMain.langArray);
            f.Dispose();
            f = null;

            f = new frmAbout();
            ShowProgress(max, cnt++);
            l.LoadControlString(f, ref frmMain.langArray);
            f.Dispose();
            f = null;

            l = null;

            // 存入預設語標。
            for (Int32 i = 0; i < frmMain.langArray.Count; i++)
            {
                // Each collected text is written as an identity pair, "Text = Text", and a
                // matching _LangInfo with equal original and changed text is added to
                // frmMain.lang.
                sw.WriteLine(frmMain.langArray[i] + " = " + frmMain.langArray[i]);

                Language._LangInfo li = new Language._LangInfo();
                li.OriText = frmMain.langArray[i];
                li.ChangeText = frmMain.langArray[i];

                frmMain.lang.Add(li);
            }

            sw.Close();
            sw = null;

            ShowProgress(max, max);
        }

        /// <summary>
        /// Builds settings.dat only when it is missing, as a database with one SETTINGS table. That
        /// table has an auto-increment SerNo, which is the only field passed true, a 255-character
        /// Name and an _oleo Content field.
        /// </summary>
        private void CreateSettingFile()
        {
            if (!File.Exists(m_DevFile))
            {
                List<DBS.TableScript> table = new List<DBS.TableScript>();

                DBS db = new DBS();

                DBS.TableScript ts1;
                ts1 = new DBS.TableScript();
                ts1.Initialize("SETTINGS");
                ts1.Add("SerNo", 0, DBS.FieldType._autoinc, "", true);
                ts1.Add("Name", 255, DBS.FieldType._char, "", false);
                ts1.Add("Content", 0, DBS.FieldType._oleo, "", false);

                table.Add(ts1);

                db.CreateDB(m_DevFile, table);	// Settings
                db.Dispose();
                db = null;

                table = null;
            }
        }

        /// <summary>
        /// Skips the write when the file exists, so unpacked files a user has changed survive
        /// restarts. FileMode.CreateNew throws if the file appears between the check and the open.
        /// </summary>
        private void CreateFileFromResource(String fn, Byte[] rawdata)
        {
            if (File.Exists(fn))
                return;

            System.IO.FileStream fs = new FileStream(fn, System.IO.FileMode.CreateNew);
            fs.Write(rawdata, 0, rawdata.Length);
            fs.Close();
            fs = null;
            

        }

        /// <summary>
        /// The translations unpacked depend on the branding. CALVERIO gets eight, QUANEREL and NONE
        /// only English, and PRIRIRO English and Português.
        /// </summary>
        private void CreateLanguageFile()
        {
            switch (frmMain.proj_alias)
            {
                case ZAC.PROJ_NAME.CALVERIO:
                    CreateFileFromResource(m_lang + "English.LNG", Properties.Resources.CALVERIO_English);
                    CreateFileFromResource(m_lang + "עִבְרִית.LNG", Properties.Resources.CALVERIO_עִבְרִית);
                    CreateFileFromResource(m_lang + "język polski.LNG", Properties.Resources.CALVERIO_język_polski);
                    CreateFileFromResource(m_lang + "Português.LNG", Properties.Resources.CALVERIO_português);
                    CreateFileFromResource(m_lang + "русский.LNG", Properties.Resources.CALVERIO_русский);
                    CreateFileFromResource(m_lang + "Türk.LNG", Properties.Resources.CALVERIO_Türk);
                    CreateFileFromResource(m_lang + "繁體中文.LNG", Properties.Resources.CALVERIO_繁體中文);
                    CreateFileFromResource(m_lang + "日本語.LNG", Properties.Resources.CALVERIO_日本語);
                    break;
                case ZAC.PROJ_NAME.QUANEREL:
                    CreateFileFromResource(m_lang + "English.LNG", Properties.Resources.QUANEREL_English);
                    break;
                case ZAC.PROJ_NAME.PRIRIRO:
                    CreateFileFromResource(m_lang + "English.LNG", Properties.Resources.Pririro_English_LNG);
                    CreateFileFromResource(m_lang + "Português.LNG", Properties.Resources.Pririro_português_LNG);
                    break;
                default:
                    CreateFileFromResource(m_lang + "English.LNG", Properties.Resources.None_English);
                    break;
            }
        }
		
		

        /// <summary>
        /// Each subtitle file is written only when it is absent. English is written for every
        /// branding, with the default branch using the generic resource. Português is written for
        /// PRIRIRO and CALVERIO only, and the other six languages are written only for CALVERIO.
        /// </summary>
        private void CreateSubtitleFile()
        {
            StreamWriter sw;

            string tmp_subtitle = "";

            #region 關於本軟件字幕

            if (!Directory.Exists(m_subtitle))
                Directory.CreateDirectory(m_subtitle);

            if (!File.Exists(m_subtitle + "Subtitle[English].txt"))
            {
                switch (frmMain.proj_alias)
                {
                    case ZAC.PROJ_NAME.QUANEREL:
                        tmp_subtitle = Properties.Resources.QUANEREL_Subtitle_English_;
                        break;
                    case ZAC.PROJ_NAME.CALVERIO:
                        tmp_subtitle = Properties.Resources.Subtitle_English_;
                        break;
                    case ZAC.PROJ_NAME.PRIRIRO:
                        tmp_subtitle = Properties.Resources.Pririro_Subtitle_English_;
                        break;
                    default:
                        tmp_subtitle = Properties.Resources.ZAC_Subtitle_English_;
                        break;
                }

                sw = new StreamWriter(m_subtitle + "Subtitle[English].txt", false, Encoding.UTF8);
                sw.Write(tmp_subtitle);
                sw.Close();
                sw = null;
            }


            if (!File.Exists(m_subtitle + "Subtitle[עִבְרִית].txt"))
            {
                if (frmMain.proj_alias == ZAC.PROJ_NAME.CALVERIO)
                {
                    tmp_subtitle = Properties.Resources.Subtitle_עִבְרִית_;

                    sw = new StreamWriter(m_subtitle + "Subtitle[עִבְרִית].txt", false, Encoding.UTF8);
                    sw.Write(tmp_subtitle);
                    sw.Close();
                    sw = null;
                }
            }


            if (!File.Exists(m_subtitle + "Subtitle[język polski].txt"))
            {
                if (frmMain.proj_alias == ZAC.PROJ_NAME.CALVERIO)
                {
                    tmp_subtitle = Properties.Resources.Subtitle_język_polski_;

                    sw = new StreamWriter(m_subtitle + "Subtitle[język polski].txt", false, Encoding.UTF8);
                    sw.Write(tmp_subtitle);
                    sw.Close();
                    sw = null;
                }
            }

            // create_po stays true only for the two brandings that have a Portuguese subtitle
            // resource. Any other branding skips the write.
            if (!File.Exists(m_subtitle + "Subtitle[Português].txt"))
            {
                Boolean create_po = true;
                switch (frmMain.proj_alias)
                {
                    case ZAC.PROJ_NAME.PRIRIRO:
                        tmp_subtitle = Properties.Resources.Pririro_Subtitle_português_;
                        break;
                    case ZAC.PROJ_NAME.CALVERIO:
                        tmp_subtitle = Properties.Resources.Subtitle_português_;
                        break;
                    default:
                        create_po = false;
                        break;
                }

                if (create_po)
                {
                    sw = new StreamWriter(m_subtitle + "Subtitle[Português].txt", false, Encoding.UTF8);
                    sw.Write(tmp_subtitle);
                    sw.Close();
                    sw = null;
                }
            }
            if (!File.Exists(m_subtitle + "Subtitle[русский].txt"))
            {
                if (frmMain.proj_alias == ZAC.PROJ_NAME.CALVERIO)
                {
                    tmp_subtitle = Properties.Resources.Subtitle_русский_;

                    sw = new StreamWriter(m_subtitle + "Subtitle[русский].txt", false, Encoding.UTF8);
                    sw.Write(tmp_subtitle);
                    sw.Close();
                    sw = null;
                }
            }
            if (!File.Exists(m_subtitle + "Subtitle[Türk].txt"))
            {
                if (frmMain.proj_alias == ZAC.PROJ_NAME.CALVERIO)
                {
                    tmp_subtitle = Properties.Resources.Subtitle_Türk_;

                    sw = new StreamWriter(m_subtitle + "Subtitle[Türk].txt", false, Encoding.UTF8);
                    sw.Write(tmp_subtitle);
                    sw.Close();
                    sw = null;
                }
            }
            if (!File.Exists(m_subtitle + "Subtitle[繁體中文].txt"))
            {
                if (frmMain.proj_alias == ZAC.PROJ_NAME.CALVERIO)
                {
                    tmp_subtitle = Properties.Resources.Subtitle_繁體中文_;

                    sw = new StreamWriter(m_subtitle + "Subtitle[繁體中文].txt", false, Encoding.UTF8);
                    sw.Write(tmp_subtitle);
                    sw.Close();
                    sw = null;
                }
            }
            if (!File.Exists(m_subtitle + "Subtitle[日本語].txt"))
            {
                if (frmMain.proj_alias == ZAC.PROJ_NAME.CALVERIO)
                {
                    tmp_subtitle = Properties.Resources.Subtitle_日本語_;

                    sw = new StreamWriter(m_subtitle + "Subtitle[日本語].txt", false, Encoding.UTF8);
                    sw.Write(tmp_subtitle);
                    sw.Close();
                    sw = null;
                }
            }

            #endregion
        }

        /// <summary>
        /// Default.message is rewritten on every start from the built-in frmMain.Message texts,
        /// before any Portuguese override is loaded. English.message is written only when absent.
        /// </summary>
        private void CreateMessageFile()
        {
            string tmp_msg = "";

            #region 錯誤訊息文件
            if (!Directory.Exists(m_msg))
                Directory.CreateDirectory(m_msg);

            StreamWriter sw_default;
            sw_default = new StreamWriter(m_msg + "Default.message", false, Encoding.UTF8);
            for (int i = 0; i < frmMain.Message.Length; i++)
            {
                // Numbers start at 1 and are zero-padded to five digits, so index 0 becomes
                // "[00001] text". MessageText parses this same layout back.
                sw_default.WriteLine("[" + (i + 1).ToString("00000") + "] " + frmMain.Message[i]);
            }
            sw_default.Close();
            sw_default = null;

            if (!File.Exists(m_msg + "English.message"))
            {
                tmp_msg = Properties.Resources.msg_English;

                sw_default = new StreamWriter(m_msg + "English.message", false, Encoding.UTF8);
                sw_default.WriteLine(tmp_msg);
                sw_default.Close();
                sw_default = null;
            }
            // Only PRIRIRO gets Português.message, and only on the start that creates it. That
            // start also loads its texts into frmMain.Message and sets first_run_pelrizo.
            if (!File.Exists(m_msg + "Português.message") && frmMain.proj_alias == ZAC.PROJ_NAME.PRIRIRO)
            {
                tmp_msg = Properties.Resources.msg_pelrizo_português;

                sw_default = new StreamWriter(m_msg + "Português.message", false, Encoding.UTF8);
                sw_default.WriteLine(tmp_msg);
                sw_default.Close();
                sw_default = null;

                frmMain.first_run_pelrizo = true;
                MessageText(m_msg + "Português.message");
            }
            #endregion
        }

        /// <summary>
        /// Parses the text form of Expression as a Double with the invariant culture and any number
        /// style, and returns only whether that succeeds.
        /// </summary>
        private bool IsNumeric(object Expression)
        {
            bool isNum;
            Double retNum;

            isNum = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }

        /// <summary>
        /// Reads lines in the Default.message layout and stores each text into frmMain.Message at
        /// the index given by its number. Lines without a bracketed, numeric five-character tag are
        /// skipped.
        /// </summary>
        private void MessageText(String fn)
        {
            if (!File.Exists(fn))
                return;

            StreamReader sr;

            sr = new StreamReader(fn, Encoding.UTF8);

            string stemp = sr.ReadLine().Trim();
            int[] iarray = new int[2];
            string snum = "";
            int tmpint = 0;

            while (stemp != null)
            {
                stemp = stemp.Trim();
                iarray[0] = stemp.IndexOf('[');
                iarray[1] = stemp.IndexOf(']');

                // The closing bracket must come at least two characters after the opening one, so
                // the tag is not empty.
                if (iarray[0] >= 0 && iarray[1] >= 0 && iarray[1] > (iarray[0] + 1))
                {
                    iarray[0]++;
                    iarray[1]--;
                    // For "[00003] Hello", the brackets are at 0 and 6, so the tag becomes 1..5.
                    // That gives snum "00003", the text after "] " becomes "Hello", and Message[2]
                    // is set.
                    snum = stemp.Substring(iarray[0], iarray[1]- iarray[0] + 1);
                    if (IsNumeric(snum) && snum.Length == 5)
                    {
                        // Skips the closing bracket and the single character after it, then keeps
                        // the rest of the line as the message text.
                        stemp = stemp.Substring(iarray[1] + 2, stemp.Length - (iarray[1] + 2));

                        tmpint = int.Parse(snum);
                        // Numbers above the number of built-in messages are ignored, so a
                        // translation file cannot grow the array.
                        if (tmpint <= frmMain.Message.Length)
                            frmMain.Message[tmpint - 1] = stemp.Trim();
                    }
                }

                stemp = sr.ReadLine();
            }
            sr.Close();
            sr.Dispose();
            sr = null;
        }

        #endregion

    }
}
