/*
 * Translates WinForms control text by walking a control tree, and hosts a small dialog that edits
 * one display flag of one item in a ZAC file. Language gathers each control's trimmed Tag string
 * so a translation list can be built, and later applies a list of original-to-changed pairs by
 * matching each Tag against OriText. frmShowTime binds a checkbox to show_time_on_display, uses
 * StartUp so that loading the form writes nothing back, and opens frmStamp for the same form
 * index. The Tag values set in InitializeComponent are the keys that the translation matching
 * uses.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;


namespace RenraTro
{
    public class Language
    {
        public struct _LangInfo
        {
            public string OriText;
            public string ChangeText;
        }
        /// <summary>
        /// Static, so every Language instance and every form share one translation table, and
        /// SetControlString replaces its contents wholesale.
        /// </summary>
        public static List<_LangInfo> lang = new List<_LangInfo>();
        /// <summary>
        /// Name overrides keyed as "rootName-&gt;controlName". As created they are empty, so the
        /// IndexOf lookups return -1 and no override applies.
        /// </summary>
        private string[] LangCtrlName = new string[0];
        private string[] LangCtrlText = new string[0];

        /// <summary>
        /// Holds the collected Tag strings with no duplicates. No method here clears it, so it
        /// keeps growing across calls on the same instance.
        /// </summary>
        private List<string> CtrlString = new List<string>();
        /// <summary>
        /// Shared by all instances and read by both predicates. Each caller assigns it immediately
        /// before FindIndex so the predicate compares against the right string.
        /// </summary>
        private static string matchStr = "";
        private Predicate<string> predicate = new Predicate<string>(findString);
        private Predicate<_LangInfo> langPredicate = new Predicate<_LangInfo>(findLang);
        public Language()
        {

        }

        ~Language()
        {
            Dispose();
        }

        /// <summary>
        /// Releases nothing. It only calls GC.SuppressFinalize, so the finalizer does not run again
        /// for this object.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        private static bool findLang(_LangInfo item)
        {
            return item.OriText == matchStr;

        }

        private static bool findString(string item)
        {
            return item == matchStr;
        }

        /// <summary>
        /// Collects Tag strings from IControl and every descendant, then appends each trimmed,
        /// non-blank one that strArray lacks. Example: tags "Field Data" and "Show time on
        /// display", with strArray already holding "Field Data", add only the second. Matching is
        /// exact and case-sensitive.
        /// </summary>
        public void LoadControlString(Control IControl, ref List<string> strArray)
        {
            GetControlText(IControl, IControl.Name);
            for (int i = 0; i < CtrlString.Count; i++)
            {
                if (CtrlString[i].Trim() != "")
                {
                    matchStr = CtrlString[i].Trim();
                    if (strArray.FindIndex(predicate) < 0)
                        strArray.Add(matchStr);
                }
            }

        }


        /// <summary>
        /// Copies each pair into the static lang table after clearing it, then walks the tree so
        /// any control whose trimmed Tag equals an OriText gets that ChangeText. With duplicate
        /// OriText values the first pair wins, because FindIndex returns the first match.
        /// </summary>
        public void SetControlString(Control IControl, ref List<_LangInfo> strArray)
        {
            lang.Clear();
            for (int i = 0; i < strArray.Count; i++)
            {
                _LangInfo la = new _LangInfo();
                la.OriText = strArray[i].OriText;
                la.ChangeText = strArray[i].ChangeText;
                lang.Add(la);
            }
            SetControlText(IControl, IControl.Name);
        }

        /// <summary>
        /// Post-order walk: children first, then the node itself. pName stays the root's name at
        /// every depth, so override keys are always rootName-&gt;controlName. A null Tag throws on
        /// ToString, and the empty catch skips only that control while its siblings are still
        /// visited.
        /// </summary>
        private void GetControlText(Control IControl, string pName)
        {
            int idx;
            int langIdx;
            int i;

            try
            {
                if (IControl.Controls.Count > 0)
                {
                    foreach (Control ctl in IControl.Controls)
                    {
                        // recursive call
                        GetControlText(ctl, pName);
                    }
                    try
                    {
                        idx = Array.IndexOf(LangCtrlName, pName + "->" + IControl.Name);
                        if (idx >= 0)
                            IControl.Text = LangCtrlText[idx];
                        if (IControl.Tag.ToString().Trim() != "")
                        {
                            matchStr = IControl.Tag.ToString().Trim();
                            if (CtrlString.FindIndex(predicate) < 0)
                                CtrlString.Add(matchStr);
                        }
                    }
                    catch
                    {

                    }
                }
                else
                {
                    try
                    {
                        langIdx = Array.IndexOf(LangCtrlName, pName + "->" + IControl.Name);
                        if (langIdx >= 0)
                            IControl.Text = LangCtrlText[langIdx];
                        if (IControl.Tag.ToString().Trim() != "")
                        {
                            matchStr = IControl.Tag.ToString().Trim();
                            if (CtrlString.FindIndex(predicate) < 0)
                                CtrlString.Add(matchStr);
                        }
                    }
                    catch
                    {

                    }
                }
            }
            catch
            {
                // Reached only if reading or iterating Controls fails. It still attempts the
                // override and Tag collection for this node alone.
                try
                {
                    i = Array.IndexOf(LangCtrlName, pName + "->" + IControl.Name);
                    if (i >= 0)
                        IControl.Text = LangCtrlText[i];
                    if (IControl.Tag.ToString().Trim() != "")
                    {
                        matchStr = IControl.Tag.ToString().Trim();
                        if (CtrlString.FindIndex(predicate) < 0)
                            CtrlString.Add(matchStr);
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Same walk as GetControlText, but it writes Text instead of collecting. The Tag lookup
        /// runs after the name override, so a matched Tag sets the final text. Matching uses the
        /// raw Tag, so the button tagged "Date &amp;&amp; Time Format" needs an OriText with the
        /// doubled ampersand, which WinForms displays as a single &amp;.
        /// </summary>
        private void SetControlText(Control IControl, string pName)
        {
            int idxLang = -1;
            int idx;
            int langIdx;
            int i;

            try
            {
                if (IControl.Controls.Count > 0)
                {
                    foreach (Control ctl in IControl.Controls)
                    {
                        // recursive call
                        SetControlText(ctl, pName);
                    }
                    try
                    {
                        idx = Array.IndexOf(LangCtrlName, pName + "->" + IControl.Name);
                        if (idx >= 0)
                            IControl.Text = LangCtrlText[idx];
                        if (IControl.Tag.ToString().Trim() != "")
                        {
                            matchStr = IControl.Tag.ToString().Trim();
                            idxLang = lang.FindIndex(langPredicate);
                            if (idxLang >= 0)
                                IControl.Text = lang[idxLang].ChangeText;
                        }
                    }
                    catch
                    {

                    }
                }
                else
                {
                    try
                    {
                        langIdx = Array.IndexOf(LangCtrlName, pName + "->" + IControl.Name);
                        if (langIdx >= 0)
                            IControl.Text = LangCtrlText[langIdx];
                        if (IControl.Tag.ToString().Trim() != "")
                        {
                            matchStr = IControl.Tag.ToString().Trim();
                            idxLang = lang.FindIndex(langPredicate);
                            if (idxLang >= 0)
                                IControl.Text = lang[idxLang].ChangeText;

                        }
                    }
                    catch
                    {

                    }
                }
            }
            catch
            {
                try
                {
                    i = Array.IndexOf(LangCtrlName, pName + "->" + IControl.Name);
                    if (i >= 0)
                        IControl.Text = LangCtrlText[i];
                    if (IControl.Tag.ToString().Trim() != "")
                    {
                        matchStr = IControl.Tag.ToString().Trim();
                        idxLang = lang.FindIndex(langPredicate);
                        if (idxLang >= 0)
                            IControl.Text = lang[idxLang].ChangeText;

                    }
                }
                catch
                {

                }
            }
        }
    }

    public class frmShowTime : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns imlMain, which is created with this container, so disposing the container also
        /// disposes the image list.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblLine;
        private System.Windows.Forms.Label lblForm;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkShowTime;
        private System.Windows.Forms.ImageList imlMain;
        private System.Windows.Forms.Button btnForm_Stamp;

        /// <summary>
        /// Set only by the four-argument constructor. Load and the handlers index into it directly.
        /// </summary>
        private ZAC.ZACFile zacFile;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Each translatable control's Tag equals its starting Text and is the key Language
        /// matches. lblLine and lblForm have no Tag, and Load rewrites their text anyway.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowTime));
            this.lblLine = new System.Windows.Forms.Label();
            this.lblForm = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnForm_Stamp = new System.Windows.Forms.Button();
            this.imlMain = new System.Windows.Forms.ImageList(this.components);
            this.chkShowTime = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.AutoSize = true;
            this.lblLine.Location = new System.Drawing.Point(160, 15);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(45, 16);
            this.lblLine.TabIndex = 36;
            this.lblLine.Text = "Line :";
            // 
            // lblForm
            // 
            this.lblForm.AutoSize = true;
            this.lblForm.Location = new System.Drawing.Point(19, 15);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new System.Drawing.Size(51, 16);
            this.lblForm.TabIndex = 35;
            this.lblForm.Text = "Form :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnForm_Stamp);
            this.groupBox1.Controls.Add(this.chkShowTime);
            this.groupBox1.Location = new System.Drawing.Point(12, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(283, 107);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "Field Data";
            this.groupBox1.Text = "Field Data";
            // 
            // btnForm_Stamp
            // 
            this.btnForm_Stamp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnForm_Stamp.ImageKey = "Time.ico";
            this.btnForm_Stamp.ImageList = this.imlMain;
            this.btnForm_Stamp.Location = new System.Drawing.Point(50, 63);
            this.btnForm_Stamp.Name = "btnForm_Stamp";
            this.btnForm_Stamp.Size = new System.Drawing.Size(183, 30);
            this.btnForm_Stamp.TabIndex = 31;
            this.btnForm_Stamp.Tag = "Date && Time Format";
            this.btnForm_Stamp.Text = "Date && Time Format";
            this.btnForm_Stamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnForm_Stamp.UseVisualStyleBackColor = true;
            this.btnForm_Stamp.Click += new System.EventHandler(this.btnForm_Stamp_Click);
            // 
            // imlMain
            // 
            this.imlMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlMain.ImageStream")));
            this.imlMain.TransparentColor = System.Drawing.Color.Transparent;
            this.imlMain.Images.SetKeyName(0, "Icon%2014.ico");
            this.imlMain.Images.SetKeyName(1, "barcode1.ico");
            this.imlMain.Images.SetKeyName(2, "images.ico");
            this.imlMain.Images.SetKeyName(3, "Time.ico");
            this.imlMain.Images.SetKeyName(4, "Screensaver Alt.ico");
            this.imlMain.Images.SetKeyName(5, "bin38.ico");
            this.imlMain.Images.SetKeyName(6, "bin62.ico");
            this.imlMain.Images.SetKeyName(7, "bin46.ico");
            this.imlMain.Images.SetKeyName(8, "Restricted.png");
            this.imlMain.Images.SetKeyName(9, "Icon%2001.ico");
            this.imlMain.Images.SetKeyName(10, "large_plus.ico");
            this.imlMain.Images.SetKeyName(11, "large_delete.ico");
            this.imlMain.Images.SetKeyName(12, "large_refresh.ico");
            this.imlMain.Images.SetKeyName(13, "write.ico");
            this.imlMain.Images.SetKeyName(14, "Task Manager.ico");
            this.imlMain.Images.SetKeyName(15, "MaxUp.bmp");
            this.imlMain.Images.SetKeyName(16, "MaxDown.bmp");
            this.imlMain.Images.SetKeyName(17, "Bug.ico");
            this.imlMain.Images.SetKeyName(18, "bin34.ico");
            this.imlMain.Images.SetKeyName(19, "bt.jpg");
            this.imlMain.Images.SetKeyName(20, "document_save_as.ico");
            this.imlMain.Images.SetKeyName(21, "setting_3.ico");
            this.imlMain.Images.SetKeyName(22, "Untitled - 3.ico");
            this.imlMain.Images.SetKeyName(23, "document_start_presentation.ico");
            this.imlMain.Images.SetKeyName(24, "configuration_settings.ico");
            this.imlMain.Images.SetKeyName(25, "menu_editor.ico");
            this.imlMain.Images.SetKeyName(26, "ui_menu.ico");
            this.imlMain.Images.SetKeyName(27, "layout_add.png");
            this.imlMain.Images.SetKeyName(28, "database_refresh.ico");
            this.imlMain.Images.SetKeyName(29, "application_form.ico");
            this.imlMain.Images.SetKeyName(30, "form_input_radio.ico");
            this.imlMain.Images.SetKeyName(31, "default_document.ico");
            this.imlMain.Images.SetKeyName(32, "input_keyboard.ico");
            this.imlMain.Images.SetKeyName(33, "encrypted.ico");
            this.imlMain.Images.SetKeyName(34, "document_down_alt.ico");
            this.imlMain.Images.SetKeyName(35, "stock_id.ico");
            this.imlMain.Images.SetKeyName(36, "QR-Code1.ico");
            // 
            // chkShowTime
            // 
            this.chkShowTime.Location = new System.Drawing.Point(12, 29);
            this.chkShowTime.Name = "chkShowTime";
            this.chkShowTime.Size = new System.Drawing.Size(261, 27);
            this.chkShowTime.TabIndex = 0;
            this.chkShowTime.Tag = "Show time on display";
            this.chkShowTime.Text = "Show time on display";
            this.chkShowTime.UseVisualStyleBackColor = true;
            this.chkShowTime.CheckedChanged += new System.EventHandler(this.chkShowTime_CheckedChanged);
            // 
            // frmShowTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(308, 161);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.lblForm);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShowTime";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Properties";
            this.Text = "Properties";
            this.Load += new System.EventHandler(this.frmShowTime_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private string language = "";
        /// <summary>
        /// True while Load copies the stored value into the checkbox. The CheckedChanged that this
        /// assignment raises therefore returns before writing anything back.
        /// </summary>
        private bool StartUp = true;
        /// <summary>
        /// Zero-based index, -1 unless the four-argument constructor sets it. The labels display it
        /// one-based.
        /// </summary>
        private int idxForm = -1;
        private int idxFormItem = -1;

        public frmShowTime()
        {
            InitializeComponent();
        }

        public frmShowTime(ZAC.ZACFile zFile, int idx, int line, string lang)
        {
            idxForm = idx;
            idxFormItem = line;
            zacFile = zFile;
            language = lang;
            InitializeComponent();
        }

        /// <summary>
        /// LanguageSetting runs first, and the two labels are set after it, so whatever it wrote
        /// there is overwritten. A stored byte of 1 checks the box, and any other value leaves it
        /// clear. Example: idxForm 0 and idxFormItem 2 display "Form : 1" and "Line : 3".
        /// </summary>
        private void frmShowTime_Load(object sender, EventArgs e)
        {
            frmMain.LanguageSetting(this);
            
            chkShowTime.Checked = zacFile.form[idxForm].item[idxFormItem].show_time_on_display == 1;
            // Portuguese labels appear only for the PRIRIRO project with language exactly
            // "Português". Every other combination gets English.
            if (frmMain.proj_alias == ZAC.PROJ_NAME.PRIRIRO &&
                language == "Português")
            {
                lblForm.Text = "Formulário : " + (idxForm + 1).ToString();
                lblLine.Text = "Linha : " + (idxFormItem + 1).ToString();
            }
            else
            {
                lblForm.Text = "Form : " + (idxForm + 1).ToString();
                lblLine.Text = "Line : " + (idxFormItem + 1).ToString();

            }
            StartUp = false;
            Show();
            ReleaseFocus();
        }

        private void chkShowTime_CheckedChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
            if (StartUp)
                return;
            // Stores 1 or 0 as a byte and sets frmMain.ZAC_SaveFile to false on each change made
            // after load.
            zacFile.form[idxForm].item[idxFormItem].show_time_on_display = (byte)(chkShowTime.Checked == true ? 1 : 0);
            frmMain.ZAC_SaveFile = false;

        }

        private void btnForm_Stamp_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            // ShowDialog does not dispose the form when it closes, so it is disposed explicitly
            // once the modal call returns.
            Form newForm = new frmStamp(zacFile, idxForm, language);
            newForm.ShowDialog();
            newForm.Dispose();
            newForm = null;
        }


        /// <summary>
        /// Called after load and in each handler to move focus onto lblForm.
        /// </summary>
        private void ReleaseFocus()
        {
            lblForm.Focus();
        }

    }
}
