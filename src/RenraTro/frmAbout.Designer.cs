namespace RenraTro
{
    partial class frmAbout
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.lblCopyright = new System.Windows.Forms.Label();
            this.pcxLogo = new System.Windows.Forms.PictureBox();
            this.lklMail = new System.Windows.Forms.LinkLabel();
            this.lklWebSite = new System.Windows.Forms.LinkLabel();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pcxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCopyright
            // 
            this.lblCopyright.BackColor = System.Drawing.Color.Transparent;
            this.lblCopyright.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyright.Location = new System.Drawing.Point(175, 13);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(268, 50);
            this.lblCopyright.TabIndex = 43;
            this.lblCopyright.Tag = "";
            // 
            // pcxLogo
            // 
            this.pcxLogo.BackColor = System.Drawing.Color.Transparent;
            this.pcxLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcxLogo.Image = global::RenraTro.Properties.Resources.codabar;
            this.pcxLogo.Location = new System.Drawing.Point(12, 12);
            this.pcxLogo.Name = "pcxLogo";
            this.pcxLogo.Size = new System.Drawing.Size(150, 39);
            this.pcxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcxLogo.TabIndex = 42;
            this.pcxLogo.TabStop = false;
            // 
            // lklMail
            // 
            this.lklMail.BackColor = System.Drawing.Color.Transparent;
            this.lklMail.Location = new System.Drawing.Point(182, 175);
            this.lklMail.Name = "lklMail";
            this.lklMail.Size = new System.Drawing.Size(255, 16);
            this.lklMail.TabIndex = 47;
            this.lklMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklMail_LinkClicked);
            // 
            // lklWebSite
            // 
            this.lklWebSite.BackColor = System.Drawing.Color.Transparent;
            this.lklWebSite.Location = new System.Drawing.Point(182, 190);
            this.lklWebSite.Name = "lklWebSite";
            this.lklWebSite.Size = new System.Drawing.Size(255, 16);
            this.lklWebSite.TabIndex = 46;
            this.lklWebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklWebSite_LinkClicked);
            // 
            // lblAddress
            // 
            this.lblAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress.ForeColor = System.Drawing.Color.Black;
            this.lblAddress.Location = new System.Drawing.Point(49, 88);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(416, 119);
            this.lblAddress.TabIndex = 45;
            // 
            // lblCompany
            // 
            this.lblCompany.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.ForeColor = System.Drawing.Color.Black;
            this.lblCompany.Location = new System.Drawing.Point(107, 70);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(336, 18);
            this.lblCompany.TabIndex = 44;
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(477, 216);
            this.Controls.Add(this.lklMail);
            this.Controls.Add(this.lklWebSite);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.pcxLogo);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "About";
            this.Text = "About";
            this.Load += new System.EventHandler(this.frmAbout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pcxLogo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblCopyright;
        internal System.Windows.Forms.PictureBox pcxLogo;
        private System.Windows.Forms.LinkLabel lklMail;
        private System.Windows.Forms.LinkLabel lklWebSite;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblCompany;
    }
}
