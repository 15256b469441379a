/*
 * Dialog that edits the date and time stamp settings of one form in a ZAC.ZACFile, selected by
 * idxform. frmStamp_Load copies the stamp fields into checkboxes, combo boxes and one-character
 * text boxes. Each change handler writes its control back as a byte and sets frmMain.ZAC_SaveFile
 * to false. StartUp stays true while loading, so the handlers fired by filling the controls do not
 * write back; Load clears it at the end. DateFormat and TimeFormat rebuild the group box titles
 * into a preview pattern such as YYYY/MM/DD from the current control states.
 */
using System;
using System.Windows.Forms;
using static RenraTro.ZAC;
namespace RenraTro
{
	public class frmStamp : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components=null;

		private System.Windows.Forms.GroupBox gbxForm_Time;
		private System.Windows.Forms.TextBox txtForm_TimeSeparator;
		private System.Windows.Forms.CheckBox chkForm_TimeSeparator;
		private System.Windows.Forms.CheckBox chkForm_Second;
		private System.Windows.Forms.CheckBox chkForm_Minute;
		private System.Windows.Forms.CheckBox chkForm_Hour;
		private System.Windows.Forms.TextBox txtForm_SeparateDate;
		private System.Windows.Forms.GroupBox gbxForm_Date;
		private System.Windows.Forms.Label lblForm_DateStyle;
		private System.Windows.Forms.ComboBox cbxForm_DateStyle;
		private System.Windows.Forms.TextBox txtForm_DateSeparator;
		private System.Windows.Forms.CheckBox chkForm_DateSeparator;
		private System.Windows.Forms.CheckBox chkForm_Day;
		private System.Windows.Forms.CheckBox chkForm_Month;
		private System.Windows.Forms.ComboBox cbxForm_Year;
		private System.Windows.Forms.CheckBox chkForm_Year;
		private System.Windows.Forms.CheckBox chkForm_SeparateDate;
		private System.Windows.Forms.Button btnFocus;

