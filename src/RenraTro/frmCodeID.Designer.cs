namespace RenraTro
{
    partial class frmCodeID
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCodeID));
            this.chkCode_Enable = new System.Windows.Forms.CheckBox();
            this.panCode = new System.Windows.Forms.Panel();
            this.cbxID = new System.Windows.Forms.ComboBox();
            this.lblID_18_1 = new System.Windows.Forms.Label();
            this.lblID_18_0 = new System.Windows.Forms.Label();
            this.lblID_17_1 = new System.Windows.Forms.Label();
            this.lblID_17_0 = new System.Windows.Forms.Label();
            this.lblID_16_1 = new System.Windows.Forms.Label();
            this.lblID_16_0 = new System.Windows.Forms.Label();
            this.lblID_15_1 = new System.Windows.Forms.Label();
            this.lblID_15_0 = new System.Windows.Forms.Label();
            this.lblID_14_1 = new System.Windows.Forms.Label();
            this.lblID_14_0 = new System.Windows.Forms.Label();
            this.lblID_13_1 = new System.Windows.Forms.Label();
            this.lblID_13_0 = new System.Windows.Forms.Label();
            this.lblID_12_1 = new System.Windows.Forms.Label();
            this.lblID_12_0 = new System.Windows.Forms.Label();
            this.lblID_11_1 = new System.Windows.Forms.Label();
            this.lblID_11_0 = new System.Windows.Forms.Label();
            this.lblID_10_1 = new System.Windows.Forms.Label();
            this.lblID_10_0 = new System.Windows.Forms.Label();
            this.lblID_9_1 = new System.Windows.Forms.Label();
            this.lblID_9_0 = new System.Windows.Forms.Label();
            this.lblID_8_1 = new System.Windows.Forms.Label();
            this.lblID_8_0 = new System.Windows.Forms.Label();
            this.lblID_7_1 = new System.Windows.Forms.Label();
            this.lblID_7_0 = new System.Windows.Forms.Label();
            this.lblID_6_1 = new System.Windows.Forms.Label();
            this.lblID_6_0 = new System.Windows.Forms.Label();
            this.lblID_5_1 = new System.Windows.Forms.Label();
            this.lblID_5_0 = new System.Windows.Forms.Label();
            this.lblID_4_1 = new System.Windows.Forms.Label();
            this.lblID_4_0 = new System.Windows.Forms.Label();
            this.lblID_3_1 = new System.Windows.Forms.Label();
            this.lblID_3_0 = new System.Windows.Forms.Label();
            this.lblID_2_1 = new System.Windows.Forms.Label();
            this.lblID_2_0 = new System.Windows.Forms.Label();
            this.lblID_1_1 = new System.Windows.Forms.Label();
            this.lblID_1_0 = new System.Windows.Forms.Label();
            this.lblID_0_1 = new System.Windows.Forms.Label();
            this.lblID_0_0 = new System.Windows.Forms.Label();
            this.btnType_1 = new System.Windows.Forms.Button();
            this.imlMain = new System.Windows.Forms.ImageList(this.components);
            this.btnClear = new System.Windows.Forms.Button();
            this.lblID_C93 = new System.Windows.Forms.Label();
            this.lblID_C128 = new System.Windows.Forms.Label();
            this.lblID_CODABAR = new System.Windows.Forms.Label();
            this.lblID_EAN8 = new System.Windows.Forms.Label();
            this.lblID_EAN13 = new System.Windows.Forms.Label();
            this.lblID_UPCA = new System.Windows.Forms.Label();
            this.lblID_UPCE = new System.Windows.Forms.Label();
            this.lblID_CP25 = new System.Windows.Forms.Label();
            this.lblID_I25 = new System.Windows.Forms.Label();
            this.lblID_C39 = new System.Windows.Forms.Label();
            this.lblID_Martix25 = new System.Windows.Forms.Label();
            this.lblID_TELEPEN = new System.Windows.Forms.Label();
            this.lblID_RSS14E = new System.Windows.Forms.Label();
            this.lblID_RSS14L = new System.Windows.Forms.Label();
            this.lblID_RSS14 = new System.Windows.Forms.Label();
            this.lblID_C11 = new System.Windows.Forms.Label();
            this.lblID_D25 = new System.Windows.Forms.Label();
            this.lblID_S25 = new System.Windows.Forms.Label();
            this.lblID_MSI = new System.Windows.Forms.Label();
            this.btnFocus = new System.Windows.Forms.Button();
            this.panCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkCode_Enable
            // 
            this.chkCode_Enable.AutoSize = true;
            this.chkCode_Enable.Location = new System.Drawing.Point(13, 13);
            this.chkCode_Enable.Margin = new System.Windows.Forms.Padding(4);
            this.chkCode_Enable.Name = "chkCode_Enable";
            this.chkCode_Enable.Size = new System.Drawing.Size(220, 20);
            this.chkCode_Enable.TabIndex = 4;
            this.chkCode_Enable.Tag = "Barcode Identification Enable";
            this.chkCode_Enable.Text = "Barcode Identification Enable";
            this.chkCode_Enable.UseVisualStyleBackColor = true;
            this.chkCode_Enable.Click += new System.EventHandler(this.lblOther_Click);
            this.chkCode_Enable.CheckedChanged += new System.EventHandler(this.chkCode_Enable_CheckedChanged);
            // 
            // panCode
            // 
            this.panCode.Controls.Add(this.cbxID);
            this.panCode.Controls.Add(this.lblID_18_1);
            this.panCode.Controls.Add(this.lblID_18_0);
            this.panCode.Controls.Add(this.lblID_17_1);
            this.panCode.Controls.Add(this.lblID_17_0);
            this.panCode.Controls.Add(this.lblID_16_1);
            this.panCode.Controls.Add(this.lblID_16_0);
            this.panCode.Controls.Add(this.lblID_15_1);
            this.panCode.Controls.Add(this.lblID_15_0);
            this.panCode.Controls.Add(this.lblID_14_1);
            this.panCode.Controls.Add(this.lblID_14_0);
            this.panCode.Controls.Add(this.lblID_13_1);
            this.panCode.Controls.Add(this.lblID_13_0);
            this.panCode.Controls.Add(this.lblID_12_1);
            this.panCode.Controls.Add(this.lblID_12_0);
            this.panCode.Controls.Add(this.lblID_11_1);
            this.panCode.Controls.Add(this.lblID_11_0);
            this.panCode.Controls.Add(this.lblID_10_1);
            this.panCode.Controls.Add(this.lblID_10_0);
            this.panCode.Controls.Add(this.lblID_9_1);
            this.panCode.Controls.Add(this.lblID_9_0);
            this.panCode.Controls.Add(this.lblID_8_1);
            this.panCode.Controls.Add(this.lblID_8_0);
            this.panCode.Controls.Add(this.lblID_7_1);
            this.panCode.Controls.Add(this.lblID_7_0);
            this.panCode.Controls.Add(this.lblID_6_1);
            this.panCode.Controls.Add(this.lblID_6_0);
            this.panCode.Controls.Add(this.lblID_5_1);
            this.panCode.Controls.Add(this.lblID_5_0);
            this.panCode.Controls.Add(this.lblID_4_1);
            this.panCode.Controls.Add(this.lblID_4_0);
            this.panCode.Controls.Add(this.lblID_3_1);
            this.panCode.Controls.Add(this.lblID_3_0);
            this.panCode.Controls.Add(this.lblID_2_1);
            this.panCode.Controls.Add(this.lblID_2_0);
            this.panCode.Controls.Add(this.lblID_1_1);
            this.panCode.Controls.Add(this.lblID_1_0);
            this.panCode.Controls.Add(this.lblID_0_1);
            this.panCode.Controls.Add(this.lblID_0_0);
            this.panCode.Controls.Add(this.btnType_1);
            this.panCode.Controls.Add(this.btnClear);
            this.panCode.Controls.Add(this.lblID_C93);
            this.panCode.Controls.Add(this.lblID_C128);
            this.panCode.Controls.Add(this.lblID_CODABAR);
            this.panCode.Controls.Add(this.lblID_EAN8);
            this.panCode.Controls.Add(this.lblID_EAN13);
            this.panCode.Controls.Add(this.lblID_UPCA);
            this.panCode.Controls.Add(this.lblID_UPCE);
            this.panCode.Controls.Add(this.lblID_CP25);
            this.panCode.Controls.Add(this.lblID_I25);
            this.panCode.Controls.Add(this.lblID_C39);
            this.panCode.Controls.Add(this.lblID_Martix25);
            this.panCode.Controls.Add(this.lblID_TELEPEN);
            this.panCode.Controls.Add(this.lblID_RSS14E);
            this.panCode.Controls.Add(this.lblID_RSS14L);
            this.panCode.Controls.Add(this.lblID_RSS14);
            this.panCode.Controls.Add(this.lblID_C11);
            this.panCode.Controls.Add(this.lblID_D25);
            this.panCode.Controls.Add(this.lblID_S25);
            this.panCode.Controls.Add(this.lblID_MSI);
            this.panCode.Enabled = false;
            this.panCode.Location = new System.Drawing.Point(5, 36);
            this.panCode.Name = "panCode";
            this.panCode.Size = new System.Drawing.Size(778, 318);
            this.panCode.TabIndex = 7;
            this.panCode.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // cbxID
            // 
            this.cbxID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxID.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxID.FormattingEnabled = true;
            this.cbxID.Items.AddRange(new object[] {
            "00 NUL", "01 SOH", "02 STX", "03 ETX", "04 EOT", "05 ENQ", "06 ACK", "07 BEL",
            "08 BS", "09 HT", "0A LF", "0B VT", "0C FF", "0D CR", "0E SO", "0F SI",
            "10 DLE", "11 DC1", "12 DC2", "13 DC3", "14 DC4", "15 NAK", "16 SYN", "17 ETB",
            "18 CAN", "19 EM", "1A SUB", "1B ESC", "1C FS", "1D GS", "1E RS", "1F US",
            "20 Space", "21 !", "22 \"", "23 #", "24 $", "25 %", "26 &", "27 '",
            "28 (", "29 )", "2A *", "2B +", "2C ,", "2D -", "2E .", "2F /",
            "30 0", "31 1", "32 2", "33 3", "34 4", "35 5", "36 6", "37 7",
            "38 8", "39 9", "3A :", "3B ;", "3C <", "3D =", "3E >", "3F ?",
            "40 @", "41 A", "42 B", "43 C", "44 D", "45 E", "46 F", "47 G",
            "48 H", "49 I", "4A J", "4B K", "4C L", "4D M", "4E N", "4F O",
            "50 P", "51 Q", "52 R", "53 S", "54 T", "55 U", "56 V", "57 W",
            "58 X", "59 Y", "5A Z", "5B [", "5C \\", "5D ]", "5E ^", "5F _",
            "60 `", "61 a", "62 b", "63 c", "64 d", "65 e", "66 f", "67 g",
            "68 h", "69 i", "6A j", "6B k", "6C l", "6D m", "6E n", "6F o",
            "70 p", "71 q", "72 r", "73 s", "74 t", "75 u", "76 v", "77 w",
            "78 x", "79 y", "7A z", "7B {", "7C |", "7D }", "7E ~"});
            this.cbxID.Location = new System.Drawing.Point(7, 291);
            this.cbxID.Name = "cbxID";
            this.cbxID.Size = new System.Drawing.Size(93, 26);
            this.cbxID.TabIndex = 171;
            this.cbxID.Visible = false;
            this.cbxID.SelectedIndexChanged += new System.EventHandler(this.cbxID_SelectedIndexChanged);
            this.cbxID.Leave += new System.EventHandler(this.cbxID_Leave);
            // 
            // lblID_18_1
            // 
            this.lblID_18_1.BackColor = System.Drawing.Color.White;
            this.lblID_18_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_18_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_18_1.Location = new System.Drawing.Point(616, 243);
            this.lblID_18_1.Name = "lblID_18_1";
            this.lblID_18_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_18_1.TabIndex = 269;
            this.lblID_18_1.Text = "00 NUL";
            this.lblID_18_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_18_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_18_0
            // 
            this.lblID_18_0.BackColor = System.Drawing.Color.White;
            this.lblID_18_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_18_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_18_0.Location = new System.Drawing.Point(518, 243);
            this.lblID_18_0.Name = "lblID_18_0";
            this.lblID_18_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_18_0.TabIndex = 268;
            this.lblID_18_0.Text = "00 NUL";
            this.lblID_18_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_18_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_17_1
            // 
            this.lblID_17_1.BackColor = System.Drawing.Color.White;
            this.lblID_17_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_17_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_17_1.Location = new System.Drawing.Point(616, 214);
            this.lblID_17_1.Name = "lblID_17_1";
            this.lblID_17_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_17_1.TabIndex = 267;
            this.lblID_17_1.Text = "00 NUL";
            this.lblID_17_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_17_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_17_0
            // 
            this.lblID_17_0.BackColor = System.Drawing.Color.White;
            this.lblID_17_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_17_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_17_0.Location = new System.Drawing.Point(518, 214);
            this.lblID_17_0.Name = "lblID_17_0";
            this.lblID_17_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_17_0.TabIndex = 266;
            this.lblID_17_0.Text = "00 NUL";
            this.lblID_17_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_17_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_16_1
            // 
            this.lblID_16_1.BackColor = System.Drawing.Color.White;
            this.lblID_16_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_16_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_16_1.Location = new System.Drawing.Point(616, 185);
            this.lblID_16_1.Name = "lblID_16_1";
            this.lblID_16_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_16_1.TabIndex = 265;
            this.lblID_16_1.Text = "00 NUL";
            this.lblID_16_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_16_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_16_0
            // 
            this.lblID_16_0.BackColor = System.Drawing.Color.White;
            this.lblID_16_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_16_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_16_0.Location = new System.Drawing.Point(518, 185);
            this.lblID_16_0.Name = "lblID_16_0";
            this.lblID_16_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_16_0.TabIndex = 264;
            this.lblID_16_0.Text = "00 NUL";
            this.lblID_16_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_16_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_15_1
            // 
            this.lblID_15_1.BackColor = System.Drawing.Color.White;
            this.lblID_15_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_15_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_15_1.Location = new System.Drawing.Point(616, 156);
            this.lblID_15_1.Name = "lblID_15_1";
            this.lblID_15_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_15_1.TabIndex = 263;
            this.lblID_15_1.Text = "00 NUL";
            this.lblID_15_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_15_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_15_0
            // 
            this.lblID_15_0.BackColor = System.Drawing.Color.White;
            this.lblID_15_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_15_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_15_0.Location = new System.Drawing.Point(518, 156);
            this.lblID_15_0.Name = "lblID_15_0";
            this.lblID_15_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_15_0.TabIndex = 262;
            this.lblID_15_0.Text = "00 NUL";
            this.lblID_15_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_15_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_14_1
            // 
            this.lblID_14_1.BackColor = System.Drawing.Color.White;
            this.lblID_14_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_14_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_14_1.Location = new System.Drawing.Point(616, 127);
            this.lblID_14_1.Name = "lblID_14_1";
            this.lblID_14_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_14_1.TabIndex = 261;
            this.lblID_14_1.Text = "00 NUL";
            this.lblID_14_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_14_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_14_0
            // 
            this.lblID_14_0.BackColor = System.Drawing.Color.White;
            this.lblID_14_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_14_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_14_0.Location = new System.Drawing.Point(518, 127);
            this.lblID_14_0.Name = "lblID_14_0";
            this.lblID_14_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_14_0.TabIndex = 260;
            this.lblID_14_0.Text = "00 NUL";
            this.lblID_14_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_14_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_13_1
            // 
            this.lblID_13_1.BackColor = System.Drawing.Color.White;
            this.lblID_13_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_13_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_13_1.Location = new System.Drawing.Point(616, 98);
            this.lblID_13_1.Name = "lblID_13_1";
            this.lblID_13_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_13_1.TabIndex = 259;
            this.lblID_13_1.Text = "00 NUL";
            this.lblID_13_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_13_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_13_0
            // 
            this.lblID_13_0.BackColor = System.Drawing.Color.White;
            this.lblID_13_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_13_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_13_0.Location = new System.Drawing.Point(518, 98);
            this.lblID_13_0.Name = "lblID_13_0";
            this.lblID_13_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_13_0.TabIndex = 258;
            this.lblID_13_0.Text = "00 NUL";
            this.lblID_13_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_13_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_12_1
            // 
            this.lblID_12_1.BackColor = System.Drawing.Color.White;
            this.lblID_12_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_12_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_12_1.Location = new System.Drawing.Point(616, 69);
            this.lblID_12_1.Name = "lblID_12_1";
            this.lblID_12_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_12_1.TabIndex = 257;
            this.lblID_12_1.Text = "00 NUL";
            this.lblID_12_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_12_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_12_0
            // 
            this.lblID_12_0.BackColor = System.Drawing.Color.White;
            this.lblID_12_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_12_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_12_0.Location = new System.Drawing.Point(518, 69);
            this.lblID_12_0.Name = "lblID_12_0";
            this.lblID_12_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_12_0.TabIndex = 256;
            this.lblID_12_0.Text = "00 NUL";
            this.lblID_12_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_12_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_11_1
            // 
            this.lblID_11_1.BackColor = System.Drawing.Color.White;
            this.lblID_11_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_11_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_11_1.Location = new System.Drawing.Point(616, 40);
            this.lblID_11_1.Name = "lblID_11_1";
            this.lblID_11_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_11_1.TabIndex = 255;
            this.lblID_11_1.Text = "00 NUL";
            this.lblID_11_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_11_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_11_0
            // 
            this.lblID_11_0.BackColor = System.Drawing.Color.White;
            this.lblID_11_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_11_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_11_0.Location = new System.Drawing.Point(518, 40);
            this.lblID_11_0.Name = "lblID_11_0";
            this.lblID_11_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_11_0.TabIndex = 254;
            this.lblID_11_0.Text = "00 NUL";
            this.lblID_11_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_11_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_10_1
            // 
            this.lblID_10_1.BackColor = System.Drawing.Color.White;
            this.lblID_10_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_10_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_10_1.Location = new System.Drawing.Point(616, 11);
            this.lblID_10_1.Name = "lblID_10_1";
            this.lblID_10_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_10_1.TabIndex = 253;
            this.lblID_10_1.Text = "00 NUL";
            this.lblID_10_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_10_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_10_0
            // 
            this.lblID_10_0.BackColor = System.Drawing.Color.White;
            this.lblID_10_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_10_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_10_0.Location = new System.Drawing.Point(518, 11);
            this.lblID_10_0.Name = "lblID_10_0";
            this.lblID_10_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_10_0.TabIndex = 252;
            this.lblID_10_0.Text = "00 NUL";
            this.lblID_10_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_10_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_9_1
            // 
            this.lblID_9_1.BackColor = System.Drawing.Color.White;
            this.lblID_9_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_9_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_9_1.Location = new System.Drawing.Point(244, 272);
            this.lblID_9_1.Name = "lblID_9_1";
            this.lblID_9_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_9_1.TabIndex = 251;
            this.lblID_9_1.Text = "00 NUL";
            this.lblID_9_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_9_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_9_0
            // 
            this.lblID_9_0.BackColor = System.Drawing.Color.White;
            this.lblID_9_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_9_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_9_0.Location = new System.Drawing.Point(146, 272);
            this.lblID_9_0.Name = "lblID_9_0";
            this.lblID_9_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_9_0.TabIndex = 250;
            this.lblID_9_0.Text = "00 NUL";
            this.lblID_9_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_9_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_8_1
            // 
            this.lblID_8_1.BackColor = System.Drawing.Color.White;
            this.lblID_8_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_8_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_8_1.Location = new System.Drawing.Point(244, 243);
            this.lblID_8_1.Name = "lblID_8_1";
            this.lblID_8_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_8_1.TabIndex = 249;
            this.lblID_8_1.Text = "00 NUL";
            this.lblID_8_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_8_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_8_0
            // 
            this.lblID_8_0.BackColor = System.Drawing.Color.White;
            this.lblID_8_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_8_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_8_0.Location = new System.Drawing.Point(146, 243);
            this.lblID_8_0.Name = "lblID_8_0";
            this.lblID_8_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_8_0.TabIndex = 248;
            this.lblID_8_0.Text = "00 NUL";
            this.lblID_8_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_8_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_7_1
            // 
            this.lblID_7_1.BackColor = System.Drawing.Color.White;
            this.lblID_7_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_7_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_7_1.Location = new System.Drawing.Point(244, 214);
            this.lblID_7_1.Name = "lblID_7_1";
            this.lblID_7_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_7_1.TabIndex = 247;
            this.lblID_7_1.Text = "00 NUL";
            this.lblID_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_7_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_7_0
            // 
            this.lblID_7_0.BackColor = System.Drawing.Color.White;
            this.lblID_7_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_7_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_7_0.Location = new System.Drawing.Point(146, 214);
            this.lblID_7_0.Name = "lblID_7_0";
            this.lblID_7_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_7_0.TabIndex = 246;
            this.lblID_7_0.Text = "00 NUL";
            this.lblID_7_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_7_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_6_1
            // 
            this.lblID_6_1.BackColor = System.Drawing.Color.White;
            this.lblID_6_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_6_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_6_1.Location = new System.Drawing.Point(244, 185);
            this.lblID_6_1.Name = "lblID_6_1";
            this.lblID_6_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_6_1.TabIndex = 245;
            this.lblID_6_1.Text = "00 NUL";
            this.lblID_6_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_6_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_6_0
            // 
            this.lblID_6_0.BackColor = System.Drawing.Color.White;
            this.lblID_6_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_6_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_6_0.Location = new System.Drawing.Point(146, 185);
            this.lblID_6_0.Name = "lblID_6_0";
            this.lblID_6_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_6_0.TabIndex = 244;
            this.lblID_6_0.Text = "00 NUL";
            this.lblID_6_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_6_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_5_1
            // 
            this.lblID_5_1.BackColor = System.Drawing.Color.White;
            this.lblID_5_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_5_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_5_1.Location = new System.Drawing.Point(244, 156);
            this.lblID_5_1.Name = "lblID_5_1";
            this.lblID_5_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_5_1.TabIndex = 243;
            this.lblID_5_1.Text = "00 NUL";
            this.lblID_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_5_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_5_0
            // 
            this.lblID_5_0.BackColor = System.Drawing.Color.White;
            this.lblID_5_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_5_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_5_0.Location = new System.Drawing.Point(146, 156);
            this.lblID_5_0.Name = "lblID_5_0";
            this.lblID_5_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_5_0.TabIndex = 242;
            this.lblID_5_0.Text = "00 NUL";
            this.lblID_5_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_5_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_4_1
            // 
            this.lblID_4_1.BackColor = System.Drawing.Color.White;
            this.lblID_4_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_4_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_4_1.Location = new System.Drawing.Point(244, 127);
            this.lblID_4_1.Name = "lblID_4_1";
            this.lblID_4_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_4_1.TabIndex = 241;
            this.lblID_4_1.Text = "00 NUL";
            this.lblID_4_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_4_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_4_0
            // 
            this.lblID_4_0.BackColor = System.Drawing.Color.White;
            this.lblID_4_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_4_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_4_0.Location = new System.Drawing.Point(146, 127);
            this.lblID_4_0.Name = "lblID_4_0";
            this.lblID_4_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_4_0.TabIndex = 240;
            this.lblID_4_0.Text = "00 NUL";
            this.lblID_4_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_4_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_3_1
            // 
            this.lblID_3_1.BackColor = System.Drawing.Color.White;
            this.lblID_3_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_3_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_3_1.Location = new System.Drawing.Point(244, 98);
            this.lblID_3_1.Name = "lblID_3_1";
            this.lblID_3_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_3_1.TabIndex = 239;
            this.lblID_3_1.Text = "00 NUL";
            this.lblID_3_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_3_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_3_0
            // 
            this.lblID_3_0.BackColor = System.Drawing.Color.White;
            this.lblID_3_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_3_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_3_0.Location = new System.Drawing.Point(146, 98);
            this.lblID_3_0.Name = "lblID_3_0";
            this.lblID_3_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_3_0.TabIndex = 238;
            this.lblID_3_0.Text = "00 NUL";
            this.lblID_3_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_3_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_2_1
            // 
            this.lblID_2_1.BackColor = System.Drawing.Color.White;
            this.lblID_2_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_2_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_2_1.Location = new System.Drawing.Point(244, 69);
            this.lblID_2_1.Name = "lblID_2_1";
            this.lblID_2_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_2_1.TabIndex = 237;
            this.lblID_2_1.Text = "00 NUL";
            this.lblID_2_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_2_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_2_0
            // 
            this.lblID_2_0.BackColor = System.Drawing.Color.White;
            this.lblID_2_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_2_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_2_0.Location = new System.Drawing.Point(146, 69);
            this.lblID_2_0.Name = "lblID_2_0";
            this.lblID_2_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_2_0.TabIndex = 236;
            this.lblID_2_0.Text = "00 NUL";
            this.lblID_2_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_2_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_1_1
            // 
            this.lblID_1_1.BackColor = System.Drawing.Color.White;
            this.lblID_1_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_1_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_1_1.Location = new System.Drawing.Point(244, 40);
            this.lblID_1_1.Name = "lblID_1_1";
            this.lblID_1_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_1_1.TabIndex = 235;
            this.lblID_1_1.Text = "00 NUL";
            this.lblID_1_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_1_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_1_0
            // 
            this.lblID_1_0.BackColor = System.Drawing.Color.White;
            this.lblID_1_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_1_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_1_0.Location = new System.Drawing.Point(146, 40);
            this.lblID_1_0.Name = "lblID_1_0";
            this.lblID_1_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_1_0.TabIndex = 234;
            this.lblID_1_0.Text = "00 NUL";
            this.lblID_1_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_1_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_0_1
            // 
            this.lblID_0_1.BackColor = System.Drawing.Color.White;
            this.lblID_0_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_0_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_0_1.Location = new System.Drawing.Point(244, 11);
            this.lblID_0_1.Name = "lblID_0_1";
            this.lblID_0_1.Size = new System.Drawing.Size(93, 24);
            this.lblID_0_1.TabIndex = 233;
            this.lblID_0_1.Text = "00 NUL";
            this.lblID_0_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_0_1.Click += new System.EventHandler(this.lblID_Click);
            // 
            // lblID_0_0
            // 
            this.lblID_0_0.BackColor = System.Drawing.Color.White;
            this.lblID_0_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblID_0_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID_0_0.Location = new System.Drawing.Point(146, 11);
            this.lblID_0_0.Name = "lblID_0_0";
            this.lblID_0_0.Size = new System.Drawing.Size(93, 24);
            this.lblID_0_0.TabIndex = 232;
            this.lblID_0_0.Text = "00 NUL";
            this.lblID_0_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID_0_0.Click += new System.EventHandler(this.lblID_Click);
            // 
            // btnType_1
            // 
            this.btnType_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnType_1.ImageIndex = 21;
            this.btnType_1.ImageList = this.imlMain;
            this.btnType_1.Location = new System.Drawing.Point(387, 287);
            this.btnType_1.Name = "btnType_1";
            this.btnType_1.Size = new System.Drawing.Size(200, 28);
            this.btnType_1.TabIndex = 230;
            this.btnType_1.Tag = "Restore factory settings";
            this.btnType_1.Text = "Restore factory settings";
            this.btnType_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnType_1.UseVisualStyleBackColor = true;
            this.btnType_1.Click += new System.EventHandler(this.btnType_1_Click);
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
            this.imlMain.Images.SetKeyName(22, "bug.ico");
            this.imlMain.Images.SetKeyName(23, "monitor.png");
            // 
            // btnClear
            // 
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.ImageIndex = 23;
            this.btnClear.ImageList = this.imlMain;
            this.btnClear.Location = new System.Drawing.Point(650, 287);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(71, 28);
            this.btnClear.TabIndex = 229;
            this.btnClear.Tag = "Clear";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblID_C93
            // 
            this.lblID_C93.Location = new System.Drawing.Point(11, 275);
            this.lblID_C93.Name = "lblID_C93";
            this.lblID_C93.Size = new System.Drawing.Size(130, 19);
            this.lblID_C93.TabIndex = 217;
            this.lblID_C93.Text = "Code 93 :";
            this.lblID_C93.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // lblID_C128
            // 
            this.lblID_C128.Location = new System.Drawing.Point(11, 246);
            this.lblID_C128.Name = "lblID_C128";
            this.lblID_C128.Size = new System.Drawing.Size(130, 19);
            this.lblID_C128.TabIndex = 214;
            this.lblID_C128.Text = "Code 128 :";
            this.lblID_C128.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // lblID_CODABAR
            // 
            this.lblID_CODABAR.Location = new System.Drawing.Point(11, 217);
            this.lblID_CODABAR.Name = "lblID_CODABAR";
            this.lblID_CODABAR.Size = new System.Drawing.Size(130, 19);
            this.lblID_CODABAR.TabIndex = 190;
            this.lblID_CODABAR.Text = "Codabar :";
            this.lblID_CODABAR.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // lblID_EAN8
            // 
            this.lblID_EAN8.Location = new System.Drawing.Point(11, 188);
            this.lblID_EAN8.Name = "lblID_EAN8";
            this.lblID_EAN8.Size = new System.Drawing.Size(130, 19);
            this.lblID_EAN8.TabIndex = 187;
            this.lblID_EAN8.Text = "EAN-8 :";
            this.lblID_EAN8.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // lblID_EAN13
            // 
            this.lblID_EAN13.Location = new System.Drawing.Point(11, 160);
            this.lblID_EAN13.Name = "lblID_EAN13";
            this.lblID_EAN13.Size = new System.Drawing.Size(130, 19);
            this.lblID_EAN13.TabIndex = 184;
            this.lblID_EAN13.Text = "EAN-13 :";
            this.lblID_EAN13.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // lblID_UPCA
            // 
            this.lblID_UPCA.Location = new System.Drawing.Point(11, 131);
            this.lblID_UPCA.Name = "lblID_UPCA";
            this.lblID_UPCA.Size = new System.Drawing.Size(130, 19);
            this.lblID_UPCA.TabIndex = 181;
            this.lblID_UPCA.Text = "UPC-A :";
            this.lblID_UPCA.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // lblID_UPCE
            // 
            this.lblID_UPCE.Location = new System.Drawing.Point(11, 102);
            this.lblID_UPCE.Name = "lblID_UPCE";
            this.lblID_UPCE.Size = new System.Drawing.Size(130, 19);
            this.lblID_UPCE.TabIndex = 178;
            this.lblID_UPCE.Text = "UPC-E :";
            this.lblID_UPCE.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // lblID_CP25
            // 
            this.lblID_CP25.Location = new System.Drawing.Point(11, 72);
            this.lblID_CP25.Name = "lblID_CP25";
            this.lblID_CP25.Size = new System.Drawing.Size(130, 19);
            this.lblID_CP25.TabIndex = 175;
            this.lblID_CP25.Text = "Chinese Post :";
            this.lblID_CP25.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // lblID_I25
            // 
            this.lblID_I25.Location = new System.Drawing.Point(11, 43);
            this.lblID_I25.Name = "lblID_I25";
            this.lblID_I25.Size = new System.Drawing.Size(130, 19);
            this.lblID_I25.TabIndex = 172;
            this.lblID_I25.Text = "Interleave 25 :";
            this.lblID_I25.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // lblID_C39
            // 
            this.lblID_C39.Location = new System.Drawing.Point(11, 14);
            this.lblID_C39.Name = "lblID_C39";
            this.lblID_C39.Size = new System.Drawing.Size(130, 19);
            this.lblID_C39.TabIndex = 0;
            this.lblID_C39.Text = "Code 39 :";
            this.lblID_C39.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // lblID_Martix25
            // 
            this.lblID_Martix25.Location = new System.Drawing.Point(383, 131);
            this.lblID_Martix25.Name = "lblID_Martix25";
            this.lblID_Martix25.Size = new System.Drawing.Size(135, 19);
            this.lblID_Martix25.TabIndex = 231;
            this.lblID_Martix25.Text = "Martix 25 :";
            this.lblID_Martix25.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // lblID_TELEPEN
            // 
            this.lblID_TELEPEN.Location = new System.Drawing.Point(383, 246);
            this.lblID_TELEPEN.Name = "lblID_TELEPEN";
            this.lblID_TELEPEN.Size = new System.Drawing.Size(135, 19);
            this.lblID_TELEPEN.TabIndex = 226;
            this.lblID_TELEPEN.Text = "Telepen :";
            this.lblID_TELEPEN.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // lblID_RSS14E
            // 
            this.lblID_RSS14E.Location = new System.Drawing.Point(383, 217);
            this.lblID_RSS14E.Name = "lblID_RSS14E";
            this.lblID_RSS14E.Size = new System.Drawing.Size(135, 19);
            this.lblID_RSS14E.TabIndex = 223;
            this.lblID_RSS14E.Text = "RSS 14 Expanded :";
            this.lblID_RSS14E.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // lblID_RSS14L
            // 
            this.lblID_RSS14L.Location = new System.Drawing.Point(383, 188);
            this.lblID_RSS14L.Name = "lblID_RSS14L";
            this.lblID_RSS14L.Size = new System.Drawing.Size(135, 19);
            this.lblID_RSS14L.TabIndex = 220;
            this.lblID_RSS14L.Text = "RSS 14 Limited :";
            this.lblID_RSS14L.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // lblID_RSS14
            // 
            this.lblID_RSS14.Location = new System.Drawing.Point(383, 160);
            this.lblID_RSS14.Name = "lblID_RSS14";
            this.lblID_RSS14.Size = new System.Drawing.Size(135, 19);
            this.lblID_RSS14.TabIndex = 211;
            this.lblID_RSS14.Text = "RSS 14 :";
            this.lblID_RSS14.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // lblID_C11
            // 
            this.lblID_C11.Location = new System.Drawing.Point(383, 102);
            this.lblID_C11.Name = "lblID_C11";
            this.lblID_C11.Size = new System.Drawing.Size(135, 19);
            this.lblID_C11.TabIndex = 208;
            this.lblID_C11.Text = "Code 11 :";
            this.lblID_C11.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // lblID_D25
            // 
            this.lblID_D25.Location = new System.Drawing.Point(383, 72);
            this.lblID_D25.Name = "lblID_D25";
            this.lblID_D25.Size = new System.Drawing.Size(135, 19);
            this.lblID_D25.TabIndex = 205;
            this.lblID_D25.Text = "Industry 25 :";
            this.lblID_D25.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // lblID_S25
            // 
            this.lblID_S25.Location = new System.Drawing.Point(383, 43);
            this.lblID_S25.Name = "lblID_S25";
            this.lblID_S25.Size = new System.Drawing.Size(135, 19);
            this.lblID_S25.TabIndex = 202;
            this.lblID_S25.Text = "Standard 25 :";
            this.lblID_S25.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // lblID_MSI
            // 
            this.lblID_MSI.Location = new System.Drawing.Point(383, 14);
            this.lblID_MSI.Name = "lblID_MSI";
            this.lblID_MSI.Size = new System.Drawing.Size(135, 19);
            this.lblID_MSI.TabIndex = 199;
            this.lblID_MSI.Text = "MSI :";
            this.lblID_MSI.Click += new System.EventHandler(this.lblOther_Click);
            // 
            // btnFocus
            // 
            this.btnFocus.Location = new System.Drawing.Point(498, 37);
            this.btnFocus.Name = "btnFocus";
            this.btnFocus.Size = new System.Drawing.Size(9, 9);
            this.btnFocus.TabIndex = 0;
            this.btnFocus.Text = "button1";
            this.btnFocus.UseVisualStyleBackColor = true;
            // 
            // frmCodeID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 359);
            this.Controls.Add(this.panCode);
            this.Controls.Add(this.btnFocus);
            this.Controls.Add(this.chkCode_Enable);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCodeID";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Barcode Identification Editor";
            this.Text = "Barcode Identification Editor";
            this.Load += new System.EventHandler(this.frmCodeID_Load);
            this.Click += new System.EventHandler(this.lblOther_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCodeID_FormClosing);
            this.panCode.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkCode_Enable;
        private System.Windows.Forms.Panel panCode;
        private System.Windows.Forms.Label lblID_Martix25;
        private System.Windows.Forms.Button btnType_1;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblID_TELEPEN;
        private System.Windows.Forms.Label lblID_RSS14E;
        private System.Windows.Forms.Label lblID_RSS14L;
        private System.Windows.Forms.Label lblID_C93;
        private System.Windows.Forms.Label lblID_C128;
        private System.Windows.Forms.Label lblID_RSS14;
        private System.Windows.Forms.Label lblID_C11;
        private System.Windows.Forms.Label lblID_D25;
        private System.Windows.Forms.Label lblID_S25;
        private System.Windows.Forms.Label lblID_MSI;
        private System.Windows.Forms.Label lblID_CODABAR;
        private System.Windows.Forms.Label lblID_EAN8;
        private System.Windows.Forms.Label lblID_EAN13;
        private System.Windows.Forms.Label lblID_UPCA;
        private System.Windows.Forms.Label lblID_UPCE;
        private System.Windows.Forms.Label lblID_CP25;
        private System.Windows.Forms.Label lblID_I25;
        private System.Windows.Forms.Label lblID_C39;
        private System.Windows.Forms.ImageList imlMain;
        private System.Windows.Forms.Label lblID_0_0;
        private System.Windows.Forms.Label lblID_0_1;
        private System.Windows.Forms.ComboBox cbxID;
        private System.Windows.Forms.Button btnFocus;
        private System.Windows.Forms.Label lblID_9_1;
        private System.Windows.Forms.Label lblID_9_0;
        private System.Windows.Forms.Label lblID_8_1;
        private System.Windows.Forms.Label lblID_8_0;
        private System.Windows.Forms.Label lblID_7_1;
        private System.Windows.Forms.Label lblID_7_0;
        private System.Windows.Forms.Label lblID_6_1;
        private System.Windows.Forms.Label lblID_6_0;
        private System.Windows.Forms.Label lblID_5_1;
        private System.Windows.Forms.Label lblID_5_0;
        private System.Windows.Forms.Label lblID_4_1;
        private System.Windows.Forms.Label lblID_4_0;
        private System.Windows.Forms.Label lblID_3_1;
        private System.Windows.Forms.Label lblID_3_0;
        private System.Windows.Forms.Label lblID_2_1;
        private System.Windows.Forms.Label lblID_2_0;
        private System.Windows.Forms.Label lblID_1_1;
        private System.Windows.Forms.Label lblID_1_0;
        private System.Windows.Forms.Label lblID_18_1;
        private System.Windows.Forms.Label lblID_18_0;
        private System.Windows.Forms.Label lblID_17_1;
        private System.Windows.Forms.Label lblID_17_0;
        private System.Windows.Forms.Label lblID_16_1;
        private System.Windows.Forms.Label lblID_16_0;
        private System.Windows.Forms.Label lblID_15_1;
        private System.Windows.Forms.Label lblID_15_0;
        private System.Windows.Forms.Label lblID_14_1;
        private System.Windows.Forms.Label lblID_14_0;
        private System.Windows.Forms.Label lblID_13_1;
        private System.Windows.Forms.Label lblID_13_0;
        private System.Windows.Forms.Label lblID_12_1;
        private System.Windows.Forms.Label lblID_12_0;
        private System.Windows.Forms.Label lblID_11_1;
        private System.Windows.Forms.Label lblID_11_0;
        private System.Windows.Forms.Label lblID_10_1;
        private System.Windows.Forms.Label lblID_10_0;
    }
}
