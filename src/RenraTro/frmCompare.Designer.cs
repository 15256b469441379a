namespace RenraTro
{
    partial class frmCompare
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbxOperators = new System.Windows.Forms.ComboBox();
            this.gbxComparison = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtMixValue = new System.Windows.Forms.TextBox();
            this.rdoCompare_show_Insert = new System.Windows.Forms.RadioButton();
            this.rdoCompare_Insert = new System.Windows.Forms.RadioButton();
            this.rdoCompare_show = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            this.txtMaxVale = new System.Windows.Forms.TextBox();
            this.btnComparisonOK = new System.Windows.Forms.Button();
            this.btnComparisonCancel = new System.Windows.Forms.Button();
            this.gbxComparison.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 13);
            this.label1.TabIndex = 0;
            this.label1.Tag = "Comparison Operators";
            this.label1.Text = "Comparison Operators";
            // 
            // cbxOperators
            // 
            this.cbxOperators.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOperators.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxOperators.FormattingEnabled = true;
            this.cbxOperators.Items.AddRange(new object[] {
            "GREATER THAN(>)",
            "LESS THAN(<)",
            "EQUAL(=)",
            "GREATER THAN OR EQUAL(>=)",
            "LESS THAN OR EQUAL(<=)",
            "NOT EQUAL(!=)",
            "BETWEEN"});
            this.cbxOperators.Location = new System.Drawing.Point(154, 15);
            this.cbxOperators.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbxOperators.Name = "cbxOperators";
            this.cbxOperators.Size = new System.Drawing.Size(234, 24);
            this.cbxOperators.TabIndex = 1;
            this.cbxOperators.SelectedIndexChanged += new System.EventHandler(this.cbxOperators_SelectedIndexChanged);
            // 
            // gbxComparison
            // 
            this.gbxComparison.Controls.Add(this.panel1);
            this.gbxComparison.Controls.Add(this.txtMixValue);
            this.gbxComparison.Controls.Add(this.rdoCompare_show_Insert);
            this.gbxComparison.Controls.Add(this.rdoCompare_Insert);
            this.gbxComparison.Controls.Add(this.rdoCompare_show);
            this.gbxComparison.Controls.Add(this.label4);
            this.gbxComparison.Controls.Add(this.lblData);
            this.gbxComparison.Controls.Add(this.txtMaxVale);
            this.gbxComparison.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxComparison.Location = new System.Drawing.Point(6, 43);
            this.gbxComparison.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbxComparison.Name = "gbxComparison";
            this.gbxComparison.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbxComparison.Size = new System.Drawing.Size(380, 187);
            this.gbxComparison.TabIndex = 2;
            this.gbxComparison.TabStop = false;
            this.gbxComparison.Text = "Data";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(28, 67);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(330, 17);
            this.panel1.TabIndex = 10;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // txtMixValue
            // 
            this.txtMixValue.Enabled = false;
            this.txtMixValue.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMixValue.Location = new System.Drawing.Point(32, 36);
            this.txtMixValue.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtMixValue.MaxLength = 6;
            this.txtMixValue.Name = "txtMixValue";
            this.txtMixValue.Size = new System.Drawing.Size(51, 23);
            this.txtMixValue.TabIndex = 8;
            this.txtMixValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMixValue.TextChanged += new System.EventHandler(this.txtMixValue_TextChanged);
            this.txtMixValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMixValue_KeyPress);
            this.txtMixValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMixValue_KeyUp);
            // 
            // rdoCompare_show_Insert
            // 
            this.rdoCompare_show_Insert.AutoSize = true;
            this.rdoCompare_show_Insert.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCompare_show_Insert.Location = new System.Drawing.Point(16, 155);
            this.rdoCompare_show_Insert.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.rdoCompare_show_Insert.Name = "rdoCompare_show_Insert";
            this.rdoCompare_show_Insert.Size = new System.Drawing.Size(238, 17);
            this.rdoCompare_show_Insert.TabIndex = 7;
            this.rdoCompare_show_Insert.Tag = "Show waming message && Insert data";
            this.rdoCompare_show_Insert.Text = "Show waming message && Insert data";
            this.rdoCompare_show_Insert.UseVisualStyleBackColor = true;
            this.rdoCompare_show_Insert.CheckedChanged += new System.EventHandler(this.rdoCompare_show_Insert_CheckedChanged);
            // 
            // rdoCompare_Insert
            // 
            this.rdoCompare_Insert.AutoSize = true;
            this.rdoCompare_Insert.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCompare_Insert.Location = new System.Drawing.Point(16, 131);
            this.rdoCompare_Insert.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.rdoCompare_Insert.Name = "rdoCompare_Insert";
            this.rdoCompare_Insert.Size = new System.Drawing.Size(88, 17);
            this.rdoCompare_Insert.TabIndex = 6;
            this.rdoCompare_Insert.Tag = "Insert data";
            this.rdoCompare_Insert.Text = "Insert data";
            this.rdoCompare_Insert.UseVisualStyleBackColor = true;
            this.rdoCompare_Insert.CheckedChanged += new System.EventHandler(this.rdoCompare_Insert_CheckedChanged);
            // 
            // rdoCompare_show
            // 
            this.rdoCompare_show.AutoSize = true;
            this.rdoCompare_show.Checked = true;
            this.rdoCompare_show.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCompare_show.Location = new System.Drawing.Point(16, 107);
            this.rdoCompare_show.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.rdoCompare_show.Name = "rdoCompare_show";
            this.rdoCompare_show.Size = new System.Drawing.Size(159, 17);
            this.rdoCompare_show.TabIndex = 5;
            this.rdoCompare_show.TabStop = true;
            this.rdoCompare_show.Tag = "Show waming message";
            this.rdoCompare_show.Text = "Show waming message";
            this.rdoCompare_show.UseVisualStyleBackColor = true;
            this.rdoCompare_show.CheckedChanged += new System.EventHandler(this.rdoCompare_show_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(13, 87);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(199, 13);
            this.label4.TabIndex = 4;
            this.label4.Tag = "Action where input data no match";
            this.label4.Text = "Action where input data no match";
            // 
            // lblData
            // 
            this.lblData.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblData.Location = new System.Drawing.Point(91, 38);
            this.lblData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(202, 19);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "0123456789123456>65535";
            this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMaxVale
            // 
            this.txtMaxVale.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxVale.Location = new System.Drawing.Point(301, 36);
            this.txtMaxVale.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtMaxVale.MaxLength = 6;
            this.txtMaxVale.Name = "txtMaxVale";
            this.txtMaxVale.Size = new System.Drawing.Size(51, 23);
            this.txtMaxVale.TabIndex = 0;
            this.txtMaxVale.Text = "65535";
            this.txtMaxVale.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMaxVale.TextChanged += new System.EventHandler(this.txtMaxVale_TextChanged);
            this.txtMaxVale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxVale_KeyPress);
            this.txtMaxVale.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMaxVale_KeyUp);
            // 
            // btnComparisonOK
            // 
            this.btnComparisonOK.Location = new System.Drawing.Point(115, 236);
            this.btnComparisonOK.Name = "btnComparisonOK";
            this.btnComparisonOK.Size = new System.Drawing.Size(71, 26);
            this.btnComparisonOK.TabIndex = 3;
            this.btnComparisonOK.Tag = "OK";
            this.btnComparisonOK.Text = "OK";
            this.btnComparisonOK.UseVisualStyleBackColor = true;
            this.btnComparisonOK.Click += new System.EventHandler(this.btnComparisonOK_Click);
            // 
            // btnComparisonCancel
            // 
            this.btnComparisonCancel.Location = new System.Drawing.Point(207, 236);
            this.btnComparisonCancel.Name = "btnComparisonCancel";
            this.btnComparisonCancel.Size = new System.Drawing.Size(71, 26);
            this.btnComparisonCancel.TabIndex = 4;
            this.btnComparisonCancel.Tag = "Cancel";
            this.btnComparisonCancel.Text = "Cancel";
            this.btnComparisonCancel.UseVisualStyleBackColor = true;
            this.btnComparisonCancel.Click += new System.EventHandler(this.btnComparisonCancel_Click);
            // 
            // frmCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 271);
            this.Controls.Add(this.btnComparisonCancel);
            this.Controls.Add(this.btnComparisonOK);
            this.Controls.Add(this.gbxComparison);
            this.Controls.Add(this.cbxOperators);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompare";
            this.Tag = "Comparison Operators Settings";
            this.Text = "Comparison Operators Settings";
            this.Load += new System.EventHandler(this.frmCompare_Load);
            this.gbxComparison.ResumeLayout(false);
            this.gbxComparison.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxOperators;
        private System.Windows.Forms.GroupBox gbxComparison;
        private System.Windows.Forms.TextBox txtMixValue;
        private System.Windows.Forms.RadioButton rdoCompare_show_Insert;
        private System.Windows.Forms.RadioButton rdoCompare_Insert;
        private System.Windows.Forms.RadioButton rdoCompare_show;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.TextBox txtMaxVale;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnComparisonOK;
        private System.Windows.Forms.Button btnComparisonCancel;
    }
}