		/// <summary>
		/// The file object passed in by the caller; the handlers write directly into its stamp
		/// fields.
		/// </summary>
		private ZAC.ZACFile zacFile;
		/// <summary>
		/// Index into zacFile.form of the form whose stamp is edited.
		/// </summary>
		private int idxform;
		private string language="";
		/// <summary>
		/// Stays true until frmStamp_Load finishes, so that changes to controls during loading are
		/// not written back to zacFile.
		/// </summary>
		private bool StartUp=true;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStamp));
			this.gbxForm_Time = new System.Windows.Forms.GroupBox();
			this.txtForm_TimeSeparator = new System.Windows.Forms.TextBox();
			this.chkForm_TimeSeparator = new System.Windows.Forms.CheckBox();
			this.chkForm_Second = new System.Windows.Forms.CheckBox();
			this.chkForm_Minute = new System.Windows.Forms.CheckBox();
			this.chkForm_Hour = new System.Windows.Forms.CheckBox();
			this.txtForm_SeparateDate = new System.Windows.Forms.TextBox();
			this.gbxForm_Date = new System.Windows.Forms.GroupBox();
			this.lblForm_DateStyle = new System.Windows.Forms.Label();
			this.cbxForm_DateStyle = new System.Windows.Forms.ComboBox();
			this.txtForm_DateSeparator = new System.Windows.Forms.TextBox();
			this.chkForm_DateSeparator = new System.Windows.Forms.CheckBox();
			this.chkForm_Day = new System.Windows.Forms.CheckBox();
			this.chkForm_Month = new System.Windows.Forms.CheckBox();
			this.cbxForm_Year = new System.Windows.Forms.ComboBox();
			this.chkForm_Year = new System.Windows.Forms.CheckBox();
			this.chkForm_SeparateDate = new System.Windows.Forms.CheckBox();
			this.btnFocus = new System.Windows.Forms.Button();
			this.gbxForm_Time.SuspendLayout();
			this.gbxForm_Date.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxForm_Time
			// 
			this.gbxForm_Time.Controls.Add(this.txtForm_TimeSeparator);
			this.gbxForm_Time.Controls.Add(this.chkForm_TimeSeparator);
			this.gbxForm_Time.Controls.Add(this.chkForm_Second);
			this.gbxForm_Time.Controls.Add(this.chkForm_Minute);
			this.gbxForm_Time.Controls.Add(this.chkForm_Hour);
			this.gbxForm_Time.Location = new System.Drawing.Point(346, 41);
			this.gbxForm_Time.Name = "gbxForm_Time";
			this.gbxForm_Time.Size = new System.Drawing.Size(321, 165);
			this.gbxForm_Time.TabIndex = 33;
			this.gbxForm_Time.TabStop = false;
			this.gbxForm_Time.Text = "Time Format:HH:MM:SS";
			// 
			// txtForm_TimeSeparator
			// 
			this.txtForm_TimeSeparator.Location = new System.Drawing.Point(144, 98);
			this.txtForm_TimeSeparator.MaxLength = 1;
			this.txtForm_TimeSeparator.Name = "txtForm_TimeSeparator";
			this.txtForm_TimeSeparator.Size = new System.Drawing.Size(39, 23);
			this.txtForm_TimeSeparator.TabIndex = 29;
			this.txtForm_TimeSeparator.Text = "/";
			this.txtForm_TimeSeparator.TextChanged += new System.EventHandler(this.txtForm_TimeSeparator_TextChanged);
			// 
			// chkForm_TimeSeparator
			// 
			this.chkForm_TimeSeparator.Location = new System.Drawing.Point(16, 101);
			this.chkForm_TimeSeparator.Name = "chkForm_TimeSeparator";
			this.chkForm_TimeSeparator.Size = new System.Drawing.Size(120, 20);
			this.chkForm_TimeSeparator.TabIndex = 28;
			this.chkForm_TimeSeparator.Tag = "Separator";
			this.chkForm_TimeSeparator.Text = "Separator";
			this.chkForm_TimeSeparator.UseVisualStyleBackColor = true;
			this.chkForm_TimeSeparator.CheckedChanged += new System.EventHandler(this.chkForm_TimeSeparator_CheckedChanged);
			// 
			// chkForm_Second
			// 
			this.chkForm_Second.Location = new System.Drawing.Point(16, 76);
			this.chkForm_Second.Name = "chkForm_Second";
			this.chkForm_Second.Size = new System.Drawing.Size(120, 20);
			this.chkForm_Second.TabIndex = 27;
			this.chkForm_Second.Tag = "Second";
			this.chkForm_Second.Text = "Second";
			this.chkForm_Second.UseVisualStyleBackColor = true;
			this.chkForm_Second.CheckedChanged += new System.EventHandler(this.chkForm_Second_CheckedChanged);
			// 
			// chkForm_Minute
			// 
			this.chkForm_Minute.Location = new System.Drawing.Point(16, 51);
			this.chkForm_Minute.Name = "chkForm_Minute";
			this.chkForm_Minute.Size = new System.Drawing.Size(120, 20);
			this.chkForm_Minute.TabIndex = 26;
			this.chkForm_Minute.Tag = "Minute";
			this.chkForm_Minute.Text = "Minute";
			this.chkForm_Minute.UseVisualStyleBackColor = true;
			this.chkForm_Minute.CheckedChanged += new System.EventHandler(this.chkForm_Minute_CheckedChanged);
			// 
			// chkForm_Hour
			// 
			this.chkForm_Hour.Location = new System.Drawing.Point(16, 26);
			this.chkForm_Hour.Name = "chkForm_Hour";
			this.chkForm_Hour.Size = new System.Drawing.Size(120, 20);
			this.chkForm_Hour.TabIndex = 1;
			this.chkForm_Hour.Tag = "Hour";
			this.chkForm_Hour.Text = "Hour";
			this.chkForm_Hour.UseVisualStyleBackColor = true;
			this.chkForm_Hour.CheckedChanged += new System.EventHandler(this.chkForm_Hour_CheckedChanged);
			// 
			// txtForm_SeparateDate
			// 
			this.txtForm_SeparateDate.Location = new System.Drawing.Point(409, 10);
			this.txtForm_SeparateDate.MaxLength = 1;
			this.txtForm_SeparateDate.Name = "txtForm_SeparateDate";
			this.txtForm_SeparateDate.Size = new System.Drawing.Size(39, 23);
			this.txtForm_SeparateDate.TabIndex = 34;
			this.txtForm_SeparateDate.Text = ",";
			this.txtForm_SeparateDate.TextChanged += new System.EventHandler(this.txtForm_SeparateDate_TextChanged);
			// 
			// gbxForm_Date
			// 
			this.gbxForm_Date.Controls.Add(this.lblForm_DateStyle);
			this.gbxForm_Date.Controls.Add(this.cbxForm_DateStyle);
			this.gbxForm_Date.Controls.Add(this.txtForm_DateSeparator);
			this.gbxForm_Date.Controls.Add(this.chkForm_DateSeparator);
			this.gbxForm_Date.Controls.Add(this.chkForm_Day);
			this.gbxForm_Date.Controls.Add(this.chkForm_Month);
			this.gbxForm_Date.Controls.Add(this.cbxForm_Year);
			this.gbxForm_Date.Controls.Add(this.chkForm_Year);
			this.gbxForm_Date.Location = new System.Drawing.Point(12, 41);
			this.gbxForm_Date.Name = "gbxForm_Date";
			this.gbxForm_Date.Size = new System.Drawing.Size(321, 165);
			this.gbxForm_Date.TabIndex = 32;
			this.gbxForm_Date.TabStop = false;
			this.gbxForm_Date.Text = "Date Format:YYYY/MM/DD";
			// 
			// lblForm_DateStyle
			// 
			this.lblForm_DateStyle.Location = new System.Drawing.Point(12, 132);
			this.lblForm_DateStyle.Name = "lblForm_DateStyle";
			this.lblForm_DateStyle.Size = new System.Drawing.Size(125, 16);
			this.lblForm_DateStyle.TabIndex = 31;
			this.lblForm_DateStyle.Tag = "Date Style";
			this.lblForm_DateStyle.Text = "Date Style";
			// 
			// cbxForm_DateStyle
			// 
			this.cbxForm_DateStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxForm_DateStyle.FormattingEnabled = true;
			this.cbxForm_DateStyle.Items.AddRange(new object[] {
            "Year.Month.Day",
            "Month.Day.Year",
            "Day.Month.Year"});
			this.cbxForm_DateStyle.Location = new System.Drawing.Point(144, 128);
			this.cbxForm_DateStyle.Name = "cbxForm_DateStyle";
			this.cbxForm_DateStyle.Size = new System.Drawing.Size(147, 24);
			this.cbxForm_DateStyle.TabIndex = 30;
			this.cbxForm_DateStyle.SelectedIndexChanged += new System.EventHandler(this.cbxForm_DateStyle_SelectedIndexChanged);
			// 
			// txtForm_DateSeparator
			// 
			this.txtForm_DateSeparator.Location = new System.Drawing.Point(144, 98);
			this.txtForm_DateSeparator.MaxLength = 1;
			this.txtForm_DateSeparator.Name = "txtForm_DateSeparator";
			this.txtForm_DateSeparator.Size = new System.Drawing.Size(39, 23);
			this.txtForm_DateSeparator.TabIndex = 29;
			this.txtForm_DateSeparator.Text = "/";
			this.txtForm_DateSeparator.TextChanged += new System.EventHandler(this.txtForm_DateSeparator_TextChanged);
			// 
			// chkForm_DateSeparator
			// 
			this.chkForm_DateSeparator.Location = new System.Drawing.Point(16, 101);
			this.chkForm_DateSeparator.Name = "chkForm_DateSeparator";
			this.chkForm_DateSeparator.Size = new System.Drawing.Size(120, 20);
			this.chkForm_DateSeparator.TabIndex = 28;
			this.chkForm_DateSeparator.Tag = "Separator";
			this.chkForm_DateSeparator.Text = "Separator";
			this.chkForm_DateSeparator.UseVisualStyleBackColor = true;
			this.chkForm_DateSeparator.CheckedChanged += new System.EventHandler(this.chkForm_DateSeparator_CheckedChanged);
			// 
			// chkForm_Day
			// 
			this.chkForm_Day.Location = new System.Drawing.Point(16, 76);
			this.chkForm_Day.Name = "chkForm_Day";
			this.chkForm_Day.Size = new System.Drawing.Size(120, 20);
			this.chkForm_Day.TabIndex = 27;
			this.chkForm_Day.Tag = "Day";
			this.chkForm_Day.Text = "Day";
			this.chkForm_Day.UseVisualStyleBackColor = true;
			this.chkForm_Day.CheckedChanged += new System.EventHandler(this.chkForm_Day_CheckedChanged);
			// 
			// chkForm_Month
			// 
			this.chkForm_Month.Location = new System.Drawing.Point(16, 51);
			this.chkForm_Month.Name = "chkForm_Month";
			this.chkForm_Month.Size = new System.Drawing.Size(120, 20);
			this.chkForm_Month.TabIndex = 26;
			this.chkForm_Month.Tag = "Month";
			this.chkForm_Month.Text = "Month";
			this.chkForm_Month.UseVisualStyleBackColor = true;
			this.chkForm_Month.CheckedChanged += new System.EventHandler(this.chkForm_Month_CheckedChanged);
			// 
			// cbxForm_Year
			// 
			this.cbxForm_Year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxForm_Year.FormattingEnabled = true;
			this.cbxForm_Year.Items.AddRange(new object[] {
            "4 Digits [YYYY]",
            "2 Digits [YY]"});
			this.cbxForm_Year.Location = new System.Drawing.Point(144, 24);
			this.cbxForm_Year.Name = "cbxForm_Year";
			this.cbxForm_Year.Size = new System.Drawing.Size(147, 24);
			this.cbxForm_Year.TabIndex = 25;
			this.cbxForm_Year.SelectedIndexChanged += new System.EventHandler(this.cbxForm_Year_SelectedIndexChanged);
			// 
			// chkForm_Year
			// 
			this.chkForm_Year.Location = new System.Drawing.Point(16, 26);
			this.chkForm_Year.Name = "chkForm_Year";
			this.chkForm_Year.Size = new System.Drawing.Size(120, 20);
			this.chkForm_Year.TabIndex = 1;
			this.chkForm_Year.Tag = "Year";
			this.chkForm_Year.Text = "Year";
			this.chkForm_Year.UseVisualStyleBackColor = true;
			this.chkForm_Year.CheckedChanged += new System.EventHandler(this.chkForm_Year_CheckedChanged);
			// 
			// chkForm_SeparateDate
			// 
			this.chkForm_SeparateDate.Location = new System.Drawing.Point(15, 12);
			this.chkForm_SeparateDate.Name = "chkForm_SeparateDate";
			this.chkForm_SeparateDate.Size = new System.Drawing.Size(390, 20);
			this.chkForm_SeparateDate.TabIndex = 31;
			this.chkForm_SeparateDate.Tag = "Separate DATE  stamp and TIME stamp to two fields";
			this.chkForm_SeparateDate.Text = "Separate DATE  stamp and TIME stamp to two fields";
			this.chkForm_SeparateDate.UseVisualStyleBackColor = true;
			this.chkForm_SeparateDate.CheckedChanged += new System.EventHandler(this.chkForm_SeparateDate_CheckedChanged);
			// 
			// btnFocus
			// 
			this.btnFocus.Location = new System.Drawing.Point(415, 12);
			this.btnFocus.Name = "btnFocus";
			this.btnFocus.Size = new System.Drawing.Size(23, 21);
			this.btnFocus.TabIndex = 0;
			this.btnFocus.Text = "button1";
			this.btnFocus.UseVisualStyleBackColor = true;
			// 
			// frmStamp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(679, 219);
			this.Controls.Add(this.txtForm_SeparateDate);
			this.Controls.Add(this.gbxForm_Time);
			this.Controls.Add(this.gbxForm_Date);
			this.Controls.Add(this.chkForm_SeparateDate);
			this.Controls.Add(this.btnFocus);
			this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmStamp";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "Date & Time Stamp Settings";
			this.Text = "Date & Time Stamp Settings";
			this.Load += new System.EventHandler(this.frmStamp_Load);
			this.gbxForm_Time.ResumeLayout(false);
			this.gbxForm_Time.PerformLayout();
			this.gbxForm_Date.ResumeLayout(false);
			this.gbxForm_Date.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Leaves zacFile null, so only the three-argument constructor supports loading and editing
		/// settings.
		/// </summary>
		public frmStamp()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public frmStamp(ZAC.ZACFile zFile,int idx,string lang)
		{
			idxform=idx;
			zacFile=zFile;
			language=lang;
			InitializeComponent();
		}

		private void frmStamp_Load(object sender, System.EventArgs e)
		{
			string[] Stamp_str=new string[]{};
			string[] Year_str=new string[]{};
			bool	flgUni=false;

			// Scans the first 8 items of the form; if any of them has data_type 16 or 17, the
			// date/time separation controls are disabled below.
			for(int i=0;i<8;i++)
			{
				if((zacFile.form[idxform].item[i].data_type==16)||(zacFile.form[idxform].item[i].data_type==17))
				{
					flgUni=true;
					break;
				}
			}

			frmMain.LanguageSetting(this);

			// Assigning Checked, Text or SelectedIndex here fires the handlers, which refresh the
			// previews but return before writing because StartUp is still true.
			chkForm_SeparateDate.Checked=(zacFile.form[idxform].stamp.dt_separate_enable==1);
			// The stored byte is shown as a single character; for example, 44 is shown as ','.
			txtForm_SeparateDate.Text=( (char)zacFile.form[idxform].stamp.dt_separate ).ToString();

			chkForm_Year.Checked=(zacFile.form[idxform].stamp.year_enable==1);
			// The stored byte is used as the list index, so a value of 2 or more makes
			// SelectedIndex throw ArgumentOutOfRangeException.
			cbxForm_Year.SelectedIndex=zacFile.form[idxform].stamp.year_format;
			chkForm_Month.Checked=(zacFile.form[idxform].stamp.month_enable==1);
			chkForm_Day.Checked=(zacFile.form[idxform].stamp.day_enable==1);
			chkForm_DateSeparator.Checked=(zacFile.form[idxform].stamp.date_separator_enable==1);
			txtForm_DateSeparator.Text=( (char)zacFile.form[idxform].stamp.date_separator ).ToString();
			cbxForm_DateStyle.SelectedIndex=zacFile.form[idxform].stamp.date_style;

			chkForm_Hour.Checked=(zacFile.form[idxform].stamp.hour_enable==1);
			chkForm_Minute.Checked=(zacFile.form[idxform].stamp.minute_enable==1);
			chkForm_Second.Checked=(zacFile.form[idxform].stamp.second_enable==1);
			chkForm_TimeSeparator.Checked=(zacFile.form[idxform].stamp.time_separator_enable==1);
			txtForm_TimeSeparator.Text=( (char)zacFile.form[idxform].stamp.time_separator ).ToString();

			chkForm_SeparateDate.Enabled=( !flgUni );
			// Runs after the Checked assignment above, so it overrides the enabled state that the
			// checkbox handler set.
			txtForm_SeparateDate.Enabled=( !flgUni );



			if(frmMain.proj_alias==ZAC.PROJ_NAME.PRIRIRO&&language=="Português")
			{
				Stamp_str=new string[]{"Ano.Mês.Dia","Mês.Dia.Ano","Dia.Mês.Ano"};
				Year_str=new string[]{"4 Digitos [AAAA]","2 Digitos [AA]"};
				DateFormat();
				TimeFormat();
				// DateFormat already wrote a Portuguese date title, but TimeFormat always writes
				// the English prefix, so that prefix is replaced here.
				gbxForm_Time.Text = gbxForm_Time.Text.Replace("Time Format:","Formato Hora:");
			}
			else
			{
				Stamp_str=new string[]{"Year.Month.Day","Month.Day.Year","Day.Month.Year"};
				Year_str=new string[]{"4 Digits [YYYY]","2 Digits [YY]"};
				DateFormat();
				TimeFormat();
			}

			// Replaces item texts in place, so the item count and the selected indexes loaded
			// above stay the same.
			for(int i=0;i<Stamp_str.Length;i++)
			{
				cbxForm_DateStyle.Items[i]=Stamp_str[i];
			}

			for(int i=0;i<Year_str.Length;i++)
			{
				cbxForm_Year.Items[i]=Year_str[i];
			}

			// From this point on, every handler writes its change into zacFile.
			StartUp=false;
			ReleaseFocus();
		}

		private void chkForm_SeparateDate_CheckedChanged(object sender, System.EventArgs e)
		{
			txtForm_SeparateDate.Enabled=chkForm_SeparateDate.Checked;
			ReleaseFocus();
			if(StartUp)return;

			// Checked is stored as 1 and unchecked as 0, the same encoding that Load reads back
			// with ==1.
			zacFile.form[idxform].stamp.dt_separate_enable=( chkForm_SeparateDate.Checked ? (byte)1 : (byte)0 );
			frmMain.ZAC_SaveFile = false;
		}

		private void txtForm_SeparateDate_TextChanged(object sender, System.EventArgs e)
		{
			if(StartUp)return;
			// An empty box stores 0. Otherwise the single character, limited by MaxLength 1, is
			// cast to a byte, which keeps only its low 8 bits; for example, ',' is stored as 44.
			byte ret = txtForm_SeparateDate.Text==""?(byte)0:(byte)char.Parse(txtForm_SeparateDate.Text);
			zacFile.form[idxform].stamp.dt_separate = ret;
			frmMain.ZAC_SaveFile = false;
		}

		private void chkForm_Year_CheckedChanged(object sender, System.EventArgs e)
		{
			// The preview is updated before the StartUp check, so the title is correct right after
			// loading.
			DateFormat();
			ReleaseFocus();
			if(StartUp)return;

			zacFile.form[idxform].stamp.year_enable=( chkForm_Year.Checked ? (byte)1 : (byte)0 );
			frmMain.ZAC_SaveFile = false;
		}

		private void cbxForm_Year_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DateFormat();
			ReleaseFocus();
			if(StartUp)return;

			zacFile.form[idxform].stamp.year_format = (byte)cbxForm_Year.SelectedIndex;
			frmMain.ZAC_SaveFile = false;
		}

		private void chkForm_Month_CheckedChanged(object sender, System.EventArgs e)
		{
			DateFormat();
			ReleaseFocus();
			if(StartUp)return;

			zacFile.form[idxform].stamp.month_enable=( chkForm_Month.Checked ? (byte)1 : (byte)0 ) ;
			frmMain.ZAC_SaveFile = false;
		}

		private void chkForm_Day_CheckedChanged(object sender, System.EventArgs e)
		{
			DateFormat();
			ReleaseFocus();
			if(StartUp)return;
			zacFile.form[idxform].stamp.day_enable=( chkForm_Day.Checked ? (byte)1 : (byte)0 ) ;
			frmMain.ZAC_SaveFile = false;
		}

		private void chkForm_DateSeparator_CheckedChanged(object sender, System.EventArgs e)
		{
			DateFormat();
			ReleaseFocus();
			if(StartUp)return;

			zacFile.form[idxform].stamp.date_separator_enable=( chkForm_DateSeparator.Checked ? (byte)1 : (byte)0 ) ;
			frmMain.ZAC_SaveFile = false;
		}

		private void txtForm_DateSeparator_TextChanged(object sender, System.EventArgs e)
		{
			// There is no ReleaseFocus call here, so focus stays in the box while the user types.
			DateFormat();
			if(StartUp)return;

			byte ret = txtForm_DateSeparator.Text==""?(byte)0:(byte)char.Parse(txtForm_DateSeparator.Text);
			zacFile.form[idxform].stamp.date_separator = ret ;
			frmMain.ZAC_SaveFile = false;
		}

		private void cbxForm_DateStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DateFormat();
			ReleaseFocus();
			if(StartUp)return;

			zacFile.form[idxform].stamp.date_style=(byte)cbxForm_DateStyle.SelectedIndex;
			frmMain.ZAC_SaveFile = false;
		}

		private void chkForm_Hour_CheckedChanged(object sender, System.EventArgs e)
		{
			TimeFormat();
			ReleaseFocus();
			if(StartUp)return;

			zacFile.form[idxform].stamp.hour_enable=( chkForm_Hour.Checked ? (byte)1 : (byte)0 ) ;
			frmMain.ZAC_SaveFile = false;
		}

		private void chkForm_Minute_CheckedChanged(object sender, System.EventArgs e)
		{
			TimeFormat();
			ReleaseFocus();
			if(StartUp)return;

			zacFile.form[idxform].stamp.minute_enable=( chkForm_Minute.Checked ? (byte)1 : (byte)0 ) ;
			frmMain.ZAC_SaveFile = false;
		}

		private void chkForm_Second_CheckedChanged(object sender, System.EventArgs e)
		{
			TimeFormat();
			ReleaseFocus();
			if(StartUp)return;

			zacFile.form[idxform].stamp.second_enable=( chkForm_Second.Checked ? (byte)1 : (byte)0 ) ;
			frmMain.ZAC_SaveFile = false;
		}

		private void chkForm_TimeSeparator_CheckedChanged(object sender, System.EventArgs e)
		{
			TimeFormat();
			ReleaseFocus();
			if(StartUp)return;

			zacFile.form[idxform].stamp.time_separator_enable=( chkForm_TimeSeparator.Checked ? (byte)1 : (byte)0 ) ;
			frmMain.ZAC_SaveFile = false;
		}

		private void txtForm_TimeSeparator_TextChanged(object sender, System.EventArgs e)
		{
			TimeFormat();
			if(StartUp)return;
			byte ret = txtForm_TimeSeparator.Text==""?(byte)0:(byte)char.Parse(txtForm_TimeSeparator.Text);
			zacFile.form[idxform].stamp.time_separator = ret;
			frmMain.ZAC_SaveFile = false;
		}

		/// <summary>
		/// Moves focus to btnFocus, away from the control just changed.
		/// </summary>
		private void ReleaseFocus()
		{
			btnFocus.Focus();
		}

		/// <summary>
		/// Builds the date preview in three steps. It joins the enabled parts in the chosen style
		/// order with the separator. It then drops a separator in the first or last position, and
		/// any character equal to the one before it that is not Y, M or D. For example, with Year
		/// off, Month and Day on, separator '/' and style 0, "/MM/DD" becomes "MM/DD". With Month
		/// off, "YYYY//DD" becomes "YYYY/DD".
		/// </summary>
		private void DateFormat()
		{
			string	sp1="";
			string	y="";
			string	m="";
			string	d="";
			string	tmp_str="";
			int		i;

			if(chkForm_DateSeparator.Checked)
			{
				sp1=txtForm_DateSeparator.Text;
			}
			if(chkForm_Year.Checked)
			{
				if(cbxForm_Year.SelectedIndex==0)
				{
					y="YYYY";
				}
				else
				{
					y="YY";
				}
			}
			if(chkForm_Month.Checked)
			{
				m="MM";
			}
			if(chkForm_Day.Checked)
			{
				d="DD";
			}

			// Any other index, such as -1 when nothing is selected, leaves tmp_str empty, so the
			// title shows only its prefix.
			switch(cbxForm_DateStyle.SelectedIndex)
			{
				case 0:
					tmp_str=y+sp1+m+sp1+d;
					break;

				case 1:
					tmp_str=m+sp1+d+sp1+y;
					break;

				case 2:
					tmp_str=d+sp1+m+sp1+y;
					break;

			}

			// From here on, y collects the output and m holds the previous character.
			y="";m="";
		
			for(i=0;i<tmp_str.Length;i++)
			{
				if(i==0||i==(tmp_str.Length-1))
				{
					if(tmp_str.Substring(i,1)=="Y"||tmp_str.Substring(i,1)=="M"||tmp_str.Substring(i,1)=="D")
					{
						y+=tmp_str.Substring(i,1);
					}
				}
				else
				{
					if(tmp_str.Substring(i,1)=="Y"||tmp_str.Substring(i,1)=="M"||tmp_str.Substring(i,1)=="D")
					{
						y+=tmp_str.Substring(i,1);
					}
					else if(tmp_str.Substring(i,1)!=m)
					{
						y+=tmp_str.Substring(i,1);
					}
				}
				m=tmp_str.Substring(i,1);

			}
			if(frmMain.proj_alias==ZAC.PROJ_NAME.PRIRIRO&&language=="Português")
			{
				gbxForm_Date.Text = "Formato Data:"+y;
			}
			else
			{
				gbxForm_Date.Text = "Date Format:"+y;
			}
		}

		/// <summary>
		/// Applies the same cleanup as DateFormat to the fixed order HH, MM, SS. For example, with
		/// Hour and Second on, Minute off and separator ':', "HH::SS" becomes "HH:SS".
		/// </summary>
		private void TimeFormat()
		{
			string	sp1="";
			string	H="";
			string	M="";
			string	S="";
			string	tmp_str="";
			int		i;

			if(chkForm_TimeSeparator.Checked)
			{
				sp1=txtForm_TimeSeparator.Text;
			}
			if(chkForm_Hour.Checked)
			{
				H="HH";
			}
			if(chkForm_Minute.Checked)
			{
				M="MM";
			}
			if(chkForm_Second.Checked)
			{
				S="SS";
			}

			tmp_str=H+sp1+M+sp1+S;
			// From here on, H collects the output and M holds the previous character.
			H="";M="";
		
			for(i=0;i<tmp_str.Length;i++)
			{
				if(i==0||i==(tmp_str.Length-1))
				{
					if(tmp_str.Substring(i,1)=="H"||tmp_str.Substring(i,1)=="M"||tmp_str.Substring(i,1)=="S")
					{
						H+=tmp_str.Substring(i,1);
					}
				}
				else
				{
					if(tmp_str.Substring(i,1)=="H"||tmp_str.Substring(i,1)=="M"||tmp_str.Substring(i,1)=="S")
					{
						H+=tmp_str.Substring(i,1);
					}
					else if(tmp_str.Substring(i,1)!=M)
					{
						H+=tmp_str.Substring(i,1);
					}
				}
				M=tmp_str.Substring(i,1);

			}

			// The prefix is always English here; the Portuguese replacement in frmStamp_Load
			// applies only to the title set during loading.
			gbxForm_Time.Text = "Time Format:"+H;

		}

	}



}
