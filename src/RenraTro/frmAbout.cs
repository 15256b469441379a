/*
 * Shows an About dialog whose texts and logo come from static members of frmMain and from embedded
 * resources. On Load it applies the language setting and takes a logo file from beside the
 * executable, or else a resource chosen by frmMain.proj_alias. It then places the labels in one of
 * two layouts, fills their texts and attaches link targets. The two LinkClicked handlers mark the
 * clicked link visited and open a target through Process.Start, and Build_time supplies the
 * bracketed time that Load appends to the title.
 */
using System;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

using RenraTro.Properties;

namespace RenraTro
{
    public partial class frmAbout : Form
    {
        /// <summary>
        /// InitializeComponent creates the controls and hooks up Load and both LinkClicked
        /// handlers, so it has to run before the form is shown.
        /// </summary>
        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            // bNothing stays true when a logo file is found and turns false only when none of the
            // three exists; that false value sends control into the resource switch below.
            bool bNothing = true;
            frmMain.LanguageSetting(this);

            // The first file that exists, checked in PNG, JPG, BMP order, is used, so a Logo.png
            // takes precedence over the other two.
            if(File.Exists(Application.StartupPath + "\\Logo.png")){
                
                pcxLogo.Image = Image.FromFile(Application.StartupPath + "\\Logo.png");
            }
            else if(File.Exists(Application.StartupPath + "\\Logo.jpg")){
                
                pcxLogo.Image = Image.FromFile(Application.StartupPath + "\\Logo.jpg");
            }
            else if(File.Exists(Application.StartupPath + "\\Logo.bmp")){
                
                pcxLogo.Image = Image.FromFile(Application.StartupPath + "\\Logo.bmp");
            }
            else{
                bNothing = false;
            }

            if(bNothing == false){
                // Aliases other than the three named ones, NONE included, get the default logo
                // resource.
                switch(frmMain.proj_alias)
                {
                    case ZAC.PROJ_NAME.CALVERIO:
                        pcxLogo.Image = Resources.CALVERIO_Logo;
                        break;
                    case ZAC.PROJ_NAME.QUANEREL:
                        pcxLogo.Image = Resources.QUANEREL_Logo;
                        break;
                    case ZAC.PROJ_NAME.PRIRIRO:
                        pcxLogo.Image = Resources.Pelrizo_Logo_H;
                        break;
                    case ZAC.PROJ_NAME.NONE:
                    default:
                        pcxLogo.Image = Resources.None_Logo;
                        break;
                }
            }

            // These positions replace the designer layout. PRIRIRO places the web link above the
            // mail link.
            if(frmMain.proj_alias == ZAC.PROJ_NAME.PRIRIRO){
                this.lblCompany.Width = 336;
                this.lblCompany.Height = 18;
                this.lblCompany.Left = 71;
                this.lblCompany.Top = 86;

                this.lblAddress.Width = 416;
                this.lblAddress.Height = 48;
                this.lblAddress.Left = 31;
                this.lblAddress.Top = 133;

                this.lklMail.Width = 255;
                this.lklMail.Height = 16;
                this.lklMail.Left = 202;
                this.lklMail.Top = 178;

                this.lklWebSite.Width = 255;
                this.lklWebSite.Height = 16;
                this.lklWebSite.Left = 196;
                this.lklWebSite.Top = 148;
            }
            else{
                // In the default layout the web link sits 15 pixels below the mail link, and the
                // address label is 112 pixels tall instead of 48.
                this.lblCompany.Width = 336;
                this.lblCompany.Height = 18;
                this.lblCompany.Left = 71;
                this.lblCompany.Top = 63;

                this.lblAddress.Width = 416;
                this.lblAddress.Height = 112;
                this.lblAddress.Left = 31;
                this.lblAddress.Top = 88;

                this.lklMail.Width = 255;
                this.lklMail.Height = 16;
                this.lklMail.Left = 202;
                this.lklMail.Top = 168;

                this.lklWebSite.Width = 255;
                this.lklWebSite.Height = 16;
                this.lklWebSite.Left = 202;
                this.lklWebSite.Top = 183;
            }
            
            this.lblCompany.Text = frmMain.Company;
            this.lblAddress.Text = frmMain.Contact;
            this.lklMail.Text = frmMain.E_mail;
            this.lklWebSite.Text = frmMain.Website;
            // Each link spans the whole text, from index 0 for Text.Length characters, so a
            // 12-character site name is clickable over all 12. This LinkData holds the site with a
            // web scheme prefixed, and it is what the web handler opens.
            this.lklWebSite.Links.Add(0, this.lklWebSite.Text.Length, "http://" + frmMain.Website);
            this.lklMail.Links.Add(0, this.lklMail.Text.Length, "mailto:" + frmMain.E_mail);

            FileInfo fileInfo = new FileInfo(Application.ExecutablePath);
            this.lblCopyright.Text = frmMain.Copyright;
            // The title keeps whatever text it already had and gets the bracketed build time
            // appended to it.
            this.Text += Build_time();
        }

        private void lklMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // IndexOf finds the clicked link in the label's collection, so only that link is
            // marked visited.
            this.lklMail.Links[this.lklMail.Links.IndexOf(e.Link)].Visited = true;
            string Target = e.Link.LinkData as string;

            // The as cast gives null when LinkData is absent or not a string, so in that case
            // nothing is started.
            if (!string.IsNullOrEmpty(Target))
            {
                Process.Start("mailto:" + frmMain.E_mail);
            }
        }

        private void lklWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.lklWebSite.Links[this.lklWebSite.Links.IndexOf(e.Link)].Visited = true;

            string Target = e.Link.LinkData as string;

            if (!string.IsNullOrEmpty(Target))
            {
                Process.Start(Target);
            }
        }

        private string Build_time()
        {
            string thetime, pathFile;
            StreamWriter fsOut = null;
            string retString;

            try
            {
                thetime = DateTime.Now.ToString(" yyyy/MM/dd H:mm:ss ");
                pathFile = Application.StartupPath;
                // Each cut at the last backslash drops one folder level: from X\app\bin\Debug the
                // two cuts give X\app\bin and then X\app, so the file is written to
                // X\app\Resources.
                pathFile = pathFile.Substring(0, pathFile.LastIndexOf('\\'));
                pathFile = pathFile.Substring(0, pathFile.LastIndexOf('\\')) + "\\Resources\\BuildDatetime.txt";

                // Any exception in this block, such as a missing Resources folder or too few
                // backslashes for Substring, is caught and ignored, and the method still returns a
                // value.
                fsOut = new StreamWriter(pathFile);
                fsOut.Write(thetime);
                fsOut.Close();
                fsOut = null;
            }
            catch {}

            // The returned text comes from the Resources.BuildDatetime resource, not from the file
            // written above.
            retString = " [" + Resources.BuildDatetime + "]";

            return retString;
        }
    }
}
