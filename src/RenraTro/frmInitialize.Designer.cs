namespace RenraTro
{
    partial class frmInitialize
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrShow = new System.Windows.Forms.Timer(this.components);
            this.pcxLogo = new System.Windows.Forms.PictureBox();
            this.pbrCompare = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.pcxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrShow
            // 
            this.tmrShow.Interval = 10;
            this.tmrShow.Tick += new System.EventHandler(this.tmrShow_Tick);
            // 
            // pcxLogo
            // 
            this.pcxLogo.BackColor = System.Drawing.Color.Transparent;
            this.pcxLogo.BackgroundImage = global::RenraTro.Properties.Resources.codabar;
            this.pcxLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcxLogo.Location = new System.Drawing.Point(15, 13);
            this.pcxLogo.Name = "pcxLogo";
            this.pcxLogo.Size = new System.Drawing.Size(100, 26);
            this.pcxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pcxLogo.TabIndex = 47;
            this.pcxLogo.TabStop = false;
            // 
            // pbrCompare
            // 
            this.pbrCompare.Location = new System.Drawing.Point(123, 18);
            this.pbrCompare.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbrCompare.Name = "pbrCompare";
            this.pbrCompare.Size = new System.Drawing.Size(346, 17);
            this.pbrCompare.TabIndex = 46;
            // 
            // frmInitialize
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(481, 51);
            this.Controls.Add(this.pcxLogo);
            this.Controls.Add(this.pbrCompare);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmInitialize";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmInitialize_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pcxLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Timer tmrShow;
        internal System.Windows.Forms.PictureBox pcxLogo;
        internal System.Windows.Forms.ProgressBar pbrCompare;
    }
}
