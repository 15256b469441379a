using System.Drawing;
using System.Windows.Forms;

namespace RenraTro
{

    public partial class frmMain : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        //Windows Form 디자이너에 필요합니다.
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ComboBox cbxLanguage;
        private System.Windows.Forms.TreeView tvwMain; 
        private System.Windows.Forms.TabControl tbcMenu;
        private System.Windows.Forms.ListView lvwMenu;
        private System.Windows.Forms.CheckBox chkMenu_PassDown;
        private System.Windows.Forms.CheckBox chkMenu_SaveItem;
        private System.Windows.Forms.CheckBox chkMenu_SaveCaption;
        private System.Windows.Forms.ComboBox cbxMenu_ESC;
        private System.Windows.Forms.TextBox txtMenu_Caption;
        private System.Windows.Forms.CheckBox chkMenu_Caption;
        private System.Windows.Forms.TabControl tbcLookup;
        private System.Windows.Forms.ComboBox cbxLookUp_Number;
        private System.Windows.Forms.GroupBox gbxLookUp_Wrong;
        private System.Windows.Forms.RadioButton rdoLookUp_Skip;
        private System.Windows.Forms.RadioButton rdoLookUp_Truncate;
        private System.Windows.Forms.RadioButton rdoLookUp_Stop;
        private System.Windows.Forms.ListView lvwLookup;
        private System.Windows.Forms.GroupBox gbxLookUp_Match;
        private System.Windows.Forms.RadioButton rdoLookUp_ShowClearScreen;
        private System.Windows.Forms.RadioButton rdoLookUp_ClearScreen;
        private System.Windows.Forms.RadioButton rdoLookUp_ShowMessage;
        private System.Windows.Forms.RadioButton rdoLookUp_Insert;
        private System.Windows.Forms.RadioButton rdoLookUp_ShowWarning;
        private System.Windows.Forms.RadioButton rdoLookUp_Continue;
        private System.Windows.Forms.GroupBox gbxLookUp_Data;
        private System.Windows.Forms.CheckBox chkLookUp_ShowMessage;
        private System.Windows.Forms.CheckBox chkLookUp_TrimSpace;
        private System.Windows.Forms.CheckBox chkLookUp_CanbeUpload;
        private System.Windows.Forms.CheckBox chkLookUp_OnlyRead;
        private System.Windows.Forms.GroupBox gbxLookUp_Properties;
        private System.Windows.Forms.RadioButton rdoLookUp_Delimiter;
        private System.Windows.Forms.RadioButton rdoLookUp_Fix;
        private System.Windows.Forms.ComboBox cbxLookUp_Delimiter;
        private System.Windows.Forms.CheckBox chkReader_Maxicode_Enable;
        private System.Windows.Forms.CheckBox chkReader_C128_Emulation;
        private System.Windows.Forms.ToolStripMenuItem tsmFile;
        private System.Windows.Forms.ToolStripMenuItem tsmFile_Exit;
        private System.Windows.Forms.ToolStripMenuItem tsmFile_New;
        private System.Windows.Forms.ToolStripMenuItem tsmFile_Open;
        private System.Windows.Forms.ToolStripMenuItem tsmFile_Save;
        private System.Windows.Forms.ToolStripMenuItem tsmFile_SaveAs;
        private System.Windows.Forms.ToolStripMenuItem tsmHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmHelp_About;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_ANSI;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_Big5;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_Greek;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_Hebrew;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_JIS;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_Polish;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_Portuguese;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_Russian;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_Russian2;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_Spanish;
        private System.Windows.Forms.ToolStripMenuItem tsmLng_Turkish;
        private System.Windows.Forms.ToolStripMenuItem tsmTools;
        private System.Windows.Forms.ToolStripMenuItem tsmTools_Simulator;
        private System.Windows.Forms.ToolStripMenuItem tsmTransfer;
        private System.Windows.Forms.ToolStripMenuItem tsmTransfer_DirectlLinkData;
        private System.Windows.Forms.ToolStripMenuItem tsmTransfer_RecvApplication;
        private System.Windows.Forms.ToolStripMenuItem tsmTransfer_SendApplication;
        private System.Windows.Forms.ToolStripMenuItem tsmTransfer_SendLookup;
        private System.Windows.Forms.ToolStripButton tspMain_About;
        private System.Windows.Forms.ToolStripButton tspMain_Application;
        private System.Windows.Forms.ToolStripButton tspMain_LoadFile;
        private System.Windows.Forms.ToolStripButton tspMain_New;
        private System.Windows.Forms.ToolStripButton tspMain_Open;
        private System.Windows.Forms.ToolStripButton tspMain_Save;
        private System.Windows.Forms.ToolStripButton tspMain_SendLookup;
        private System.Windows.Forms.ToolStripStatusLabel tssClock;
        private System.Windows.Forms.ToolStripStatusLabel tssCoding;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.TreeView tvwPrompt;
        private System.Windows.Forms.TabControl tbc2D_Engine;
        private System.Windows.Forms.TabControl tbcFormEdit;
        private System.Windows.Forms.TabControl tbcSymbology;
        private System.Windows.Forms.Panel panBack_Application;
        private System.Windows.Forms.Panel panBack_Form;
        private System.Windows.Forms.Panel panBack_LookUp;
        private System.Windows.Forms.Panel panBack_Menu;
        private System.Windows.Forms.Panel panFileName;
        private System.Windows.Forms.Panel panFormEdit;
        private System.Windows.Forms.Panel panFunction;
        private System.Windows.Forms.Panel panInit_DataDeletion;
        private System.Windows.Forms.Panel panLaser_C11;
        private System.Windows.Forms.Panel panLaser_C128;
        private System.Windows.Forms.Panel panLaser_C39;
        private System.Windows.Forms.Panel panLaser_C93;
        private System.Windows.Forms.Panel panLaser_ChinaPost;
        private System.Windows.Forms.Panel panLaser_Codabar;
        private System.Windows.Forms.Panel panLaser_EAN;
        private System.Windows.Forms.Panel panLaser_I25;
        private System.Windows.Forms.Panel panLaser_ITF25;
        private System.Windows.Forms.Panel panLaser_Martix25;
        private System.Windows.Forms.Panel panLaser_MSI;
        private System.Windows.Forms.Panel panLaser_Preamble;
        private System.Windows.Forms.Panel panLaser_RSS14;
        private System.Windows.Forms.Panel panLaser_S25;
        private System.Windows.Forms.Panel panLaser_Telepen;
        private System.Windows.Forms.Panel panLaser_UE;
        private System.Windows.Forms.Panel panLaser_UPC;
        private System.Windows.Forms.Panel panLookupEdit;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Panel panMenuEdit;
        private System.Windows.Forms.Panel panReader_Aztec;
        private System.Windows.Forms.Panel panReader_Aztec_Enable;
        private System.Windows.Forms.Panel panReader_C11;
        private System.Windows.Forms.Panel panReader_C11_Enable;
        private System.Windows.Forms.Panel panReader_C128;
        private System.Windows.Forms.Panel panReader_C128_Enable;
        private System.Windows.Forms.Panel panReader_C39;
        private System.Windows.Forms.Panel panReader_C39_Enable;
        private System.Windows.Forms.Panel panReader_C93;
        private System.Windows.Forms.Panel panReader_C93_Enable;
        private System.Windows.Forms.Panel panReader_Codabar;
        private System.Windows.Forms.Panel panReader_Codabar_Enable;
        private System.Windows.Forms.Panel panReader_DataMatrix;
        private System.Windows.Forms.Panel panReader_DataMatrix_Enable;
        private System.Windows.Forms.Panel panReader_Discrete;
        private System.Windows.Forms.Panel panReader_Discrete_Enable;
        private System.Windows.Forms.Panel panReader_EAN;
        private System.Windows.Forms.Panel panReader_GS1_Databar;
        private System.Windows.Forms.Panel panReader_GS1_Enable;
        private System.Windows.Forms.Panel panReader_ITF;
        private System.Windows.Forms.Panel panReader_ITF_Enable;
        private System.Windows.Forms.Panel panReader_Matrix;
        private System.Windows.Forms.Panel panReader_Matrix_Enable;
        private System.Windows.Forms.Panel panReader_MSI;
        private System.Windows.Forms.Panel panReader_MSI_Enable;
        private System.Windows.Forms.Panel panReader_Other1;
        private System.Windows.Forms.Panel panReader_Other2;
        private System.Windows.Forms.Panel panReader_PDF417;
        private System.Windows.Forms.Panel panReader_PDF417_Enable;
        private System.Windows.Forms.Panel panReader_Postal;
        private System.Windows.Forms.Panel panReader_QR;
        private System.Windows.Forms.Panel panReader_QR_Enable;
        private System.Windows.Forms.Panel panReader_UE;
        private System.Windows.Forms.Panel panReader_UPC;
        private System.Windows.Forms.Panel panSecurity_Setting;
        private System.Windows.Forms.Panel panSecurity_Check;
        private System.Windows.Forms.Panel panSettings;
        private System.Windows.Forms.Panel panStartup;
        private System.Windows.Forms.Panel panSymbology;
        private System.Windows.Forms.GroupBox gbxForm_Branch;
        private System.Windows.Forms.GroupBox gbxForm_Stamp;
        private System.Windows.Forms.GroupBox gbxITF_CodeLength;
        private System.Windows.Forms.GroupBox gbxLC11;
        private System.Windows.Forms.GroupBox gbxLC128;
        private System.Windows.Forms.GroupBox gbxLC39;
        private System.Windows.Forms.GroupBox gbxLC93;
        private System.Windows.Forms.GroupBox gbxLCodabar;
        private System.Windows.Forms.GroupBox gbxLCP;
        private System.Windows.Forms.GroupBox gbxLEAN8;
        private System.Windows.Forms.GroupBox gbxLENA13;
        private System.Windows.Forms.GroupBox gbxLI25;
        private System.Windows.Forms.GroupBox gbxLITF25;
        private System.Windows.Forms.GroupBox gbxLMatrix25;
        private System.Windows.Forms.GroupBox gbxLMSI;
        private System.Windows.Forms.GroupBox gbxLRSS14E;
        private System.Windows.Forms.GroupBox gbxLS25;
        private System.Windows.Forms.GroupBox gbxLTelepen;
        private System.Windows.Forms.GroupBox gbxLUPCA;
        private System.Windows.Forms.GroupBox gbxLUPCE;
        private System.Windows.Forms.GroupBox gbxReader_C128_ISBT;
        private System.Windows.Forms.GroupBox gbxReader_EAN13;
        private System.Windows.Forms.GroupBox gbxReader_EAN8;
        private System.Windows.Forms.GroupBox gbxReader_UPCA;
        private System.Windows.Forms.GroupBox gbxReader_UPCE;
        private System.Windows.Forms.GroupBox gbxReader_UPCE1;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblApplication;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblForm;
        private System.Windows.Forms.Label lblLaser_Title;
        private System.Windows.Forms.Label lblLC11_2;
        private System.Windows.Forms.Label lblLC11_3;
        private System.Windows.Forms.Label lblLC128_2;
        private System.Windows.Forms.Label lblLC39_1;
        private System.Windows.Forms.Label lblLC39_3;
        private System.Windows.Forms.Label lblLC39_4;
        private System.Windows.Forms.Label lblLC93_3;
        private System.Windows.Forms.Label lblLCodabar_1;
        private System.Windows.Forms.Label lblLCodabar_3;
        private System.Windows.Forms.Label lblLCodabar_4;
        private System.Windows.Forms.Label lblLEAN13_3;
        private System.Windows.Forms.Label lblLEAN8_3;
        private System.Windows.Forms.Label lblLI25_2;
        private System.Windows.Forms.Label lblLITF25_2;
        private System.Windows.Forms.Label lblLMartix25_2;
        private System.Windows.Forms.Label lblLMSI_2;
        private System.Windows.Forms.Label lblLMSI_3;
        private System.Windows.Forms.Label lblLookUp;
        private System.Windows.Forms.Label lblLS25_2;
        private System.Windows.Forms.Label lblLUPCA_2;
        private System.Windows.Forms.Label lblLUPCA_5;
        private System.Windows.Forms.Label lblLUPCE_1;
        private System.Windows.Forms.Label lblLUPCE_3;
        private System.Windows.Forms.Label lblMenu;
        private System.Windows.Forms.Label lblReader2_Title;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.LinkLabel lklMail;
        private System.Windows.Forms.LinkLabel lklWebSite;
        private System.Windows.Forms.PictureBox pcxLogo;
        private System.Windows.Forms.Button btnForm_Stamp;
        private System.Windows.Forms.Button btnGoto_StartUp;
        private System.Windows.Forms.CheckBox chk2D_Inverse_1D;
        private System.Windows.Forms.CheckBox chkC39_1;
        private System.Windows.Forms.CheckBox chkC39_2;
        private System.Windows.Forms.CheckBox chkC39_3;
        private System.Windows.Forms.CheckBox chkC39_4;
        private System.Windows.Forms.CheckBox chkC39_5;
        private System.Windows.Forms.CheckBox chkC39_6;
        private System.Windows.Forms.CheckBox chkC39_7;
        private System.Windows.Forms.CheckBox chkFn_Form0;
        private System.Windows.Forms.CheckBox chkFn_Form1;
        private System.Windows.Forms.CheckBox chkFn_Form2;
        private System.Windows.Forms.CheckBox chkFn_Form3;
        private System.Windows.Forms.CheckBox chkFn_Form4;
        private System.Windows.Forms.CheckBox chkFn_Form5;
        private System.Windows.Forms.CheckBox chkFn_Form6;
        private System.Windows.Forms.CheckBox chkFn_Form7;
        private System.Windows.Forms.CheckBox chkFn_Form8;
        private System.Windows.Forms.CheckBox chkFn_Form9;
        private System.Windows.Forms.CheckBox chkFn_SaveCollect;
        private System.Windows.Forms.CheckBox chkForm_MSQI;
        private System.Windows.Forms.CheckBox chkFunc;
        private System.Windows.Forms.CheckBox chkLaser_CodeID;
        private System.Windows.Forms.CheckBox chkLC11_1;
        private System.Windows.Forms.CheckBox chkLC11_2;
        private System.Windows.Forms.CheckBox chkLC11_Enable;
        private System.Windows.Forms.CheckBox chkLC128_1;
        private System.Windows.Forms.CheckBox chkLC128_2;
        private System.Windows.Forms.CheckBox chkLC128_3;
        private System.Windows.Forms.CheckBox chkLC128_Enable;
        private System.Windows.Forms.CheckBox chkLC39_Enable;
        private System.Windows.Forms.CheckBox chkLC93_1;
        private System.Windows.Forms.CheckBox chkLC93_2;
        private System.Windows.Forms.CheckBox chkLC93_Enable;
        private System.Windows.Forms.CheckBox chkLCodabar_1;
        private System.Windows.Forms.CheckBox chkLCodabar_2;
        private System.Windows.Forms.CheckBox chkLCodabar_3;
        private System.Windows.Forms.CheckBox chkLCodabar_Enable;
        private System.Windows.Forms.CheckBox chkLCP_Enable;
        private System.Windows.Forms.CheckBox chkLEAN13_Enable;
        private System.Windows.Forms.CheckBox chkLEAN13_SendCheckDigit;
        private System.Windows.Forms.CheckBox chkLEAN8_Enable;
        private System.Windows.Forms.CheckBox chkLEAN8_SendCheckDigit;
        private System.Windows.Forms.CheckBox chkLI25_1;
        private System.Windows.Forms.CheckBox chkLI25_2;
        private System.Windows.Forms.CheckBox chkLI25_Enable;
        private System.Windows.Forms.CheckBox chkLITF25_1;
        private System.Windows.Forms.CheckBox chkLITF25_2;
        private System.Windows.Forms.CheckBox chkLITF25_Enable;
        private System.Windows.Forms.CheckBox chkLMartix25_1;
        private System.Windows.Forms.CheckBox chkLMartix25_2;
        private System.Windows.Forms.CheckBox chkLMartix25_Enable;
        private System.Windows.Forms.CheckBox chkLMSI_Enable;
        private System.Windows.Forms.CheckBox chkLRSS14_Enable;
        private System.Windows.Forms.CheckBox chkLRSS14E_Enable;
        private System.Windows.Forms.CheckBox chkLRSS14L_Enable;
        private System.Windows.Forms.CheckBox chkLS25_1;
        private System.Windows.Forms.CheckBox chkLS25_2;
        private System.Windows.Forms.CheckBox chkLS25_3;
        private System.Windows.Forms.CheckBox chkLS25_Enable;
        private System.Windows.Forms.CheckBox chkLTelepen_Enable;
        private System.Windows.Forms.CheckBox chkLUPCA_Enable;
        private System.Windows.Forms.CheckBox chkLUPCA_LeadingZero;
        private System.Windows.Forms.CheckBox chkLUPCA_SendCheckDigit;
        private System.Windows.Forms.CheckBox chkLUPCE_Enable;
        private System.Windows.Forms.CheckBox chkLUPCE_LeadingZero;
        private System.Windows.Forms.CheckBox chkLUPCE_SendCheckDigit;
        private System.Windows.Forms.CheckBox chkReader_Australia_Enable;
        private System.Windows.Forms.CheckBox chkReader_Aztec_Enable;
        private System.Windows.Forms.CheckBox chkReader_C11_Enable;
        private System.Windows.Forms.CheckBox chkReader_C11_SCD;
        private System.Windows.Forms.CheckBox chkReader_C128_Enable;
        private System.Windows.Forms.CheckBox chkReader_C128_GS128;
        private System.Windows.Forms.CheckBox chkReader_C128_ISBT;
        private System.Windows.Forms.CheckBox chkReader_C128_ISBT_Table;
        private System.Windows.Forms.CheckBox chkReader_C32_CDV;
        private System.Windows.Forms.CheckBox chkReader_C32_Prefix;
        private System.Windows.Forms.CheckBox chkReader_C32_SCD;
        private System.Windows.Forms.CheckBox chkReader_C39_C32;
        private System.Windows.Forms.CheckBox chkReader_C39_Enable;
        private System.Windows.Forms.CheckBox chkReader_C39_Full;
        private System.Windows.Forms.CheckBox chkReader_C39_Trioptic;
        private System.Windows.Forms.CheckBox chkReader_C93_Enable;
        private System.Windows.Forms.CheckBox chkReader_Chinses25_Enable;
        private System.Windows.Forms.CheckBox chkReader_Codabar_Enable;
        private System.Windows.Forms.CheckBox chkReader_DataMatrix_Enable;
        private System.Windows.Forms.CheckBox chkReader_Discrete_Enable;
        private System.Windows.Forms.CheckBox chkReader_EAN13_Enable;
        private System.Windows.Forms.CheckBox chkReader_EAN8_Enable;
        private System.Windows.Forms.CheckBox chkReader_GS128_Emulation;
        private System.Windows.Forms.CheckBox chkReader_GS1_Enable;
        private System.Windows.Forms.CheckBox chkReader_GS1_Expanded;
        private System.Windows.Forms.CheckBox chkReader_GS1_Limited;
        private System.Windows.Forms.CheckBox chkReader_ITF_2EAN13;
        private System.Windows.Forms.CheckBox chkReader_ITF_Enable;
        private System.Windows.Forms.CheckBox chkReader_ITF_SCD;
        private System.Windows.Forms.CheckBox chkReader_Japan_Enable;
        private System.Windows.Forms.CheckBox chkReader_Korean35_Enable;
        private System.Windows.Forms.CheckBox chkReader_Matrix_CD;
        private System.Windows.Forms.CheckBox chkReader_Matrix_Enable;
        private System.Windows.Forms.CheckBox chkReader_Matrix_SCD;
        private System.Windows.Forms.CheckBox chkReader_MicroQR_Enable;
        private System.Windows.Forms.CheckBox chkReader_MSI_Enable;
        private System.Windows.Forms.CheckBox chkReader_MSI_SCD;
        private System.Windows.Forms.CheckBox chkReader_Netherlands_Enable;
        private System.Windows.Forms.CheckBox chkReader_PDF417_Enable;
        private System.Windows.Forms.CheckBox chkReader_PDF417_Micro;
        private System.Windows.Forms.CheckBox chkReader_QR_Enable;
        private System.Windows.Forms.CheckBox chkReader_UE_Boolland;
        private System.Windows.Forms.CheckBox chkReader_UE_Coupon;
        private System.Windows.Forms.CheckBox chkReader_UE_EAN_Extend;
        private System.Windows.Forms.CheckBox chkReader_UE_ISSN;
        private System.Windows.Forms.CheckBox chkReader_UE_UPCE1_A;
        private System.Windows.Forms.CheckBox chkReader_UE_UPCE_A;
        private System.Windows.Forms.CheckBox chkReader_UkPostal_Enable;
        private System.Windows.Forms.CheckBox chkReader_UkPostal_SCD;
        private System.Windows.Forms.CheckBox chkReader_UPCA_Enable;
        private System.Windows.Forms.CheckBox chkReader_UPCA_SCD;
        private System.Windows.Forms.CheckBox chkReader_UPCE1_Enable;
        private System.Windows.Forms.CheckBox chkReader_UPCE1_SCD;
        private System.Windows.Forms.CheckBox chkReader_UPCE_Enable;
        private System.Windows.Forms.CheckBox chkReader_UPCE_SCD;
        private System.Windows.Forms.CheckBox chkReader_UPU_Enable;
        private System.Windows.Forms.CheckBox chkReader_USPlanet_Enable;
        private System.Windows.Forms.CheckBox chkReader_USPlanet_SCD;
        private System.Windows.Forms.CheckBox chkReader_USPostnet_Enable;
        private System.Windows.Forms.CheckBox chkSecurity_AllowUpload;
        private System.Windows.Forms.CheckBox chkSecurity_Backlight;
        private System.Windows.Forms.CheckBox chkSecurity_BarcodeGoodRead;
        private System.Windows.Forms.CheckBox chkSecurity_Baudrate;
        private System.Windows.Forms.CheckBox chkSecurity_SetDateTime;
        private System.Windows.Forms.CheckBox chkSecurity_Settings;
        private System.Windows.Forms.CheckBox chkSecurity_DataDeletion;
        private System.Windows.Forms.CheckBox chkSecurity_DeleteData;
        private System.Windows.Forms.CheckBox chkSecurity_DownloadPort;
        private System.Windows.Forms.CheckBox chkSecurity_EditData;
        private System.Windows.Forms.CheckBox chkSecurity_EntryOption;
        private System.Windows.Forms.CheckBox chkSecurity_KeyClick;
        private System.Windows.Forms.CheckBox chkSecurity_LoadApplication;
        private System.Windows.Forms.CheckBox chkSecurity_LoadLookup;
        private System.Windows.Forms.CheckBox chkSecurity_MobileLink;
        private System.Windows.Forms.CheckBox chkSecurity_Security;
        private System.Windows.Forms.CheckBox chkSecurity_UploadPort;
        private System.Windows.Forms.CheckBox chkSecurity_WarningBeep;
        private System.Windows.Forms.CheckBox chkSecurity_Wlan_Setting;
        private System.Windows.Forms.CheckBox chkUE_1;
        private System.Windows.Forms.CheckBox chkUE_2;
        private System.Windows.Forms.CheckBox chkUE_3;
        private System.Windows.Forms.CheckBox chkUE_4;
        private System.Windows.Forms.CheckBox chkUE_5;
        private System.Windows.Forms.RadioButton rdoForm_Lookup0;
        private System.Windows.Forms.RadioButton rdoForm_Lookup1;
        private System.Windows.Forms.RadioButton rdoForm_Lookup2;
        private System.Windows.Forms.RadioButton rdoForm_Lookup3;
        private System.Windows.Forms.RadioButton rdoForm_Stamp_0;
        private System.Windows.Forms.RadioButton rdoForm_Stamp_1;
        private System.Windows.Forms.RadioButton rdoForm_Stamp_2;
        private System.Windows.Forms.RadioButton rdoInit_Press;
        private System.Windows.Forms.RadioButton rdoInit_StayLCD;
        private System.Windows.Forms.RadioButton rdoStartUp_Form1;
        private System.Windows.Forms.RadioButton rdoStartUp_Menu1;
        private System.Windows.Forms.ComboBox cbxC39_Max;
        private System.Windows.Forms.ComboBox cbxC39_Min;
        private System.Windows.Forms.ComboBox cbxField_Delimiter_1;
        private System.Windows.Forms.ComboBox cbxField_Delimiter_2;
        private System.Windows.Forms.ComboBox cbxForm_ESC;
        private System.Windows.Forms.ComboBox cbxForm_FN1;
        private System.Windows.Forms.ComboBox cbxForm_FN2;
        private System.Windows.Forms.ComboBox cbxForm_FN3;
        private System.Windows.Forms.ComboBox cbxForm_FN4;
        private System.Windows.Forms.ComboBox cbxForm_Next;
        private System.Windows.Forms.ComboBox cbxForm_Record;
        private System.Windows.Forms.ComboBox cbxFunc_1;
        private System.Windows.Forms.ComboBox cbxFunc_2;
        private System.Windows.Forms.ComboBox cbxFunc_3;
        private System.Windows.Forms.ComboBox cbxFunc_4;
        private System.Windows.Forms.ComboBox cbxFunc_5;
        private System.Windows.Forms.ComboBox cbxFunc_6;
        private System.Windows.Forms.ComboBox cbxFunc_7;
        private System.Windows.Forms.ComboBox cbxInit_Backlight;
        private System.Windows.Forms.ComboBox cbxInit_Backlight_ms;
        private System.Windows.Forms.ComboBox cbxInit_CursorMode;
        private System.Windows.Forms.ComboBox cbxInit_DataDeletion;
        private System.Windows.Forms.ComboBox cbxInit_DnInterface;
        private System.Windows.Forms.ComboBox cbxInit_EntryOptions;
        private System.Windows.Forms.ComboBox cbxInit_GoodRead;
        private System.Windows.Forms.ComboBox cbxInit_KeyClick;
        private System.Windows.Forms.ComboBox cbxInit_StayLCD;
        private System.Windows.Forms.ComboBox cbxInit_UpInterface;
        private System.Windows.Forms.ComboBox cbxInit_WarningBeep;
        private System.Windows.Forms.ComboBox cbxLaser_ScanMode;
        private System.Windows.Forms.ComboBox cbxLaser_TimeOut;
        private System.Windows.Forms.ComboBox cbxLC11_Max;
        private System.Windows.Forms.ComboBox cbxLC11_Min;
        private System.Windows.Forms.ComboBox cbxLC11_nCheck;
        private System.Windows.Forms.ComboBox cbxLC128_Max;
        private System.Windows.Forms.ComboBox cbxLC128_Min;
        private System.Windows.Forms.ComboBox cbxLC93_Max;
        private System.Windows.Forms.ComboBox cbxLC93_Min;
        private System.Windows.Forms.ComboBox cbxLCodabar_Max;
        private System.Windows.Forms.ComboBox cbxLCodabar_Min;
        private System.Windows.Forms.ComboBox cbxLCodabar_STSP;
        private System.Windows.Forms.ComboBox cbxLCP_Max;
        private System.Windows.Forms.ComboBox cbxLCP_Min;
        private System.Windows.Forms.ComboBox cbxLI25_Max;
        private System.Windows.Forms.ComboBox cbxLI25_Min;
        private System.Windows.Forms.ComboBox cbxLITF25_Fix1;
        private System.Windows.Forms.ComboBox cbxLITF25_Fix2;
        private System.Windows.Forms.ComboBox cbxLITF25_Max;
        private System.Windows.Forms.ComboBox cbxLITF25_Min;
        private System.Windows.Forms.ComboBox cbxLMartix25_Max;
        private System.Windows.Forms.ComboBox cbxLMartix25_Min;
        private System.Windows.Forms.ComboBox cbxLMSI_1;
        private System.Windows.Forms.ComboBox cbxLMSI_Max;
        private System.Windows.Forms.ComboBox cbxLMSI_Min;
        private System.Windows.Forms.ComboBox cbxLRSS14E_Max;
        private System.Windows.Forms.ComboBox cbxLRSS14E_Min;
        private System.Windows.Forms.ComboBox cbxLS25_Max;
        private System.Windows.Forms.ComboBox cbxLS25_Min;
        private System.Windows.Forms.ComboBox cbxLTelepen_Max;
        private System.Windows.Forms.ComboBox cbxLTelepen_Min;
        private System.Windows.Forms.ComboBox cbxReader_Aztec_Inverse;
        private System.Windows.Forms.ComboBox cbxReader_C11_CDV;
        private System.Windows.Forms.ComboBox cbxReader_C11_One;
        private System.Windows.Forms.ComboBox cbxReader_C11_Two;
        private System.Windows.Forms.ComboBox cbxReader_C128_ISBT;
        private System.Windows.Forms.ComboBox cbxReader_C128_Max;
        private System.Windows.Forms.ComboBox cbxReader_C128_Min;
        private System.Windows.Forms.ComboBox cbxReader_C39_One;
        private System.Windows.Forms.ComboBox cbxReader_C39_Two;
        private System.Windows.Forms.ComboBox cbxReader_C93_One;
        private System.Windows.Forms.ComboBox cbxReader_C93_Two;
        private System.Windows.Forms.ComboBox cbxReader_Codabar_One;
        private System.Windows.Forms.ComboBox cbxReader_Codabar_Two;
        private System.Windows.Forms.ComboBox cbxReader_DataMatrix_Inverse;
        private System.Windows.Forms.ComboBox cbxReader_Discrete_One;
        private System.Windows.Forms.ComboBox cbxReader_Discrete_Two;
        private System.Windows.Forms.ComboBox cbxReader_Inverse_1D;
        private System.Windows.Forms.ComboBox cbxReader_ITF_CDV;
        private System.Windows.Forms.ComboBox cbxReader_ITF_One;
        private System.Windows.Forms.ComboBox cbxReader_ITF_Two;
        private System.Windows.Forms.ComboBox cbxReader_Matrix_One;
        private System.Windows.Forms.ComboBox cbxReader_Matrix_Two;
        private System.Windows.Forms.ComboBox cbxReader_MSI_CD;
        private System.Windows.Forms.ComboBox cbxReader_MSI_CDA;
        private System.Windows.Forms.ComboBox cbxReader_MSI_One;
        private System.Windows.Forms.ComboBox cbxReader_MSI_Two;
        private System.Windows.Forms.ComboBox cbxReader_QR_Inverse;
        private System.Windows.Forms.ComboBox cbxReader_UE_Boolland;
        private System.Windows.Forms.ComboBox cbxReader_UE_Coupon;
        private System.Windows.Forms.ComboBox cbxReader_UE_Decode;
        private System.Windows.Forms.ComboBox cbxReader_UPCA_Preamble;
        private System.Windows.Forms.ComboBox cbxReader_UPCE1_Preamble;
        private System.Windows.Forms.ComboBox cbxReader_UPCE_Preamble;
        private System.Windows.Forms.ComboBox cbxStartup_Delimeter;
        private System.Windows.Forms.ComboBox cbxTelepen_Mode;
        private System.Windows.Forms.ComboBox cbxUE_AddOn;
        private System.Windows.Forms.ComboBox cbxUE_FirstCode;
        private System.Windows.Forms.TextBox txtFn_Form0;
        private System.Windows.Forms.TextBox txtFn_Form1;
        private System.Windows.Forms.TextBox txtFn_Form2;
        private System.Windows.Forms.TextBox txtFn_Form3;
        private System.Windows.Forms.TextBox txtFn_Form4;
        private System.Windows.Forms.TextBox txtFn_Form5;
        private System.Windows.Forms.TextBox txtFn_Form6;
        private System.Windows.Forms.TextBox txtFn_Form7;
        private System.Windows.Forms.TextBox txtFn_Form8;
        private System.Windows.Forms.TextBox txtFn_Form9;
        private System.Windows.Forms.TextBox txtLaser_Postambe;
        private System.Windows.Forms.TextBox txtLaser_Preambe;
        private System.Windows.Forms.TextBox txtSecurity_Password;
        private System.Windows.Forms.TextBox txtSecurity_Password5;
        private System.Windows.Forms.ListView lvw2D_Para1;
        private System.Windows.Forms.ListView lvw2D_Para2;
        private System.Windows.Forms.ListView lvwForm;
        private System.Windows.Forms.ListView lvwLaser;
        private System.Windows.Forms.ListView lvwPrompt;

        private System.Windows.Forms.ToolStrip tspMain;
        private System.Windows.Forms.StatusStrip stsMain;
        private System.Windows.Forms.ToolStripMenuItem tsmTransfer_SendProgram;
        private System.Windows.Forms.Button btnGoto_Menu1;
        private System.Windows.Forms.Button btnGoto_Lookup;
        private System.Windows.Forms.Button btnGoto_Form;
        private System.Windows.Forms.Label lblStartup_Delimeter;
        private System.Windows.Forms.Label lblField_Delimiter_1;
        private System.Windows.Forms.Label lblField_Delimiter_2;
        private System.Windows.Forms.ColumnHeader lvwPrompt_Col0;
        private System.Windows.Forms.ColumnHeader lvwPrompt_Col1;
        private System.Windows.Forms.ColumnHeader lvwPrompt_Col2;
        private System.Windows.Forms.Button btnStartUp_ImportPrompts;
        private System.Windows.Forms.Button btnStartUp_ResetPrompts;
        private System.Windows.Forms.TabControl tbcSetting;
        private System.Windows.Forms.TabPage tabSetting_Initial;
        private System.Windows.Forms.TabPage tabSetting_Function;
        private System.Windows.Forms.TabPage tabSetting_Security;
        private System.Windows.Forms.TabPage tabSetting_DataFile;
        private System.Windows.Forms.Button btnInit_Reset;
        private System.Windows.Forms.Label lblInit_DataDeletion;
        private System.Windows.Forms.Label lblInit_EntryOptions;
        private System.Windows.Forms.Label lblInit_StayLCD;
        private System.Windows.Forms.Label lblInit_CursorMode;
        private System.Windows.Forms.Label lblInit_KeyClick;
        private System.Windows.Forms.Label lblInit_Backlight;
        private System.Windows.Forms.Label lblInit_Backlight_ms;
        private System.Windows.Forms.Label lblInit_WarningBeep;
        private System.Windows.Forms.Label lblInit_GoodRead;
        private System.Windows.Forms.Label lblInit_UpInterface;
        private System.Windows.Forms.Label lblInit_DnInterface;
        private System.Windows.Forms.Label lblFunc_1;
        private System.Windows.Forms.Label lblFunc_2;
        private System.Windows.Forms.Label lblFunc_3;
        private System.Windows.Forms.Label lblFunc_4;
        private System.Windows.Forms.Label lblFunc_5;
        private System.Windows.Forms.Label lblFunc_6;
        private System.Windows.Forms.Label lblFunc_7;
        private System.Windows.Forms.Label lblSecurity_Password;
        private System.Windows.Forms.Label lblSecurity_Password5;
        private System.Windows.Forms.TabPage tabSymbology_1D;
        private System.Windows.Forms.TabPage tabSymbology_2D;
        private System.Windows.Forms.Label lblLaser_ScanMode;
        private System.Windows.Forms.Label lblLaser_TimeOut;
        private System.Windows.Forms.Button btnLaser_CodeID;
        private System.Windows.Forms.Button btnBarcode_Restore;
        private System.Windows.Forms.ColumnHeader lvwLaser_Col0;
        private System.Windows.Forms.ColumnHeader lvwLaser_Col1;
        private System.Windows.Forms.Label lblUE_FirstCode;
        private System.Windows.Forms.Label lblUE_AddOn;
        private System.Windows.Forms.Label lblC39_Min;
        private System.Windows.Forms.Label lblC39_Max;
        private System.Windows.Forms.Label lblLCodabar_STSP;
        private System.Windows.Forms.Label lblLCodabar_Min;
        private System.Windows.Forms.Label lblLCodabar_Max;
        private System.Windows.Forms.Label lblLITF25_Fix1;
        private System.Windows.Forms.Label lblLITF25_Fix2;
        private System.Windows.Forms.Label lblLITF25_Min;
        private System.Windows.Forms.Label lblLITF25_Max;
        private System.Windows.Forms.Label lblLC128_Min;
        private System.Windows.Forms.Label lblLC128_Max;
        private System.Windows.Forms.Label lblLC93_Min;
        private System.Windows.Forms.Label lblLC93_Max;
        private System.Windows.Forms.Label lblLCP_Min;
        private System.Windows.Forms.Label lblLCP_Max;
        private System.Windows.Forms.Label lblLMSI_1;
        private System.Windows.Forms.Label lblLMSI_Min;
        private System.Windows.Forms.Label lblLMSI_Max;
        private System.Windows.Forms.Label lblLS25_Min;
        private System.Windows.Forms.Label lblLS25_Max;
        private System.Windows.Forms.Label lblLI25_Min;
        private System.Windows.Forms.Label lblLI25_Max;
        private System.Windows.Forms.Label lblLRSS14E_Min;
        private System.Windows.Forms.Label lblLRSS14E_Max;
        private System.Windows.Forms.Label lblLC11_nCheck;
        private System.Windows.Forms.Label lblLC11_Min;
        private System.Windows.Forms.Label lblLC11_Max;
        private System.Windows.Forms.Label lblLMartix25_Min;
        private System.Windows.Forms.Label lblLMartix25_Max;
        private System.Windows.Forms.Label lblTelepen_Mode;
        private System.Windows.Forms.Label lblLTelepen_Min;
        private System.Windows.Forms.Label lblLTelepen_Max;
        private System.Windows.Forms.Label lblLaser_Preambe;
        private System.Windows.Forms.Label lblLaser_Postambe;
        private System.Windows.Forms.Button btnLaser_UpdatePrePostamble;
        private System.Windows.Forms.TabPage tab2D_Para1;
        private System.Windows.Forms.TabPage tab2D_Para2;
        private System.Windows.Forms.ColumnHeader lvw2D_Para1_Col0;
        private System.Windows.Forms.ColumnHeader lvw2D_Para1_Col1;
        private System.Windows.Forms.ColumnHeader lvw2D_Para2_Col0;
        private System.Windows.Forms.ColumnHeader lvw2D_Para2_Col1;
        private System.Windows.Forms.Label lblReader_UPCA_Preamble;
        private System.Windows.Forms.Label lblReader_UPCE_Preamble;
        private System.Windows.Forms.Label lblReader_UPCE1_Preamble;
        private System.Windows.Forms.Label lblReader_UE_Boolland;
        private System.Windows.Forms.Label lblReader_UE_Decode;
        private System.Windows.Forms.Label lblReader_UE_Coupon;
        private System.Windows.Forms.Label lblReader_C128_Min;
        private System.Windows.Forms.Label lblReader_C128_Max;
        private System.Windows.Forms.Label lblReader_C128_ISBT;
        private System.Windows.Forms.Label lblReader_C39_One;
        private System.Windows.Forms.Label lblReader_C39_Two;
        private System.Windows.Forms.Label lblReader_C93_One;
        private System.Windows.Forms.Label lblReader_C93_Two;
        private System.Windows.Forms.Label lblReader_C11_CDV;
        private System.Windows.Forms.Label lblReader_C11_One;
        private System.Windows.Forms.Label lblReader_C11_Two;
        private System.Windows.Forms.Label lblReader_ITF_CDV;
        private System.Windows.Forms.Label lblReader_ITF_One;
        private System.Windows.Forms.Label lblReader_ITF_Two;
        private System.Windows.Forms.Label lblReader_Discrete_One;
        private System.Windows.Forms.Label lblReader_Discrete_Two;
        private System.Windows.Forms.Label lblReader_Codabar_One;
        private System.Windows.Forms.Label lblReader_Codabar_Two;
        private System.Windows.Forms.Label lblReader_MSI_CD;
        private System.Windows.Forms.Label lblReader_MSI_CDA;
        private System.Windows.Forms.Label lblReader_MSI_One;
        private System.Windows.Forms.Label lblReader_MSI_Two;
        private System.Windows.Forms.Label lblReader_Matrix_One;
        private System.Windows.Forms.Label lblReader_Matrix_Two;
        private System.Windows.Forms.CheckBox chkReader_USPS_4CD_Enable;
        private System.Windows.Forms.Label lblReader_Inverse_1D;
        private System.Windows.Forms.Label lblReader_DataMatrix_Inverse;
        private System.Windows.Forms.Label lblReader_QR_Inverse;
        private System.Windows.Forms.Label lblReader_Aztec_Inverse;
        private System.Windows.Forms.TabPage tabMenu;
        private System.Windows.Forms.Label lblMenu_ESC;
        private System.Windows.Forms.ColumnHeader lvwMenu_Col0;
        private System.Windows.Forms.ColumnHeader lvwMenu_Col1;
        private System.Windows.Forms.ColumnHeader lvwMenu_Col2;
        private System.Windows.Forms.Button btnMenu_Reset;
        private System.Windows.Forms.TabPage tabLookup;
        private System.Windows.Forms.Label lblLookUp_Number;
        private System.Windows.Forms.Label lblLookUp_Delimiter;
        private System.Windows.Forms.ColumnHeader lvwLookup_Col0;
        private System.Windows.Forms.ColumnHeader lvwLookup_Col1;
        private System.Windows.Forms.ColumnHeader lvwLookup_Col2;
        private System.Windows.Forms.ColumnHeader lvwLookup_Col3;
        private System.Windows.Forms.Button btnLookUp_Reset;
        private System.Windows.Forms.TabPage tabForm;
        private System.Windows.Forms.Label lblForm_ESC;
        private System.Windows.Forms.Label lblForm_Next;
        private System.Windows.Forms.Label lblForm_Record;
        private System.Windows.Forms.Label lblForm_FN1;
        private System.Windows.Forms.Label lblForm_FN2;
        private System.Windows.Forms.Label lblForm_FN3;
        private System.Windows.Forms.Label lblForm_FN4;
        private System.Windows.Forms.ColumnHeader lvwForm_Col0;
        private System.Windows.Forms.ColumnHeader lvwForm_Col1;
        private System.Windows.Forms.ColumnHeader lvwForm_Col2;
        private System.Windows.Forms.ColumnHeader lvwForm_Col3;
        private System.Windows.Forms.ColumnHeader lvwForm_Col4;
        private System.Windows.Forms.ColumnHeader lvwForm_Col5;
        private System.Windows.Forms.ColumnHeader lvwForm_Col6;
        private System.Windows.Forms.ColumnHeader lvwForm_Col7;
        private System.Windows.Forms.Button btnForm_Reset;
        private System.Windows.Forms.MenuStrip mnsMain;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mnsMain = new System.Windows.Forms.MenuStrip();
            this.tspMain = new System.Windows.Forms.ToolStrip();
            this.stsMain = new System.Windows.Forms.StatusStrip();
            this.cbxLanguage = new System.Windows.Forms.ComboBox();
            this.tvwMain = new System.Windows.Forms.TreeView();
            this.panMain = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.tsmFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFile_New = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFile_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFile_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFile_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFile_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTransfer_SendProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTransfer_SendApplication = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTransfer_RecvApplication = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTransfer_SendLookup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTransfer_DirectlLinkData = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTools = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTools_Simulator = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHelp_About = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_ANSI = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_Big5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_JIS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_Turkish = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_Polish = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_Portuguese = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_Russian = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_Russian2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_Hebrew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_Spanish = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLng_Greek = new System.Windows.Forms.ToolStripMenuItem();
            this.tspMain_New = new System.Windows.Forms.ToolStripButton();
            this.tspMain_Open = new System.Windows.Forms.ToolStripButton();
            this.tspMain_Save = new System.Windows.Forms.ToolStripButton();
            this.tspMain_Application = new System.Windows.Forms.ToolStripButton();
            this.tspMain_SendLookup = new System.Windows.Forms.ToolStripButton();
            this.tspMain_LoadFile = new System.Windows.Forms.ToolStripButton();
            this.tspMain_About = new System.Windows.Forms.ToolStripButton();
            this.tssCoding = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssClock = new System.Windows.Forms.ToolStripStatusLabel();
            this.panBack_Application = new System.Windows.Forms.Panel();
            this.panStartup = new System.Windows.Forms.Panel();
            this.panSettings = new System.Windows.Forms.Panel();
            this.panSymbology = new System.Windows.Forms.Panel();
            this.panBack_Menu = new System.Windows.Forms.Panel();
            this.panBack_LookUp = new System.Windows.Forms.Panel();
            this.panBack_Form = new System.Windows.Forms.Panel();
            this.panMenuEdit = new System.Windows.Forms.Panel();
            this.panLookupEdit = new System.Windows.Forms.Panel();
            this.panFormEdit = new System.Windows.Forms.Panel();
            this.pcxLogo = new System.Windows.Forms.PictureBox();
            this.lblApplication = new System.Windows.Forms.Label();
            this.btnGoto_StartUp = new System.Windows.Forms.Button();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lklMail = new System.Windows.Forms.LinkLabel();
            this.lklWebSite = new System.Windows.Forms.LinkLabel();
            this.lblMenu = new System.Windows.Forms.Label();
            this.btnGoto_Menu1 = new System.Windows.Forms.Button();
            this.lblLookUp = new System.Windows.Forms.Label();
            this.btnGoto_Lookup = new System.Windows.Forms.Button();
            this.lblForm = new System.Windows.Forms.Label();
            this.btnGoto_Form = new System.Windows.Forms.Button();
            this.rdoStartUp_Form1 = new System.Windows.Forms.RadioButton();
            this.rdoStartUp_Menu1 = new System.Windows.Forms.RadioButton();
            this.lblStartup_Delimeter = new System.Windows.Forms.Label();
            this.cbxStartup_Delimeter = new System.Windows.Forms.ComboBox();
            this.lblField_Delimiter_1 = new System.Windows.Forms.Label();
            this.cbxField_Delimiter_1 = new System.Windows.Forms.ComboBox();
            this.lblField_Delimiter_2 = new System.Windows.Forms.Label();
            this.cbxField_Delimiter_2 = new System.Windows.Forms.ComboBox();
            this.tvwPrompt = new System.Windows.Forms.TreeView();
            this.lvwPrompt = new System.Windows.Forms.ListView();
            this.lvwPrompt_Col0 = new System.Windows.Forms.ColumnHeader();
            this.lvwPrompt_Col1 = new System.Windows.Forms.ColumnHeader();
            this.lvwPrompt_Col2 = new System.Windows.Forms.ColumnHeader();
            this.btnStartUp_ImportPrompts = new System.Windows.Forms.Button();
            this.btnStartUp_ResetPrompts = new System.Windows.Forms.Button();
            this.tbcSetting = new System.Windows.Forms.TabControl();
            this.tabSetting_Initial = new System.Windows.Forms.TabPage();
            this.tabSetting_Function = new System.Windows.Forms.TabPage();
            this.tabSetting_Security = new System.Windows.Forms.TabPage();
            this.tabSetting_DataFile = new System.Windows.Forms.TabPage();
            this.btnInit_Reset = new System.Windows.Forms.Button();
            this.lblInit_DataDeletion = new System.Windows.Forms.Label();
            this.cbxInit_DataDeletion = new System.Windows.Forms.ComboBox();
            this.lblInit_EntryOptions = new System.Windows.Forms.Label();
            this.cbxInit_EntryOptions = new System.Windows.Forms.ComboBox();
            this.panInit_DataDeletion = new System.Windows.Forms.Panel();
            this.rdoInit_StayLCD = new System.Windows.Forms.RadioButton();
            this.lblInit_StayLCD = new System.Windows.Forms.Label();
            this.cbxInit_StayLCD = new System.Windows.Forms.ComboBox();
            this.rdoInit_Press = new System.Windows.Forms.RadioButton();
            this.lblInit_CursorMode = new System.Windows.Forms.Label();
            this.cbxInit_CursorMode = new System.Windows.Forms.ComboBox();
            this.lblInit_KeyClick = new System.Windows.Forms.Label();
            this.cbxInit_KeyClick = new System.Windows.Forms.ComboBox();
            this.lblInit_Backlight = new System.Windows.Forms.Label();
            this.cbxInit_Backlight = new System.Windows.Forms.ComboBox();
            this.lblInit_Backlight_ms = new System.Windows.Forms.Label();
            this.cbxInit_Backlight_ms = new System.Windows.Forms.ComboBox();
            this.lblInit_WarningBeep = new System.Windows.Forms.Label();
            this.cbxInit_WarningBeep = new System.Windows.Forms.ComboBox();
            this.lblInit_GoodRead = new System.Windows.Forms.Label();
            this.cbxInit_GoodRead = new System.Windows.Forms.ComboBox();
            this.lblInit_UpInterface = new System.Windows.Forms.Label();
            this.cbxInit_UpInterface = new System.Windows.Forms.ComboBox();
            this.lblInit_DnInterface = new System.Windows.Forms.Label();
            this.cbxInit_DnInterface = new System.Windows.Forms.ComboBox();
            this.chkFunc = new System.Windows.Forms.CheckBox();
            this.panFunction = new System.Windows.Forms.Panel();
            this.lblFunc_1 = new System.Windows.Forms.Label();
            this.cbxFunc_1 = new System.Windows.Forms.ComboBox();
            this.lblFunc_2 = new System.Windows.Forms.Label();
            this.cbxFunc_2 = new System.Windows.Forms.ComboBox();
            this.lblFunc_3 = new System.Windows.Forms.Label();
            this.cbxFunc_3 = new System.Windows.Forms.ComboBox();
            this.lblFunc_4 = new System.Windows.Forms.Label();
            this.cbxFunc_4 = new System.Windows.Forms.ComboBox();
            this.lblFunc_5 = new System.Windows.Forms.Label();
            this.cbxFunc_5 = new System.Windows.Forms.ComboBox();
            this.lblFunc_6 = new System.Windows.Forms.Label();
            this.cbxFunc_6 = new System.Windows.Forms.ComboBox();
            this.lblFunc_7 = new System.Windows.Forms.Label();
            this.cbxFunc_7 = new System.Windows.Forms.ComboBox();
            this.lblSecurity_Password = new System.Windows.Forms.Label();
            this.txtSecurity_Password = new System.Windows.Forms.TextBox();
            this.panSecurity_Check = new System.Windows.Forms.Panel();
            this.chkSecurity_Settings = new System.Windows.Forms.CheckBox();
            this.chkSecurity_EditData = new System.Windows.Forms.CheckBox();
            this.chkSecurity_DeleteData = new System.Windows.Forms.CheckBox();
            this.chkSecurity_SetDateTime = new System.Windows.Forms.CheckBox();
            this.chkSecurity_LoadApplication = new System.Windows.Forms.CheckBox();
            this.chkSecurity_LoadLookup = new System.Windows.Forms.CheckBox();
            this.chkSecurity_Backlight = new System.Windows.Forms.CheckBox();
            this.panSecurity_Setting = new System.Windows.Forms.Panel();
            this.chkSecurity_KeyClick = new System.Windows.Forms.CheckBox();
            this.chkSecurity_BarcodeGoodRead = new System.Windows.Forms.CheckBox();
            this.chkSecurity_MobileLink = new System.Windows.Forms.CheckBox();
            this.chkSecurity_UploadPort = new System.Windows.Forms.CheckBox();
            this.chkSecurity_DownloadPort = new System.Windows.Forms.CheckBox();
            this.chkSecurity_Baudrate = new System.Windows.Forms.CheckBox();
            this.chkSecurity_DataDeletion = new System.Windows.Forms.CheckBox();
            this.chkSecurity_EntryOption = new System.Windows.Forms.CheckBox();
            this.chkSecurity_WarningBeep = new System.Windows.Forms.CheckBox();
            this.chkSecurity_Wlan_Setting = new System.Windows.Forms.CheckBox();
            this.chkSecurity_Security = new System.Windows.Forms.CheckBox();
            this.chkSecurity_AllowUpload = new System.Windows.Forms.CheckBox();
            this.lblSecurity_Password5 = new System.Windows.Forms.Label();
            this.txtSecurity_Password5 = new System.Windows.Forms.TextBox();
            this.chkFn_SaveCollect = new System.Windows.Forms.CheckBox();
            this.panFileName = new System.Windows.Forms.Panel();
            this.chkFn_Form0 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form0 = new System.Windows.Forms.TextBox();
            this.chkFn_Form1 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form1 = new System.Windows.Forms.TextBox();
            this.chkFn_Form2 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form2 = new System.Windows.Forms.TextBox();
            this.chkFn_Form3 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form3 = new System.Windows.Forms.TextBox();
            this.chkFn_Form4 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form4 = new System.Windows.Forms.TextBox();
            this.chkFn_Form5 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form5 = new System.Windows.Forms.TextBox();
            this.chkFn_Form6 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form6 = new System.Windows.Forms.TextBox();
            this.chkFn_Form7 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form7 = new System.Windows.Forms.TextBox();
            this.chkFn_Form8 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form8 = new System.Windows.Forms.TextBox();
            this.chkFn_Form9 = new System.Windows.Forms.CheckBox();
            this.txtFn_Form9 = new System.Windows.Forms.TextBox();
            this.tbcSymbology = new System.Windows.Forms.TabControl();
            this.tabSymbology_1D = new System.Windows.Forms.TabPage();
            this.tabSymbology_2D = new System.Windows.Forms.TabPage();
            this.lblLaser_ScanMode = new System.Windows.Forms.Label();
            this.cbxLaser_ScanMode = new System.Windows.Forms.ComboBox();
            this.lblLaser_TimeOut = new System.Windows.Forms.Label();
            this.cbxLaser_TimeOut = new System.Windows.Forms.ComboBox();
            this.chkLaser_CodeID = new System.Windows.Forms.CheckBox();
            this.btnLaser_CodeID = new System.Windows.Forms.Button();
            this.btnBarcode_Restore = new System.Windows.Forms.Button();
            this.lvwLaser = new System.Windows.Forms.ListView();
            this.lvwLaser_Col0 = new System.Windows.Forms.ColumnHeader();
            this.lvwLaser_Col1 = new System.Windows.Forms.ColumnHeader();
            this.lblLaser_Title = new System.Windows.Forms.Label();
            this.panLaser_EAN = new System.Windows.Forms.Panel();
            this.chkLEAN8_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLEAN8 = new System.Windows.Forms.GroupBox();
            this.chkLEAN8_SendCheckDigit = new System.Windows.Forms.CheckBox();
            this.lblLEAN8_3 = new System.Windows.Forms.Label();
            this.chkLEAN13_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLENA13 = new System.Windows.Forms.GroupBox();
            this.chkLEAN13_SendCheckDigit = new System.Windows.Forms.CheckBox();
            this.lblLEAN13_3 = new System.Windows.Forms.Label();
            this.panLaser_UPC = new System.Windows.Forms.Panel();
            this.gbxLUPCA = new System.Windows.Forms.GroupBox();
            this.chkLUPCA_LeadingZero = new System.Windows.Forms.CheckBox();
            this.chkLUPCA_SendCheckDigit = new System.Windows.Forms.CheckBox();
            this.lblLUPCA_2 = new System.Windows.Forms.Label();
            this.lblLUPCA_5 = new System.Windows.Forms.Label();
            this.gbxLUPCE = new System.Windows.Forms.GroupBox();
            this.chkLUPCE_LeadingZero = new System.Windows.Forms.CheckBox();
            this.chkLUPCE_SendCheckDigit = new System.Windows.Forms.CheckBox();
            this.lblLUPCE_1 = new System.Windows.Forms.Label();
            this.lblLUPCE_3 = new System.Windows.Forms.Label();
            this.chkLUPCA_Enable = new System.Windows.Forms.CheckBox();
            this.chkLUPCE_Enable = new System.Windows.Forms.CheckBox();
            this.panLaser_UE = new System.Windows.Forms.Panel();
            this.chkUE_1 = new System.Windows.Forms.CheckBox();
            this.chkUE_2 = new System.Windows.Forms.CheckBox();
            this.chkUE_3 = new System.Windows.Forms.CheckBox();
            this.chkUE_4 = new System.Windows.Forms.CheckBox();
            this.chkUE_5 = new System.Windows.Forms.CheckBox();
            this.lblUE_FirstCode = new System.Windows.Forms.Label();
            this.cbxUE_FirstCode = new System.Windows.Forms.ComboBox();
            this.lblUE_AddOn = new System.Windows.Forms.Label();
            this.cbxUE_AddOn = new System.Windows.Forms.ComboBox();
            this.panLaser_C39 = new System.Windows.Forms.Panel();
            this.chkLC39_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLC39 = new System.Windows.Forms.GroupBox();
            this.chkC39_1 = new System.Windows.Forms.CheckBox();
            this.chkC39_2 = new System.Windows.Forms.CheckBox();
            this.chkC39_3 = new System.Windows.Forms.CheckBox();
            this.chkC39_4 = new System.Windows.Forms.CheckBox();
            this.chkC39_5 = new System.Windows.Forms.CheckBox();
            this.chkC39_6 = new System.Windows.Forms.CheckBox();
            this.chkC39_7 = new System.Windows.Forms.CheckBox();
            this.lblLC39_1 = new System.Windows.Forms.Label();
            this.lblLC39_3 = new System.Windows.Forms.Label();
            this.lblLC39_4 = new System.Windows.Forms.Label();
            this.lblC39_Min = new System.Windows.Forms.Label();
            this.cbxC39_Min = new System.Windows.Forms.ComboBox();
            this.lblC39_Max = new System.Windows.Forms.Label();
            this.cbxC39_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_Codabar = new System.Windows.Forms.Panel();
            this.chkLCodabar_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLCodabar = new System.Windows.Forms.GroupBox();
            this.chkLCodabar_1 = new System.Windows.Forms.CheckBox();
            this.chkLCodabar_3 = new System.Windows.Forms.CheckBox();
            this.chkLCodabar_2 = new System.Windows.Forms.CheckBox();
            this.lblLCodabar_STSP = new System.Windows.Forms.Label();
            this.cbxLCodabar_STSP = new System.Windows.Forms.ComboBox();
            this.lblLCodabar_1 = new System.Windows.Forms.Label();
            this.lblLCodabar_4 = new System.Windows.Forms.Label();
            this.lblLCodabar_3 = new System.Windows.Forms.Label();
            this.lblLCodabar_Min = new System.Windows.Forms.Label();
            this.cbxLCodabar_Min = new System.Windows.Forms.ComboBox();
            this.lblLCodabar_Max = new System.Windows.Forms.Label();
            this.cbxLCodabar_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_ITF25 = new System.Windows.Forms.Panel();
            this.chkLITF25_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLITF25 = new System.Windows.Forms.GroupBox();
            this.chkLITF25_1 = new System.Windows.Forms.CheckBox();
            this.chkLITF25_2 = new System.Windows.Forms.CheckBox();
            this.lblLITF25_Fix1 = new System.Windows.Forms.Label();
            this.cbxLITF25_Fix1 = new System.Windows.Forms.ComboBox();
            this.lblLITF25_Fix2 = new System.Windows.Forms.Label();
            this.cbxLITF25_Fix2 = new System.Windows.Forms.ComboBox();
            this.lblLITF25_2 = new System.Windows.Forms.Label();
            this.gbxITF_CodeLength = new System.Windows.Forms.GroupBox();
            this.lblLITF25_Min = new System.Windows.Forms.Label();
            this.cbxLITF25_Min = new System.Windows.Forms.ComboBox();
            this.lblLITF25_Max = new System.Windows.Forms.Label();
            this.cbxLITF25_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_C128 = new System.Windows.Forms.Panel();
            this.chkLC128_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLC128 = new System.Windows.Forms.GroupBox();
            this.chkLC128_1 = new System.Windows.Forms.CheckBox();
            this.chkLC128_3 = new System.Windows.Forms.CheckBox();
            this.chkLC128_2 = new System.Windows.Forms.CheckBox();
            this.lblLC128_2 = new System.Windows.Forms.Label();
            this.lblLC128_Min = new System.Windows.Forms.Label();
            this.cbxLC128_Min = new System.Windows.Forms.ComboBox();
            this.lblLC128_Max = new System.Windows.Forms.Label();
            this.cbxLC128_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_C93 = new System.Windows.Forms.Panel();
            this.chkLC93_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLC93 = new System.Windows.Forms.GroupBox();
            this.chkLC93_1 = new System.Windows.Forms.CheckBox();
            this.chkLC93_2 = new System.Windows.Forms.CheckBox();
            this.lblLC93_3 = new System.Windows.Forms.Label();
            this.lblLC93_Min = new System.Windows.Forms.Label();
            this.cbxLC93_Min = new System.Windows.Forms.ComboBox();
            this.lblLC93_Max = new System.Windows.Forms.Label();
            this.cbxLC93_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_ChinaPost = new System.Windows.Forms.Panel();
            this.chkLCP_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLCP = new System.Windows.Forms.GroupBox();
            this.lblLCP_Min = new System.Windows.Forms.Label();
            this.cbxLCP_Min = new System.Windows.Forms.ComboBox();
            this.lblLCP_Max = new System.Windows.Forms.Label();
            this.cbxLCP_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_MSI = new System.Windows.Forms.Panel();
            this.chkLMSI_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLMSI = new System.Windows.Forms.GroupBox();
            this.lblLMSI_1 = new System.Windows.Forms.Label();
            this.cbxLMSI_1 = new System.Windows.Forms.ComboBox();
            this.lblLMSI_2 = new System.Windows.Forms.Label();
            this.lblLMSI_3 = new System.Windows.Forms.Label();
            this.lblLMSI_Min = new System.Windows.Forms.Label();
            this.cbxLMSI_Min = new System.Windows.Forms.ComboBox();
            this.lblLMSI_Max = new System.Windows.Forms.Label();
            this.cbxLMSI_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_S25 = new System.Windows.Forms.Panel();
            this.chkLS25_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLS25 = new System.Windows.Forms.GroupBox();
            this.chkLS25_1 = new System.Windows.Forms.CheckBox();
            this.chkLS25_3 = new System.Windows.Forms.CheckBox();
            this.chkLS25_2 = new System.Windows.Forms.CheckBox();
            this.lblLS25_2 = new System.Windows.Forms.Label();
            this.lblLS25_Min = new System.Windows.Forms.Label();
            this.cbxLS25_Min = new System.Windows.Forms.ComboBox();
            this.lblLS25_Max = new System.Windows.Forms.Label();
            this.cbxLS25_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_I25 = new System.Windows.Forms.Panel();
            this.chkLI25_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLI25 = new System.Windows.Forms.GroupBox();
            this.chkLI25_2 = new System.Windows.Forms.CheckBox();
            this.chkLI25_1 = new System.Windows.Forms.CheckBox();
            this.lblLI25_2 = new System.Windows.Forms.Label();
            this.lblLI25_Min = new System.Windows.Forms.Label();
            this.cbxLI25_Min = new System.Windows.Forms.ComboBox();
            this.lblLI25_Max = new System.Windows.Forms.Label();
            this.cbxLI25_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_RSS14 = new System.Windows.Forms.Panel();
            this.chkLRSS14_Enable = new System.Windows.Forms.CheckBox();
            this.chkLRSS14L_Enable = new System.Windows.Forms.CheckBox();
            this.chkLRSS14E_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLRSS14E = new System.Windows.Forms.GroupBox();
            this.lblLRSS14E_Min = new System.Windows.Forms.Label();
            this.cbxLRSS14E_Min = new System.Windows.Forms.ComboBox();
            this.lblLRSS14E_Max = new System.Windows.Forms.Label();
            this.cbxLRSS14E_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_C11 = new System.Windows.Forms.Panel();
            this.chkLC11_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLC11 = new System.Windows.Forms.GroupBox();
            this.chkLC11_2 = new System.Windows.Forms.CheckBox();
            this.chkLC11_1 = new System.Windows.Forms.CheckBox();
            this.lblLC11_nCheck = new System.Windows.Forms.Label();
            this.cbxLC11_nCheck = new System.Windows.Forms.ComboBox();
            this.lblLC11_2 = new System.Windows.Forms.Label();
            this.lblLC11_3 = new System.Windows.Forms.Label();
            this.lblLC11_Min = new System.Windows.Forms.Label();
            this.cbxLC11_Min = new System.Windows.Forms.ComboBox();
            this.lblLC11_Max = new System.Windows.Forms.Label();
            this.cbxLC11_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_Martix25 = new System.Windows.Forms.Panel();
            this.chkLMartix25_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLMatrix25 = new System.Windows.Forms.GroupBox();
            this.chkLMartix25_2 = new System.Windows.Forms.CheckBox();
            this.chkLMartix25_1 = new System.Windows.Forms.CheckBox();
            this.lblLMartix25_2 = new System.Windows.Forms.Label();
            this.lblLMartix25_Min = new System.Windows.Forms.Label();
            this.cbxLMartix25_Min = new System.Windows.Forms.ComboBox();
            this.lblLMartix25_Max = new System.Windows.Forms.Label();
            this.cbxLMartix25_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_Telepen = new System.Windows.Forms.Panel();
            this.chkLTelepen_Enable = new System.Windows.Forms.CheckBox();
            this.gbxLTelepen = new System.Windows.Forms.GroupBox();
            this.lblTelepen_Mode = new System.Windows.Forms.Label();
            this.cbxTelepen_Mode = new System.Windows.Forms.ComboBox();
            this.lblLTelepen_Min = new System.Windows.Forms.Label();
            this.cbxLTelepen_Min = new System.Windows.Forms.ComboBox();
            this.lblLTelepen_Max = new System.Windows.Forms.Label();
            this.cbxLTelepen_Max = new System.Windows.Forms.ComboBox();
            this.panLaser_Preamble = new System.Windows.Forms.Panel();
            this.lblLaser_Preambe = new System.Windows.Forms.Label();
            this.txtLaser_Preambe = new System.Windows.Forms.TextBox();
            this.lblLaser_Postambe = new System.Windows.Forms.Label();
            this.txtLaser_Postambe = new System.Windows.Forms.TextBox();
            this.btnLaser_UpdatePrePostamble = new System.Windows.Forms.Button();
            this.tbc2D_Engine = new System.Windows.Forms.TabControl();
            this.tab2D_Para1 = new System.Windows.Forms.TabPage();
            this.tab2D_Para2 = new System.Windows.Forms.TabPage();
            this.lvw2D_Para1 = new System.Windows.Forms.ListView();
            this.lvw2D_Para1_Col0 = new System.Windows.Forms.ColumnHeader();
            this.lvw2D_Para1_Col1 = new System.Windows.Forms.ColumnHeader();
            this.lvw2D_Para2 = new System.Windows.Forms.ListView();
            this.lvw2D_Para2_Col0 = new System.Windows.Forms.ColumnHeader();
            this.lvw2D_Para2_Col1 = new System.Windows.Forms.ColumnHeader();
            this.lblReader2_Title = new System.Windows.Forms.Label();
            this.panReader_EAN = new System.Windows.Forms.Panel();
            this.chkReader_EAN8_Enable = new System.Windows.Forms.CheckBox();
            this.gbxReader_EAN8 = new System.Windows.Forms.GroupBox();
            this.chkReader_UE_EAN_Extend = new System.Windows.Forms.CheckBox();
            this.chkReader_EAN13_Enable = new System.Windows.Forms.CheckBox();
            this.gbxReader_EAN13 = new System.Windows.Forms.GroupBox();
            this.chkReader_UE_ISSN = new System.Windows.Forms.CheckBox();
            this.panReader_UPC = new System.Windows.Forms.Panel();
            this.chkReader_UPCA_Enable = new System.Windows.Forms.CheckBox();
            this.gbxReader_UPCA = new System.Windows.Forms.GroupBox();
            this.chkReader_UPCA_SCD = new System.Windows.Forms.CheckBox();
            this.lblReader_UPCA_Preamble = new System.Windows.Forms.Label();
            this.cbxReader_UPCA_Preamble = new System.Windows.Forms.ComboBox();
            this.chkReader_UPCE_Enable = new System.Windows.Forms.CheckBox();
            this.gbxReader_UPCE = new System.Windows.Forms.GroupBox();
            this.chkReader_UPCE_SCD = new System.Windows.Forms.CheckBox();
            this.lblReader_UPCE_Preamble = new System.Windows.Forms.Label();
            this.cbxReader_UPCE_Preamble = new System.Windows.Forms.ComboBox();
            this.chkReader_UPCE1_Enable = new System.Windows.Forms.CheckBox();
            this.gbxReader_UPCE1 = new System.Windows.Forms.GroupBox();
            this.chkReader_UPCE1_SCD = new System.Windows.Forms.CheckBox();
            this.lblReader_UPCE1_Preamble = new System.Windows.Forms.Label();
            this.cbxReader_UPCE1_Preamble = new System.Windows.Forms.ComboBox();
            this.panReader_UE = new System.Windows.Forms.Panel();
            this.chkReader_UE_Boolland = new System.Windows.Forms.CheckBox();
            this.lblReader_UE_Boolland = new System.Windows.Forms.Label();
            this.cbxReader_UE_Boolland = new System.Windows.Forms.ComboBox();
            this.lblReader_UE_Decode = new System.Windows.Forms.Label();
            this.cbxReader_UE_Decode = new System.Windows.Forms.ComboBox();
            this.chkReader_UE_UPCE_A = new System.Windows.Forms.CheckBox();
            this.chkReader_UE_UPCE1_A = new System.Windows.Forms.CheckBox();
            this.chkReader_UE_Coupon = new System.Windows.Forms.CheckBox();
            this.lblReader_UE_Coupon = new System.Windows.Forms.Label();
            this.cbxReader_UE_Coupon = new System.Windows.Forms.ComboBox();
            this.panReader_C128 = new System.Windows.Forms.Panel();
            this.chkReader_C128_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_C128_Enable = new System.Windows.Forms.Panel();
            this.chkReader_C128_GS128 = new System.Windows.Forms.CheckBox();
            this.chkReader_C128_ISBT = new System.Windows.Forms.CheckBox();
            this.lblReader_C128_Min = new System.Windows.Forms.Label();
            this.cbxReader_C128_Min = new System.Windows.Forms.ComboBox();
            this.lblReader_C128_Max = new System.Windows.Forms.Label();
            this.cbxReader_C128_Max = new System.Windows.Forms.ComboBox();
            this.gbxReader_C128_ISBT = new System.Windows.Forms.GroupBox();
            this.lblReader_C128_ISBT = new System.Windows.Forms.Label();
            this.cbxReader_C128_ISBT = new System.Windows.Forms.ComboBox();
            this.chkReader_C128_ISBT_Table = new System.Windows.Forms.CheckBox();
            this.panReader_C39 = new System.Windows.Forms.Panel();
            this.chkReader_C39_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_C39_Enable = new System.Windows.Forms.Panel();
            this.chkReader_C39_Trioptic = new System.Windows.Forms.CheckBox();
            this.chkReader_C39_C32 = new System.Windows.Forms.CheckBox();
            this.chkReader_C32_Prefix = new System.Windows.Forms.CheckBox();
            this.chkReader_C32_CDV = new System.Windows.Forms.CheckBox();
            this.chkReader_C32_SCD = new System.Windows.Forms.CheckBox();
            this.chkReader_C39_Full = new System.Windows.Forms.CheckBox();
            this.lblReader_C39_One = new System.Windows.Forms.Label();
            this.cbxReader_C39_One = new System.Windows.Forms.ComboBox();
            this.lblReader_C39_Two = new System.Windows.Forms.Label();
            this.cbxReader_C39_Two = new System.Windows.Forms.ComboBox();
            this.panReader_C93 = new System.Windows.Forms.Panel();
            this.chkReader_C93_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_C93_Enable = new System.Windows.Forms.Panel();
            this.lblReader_C93_One = new System.Windows.Forms.Label();
            this.cbxReader_C93_One = new System.Windows.Forms.ComboBox();
            this.lblReader_C93_Two = new System.Windows.Forms.Label();
            this.cbxReader_C93_Two = new System.Windows.Forms.ComboBox();
            this.panReader_C11 = new System.Windows.Forms.Panel();
            this.chkReader_C11_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_C11_Enable = new System.Windows.Forms.Panel();
            this.chkReader_C11_SCD = new System.Windows.Forms.CheckBox();
            this.lblReader_C11_CDV = new System.Windows.Forms.Label();
            this.cbxReader_C11_CDV = new System.Windows.Forms.ComboBox();
            this.lblReader_C11_One = new System.Windows.Forms.Label();
            this.cbxReader_C11_One = new System.Windows.Forms.ComboBox();
            this.lblReader_C11_Two = new System.Windows.Forms.Label();
            this.cbxReader_C11_Two = new System.Windows.Forms.ComboBox();
            this.panReader_ITF = new System.Windows.Forms.Panel();
            this.chkReader_ITF_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_ITF_Enable = new System.Windows.Forms.Panel();
            this.chkReader_ITF_SCD = new System.Windows.Forms.CheckBox();
            this.chkReader_ITF_2EAN13 = new System.Windows.Forms.CheckBox();
            this.lblReader_ITF_CDV = new System.Windows.Forms.Label();
            this.cbxReader_ITF_CDV = new System.Windows.Forms.ComboBox();
            this.lblReader_ITF_One = new System.Windows.Forms.Label();
            this.cbxReader_ITF_One = new System.Windows.Forms.ComboBox();
            this.lblReader_ITF_Two = new System.Windows.Forms.Label();
            this.cbxReader_ITF_Two = new System.Windows.Forms.ComboBox();
            this.panReader_Discrete = new System.Windows.Forms.Panel();
            this.chkReader_Discrete_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_Discrete_Enable = new System.Windows.Forms.Panel();
            this.lblReader_Discrete_One = new System.Windows.Forms.Label();
            this.cbxReader_Discrete_One = new System.Windows.Forms.ComboBox();
            this.lblReader_Discrete_Two = new System.Windows.Forms.Label();
            this.cbxReader_Discrete_Two = new System.Windows.Forms.ComboBox();
            this.panReader_Codabar = new System.Windows.Forms.Panel();
            this.chkReader_Codabar_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_Codabar_Enable = new System.Windows.Forms.Panel();
            this.lblReader_Codabar_One = new System.Windows.Forms.Label();
            this.cbxReader_Codabar_One = new System.Windows.Forms.ComboBox();
            this.lblReader_Codabar_Two = new System.Windows.Forms.Label();
            this.cbxReader_Codabar_Two = new System.Windows.Forms.ComboBox();
            this.panReader_MSI = new System.Windows.Forms.Panel();
            this.chkReader_MSI_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_MSI_Enable = new System.Windows.Forms.Panel();
            this.chkReader_MSI_SCD = new System.Windows.Forms.CheckBox();
            this.lblReader_MSI_CD = new System.Windows.Forms.Label();
            this.cbxReader_MSI_CD = new System.Windows.Forms.ComboBox();
            this.lblReader_MSI_CDA = new System.Windows.Forms.Label();
            this.cbxReader_MSI_CDA = new System.Windows.Forms.ComboBox();
            this.lblReader_MSI_One = new System.Windows.Forms.Label();
            this.cbxReader_MSI_One = new System.Windows.Forms.ComboBox();
            this.lblReader_MSI_Two = new System.Windows.Forms.Label();
            this.cbxReader_MSI_Two = new System.Windows.Forms.ComboBox();
            this.panReader_Matrix = new System.Windows.Forms.Panel();
            this.chkReader_Matrix_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_Matrix_Enable = new System.Windows.Forms.Panel();
            this.chkReader_Matrix_CD = new System.Windows.Forms.CheckBox();
            this.chkReader_Matrix_SCD = new System.Windows.Forms.CheckBox();
            this.lblReader_Matrix_One = new System.Windows.Forms.Label();
            this.cbxReader_Matrix_One = new System.Windows.Forms.ComboBox();
            this.lblReader_Matrix_Two = new System.Windows.Forms.Label();
            this.cbxReader_Matrix_Two = new System.Windows.Forms.ComboBox();
            this.panReader_Postal = new System.Windows.Forms.Panel();
            this.chkReader_USPostnet_Enable = new System.Windows.Forms.CheckBox();
            this.chkReader_USPlanet_Enable = new System.Windows.Forms.CheckBox();
            this.chkReader_USPlanet_SCD = new System.Windows.Forms.CheckBox();
            this.chkReader_UkPostal_Enable = new System.Windows.Forms.CheckBox();
            this.chkReader_UkPostal_SCD = new System.Windows.Forms.CheckBox();
            this.chkReader_Japan_Enable = new System.Windows.Forms.CheckBox();
            this.chkReader_Australia_Enable = new System.Windows.Forms.CheckBox();
            this.chkReader_Netherlands_Enable = new System.Windows.Forms.CheckBox();
            this.chkReader_USPS_4CD_Enable = new System.Windows.Forms.CheckBox();
            this.chkReader_UPU_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_GS1_Databar = new System.Windows.Forms.Panel();
            this.chkReader_GS1_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_GS1_Enable = new System.Windows.Forms.Panel();
            this.chkReader_GS1_Limited = new System.Windows.Forms.CheckBox();
            this.chkReader_GS1_Expanded = new System.Windows.Forms.CheckBox();
            this.panReader_Other1 = new System.Windows.Forms.Panel();
            this.chkReader_GS128_Emulation = new System.Windows.Forms.CheckBox();
            this.chkReader_Chinses25_Enable = new System.Windows.Forms.CheckBox();
            this.chkReader_Korean35_Enable = new System.Windows.Forms.CheckBox();
            this.chk2D_Inverse_1D = new System.Windows.Forms.CheckBox();
            this.lblReader_Inverse_1D = new System.Windows.Forms.Label();
            this.cbxReader_Inverse_1D = new System.Windows.Forms.ComboBox();
            this.panReader_PDF417 = new System.Windows.Forms.Panel();
            this.chkReader_PDF417_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_PDF417_Enable = new System.Windows.Forms.Panel();
            this.chkReader_PDF417_Micro = new System.Windows.Forms.CheckBox();
            this.panReader_DataMatrix = new System.Windows.Forms.Panel();
            this.chkReader_DataMatrix_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_DataMatrix_Enable = new System.Windows.Forms.Panel();
            this.lblReader_DataMatrix_Inverse = new System.Windows.Forms.Label();
            this.cbxReader_DataMatrix_Inverse = new System.Windows.Forms.ComboBox();
            this.panReader_QR = new System.Windows.Forms.Panel();
            this.chkReader_QR_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_QR_Enable = new System.Windows.Forms.Panel();
            this.chkReader_MicroQR_Enable = new System.Windows.Forms.CheckBox();
            this.lblReader_QR_Inverse = new System.Windows.Forms.Label();
            this.cbxReader_QR_Inverse = new System.Windows.Forms.ComboBox();
            this.panReader_Aztec = new System.Windows.Forms.Panel();
            this.chkReader_Aztec_Enable = new System.Windows.Forms.CheckBox();
            this.panReader_Aztec_Enable = new System.Windows.Forms.Panel();
            this.lblReader_Aztec_Inverse = new System.Windows.Forms.Label();
            this.cbxReader_Aztec_Inverse = new System.Windows.Forms.ComboBox();
            this.panReader_Other2 = new System.Windows.Forms.Panel();
            this.chkReader_C128_Emulation = new System.Windows.Forms.CheckBox();
            this.chkReader_Maxicode_Enable = new System.Windows.Forms.CheckBox();
            this.tbcMenu = new System.Windows.Forms.TabControl();
            this.tabMenu = new System.Windows.Forms.TabPage();
            this.chkMenu_Caption = new System.Windows.Forms.CheckBox();
            this.txtMenu_Caption = new System.Windows.Forms.TextBox();
            this.lblMenu_ESC = new System.Windows.Forms.Label();
            this.cbxMenu_ESC = new System.Windows.Forms.ComboBox();
            this.chkMenu_SaveCaption = new System.Windows.Forms.CheckBox();
            this.chkMenu_SaveItem = new System.Windows.Forms.CheckBox();
            this.chkMenu_PassDown = new System.Windows.Forms.CheckBox();
            this.lvwMenu = new System.Windows.Forms.ListView();
            this.lvwMenu_Col0 = new System.Windows.Forms.ColumnHeader();
            this.lvwMenu_Col1 = new System.Windows.Forms.ColumnHeader();
            this.lvwMenu_Col2 = new System.Windows.Forms.ColumnHeader();
            this.btnMenu_Reset = new System.Windows.Forms.Button();
            this.tbcLookup = new System.Windows.Forms.TabControl();
            this.tabLookup = new System.Windows.Forms.TabPage();
            this.lblLookUp_Number = new System.Windows.Forms.Label();
            this.cbxLookUp_Number = new System.Windows.Forms.ComboBox();
            this.gbxLookUp_Properties = new System.Windows.Forms.GroupBox();
            this.rdoLookUp_Fix = new System.Windows.Forms.RadioButton();
            this.rdoLookUp_Delimiter = new System.Windows.Forms.RadioButton();
            this.lblLookUp_Delimiter = new System.Windows.Forms.Label();
            this.cbxLookUp_Delimiter = new System.Windows.Forms.ComboBox();
            this.gbxLookUp_Data = new System.Windows.Forms.GroupBox();
            this.chkLookUp_OnlyRead = new System.Windows.Forms.CheckBox();
            this.chkLookUp_CanbeUpload = new System.Windows.Forms.CheckBox();
            this.chkLookUp_TrimSpace = new System.Windows.Forms.CheckBox();
            this.chkLookUp_ShowMessage = new System.Windows.Forms.CheckBox();
            this.gbxLookUp_Match = new System.Windows.Forms.GroupBox();
            this.rdoLookUp_Continue = new System.Windows.Forms.RadioButton();
            this.rdoLookUp_ShowWarning = new System.Windows.Forms.RadioButton();
            this.rdoLookUp_Insert = new System.Windows.Forms.RadioButton();
            this.rdoLookUp_ShowMessage = new System.Windows.Forms.RadioButton();
            this.rdoLookUp_ClearScreen = new System.Windows.Forms.RadioButton();
            this.rdoLookUp_ShowClearScreen = new System.Windows.Forms.RadioButton();
            this.gbxLookUp_Wrong = new System.Windows.Forms.GroupBox();
            this.rdoLookUp_Stop = new System.Windows.Forms.RadioButton();
            this.rdoLookUp_Truncate = new System.Windows.Forms.RadioButton();
            this.rdoLookUp_Skip = new System.Windows.Forms.RadioButton();
            this.lvwLookup = new System.Windows.Forms.ListView();
            this.lvwLookup_Col0 = new System.Windows.Forms.ColumnHeader();
            this.lvwLookup_Col1 = new System.Windows.Forms.ColumnHeader();
            this.lvwLookup_Col2 = new System.Windows.Forms.ColumnHeader();
            this.lvwLookup_Col3 = new System.Windows.Forms.ColumnHeader();
            this.btnLookUp_Reset = new System.Windows.Forms.Button();
            this.tbcFormEdit = new System.Windows.Forms.TabControl();
            this.tabForm = new System.Windows.Forms.TabPage();
            this.lblForm_ESC = new System.Windows.Forms.Label();
            this.cbxForm_ESC = new System.Windows.Forms.ComboBox();
            this.lblForm_Next = new System.Windows.Forms.Label();
            this.cbxForm_Next = new System.Windows.Forms.ComboBox();
            this.lblForm_Record = new System.Windows.Forms.Label();
            this.cbxForm_Record = new System.Windows.Forms.ComboBox();
            this.chkForm_MSQI = new System.Windows.Forms.CheckBox();
            this.gbxForm_Stamp = new System.Windows.Forms.GroupBox();
            this.rdoForm_Stamp_0 = new System.Windows.Forms.RadioButton();
            this.rdoForm_Stamp_1 = new System.Windows.Forms.RadioButton();
            this.rdoForm_Stamp_2 = new System.Windows.Forms.RadioButton();
            this.btnForm_Stamp = new System.Windows.Forms.Button();
            this.gbxForm_Branch = new System.Windows.Forms.GroupBox();
            this.rdoForm_Lookup0 = new System.Windows.Forms.RadioButton();
            this.rdoForm_Lookup1 = new System.Windows.Forms.RadioButton();
            this.rdoForm_Lookup2 = new System.Windows.Forms.RadioButton();
            this.rdoForm_Lookup3 = new System.Windows.Forms.RadioButton();
            this.lblForm_FN1 = new System.Windows.Forms.Label();
            this.cbxForm_FN1 = new System.Windows.Forms.ComboBox();
            this.lblForm_FN2 = new System.Windows.Forms.Label();
            this.cbxForm_FN2 = new System.Windows.Forms.ComboBox();
            this.lblForm_FN3 = new System.Windows.Forms.Label();
            this.cbxForm_FN3 = new System.Windows.Forms.ComboBox();
            this.lblForm_FN4 = new System.Windows.Forms.Label();
            this.cbxForm_FN4 = new System.Windows.Forms.ComboBox();
            this.lvwForm = new System.Windows.Forms.ListView();
            this.lvwForm_Col0 = new System.Windows.Forms.ColumnHeader();
            this.lvwForm_Col1 = new System.Windows.Forms.ColumnHeader();
            this.lvwForm_Col2 = new System.Windows.Forms.ColumnHeader();
            this.lvwForm_Col3 = new System.Windows.Forms.ColumnHeader();
            this.lvwForm_Col4 = new System.Windows.Forms.ColumnHeader();
            this.lvwForm_Col5 = new System.Windows.Forms.ColumnHeader();
            this.lvwForm_Col6 = new System.Windows.Forms.ColumnHeader();
            this.lvwForm_Col7 = new System.Windows.Forms.ColumnHeader();
            this.btnForm_Reset = new System.Windows.Forms.Button();
            this.panMain.SuspendLayout();
            this.panBack_Application.SuspendLayout();
            this.panStartup.SuspendLayout();
            this.panSettings.SuspendLayout();
            this.panSymbology.SuspendLayout();
            this.panBack_Menu.SuspendLayout();
            this.panBack_LookUp.SuspendLayout();
            this.panBack_Form.SuspendLayout();
            this.panMenuEdit.SuspendLayout();
            this.panLookupEdit.SuspendLayout();
            this.panFormEdit.SuspendLayout();
            this.tbcSetting.SuspendLayout();
            this.tabSetting_Initial.SuspendLayout();
            this.tabSetting_Function.SuspendLayout();
            this.tabSetting_Security.SuspendLayout();
            this.tabSetting_DataFile.SuspendLayout();
            this.panInit_DataDeletion.SuspendLayout();
            this.panFunction.SuspendLayout();
            this.panSecurity_Check.SuspendLayout();
            this.panSecurity_Setting.SuspendLayout();
            this.panFileName.SuspendLayout();
            this.tbcSymbology.SuspendLayout();
            this.tabSymbology_1D.SuspendLayout();
            this.tabSymbology_2D.SuspendLayout();
            this.panLaser_EAN.SuspendLayout();
            this.gbxLEAN8.SuspendLayout();
            this.gbxLENA13.SuspendLayout();
            this.panLaser_UPC.SuspendLayout();
            this.gbxLUPCA.SuspendLayout();
            this.gbxLUPCE.SuspendLayout();
            this.panLaser_UE.SuspendLayout();
            this.panLaser_C39.SuspendLayout();
            this.gbxLC39.SuspendLayout();
            this.panLaser_Codabar.SuspendLayout();
            this.gbxLCodabar.SuspendLayout();
            this.panLaser_ITF25.SuspendLayout();
            this.gbxLITF25.SuspendLayout();
            this.gbxITF_CodeLength.SuspendLayout();
            this.panLaser_C128.SuspendLayout();
            this.gbxLC128.SuspendLayout();
            this.panLaser_C93.SuspendLayout();
            this.gbxLC93.SuspendLayout();
            this.panLaser_ChinaPost.SuspendLayout();
            this.gbxLCP.SuspendLayout();
            this.panLaser_MSI.SuspendLayout();
            this.gbxLMSI.SuspendLayout();
            this.panLaser_S25.SuspendLayout();
            this.gbxLS25.SuspendLayout();
            this.panLaser_I25.SuspendLayout();
            this.gbxLI25.SuspendLayout();
            this.panLaser_RSS14.SuspendLayout();
            this.gbxLRSS14E.SuspendLayout();
            this.panLaser_C11.SuspendLayout();
            this.gbxLC11.SuspendLayout();
            this.panLaser_Martix25.SuspendLayout();
            this.gbxLMatrix25.SuspendLayout();
            this.panLaser_Telepen.SuspendLayout();
            this.gbxLTelepen.SuspendLayout();
            this.panLaser_Preamble.SuspendLayout();
            this.tbc2D_Engine.SuspendLayout();
            this.tab2D_Para1.SuspendLayout();
            this.tab2D_Para2.SuspendLayout();
            this.panReader_EAN.SuspendLayout();
            this.gbxReader_EAN8.SuspendLayout();
            this.gbxReader_EAN13.SuspendLayout();
            this.panReader_UPC.SuspendLayout();
            this.gbxReader_UPCA.SuspendLayout();
            this.gbxReader_UPCE.SuspendLayout();
            this.gbxReader_UPCE1.SuspendLayout();
            this.panReader_UE.SuspendLayout();
            this.panReader_C128.SuspendLayout();
            this.panReader_C128_Enable.SuspendLayout();
            this.gbxReader_C128_ISBT.SuspendLayout();
            this.panReader_C39.SuspendLayout();
            this.panReader_C39_Enable.SuspendLayout();
            this.panReader_C93.SuspendLayout();
            this.panReader_C93_Enable.SuspendLayout();
            this.panReader_C11.SuspendLayout();
            this.panReader_C11_Enable.SuspendLayout();
            this.panReader_ITF.SuspendLayout();
            this.panReader_ITF_Enable.SuspendLayout();
            this.panReader_Discrete.SuspendLayout();
            this.panReader_Discrete_Enable.SuspendLayout();
            this.panReader_Codabar.SuspendLayout();
            this.panReader_Codabar_Enable.SuspendLayout();
            this.panReader_MSI.SuspendLayout();
            this.panReader_MSI_Enable.SuspendLayout();
            this.panReader_Matrix.SuspendLayout();
            this.panReader_Matrix_Enable.SuspendLayout();
            this.panReader_Postal.SuspendLayout();
            this.panReader_GS1_Databar.SuspendLayout();
            this.panReader_GS1_Enable.SuspendLayout();
            this.panReader_Other1.SuspendLayout();
            this.panReader_PDF417.SuspendLayout();
            this.panReader_PDF417_Enable.SuspendLayout();
            this.panReader_DataMatrix.SuspendLayout();
            this.panReader_DataMatrix_Enable.SuspendLayout();
            this.panReader_QR.SuspendLayout();
            this.panReader_QR_Enable.SuspendLayout();
            this.panReader_Aztec.SuspendLayout();
            this.panReader_Aztec_Enable.SuspendLayout();
            this.panReader_Other2.SuspendLayout();
            this.tbcMenu.SuspendLayout();
            this.tabMenu.SuspendLayout();
            this.tbcLookup.SuspendLayout();
            this.tabLookup.SuspendLayout();
            this.gbxLookUp_Properties.SuspendLayout();
            this.gbxLookUp_Data.SuspendLayout();
            this.gbxLookUp_Match.SuspendLayout();
            this.gbxLookUp_Wrong.SuspendLayout();
            this.tbcFormEdit.SuspendLayout();
            this.tabForm.SuspendLayout();
            this.gbxForm_Stamp.SuspendLayout();
            this.gbxForm_Branch.SuspendLayout();
            this.mnsMain.SuspendLayout();
            this.tspMain.SuspendLayout();
            this.stsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnsMain
            // 
            this.mnsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFile,
            this.tsmTransfer,
            this.tsmTools,
            this.tsmHelp});
            this.mnsMain.Location = new System.Drawing.Point(0, 0);
            this.mnsMain.Name = "mnsMain";
            this.mnsMain.Size = new System.Drawing.Size(1000, 24);
            // 
            // tspMain
            // 
            this.tspMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspMain_New,
            this.tspMain_Open,
            this.tspMain_Save,
            this.tspMain_Application,
            this.tspMain_SendLookup,
            this.tspMain_LoadFile,
            this.tspMain_About});
            this.tspMain.Location = new System.Drawing.Point(0, 24);
            this.tspMain.Name = "tspMain";
            this.tspMain.Size = new System.Drawing.Size(1000, 25);
            // 
            // stsMain
            // 
            this.stsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssCoding,
            this.tssClock});
            this.stsMain.Location = new System.Drawing.Point(0, 658);
            this.stsMain.Name = "stsMain";
            this.stsMain.Size = new System.Drawing.Size(1000, 22);
            // 
            // cbxLanguage
            // 
            this.cbxLanguage.Location = new System.Drawing.Point(0, 52);
            this.cbxLanguage.Name = "cbxLanguage";
            this.cbxLanguage.Size = new System.Drawing.Size(220, 21);
            this.cbxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLanguage.FormattingEnabled = true;
            this.cbxLanguage.SelectedIndexChanged += new System.EventHandler(this.cbxLanguage_SelectedIndexChanged);
            this.cbxLanguage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbxLanguage_MouseDown);
            // 
            // tvwMain
            // 
            System.Windows.Forms.TreeNode tvwMain_Node1 = new System.Windows.Forms.TreeNode("StartUp");
            tvwMain_Node1.Name = "tvwMain_Node1";
            tvwMain_Node1.Tag = "1";
            System.Windows.Forms.TreeNode tvwMain_Node201 = new System.Windows.Forms.TreeNode("Barcode Settings");
            tvwMain_Node201.Name = "tvwMain_Node201";
            tvwMain_Node201.Tag = "201";
            System.Windows.Forms.TreeNode tvwMain_Node2 = new System.Windows.Forms.TreeNode("Settings", new System.Windows.Forms.TreeNode[] {
            tvwMain_Node201});
            tvwMain_Node2.Name = "tvwMain_Node2";
            tvwMain_Node2.Tag = "2";
            System.Windows.Forms.TreeNode tvwMain_Node300 = new System.Windows.Forms.TreeNode("Menu 1");
            tvwMain_Node300.Name = "tvwMain_Node300";
            tvwMain_Node300.Tag = "300";
            System.Windows.Forms.TreeNode tvwMain_Node301 = new System.Windows.Forms.TreeNode("Menu 2");
            tvwMain_Node301.Name = "tvwMain_Node301";
            tvwMain_Node301.Tag = "301";
            System.Windows.Forms.TreeNode tvwMain_Node302 = new System.Windows.Forms.TreeNode("Menu 3");
            tvwMain_Node302.Name = "tvwMain_Node302";
            tvwMain_Node302.Tag = "302";
            System.Windows.Forms.TreeNode tvwMain_Node303 = new System.Windows.Forms.TreeNode("Menu 4");
            tvwMain_Node303.Name = "tvwMain_Node303";
            tvwMain_Node303.Tag = "303";
            System.Windows.Forms.TreeNode tvwMain_Node304 = new System.Windows.Forms.TreeNode("Menu 5");
            tvwMain_Node304.Name = "tvwMain_Node304";
            tvwMain_Node304.Tag = "304";
            System.Windows.Forms.TreeNode tvwMain_Node305 = new System.Windows.Forms.TreeNode("Menu 6");
            tvwMain_Node305.Name = "tvwMain_Node305";
            tvwMain_Node305.Tag = "305";
            System.Windows.Forms.TreeNode tvwMain_Node306 = new System.Windows.Forms.TreeNode("Menu 7");
            tvwMain_Node306.Name = "tvwMain_Node306";
            tvwMain_Node306.Tag = "306";
            System.Windows.Forms.TreeNode tvwMain_Node307 = new System.Windows.Forms.TreeNode("Menu 8");
            tvwMain_Node307.Name = "tvwMain_Node307";
            tvwMain_Node307.Tag = "307";
            System.Windows.Forms.TreeNode tvwMain_Node308 = new System.Windows.Forms.TreeNode("Menu 9");
            tvwMain_Node308.Name = "tvwMain_Node308";
            tvwMain_Node308.Tag = "308";
            System.Windows.Forms.TreeNode tvwMain_Node309 = new System.Windows.Forms.TreeNode("Menu 10");
            tvwMain_Node309.Name = "tvwMain_Node309";
            tvwMain_Node309.Tag = "309";
            System.Windows.Forms.TreeNode tvwMain_Node3 = new System.Windows.Forms.TreeNode("Menu", new System.Windows.Forms.TreeNode[] {
            tvwMain_Node300,
            tvwMain_Node301,
            tvwMain_Node302,
            tvwMain_Node303,
            tvwMain_Node304,
            tvwMain_Node305,
            tvwMain_Node306,
            tvwMain_Node307,
            tvwMain_Node308,
            tvwMain_Node309});
            tvwMain_Node3.Name = "tvwMain_Node3";
            tvwMain_Node3.Tag = "3";
            System.Windows.Forms.TreeNode tvwMain_Node400 = new System.Windows.Forms.TreeNode("1st Lookup File");
            tvwMain_Node400.Name = "tvwMain_Node400";
            tvwMain_Node400.Tag = "400";
            System.Windows.Forms.TreeNode tvwMain_Node401 = new System.Windows.Forms.TreeNode("2nd Lookup File");
            tvwMain_Node401.Name = "tvwMain_Node401";
            tvwMain_Node401.Tag = "401";
            System.Windows.Forms.TreeNode tvwMain_Node402 = new System.Windows.Forms.TreeNode("3rd Lookup File");
            tvwMain_Node402.Name = "tvwMain_Node402";
            tvwMain_Node402.Tag = "402";
            System.Windows.Forms.TreeNode tvwMain_Node4 = new System.Windows.Forms.TreeNode("LookUp", new System.Windows.Forms.TreeNode[] {
            tvwMain_Node400,
            tvwMain_Node401,
            tvwMain_Node402});
            tvwMain_Node4.Name = "tvwMain_Node4";
            tvwMain_Node4.Tag = "4";
            System.Windows.Forms.TreeNode tvwMain_Node500 = new System.Windows.Forms.TreeNode("Form 1");
            tvwMain_Node500.Name = "tvwMain_Node500";
            tvwMain_Node500.Tag = "500";
            System.Windows.Forms.TreeNode tvwMain_Node501 = new System.Windows.Forms.TreeNode("Form 2");
            tvwMain_Node501.Name = "tvwMain_Node501";
            tvwMain_Node501.Tag = "501";
            System.Windows.Forms.TreeNode tvwMain_Node502 = new System.Windows.Forms.TreeNode("Form 3");
            tvwMain_Node502.Name = "tvwMain_Node502";
            tvwMain_Node502.Tag = "502";
            System.Windows.Forms.TreeNode tvwMain_Node503 = new System.Windows.Forms.TreeNode("Form 4");
            tvwMain_Node503.Name = "tvwMain_Node503";
            tvwMain_Node503.Tag = "503";
            System.Windows.Forms.TreeNode tvwMain_Node504 = new System.Windows.Forms.TreeNode("Form 5");
            tvwMain_Node504.Name = "tvwMain_Node504";
            tvwMain_Node504.Tag = "504";
            System.Windows.Forms.TreeNode tvwMain_Node505 = new System.Windows.Forms.TreeNode("Form 6");
            tvwMain_Node505.Name = "tvwMain_Node505";
            tvwMain_Node505.Tag = "505";
            System.Windows.Forms.TreeNode tvwMain_Node506 = new System.Windows.Forms.TreeNode("Form 7");
            tvwMain_Node506.Name = "tvwMain_Node506";
            tvwMain_Node506.Tag = "506";
            System.Windows.Forms.TreeNode tvwMain_Node507 = new System.Windows.Forms.TreeNode("Form 8");
            tvwMain_Node507.Name = "tvwMain_Node507";
            tvwMain_Node507.Tag = "507";
            System.Windows.Forms.TreeNode tvwMain_Node508 = new System.Windows.Forms.TreeNode("Form 9");
            tvwMain_Node508.Name = "tvwMain_Node508";
            tvwMain_Node508.Tag = "508";
            System.Windows.Forms.TreeNode tvwMain_Node509 = new System.Windows.Forms.TreeNode("Form 10");
            tvwMain_Node509.Name = "tvwMain_Node509";
            tvwMain_Node509.Tag = "509";
            System.Windows.Forms.TreeNode tvwMain_Node5 = new System.Windows.Forms.TreeNode("Form", new System.Windows.Forms.TreeNode[] {
            tvwMain_Node500,
            tvwMain_Node501,
            tvwMain_Node502,
            tvwMain_Node503,
            tvwMain_Node504,
            tvwMain_Node505,
            tvwMain_Node506,
            tvwMain_Node507,
            tvwMain_Node508,
            tvwMain_Node509});
            tvwMain_Node5.Name = "tvwMain_Node5";
            tvwMain_Node5.Tag = "5";
            System.Windows.Forms.TreeNode tvwMain_Node0 = new System.Windows.Forms.TreeNode("Application Template", new System.Windows.Forms.TreeNode[] {
            tvwMain_Node1,
            tvwMain_Node2,
            tvwMain_Node3,
            tvwMain_Node4,
            tvwMain_Node5});
            tvwMain_Node0.Name = "tvwMain_Node0";
            tvwMain_Node0.Tag = "0";
            this.tvwMain.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            tvwMain_Node0});
            this.tvwMain.Location = new System.Drawing.Point(0, 76);
            this.tvwMain.Name = "tvwMain";
            this.tvwMain.Size = new System.Drawing.Size(220, 580);
            this.tvwMain.AllowDrop = true;
            this.tvwMain.HideSelection = false;
            this.tvwMain.Enabled = false;
            this.tvwMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.tvwMain.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvwMain_DragEnter);
            this.tvwMain.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvwMain_DragDrop);
            this.tvwMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwMain_AfterSelect);
            // 
            // panMain
            // 
            this.panMain.Controls.Add(this.panFormEdit);
            this.panMain.Controls.Add(this.panLookupEdit);
            this.panMain.Controls.Add(this.panMenuEdit);
            this.panMain.Controls.Add(this.panBack_Form);
            this.panMain.Controls.Add(this.panBack_LookUp);
            this.panMain.Controls.Add(this.panBack_Menu);
            this.panMain.Controls.Add(this.panSymbology);
            this.panMain.Controls.Add(this.panSettings);
            this.panMain.Controls.Add(this.panStartup);
            this.panMain.Controls.Add(this.panBack_Application);
            this.panMain.Controls.Add(this.lblTitle);
            this.panMain.Location = new System.Drawing.Point(224, 52);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(776, 604);
            this.panMain.Enabled = false;
            this.panMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 0);
            // 
            // tmrClock
            // 
            this.tmrClock.Interval = 1000;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // tsmFile
            // 
            this.tsmFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFile_New,
            this.tsmFile_Open,
            this.tsmFile_Save,
            this.tsmFile_SaveAs,
            this.tsmFile_Exit});
            this.tsmFile.Name = "tsmFile";
            this.tsmFile.Text = "File";
            // 
            // tsmFile_New
            // 
            this.tsmFile_New.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmLng_ANSI,
            this.tsmLng_Big5,
            this.tsmLng_JIS,
            this.tsmLng_Turkish,
            this.tsmLng_Polish,
            this.tsmLng_Portuguese,
            this.tsmLng_Russian,
            this.tsmLng_Russian2,
            this.tsmLng_Hebrew,
            this.tsmLng_Spanish,
            this.tsmLng_Greek});
            this.tsmFile_New.Name = "tsmFile_New";
            this.tsmFile_New.Text = "New";
            // 
            // tsmFile_Open
            // 
            this.tsmFile_Open.Name = "tsmFile_Open";
            this.tsmFile_Open.Text = "Open";
            this.tsmFile_Open.Click += new System.EventHandler(this.tsmFile_Open_Click);
            // 
            // tsmFile_Save
            // 
            this.tsmFile_Save.Name = "tsmFile_Save";
            this.tsmFile_Save.Text = "Save";
            this.tsmFile_Save.Enabled = false;
            this.tsmFile_Save.Click += new System.EventHandler(this.tsmFile_Save_Click);
            // 
            // tsmFile_SaveAs
            // 
            this.tsmFile_SaveAs.Name = "tsmFile_SaveAs";
            this.tsmFile_SaveAs.Text = "Save As";
            this.tsmFile_SaveAs.Enabled = false;
            this.tsmFile_SaveAs.Click += new System.EventHandler(this.tsmFile_SaveAs_Click);
            // 
            // tsmFile_Exit
            // 
            this.tsmFile_Exit.Name = "tsmFile_Exit";
            this.tsmFile_Exit.Text = "Exit";
            this.tsmFile_Exit.Click += new System.EventHandler(this.tsmFile_Exit_Click);
            // 
            // tsmTransfer
            // 
            this.tsmTransfer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmTransfer_SendProgram,
            this.tsmTransfer_SendApplication,
            this.tsmTransfer_RecvApplication,
            this.tsmTransfer_SendLookup,
            this.tsmTransfer_DirectlLinkData});
            this.tsmTransfer.Name = "tsmTransfer";
            this.tsmTransfer.Text = "Transfer";
            // 
            // tsmTransfer_SendProgram
            // 
            this.tsmTransfer_SendProgram.Name = "tsmTransfer_SendProgram";
            this.tsmTransfer_SendProgram.Text = "Send Program";
            this.tsmTransfer_SendProgram.Click += new System.EventHandler(this.tsmTransfer_SendProgram_Click);
            // 
            // tsmTransfer_SendApplication
            // 
            this.tsmTransfer_SendApplication.Name = "tsmTransfer_SendApplication";
            this.tsmTransfer_SendApplication.Text = "Send Application";
            this.tsmTransfer_SendApplication.Enabled = false;
            this.tsmTransfer_SendApplication.Click += new System.EventHandler(this.tsmTransfer_SendApplication_Click);
            // 
            // tsmTransfer_RecvApplication
            // 
            this.tsmTransfer_RecvApplication.Name = "tsmTransfer_RecvApplication";
            this.tsmTransfer_RecvApplication.Text = "Receive Application";
            this.tsmTransfer_RecvApplication.Click += new System.EventHandler(this.tsmTransfer_RecvApplication_Click);
            // 
            // tsmTransfer_SendLookup
            // 
            this.tsmTransfer_SendLookup.Name = "tsmTransfer_SendLookup";
            this.tsmTransfer_SendLookup.Text = "Send Lookup";
            this.tsmTransfer_SendLookup.Click += new System.EventHandler(this.tsmTransfer_SendLookup_Click);
            // 
            // tsmTransfer_DirectlLinkData
            // 
            this.tsmTransfer_DirectlLinkData.Name = "tsmTransfer_DirectlLinkData";
            this.tsmTransfer_DirectlLinkData.Text = "Direct-Link Data Transfer";
            this.tsmTransfer_DirectlLinkData.Click += new System.EventHandler(this.tsmTransfer_DirectlLinkData_Click);
            // 
            // tsmTools
            // 
            this.tsmTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmTools_Simulator});
            this.tsmTools.Name = "tsmTools";
            this.tsmTools.Text = "Tools";
            // 
            // tsmTools_Simulator
            // 
            this.tsmTools_Simulator.Name = "tsmTools_Simulator";
            this.tsmTools_Simulator.Text = "Simulator";
            this.tsmTools_Simulator.Enabled = false;
            this.tsmTools_Simulator.Click += new System.EventHandler(this.tsmTools_Simulator_Click);
            // 
            // tsmHelp
            // 
            this.tsmHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmHelp_About});
            this.tsmHelp.Name = "tsmHelp";
            this.tsmHelp.Text = "Help";
            // 
            // tsmHelp_About
            // 
            this.tsmHelp_About.Name = "tsmHelp_About";
            this.tsmHelp_About.Text = "About";
            this.tsmHelp_About.Click += new System.EventHandler(this.tsmHelp_About_Click);
            // 
            // tsmLng_ANSI
            // 
            this.tsmLng_ANSI.Name = "tsmLng_ANSI";
            this.tsmLng_ANSI.Text = "ANSI";
            this.tsmLng_ANSI.Checked = true;
            this.tsmLng_ANSI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmLng_ANSI.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_Big5
            // 
            this.tsmLng_Big5.Name = "tsmLng_Big5";
            this.tsmLng_Big5.Text = "繁體中文 (BIG5)";
            this.tsmLng_Big5.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_JIS
            // 
            this.tsmLng_JIS.Name = "tsmLng_JIS";
            this.tsmLng_JIS.Text = "日本語 (JIS)";
            this.tsmLng_JIS.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_Turkish
            // 
            this.tsmLng_Turkish.Name = "tsmLng_Turkish";
            this.tsmLng_Turkish.Text = "Türk (ISO-8859-9)";
            this.tsmLng_Turkish.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_Polish
            // 
            this.tsmLng_Polish.Name = "tsmLng_Polish";
            this.tsmLng_Polish.Text = "język polski (ISO-8859-2)";
            this.tsmLng_Polish.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_Portuguese
            // 
            this.tsmLng_Portuguese.Name = "tsmLng_Portuguese";
            this.tsmLng_Portuguese.Text = "Português (ISO-8859-1)";
            this.tsmLng_Portuguese.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_Russian
            // 
            this.tsmLng_Russian.Name = "tsmLng_Russian";
            this.tsmLng_Russian.Text = "русский (ISO-8859-5)";
            this.tsmLng_Russian.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_Russian2
            // 
            this.tsmLng_Russian2.Name = "tsmLng_Russian2";
            this.tsmLng_Russian2.Text = "русский (CP-1251)";
            this.tsmLng_Russian2.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_Hebrew
            // 
            this.tsmLng_Hebrew.Name = "tsmLng_Hebrew";
            this.tsmLng_Hebrew.Text = "עִבְרִית (ISO-8859-8)";
            this.tsmLng_Hebrew.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_Spanish
            // 
            this.tsmLng_Spanish.Name = "tsmLng_Spanish";
            this.tsmLng_Spanish.Text = "Español (ISO-8859-1)";
            this.tsmLng_Spanish.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tsmLng_Greek
            // 
            this.tsmLng_Greek.Name = "tsmLng_Greek";
            this.tsmLng_Greek.Text = "ελληνικά (ISO-8859-7)";
            this.tsmLng_Greek.Click += new System.EventHandler(this.tsmLng_New_Click);
            // 
            // tspMain_New
            // 
            this.tspMain_New.Name = "tspMain_New";
            this.tspMain_New.Text = "New";
            this.tspMain_New.ToolTipText = "New";
            this.tspMain_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspMain_New.Click += new System.EventHandler(this.tspMain_New_Click);
            // 
            // tspMain_Open
            // 
            this.tspMain_Open.Name = "tspMain_Open";
            this.tspMain_Open.Text = "Open";
            this.tspMain_Open.ToolTipText = "Open";
            this.tspMain_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspMain_Open.Click += new System.EventHandler(this.tspMain_Open_Click);
            // 
            // tspMain_Save
            // 
            this.tspMain_Save.Name = "tspMain_Save";
            this.tspMain_Save.Text = "Save";
            this.tspMain_Save.ToolTipText = "Save";
            this.tspMain_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspMain_Save.Enabled = false;
            this.tspMain_Save.Click += new System.EventHandler(this.tspMain_Save_Click);
            // 
            // tspMain_Application
            // 
            this.tspMain_Application.Name = "tspMain_Application";
            this.tspMain_Application.Text = "Send Application";
            this.tspMain_Application.ToolTipText = "Send Application";
            this.tspMain_Application.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspMain_Application.Enabled = false;
            this.tspMain_Application.Click += new System.EventHandler(this.tspMain_Application_Click);
            // 
            // tspMain_SendLookup
            // 
            this.tspMain_SendLookup.Name = "tspMain_SendLookup";
            this.tspMain_SendLookup.Text = "Send Lookup";
            this.tspMain_SendLookup.ToolTipText = "Send Lookup";
            this.tspMain_SendLookup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspMain_SendLookup.Enabled = false;
            this.tspMain_SendLookup.Click += new System.EventHandler(this.tspMain_SendLookup_Click);
            // 
            // tspMain_LoadFile
            // 
            this.tspMain_LoadFile.Name = "tspMain_LoadFile";
            this.tspMain_LoadFile.Text = "Direct-Link Data Transfer";
            this.tspMain_LoadFile.ToolTipText = "Direct-Link Data Transfer";
            this.tspMain_LoadFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspMain_LoadFile.Click += new System.EventHandler(this.tspMain_LoadFile_Click);
            // 
            // tspMain_About
            // 
            this.tspMain_About.Name = "tspMain_About";
            this.tspMain_About.Text = "About";
            this.tspMain_About.ToolTipText = "About";
            this.tspMain_About.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspMain_About.Click += new System.EventHandler(this.tspMain_About_Click);
            // 
            // tssCoding
            // 
            this.tssCoding.Name = "tssCoding";
            this.tssCoding.Text = "  Coding : ANSI";
            // 
            // tssClock
            // 
            this.tssClock.Name = "tssClock";
            this.tssClock.Text = "";
            this.tssClock.Spring = true;
            this.tssClock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panBack_Application
            // 
            this.panBack_Application.Controls.Add(this.lklWebSite);
            this.panBack_Application.Controls.Add(this.lklMail);
            this.panBack_Application.Controls.Add(this.lblAddress);
            this.panBack_Application.Controls.Add(this.lblCompany);
            this.panBack_Application.Controls.Add(this.btnGoto_StartUp);
            this.panBack_Application.Controls.Add(this.lblApplication);
            this.panBack_Application.Controls.Add(this.pcxLogo);
            this.panBack_Application.Name = "panBack_Application";
            this.panBack_Application.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBack_Application.Visible = true;
            // 
            // panStartup
            // 
            this.panStartup.Controls.Add(this.btnStartUp_ResetPrompts);
            this.panStartup.Controls.Add(this.btnStartUp_ImportPrompts);
            this.panStartup.Controls.Add(this.lvwPrompt);
            this.panStartup.Controls.Add(this.tvwPrompt);
            this.panStartup.Controls.Add(this.cbxField_Delimiter_2);
            this.panStartup.Controls.Add(this.lblField_Delimiter_2);
            this.panStartup.Controls.Add(this.cbxField_Delimiter_1);
            this.panStartup.Controls.Add(this.lblField_Delimiter_1);
            this.panStartup.Controls.Add(this.cbxStartup_Delimeter);
            this.panStartup.Controls.Add(this.lblStartup_Delimeter);
            this.panStartup.Controls.Add(this.rdoStartUp_Menu1);
            this.panStartup.Controls.Add(this.rdoStartUp_Form1);
            this.panStartup.Name = "panStartup";
            this.panStartup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panStartup.Visible = false;
            // 
            // panSettings
            // 
            this.panSettings.Controls.Add(this.btnInit_Reset);
            this.panSettings.Controls.Add(this.tbcSetting);
            this.panSettings.Name = "panSettings";
            this.panSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSettings.Visible = false;
            // 
            // panSymbology
            // 
            this.panSymbology.Controls.Add(this.tbcSymbology);
            this.panSymbology.Name = "panSymbology";
            this.panSymbology.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSymbology.Visible = false;
            // 
            // panBack_Menu
            // 
            this.panBack_Menu.Controls.Add(this.btnGoto_Menu1);
            this.panBack_Menu.Controls.Add(this.lblMenu);
            this.panBack_Menu.Name = "panBack_Menu";
            this.panBack_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBack_Menu.Visible = false;
            // 
            // panBack_LookUp
            // 
            this.panBack_LookUp.Controls.Add(this.btnGoto_Lookup);
            this.panBack_LookUp.Controls.Add(this.lblLookUp);
            this.panBack_LookUp.Name = "panBack_LookUp";
            this.panBack_LookUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBack_LookUp.Visible = false;
            // 
            // panBack_Form
            // 
            this.panBack_Form.Controls.Add(this.btnGoto_Form);
            this.panBack_Form.Controls.Add(this.lblForm);
            this.panBack_Form.Name = "panBack_Form";
            this.panBack_Form.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBack_Form.Visible = false;
            // 
            // panMenuEdit
            // 
            this.panMenuEdit.Controls.Add(this.tbcMenu);
            this.panMenuEdit.Name = "panMenuEdit";
            this.panMenuEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMenuEdit.Visible = false;
            // 
            // panLookupEdit
            // 
            this.panLookupEdit.Controls.Add(this.tbcLookup);
            this.panLookupEdit.Name = "panLookupEdit";
            this.panLookupEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panLookupEdit.Visible = false;
            // 
            // panFormEdit
            // 
            this.panFormEdit.Controls.Add(this.tbcFormEdit);
            this.panFormEdit.Name = "panFormEdit";
            this.panFormEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panFormEdit.Visible = false;
            // 
            // pcxLogo
            // 
            this.pcxLogo.Location = new System.Drawing.Point(8, 8);
            this.pcxLogo.Name = "pcxLogo";
            this.pcxLogo.Size = new System.Drawing.Size(300, 60);
            this.pcxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcxLogo.TabStop = false;
            // 
            // lblApplication
            // 
            this.lblApplication.Location = new System.Drawing.Point(79, 99);
            this.lblApplication.Name = "lblApplication";
            this.lblApplication.Size = new System.Drawing.Size(585, 244);
            this.lblApplication.Text = "";
            // 
            // btnGoto_StartUp
            // 
            this.btnGoto_StartUp.Location = new System.Drawing.Point(321, 300);
            this.btnGoto_StartUp.Name = "btnGoto_StartUp";
            this.btnGoto_StartUp.Size = new System.Drawing.Size(99, 30);
            this.btnGoto_StartUp.Tag = "Start";
            this.btnGoto_StartUp.Text = "Start";
            this.btnGoto_StartUp.UseVisualStyleBackColor = true;
            this.btnGoto_StartUp.Click += new System.EventHandler(this.btnGoto_StartUp_Click);
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(203, 344);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(336, 18);
            this.lblCompany.Text = "";
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(176, 369);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(416, 112);
            this.lblAddress.Text = "";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lklMail
            // 
            this.lklMail.Location = new System.Drawing.Point(337, 449);
            this.lklMail.Name = "lklMail";
            this.lklMail.Size = new System.Drawing.Size(255, 16);
            this.lklMail.Text = "";
            this.lklMail.TabStop = true;
            this.lklMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklMail_LinkClicked);
            // 
            // lklWebSite
            // 
            this.lklWebSite.Location = new System.Drawing.Point(337, 464);
            this.lklWebSite.Name = "lklWebSite";
            this.lklWebSite.Size = new System.Drawing.Size(255, 16);
            this.lklWebSite.Text = "";
            this.lklWebSite.TabStop = true;
            this.lklWebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklWebSite_LinkClicked);
            // 
            // lblMenu
            // 
            this.lblMenu.Location = new System.Drawing.Point(79, 99);
            this.lblMenu.Name = "lblMenu";
            this.lblMenu.Size = new System.Drawing.Size(585, 244);
            this.lblMenu.Text = "";
            // 
            // btnGoto_Menu1
            // 
            this.btnGoto_Menu1.Location = new System.Drawing.Point(321, 360);
            this.btnGoto_Menu1.Name = "btnGoto_Menu1";
            this.btnGoto_Menu1.Size = new System.Drawing.Size(130, 30);
            this.btnGoto_Menu1.Tag = "Menu 1";
            this.btnGoto_Menu1.Text = "Menu 1";
            this.btnGoto_Menu1.UseVisualStyleBackColor = true;
            this.btnGoto_Menu1.Click += new System.EventHandler(this.btnGoto_Menu1_Click);
            // 
            // lblLookUp
            // 
            this.lblLookUp.Location = new System.Drawing.Point(79, 99);
            this.lblLookUp.Name = "lblLookUp";
            this.lblLookUp.Size = new System.Drawing.Size(585, 244);
            this.lblLookUp.Text = "";
            // 
            // btnGoto_Lookup
            // 
            this.btnGoto_Lookup.Location = new System.Drawing.Point(321, 360);
            this.btnGoto_Lookup.Name = "btnGoto_Lookup";
            this.btnGoto_Lookup.Size = new System.Drawing.Size(130, 30);
            this.btnGoto_Lookup.Tag = "1st Lookup File";
            this.btnGoto_Lookup.Text = "1st Lookup File";
            this.btnGoto_Lookup.UseVisualStyleBackColor = true;
            this.btnGoto_Lookup.Click += new System.EventHandler(this.btnGoto_Lookup_Click);
            // 
            // lblForm
            // 
            this.lblForm.Location = new System.Drawing.Point(79, 99);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new System.Drawing.Size(585, 244);
            this.lblForm.Text = "";
            // 
            // btnGoto_Form
            // 
            this.btnGoto_Form.Location = new System.Drawing.Point(321, 360);
            this.btnGoto_Form.Name = "btnGoto_Form";
            this.btnGoto_Form.Size = new System.Drawing.Size(130, 30);
            this.btnGoto_Form.Tag = "Form 1";
            this.btnGoto_Form.Text = "Form 1";
            this.btnGoto_Form.UseVisualStyleBackColor = true;
            this.btnGoto_Form.Click += new System.EventHandler(this.btnGoto_Form_Click);
            // 
            // rdoStartUp_Form1
            // 
            this.rdoStartUp_Form1.Location = new System.Drawing.Point(10, 10);
            this.rdoStartUp_Form1.Name = "rdoStartUp_Form1";
            this.rdoStartUp_Form1.Size = new System.Drawing.Size(290, 20);
            this.rdoStartUp_Form1.Tag = "Start with Form 1";
            this.rdoStartUp_Form1.Text = "Start with Form 1";
            this.rdoStartUp_Form1.UseVisualStyleBackColor = true;
            this.rdoStartUp_Form1.CheckedChanged += new System.EventHandler(this.rdoStartUp_Form1_CheckedChanged);
            // 
            // rdoStartUp_Menu1
            // 
            this.rdoStartUp_Menu1.Location = new System.Drawing.Point(10, 34);
            this.rdoStartUp_Menu1.Name = "rdoStartUp_Menu1";
            this.rdoStartUp_Menu1.Size = new System.Drawing.Size(290, 20);
            this.rdoStartUp_Menu1.Tag = "Start with Menu 1";
            this.rdoStartUp_Menu1.Text = "Start with Menu 1";
            this.rdoStartUp_Menu1.UseVisualStyleBackColor = true;
            // 
            // lblStartup_Delimeter
            // 
            this.lblStartup_Delimeter.Location = new System.Drawing.Point(10, 61);
            this.lblStartup_Delimeter.Name = "lblStartup_Delimeter";
            this.lblStartup_Delimeter.Size = new System.Drawing.Size(176, 16);
            this.lblStartup_Delimeter.Tag = "Field delimiters";
            this.lblStartup_Delimeter.Text = "Field delimiters";
            // 
            // cbxStartup_Delimeter
            // 
            this.cbxStartup_Delimeter.Items.AddRange(new object[] {
            "Nil", "One", "Two"});
            this.cbxStartup_Delimeter.Location = new System.Drawing.Point(190, 58);
            this.cbxStartup_Delimeter.Name = "cbxStartup_Delimeter";
            this.cbxStartup_Delimeter.Size = new System.Drawing.Size(110, 21);
            this.cbxStartup_Delimeter.FormattingEnabled = true;
            this.cbxStartup_Delimeter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStartup_Delimeter.SelectedIndexChanged += new System.EventHandler(this.cbxStartup_Delimeter_SelectedIndexChanged);
            // 
            // lblField_Delimiter_1
            // 
            this.lblField_Delimiter_1.Location = new System.Drawing.Point(310, 13);
            this.lblField_Delimiter_1.Name = "lblField_Delimiter_1";
            this.lblField_Delimiter_1.Size = new System.Drawing.Size(176, 16);
            this.lblField_Delimiter_1.Tag = "Delimiter 1";
            this.lblField_Delimiter_1.Text = "Delimiter 1";
            // 
            // cbxField_Delimiter_1
            // 
            this.cbxField_Delimiter_1.Items.AddRange(new object[] {
            "00 NUL", "01 SOH", "02 STX", "03 STX", "04 EOT", "05 ENQ", "06 ACK", "07 BEL", "08 BS", "09 HT",
            "0A LF", "0B VT", "0C FF", "0D CR", "0E SO", "0F SI", "10 DLE", "11 DC1", "12 DC2", "13 DC3",
            "14 DC4", "15 NAK", "16 SYN", "17 ETB", "18 CAN", "19 EM", "1A SUB", "1B ESC", "1C FS", "1D GS",
            "1E RS", "1F US", "20 Space", "21 !", "22 \"", "23 #", "24 $", "25 %", "26 &", "27 '",
            "28 (", "29 )", "2A *", "2B +", "2C ,", "2D -", "2E .", "2F /", "30 0", "31 1",
            "32 2", "33 3", "34 4", "35 5", "36 6", "37 7", "38 8", "39 9", "3A :", "3B ;",
            "3C <", "3D =", "3E >", "3F ?", "40 @", "41 A", "42 B", "43 C", "44 D", "45 E",
            "46 F", "47 G", "48 H", "49 I", "4A J", "4B K", "4C L", "4D M", "4E N", "4F O",
            "50 P", "51 Q", "52 R", "53 S", "54 T", "55 U", "56 V", "57 W", "58 X", "59 Y",
            "5A Z", "5B [", "5C \\", "5D ]", "5E ^", "5F _", "60 '", "61 a", "62 b", "63 c",
            "64 d", "65 e", "66 f", "67 g", "68 h", "69 i", "6A j", "6B k", "6C l", "6D m",
            "6E n", "6F o", "70 p", "71 q", "72 r", "73 s", "74 t", "75 u", "76 v", "77 w",
            "78 x", "79 y", "7A z", "7B {", "7C |", "7D }", "7E ~"});
            this.cbxField_Delimiter_1.Location = new System.Drawing.Point(490, 10);
            this.cbxField_Delimiter_1.Name = "cbxField_Delimiter_1";
            this.cbxField_Delimiter_1.Size = new System.Drawing.Size(110, 21);
            this.cbxField_Delimiter_1.FormattingEnabled = true;
            this.cbxField_Delimiter_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxField_Delimiter_1.SelectedIndexChanged += new System.EventHandler(this.cbxField_Delimiter_SelectedIndexChanged);
            // 
            // lblField_Delimiter_2
            // 
            this.lblField_Delimiter_2.Location = new System.Drawing.Point(310, 39);
            this.lblField_Delimiter_2.Name = "lblField_Delimiter_2";
            this.lblField_Delimiter_2.Size = new System.Drawing.Size(176, 16);
            this.lblField_Delimiter_2.Tag = "Delimiter 2";
            this.lblField_Delimiter_2.Text = "Delimiter 2";
            // 
            // cbxField_Delimiter_2
            // 
            this.cbxField_Delimiter_2.Items.AddRange(new object[] {
            "00 NUL", "01 SOH", "02 STX", "03 STX", "04 EOT", "05 ENQ", "06 ACK", "07 BEL", "08 BS", "09 HT",
            "0A LF", "0B VT", "0C FF", "0D CR", "0E SO", "0F SI", "10 DLE", "11 DC1", "12 DC2", "13 DC3",
            "14 DC4", "15 NAK", "16 SYN", "17 ETB", "18 CAN", "19 EM", "1A SUB", "1B ESC", "1C FS", "1D GS",
            "1E RS", "1F US", "20 Space", "21 !", "22 \"", "23 #", "24 $", "25 %", "26 &", "27 '",
            "28 (", "29 )", "2A *", "2B +", "2C ,", "2D -", "2E .", "2F /", "30 0", "31 1",
            "32 2", "33 3", "34 4", "35 5", "36 6", "37 7", "38 8", "39 9", "3A :", "3B ;",
            "3C <", "3D =", "3E >", "3F ?", "40 @", "41 A", "42 B", "43 C", "44 D", "45 E",
            "46 F", "47 G", "48 H", "49 I", "4A J", "4B K", "4C L", "4D M", "4E N", "4F O",
            "50 P", "51 Q", "52 R", "53 S", "54 T", "55 U", "56 V", "57 W", "58 X", "59 Y",
            "5A Z", "5B [", "5C \\", "5D ]", "5E ^", "5F _", "60 '", "61 a", "62 b", "63 c",
            "64 d", "65 e", "66 f", "67 g", "68 h", "69 i", "6A j", "6B k", "6C l", "6D m",
            "6E n", "6F o", "70 p", "71 q", "72 r", "73 s", "74 t", "75 u", "76 v", "77 w",
            "78 x", "79 y", "7A z", "7B {", "7C |", "7D }", "7E ~"});
            this.cbxField_Delimiter_2.Location = new System.Drawing.Point(490, 36);
            this.cbxField_Delimiter_2.Name = "cbxField_Delimiter_2";
            this.cbxField_Delimiter_2.Size = new System.Drawing.Size(110, 21);
            this.cbxField_Delimiter_2.FormattingEnabled = true;
            this.cbxField_Delimiter_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxField_Delimiter_2.SelectedIndexChanged += new System.EventHandler(this.cbxField_Delimiter_SelectedIndexChanged);
            // 
            // tvwPrompt
            // 
            System.Windows.Forms.TreeNode tvwPrompt_Node0 = new System.Windows.Forms.TreeNode("Main Menu");
            tvwPrompt_Node0.Name = "tvwPrompt_Node0";
            tvwPrompt_Node0.Tag = "0";
            System.Windows.Forms.TreeNode tvwPrompt_Node1 = new System.Windows.Forms.TreeNode("Miscellaneous");
            tvwPrompt_Node1.Name = "tvwPrompt_Node1";
            tvwPrompt_Node1.Tag = "1";
            System.Windows.Forms.TreeNode tvwPrompt_Node2 = new System.Windows.Forms.TreeNode("Upload");
            tvwPrompt_Node2.Name = "tvwPrompt_Node2";
            tvwPrompt_Node2.Tag = "2";
            System.Windows.Forms.TreeNode tvwPrompt_Node3 = new System.Windows.Forms.TreeNode("Utilities");
            tvwPrompt_Node3.Name = "tvwPrompt_Node3";
            tvwPrompt_Node3.Tag = "3";
            System.Windows.Forms.TreeNode tvwPrompt_Node4 = new System.Windows.Forms.TreeNode("Program Settings");
            tvwPrompt_Node4.Name = "tvwPrompt_Node4";
            tvwPrompt_Node4.Tag = "4";
            System.Windows.Forms.TreeNode tvwPrompt_Node5 = new System.Windows.Forms.TreeNode("Delete Data");
            tvwPrompt_Node5.Name = "tvwPrompt_Node5";
            tvwPrompt_Node5.Tag = "5";
            System.Windows.Forms.TreeNode tvwPrompt_Node6 = new System.Windows.Forms.TreeNode("Memory Power");
            tvwPrompt_Node6.Name = "tvwPrompt_Node6";
            tvwPrompt_Node6.Tag = "6";
            System.Windows.Forms.TreeNode tvwPrompt_Node7 = new System.Windows.Forms.TreeNode("Load Lookup File");
            tvwPrompt_Node7.Name = "tvwPrompt_Node7";
            tvwPrompt_Node7.Tag = "7";
            System.Windows.Forms.TreeNode tvwPrompt_Node8 = new System.Windows.Forms.TreeNode("Upload Port");
            tvwPrompt_Node8.Name = "tvwPrompt_Node8";
            tvwPrompt_Node8.Tag = "8";
            System.Windows.Forms.TreeNode tvwPrompt_Node9 = new System.Windows.Forms.TreeNode("Download Port");
            tvwPrompt_Node9.Name = "tvwPrompt_Node9";
            tvwPrompt_Node9.Tag = "9";
            System.Windows.Forms.TreeNode tvwPrompt_Node10 = new System.Windows.Forms.TreeNode("Baud Rate");
            tvwPrompt_Node10.Name = "tvwPrompt_Node10";
            tvwPrompt_Node10.Tag = "10";
            System.Windows.Forms.TreeNode tvwPrompt_Node11 = new System.Windows.Forms.TreeNode("Backlight");
            tvwPrompt_Node11.Name = "tvwPrompt_Node11";
            tvwPrompt_Node11.Tag = "11";
            System.Windows.Forms.TreeNode tvwPrompt_Node12 = new System.Windows.Forms.TreeNode("Data Deletion");
            tvwPrompt_Node12.Name = "tvwPrompt_Node12";
            tvwPrompt_Node12.Tag = "12";
            System.Windows.Forms.TreeNode tvwPrompt_Node13 = new System.Windows.Forms.TreeNode("Entry Option");
            tvwPrompt_Node13.Name = "tvwPrompt_Node13";
            tvwPrompt_Node13.Tag = "13";
            System.Windows.Forms.TreeNode tvwPrompt_Node14 = new System.Windows.Forms.TreeNode("View Settings");
            tvwPrompt_Node14.Name = "tvwPrompt_Node14";
            tvwPrompt_Node14.Tag = "14";
            System.Windows.Forms.TreeNode tvwPrompt_Node15 = new System.Windows.Forms.TreeNode("Mobile Settings");
            tvwPrompt_Node15.Name = "tvwPrompt_Node15";
            tvwPrompt_Node15.Tag = "15";
            System.Windows.Forms.TreeNode tvwPrompt_Node16 = new System.Windows.Forms.TreeNode("Modem");
            tvwPrompt_Node16.Name = "tvwPrompt_Node16";
            tvwPrompt_Node16.Tag = "16";
            System.Windows.Forms.TreeNode tvwPrompt_Node17 = new System.Windows.Forms.TreeNode("Confirm");
            tvwPrompt_Node17.Name = "tvwPrompt_Node17";
            tvwPrompt_Node17.Tag = "17";
            System.Windows.Forms.TreeNode tvwPrompt_Node18 = new System.Windows.Forms.TreeNode("System Fault");
            tvwPrompt_Node18.Name = "tvwPrompt_Node18";
            tvwPrompt_Node18.Tag = "18";
            System.Windows.Forms.TreeNode tvwPrompt_Node19 = new System.Windows.Forms.TreeNode("Save Record");
            tvwPrompt_Node19.Name = "tvwPrompt_Node19";
            tvwPrompt_Node19.Tag = "19";
            System.Windows.Forms.TreeNode tvwPrompt_Node20 = new System.Windows.Forms.TreeNode("Delete Record");
            tvwPrompt_Node20.Name = "tvwPrompt_Node20";
            tvwPrompt_Node20.Tag = "20";
            System.Windows.Forms.TreeNode tvwPrompt_Node21 = new System.Windows.Forms.TreeNode("Auto Delete Data");
            tvwPrompt_Node21.Name = "tvwPrompt_Node21";
            tvwPrompt_Node21.Tag = "21";
            System.Windows.Forms.TreeNode tvwPrompt_Node22 = new System.Windows.Forms.TreeNode("Set Password");
            tvwPrompt_Node22.Name = "tvwPrompt_Node22";
            tvwPrompt_Node22.Tag = "22";
            System.Windows.Forms.TreeNode tvwPrompt_Node23 = new System.Windows.Forms.TreeNode("Connection");
            tvwPrompt_Node23.Name = "tvwPrompt_Node23";
            tvwPrompt_Node23.Tag = "23";
            System.Windows.Forms.TreeNode tvwPrompt_Node24 = new System.Windows.Forms.TreeNode("Modem Connection");
            tvwPrompt_Node24.Name = "tvwPrompt_Node24";
            tvwPrompt_Node24.Tag = "24";
            System.Windows.Forms.TreeNode tvwPrompt_Node25 = new System.Windows.Forms.TreeNode("Phone Number Error Message");
            tvwPrompt_Node25.Name = "tvwPrompt_Node25";
            tvwPrompt_Node25.Tag = "25";
            System.Windows.Forms.TreeNode tvwPrompt_Node26 = new System.Windows.Forms.TreeNode("Data Error Message");
            tvwPrompt_Node26.Name = "tvwPrompt_Node26";
            tvwPrompt_Node26.Tag = "26";
            System.Windows.Forms.TreeNode tvwPrompt_Node27 = new System.Windows.Forms.TreeNode("Data Matched Message");
            tvwPrompt_Node27.Name = "tvwPrompt_Node27";
            tvwPrompt_Node27.Tag = "27";
            System.Windows.Forms.TreeNode tvwPrompt_Node28 = new System.Windows.Forms.TreeNode("Download Lookup Error Message");
            tvwPrompt_Node28.Name = "tvwPrompt_Node28";
            tvwPrompt_Node28.Tag = "28";
            System.Windows.Forms.TreeNode tvwPrompt_Node29 = new System.Windows.Forms.TreeNode("Others");
            tvwPrompt_Node29.Name = "tvwPrompt_Node29";
            tvwPrompt_Node29.Tag = "29";
            System.Windows.Forms.TreeNode tvwPrompt_Node30 = new System.Windows.Forms.TreeNode("Cursor Mode");
            tvwPrompt_Node30.Name = "tvwPrompt_Node30";
            tvwPrompt_Node30.Tag = "30";
            System.Windows.Forms.TreeNode tvwPrompt_Node = new System.Windows.Forms.TreeNode("Start-up Prompts", new System.Windows.Forms.TreeNode[] {
            tvwPrompt_Node0,
            tvwPrompt_Node1,
            tvwPrompt_Node2,
            tvwPrompt_Node3,
            tvwPrompt_Node4,
            tvwPrompt_Node5,
            tvwPrompt_Node6,
            tvwPrompt_Node7,
            tvwPrompt_Node8,
            tvwPrompt_Node9,
            tvwPrompt_Node10,
            tvwPrompt_Node11,
            tvwPrompt_Node12,
            tvwPrompt_Node13,
            tvwPrompt_Node14,
            tvwPrompt_Node15,
            tvwPrompt_Node16,
            tvwPrompt_Node17,
            tvwPrompt_Node18,
            tvwPrompt_Node19,
            tvwPrompt_Node20,
            tvwPrompt_Node21,
            tvwPrompt_Node22,
            tvwPrompt_Node23,
            tvwPrompt_Node24,
            tvwPrompt_Node25,
            tvwPrompt_Node26,
            tvwPrompt_Node27,
            tvwPrompt_Node28,
            tvwPrompt_Node29,
            tvwPrompt_Node30});
            tvwPrompt_Node.Name = "tvwPrompt_Node";
            tvwPrompt_Node.Tag = "1000";
            this.tvwPrompt.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            tvwPrompt_Node});
            this.tvwPrompt.Location = new System.Drawing.Point(10, 100);
            this.tvwPrompt.Name = "tvwPrompt";
            this.tvwPrompt.Size = new System.Drawing.Size(230, 440);
            this.tvwPrompt.HideSelection = false;
            this.tvwPrompt.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwPrompt_AfterSelect);
            // 
            // lvwPrompt
            // 
            this.lvwPrompt.Location = new System.Drawing.Point(250, 100);
            this.lvwPrompt.Name = "lvwPrompt";
            this.lvwPrompt.Size = new System.Drawing.Size(510, 440);
            this.lvwPrompt.FullRowSelect = true;
            this.lvwPrompt.GridLines = true;
            this.lvwPrompt.HideSelection = false;
            this.lvwPrompt.MultiSelect = false;
            this.lvwPrompt.UseCompatibleStateImageBehavior = false;
            this.lvwPrompt.View = System.Windows.Forms.View.Details;
            this.lvwPrompt.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvwPrompt_Col0,
            this.lvwPrompt_Col1,
            this.lvwPrompt_Col2});
            this.lvwPrompt.SelectedIndexChanged += new System.EventHandler(this.lvwPrompt_SelectedIndexChanged);
            this.lvwPrompt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwPrompt_MouseDown);
            this.lvwPrompt.Click += new System.EventHandler(this.lvwPrompt_Click);
            // 
            // lvwPrompt_Col0
            // 
            this.lvwPrompt_Col0.Text = "No.";
            this.lvwPrompt_Col0.Width = 40;
            // 
            // lvwPrompt_Col1
            // 
            this.lvwPrompt_Col1.Text = "Default Prompts";
            this.lvwPrompt_Col1.Width = 220;
            // 
            // lvwPrompt_Col2
            // 
            this.lvwPrompt_Col2.Text = "User Defines";
            this.lvwPrompt_Col2.Width = 220;
            // 
            // btnStartUp_ImportPrompts
            // 
            this.btnStartUp_ImportPrompts.Location = new System.Drawing.Point(250, 550);
            this.btnStartUp_ImportPrompts.Name = "btnStartUp_ImportPrompts";
            this.btnStartUp_ImportPrompts.Size = new System.Drawing.Size(130, 26);
            this.btnStartUp_ImportPrompts.Tag = "Import Prompts";
            this.btnStartUp_ImportPrompts.Text = "Import Prompts";
            this.btnStartUp_ImportPrompts.UseVisualStyleBackColor = true;
            this.btnStartUp_ImportPrompts.Click += new System.EventHandler(this.btnStartUp_ImportPrompts_Click);
            // 
            // btnStartUp_ResetPrompts
            // 
            this.btnStartUp_ResetPrompts.Location = new System.Drawing.Point(390, 550);
            this.btnStartUp_ResetPrompts.Name = "btnStartUp_ResetPrompts";
            this.btnStartUp_ResetPrompts.Size = new System.Drawing.Size(130, 26);
            this.btnStartUp_ResetPrompts.Tag = "Reset Prompts";
            this.btnStartUp_ResetPrompts.Text = "Reset Prompts";
            this.btnStartUp_ResetPrompts.UseVisualStyleBackColor = true;
            this.btnStartUp_ResetPrompts.Click += new System.EventHandler(this.btnStartUp_ResetPrompts_Click);
            // 
            // tbcSetting
            // 
            this.tbcSetting.Controls.Add(this.tabSetting_Initial);
            this.tbcSetting.Controls.Add(this.tabSetting_Function);
            this.tbcSetting.Controls.Add(this.tabSetting_Security);
            this.tbcSetting.Controls.Add(this.tabSetting_DataFile);
            this.tbcSetting.Location = new System.Drawing.Point(8, 8);
            this.tbcSetting.Name = "tbcSetting";
            this.tbcSetting.Size = new System.Drawing.Size(760, 540);
            this.tbcSetting.SelectedIndex = 0;
            this.tbcSetting.SelectedIndexChanged += new System.EventHandler(this.tbcSetting_SelectedIndexChanged);
            // 
            // tabSetting_Initial
            // 
            this.tabSetting_Initial.Controls.Add(this.cbxInit_DnInterface);
            this.tabSetting_Initial.Controls.Add(this.lblInit_DnInterface);
            this.tabSetting_Initial.Controls.Add(this.cbxInit_UpInterface);
            this.tabSetting_Initial.Controls.Add(this.lblInit_UpInterface);
            this.tabSetting_Initial.Controls.Add(this.cbxInit_GoodRead);
            this.tabSetting_Initial.Controls.Add(this.lblInit_GoodRead);
            this.tabSetting_Initial.Controls.Add(this.cbxInit_WarningBeep);
            this.tabSetting_Initial.Controls.Add(this.lblInit_WarningBeep);
            this.tabSetting_Initial.Controls.Add(this.cbxInit_Backlight_ms);
            this.tabSetting_Initial.Controls.Add(this.lblInit_Backlight_ms);
            this.tabSetting_Initial.Controls.Add(this.cbxInit_Backlight);
            this.tabSetting_Initial.Controls.Add(this.lblInit_Backlight);
            this.tabSetting_Initial.Controls.Add(this.cbxInit_KeyClick);
            this.tabSetting_Initial.Controls.Add(this.lblInit_KeyClick);
            this.tabSetting_Initial.Controls.Add(this.cbxInit_CursorMode);
            this.tabSetting_Initial.Controls.Add(this.lblInit_CursorMode);
            this.tabSetting_Initial.Controls.Add(this.panInit_DataDeletion);
            this.tabSetting_Initial.Controls.Add(this.cbxInit_EntryOptions);
            this.tabSetting_Initial.Controls.Add(this.lblInit_EntryOptions);
            this.tabSetting_Initial.Controls.Add(this.cbxInit_DataDeletion);
            this.tabSetting_Initial.Controls.Add(this.lblInit_DataDeletion);
            this.tabSetting_Initial.Location = new System.Drawing.Point(4, 22);
            this.tabSetting_Initial.Name = "tabSetting_Initial";
            this.tabSetting_Initial.Size = new System.Drawing.Size(700, 500);
            this.tabSetting_Initial.Tag = "Initial";
            this.tabSetting_Initial.Text = "Initial";
            this.tabSetting_Initial.UseVisualStyleBackColor = true;
            this.tabSetting_Initial.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabSetting_Function
            // 
            this.tabSetting_Function.Controls.Add(this.panFunction);
            this.tabSetting_Function.Controls.Add(this.chkFunc);
            this.tabSetting_Function.Location = new System.Drawing.Point(4, 22);
            this.tabSetting_Function.Name = "tabSetting_Function";
            this.tabSetting_Function.Size = new System.Drawing.Size(700, 500);
            this.tabSetting_Function.Tag = "Function Keys";
            this.tabSetting_Function.Text = "Function Keys";
            this.tabSetting_Function.UseVisualStyleBackColor = true;
            this.tabSetting_Function.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabSetting_Security
            // 
            this.tabSetting_Security.Controls.Add(this.txtSecurity_Password5);
            this.tabSetting_Security.Controls.Add(this.lblSecurity_Password5);
            this.tabSetting_Security.Controls.Add(this.chkSecurity_AllowUpload);
            this.tabSetting_Security.Controls.Add(this.panSecurity_Check);
            this.tabSetting_Security.Controls.Add(this.txtSecurity_Password);
            this.tabSetting_Security.Controls.Add(this.lblSecurity_Password);
            this.tabSetting_Security.Location = new System.Drawing.Point(4, 22);
            this.tabSetting_Security.Name = "tabSetting_Security";
            this.tabSetting_Security.Size = new System.Drawing.Size(700, 500);
            this.tabSetting_Security.Tag = "Security";
            this.tabSetting_Security.Text = "Security";
            this.tabSetting_Security.UseVisualStyleBackColor = true;
            this.tabSetting_Security.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabSetting_DataFile
            // 
            this.tabSetting_DataFile.Controls.Add(this.panFileName);
            this.tabSetting_DataFile.Controls.Add(this.chkFn_SaveCollect);
            this.tabSetting_DataFile.Location = new System.Drawing.Point(4, 22);
            this.tabSetting_DataFile.Name = "tabSetting_DataFile";
            this.tabSetting_DataFile.Size = new System.Drawing.Size(700, 500);
            this.tabSetting_DataFile.Tag = "Data Files";
            this.tabSetting_DataFile.Text = "Data Files";
            this.tabSetting_DataFile.UseVisualStyleBackColor = true;
            this.tabSetting_DataFile.Padding = new System.Windows.Forms.Padding(3);
            // 
            // btnInit_Reset
            // 
            this.btnInit_Reset.Location = new System.Drawing.Point(8, 556);
            this.btnInit_Reset.Name = "btnInit_Reset";
            this.btnInit_Reset.Size = new System.Drawing.Size(110, 26);
            this.btnInit_Reset.Tag = "Reset";
            this.btnInit_Reset.Text = "Reset";
            this.btnInit_Reset.UseVisualStyleBackColor = true;
            this.btnInit_Reset.Click += new System.EventHandler(this.btnInit_Reset_Click);
            // 
            // lblInit_DataDeletion
            // 
            this.lblInit_DataDeletion.Location = new System.Drawing.Point(10, 13);
            this.lblInit_DataDeletion.Name = "lblInit_DataDeletion";
            this.lblInit_DataDeletion.Size = new System.Drawing.Size(216, 16);
            this.lblInit_DataDeletion.Tag = "Data deletion";
            this.lblInit_DataDeletion.Text = "Data deletion";
            // 
            // cbxInit_DataDeletion
            // 
            this.cbxInit_DataDeletion.Items.AddRange(new object[] {
            "Manual", "Automatic", "No"});
            this.cbxInit_DataDeletion.Location = new System.Drawing.Point(230, 10);
            this.cbxInit_DataDeletion.Name = "cbxInit_DataDeletion";
            this.cbxInit_DataDeletion.Size = new System.Drawing.Size(110, 21);
            this.cbxInit_DataDeletion.FormattingEnabled = true;
            this.cbxInit_DataDeletion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInit_DataDeletion.SelectedIndexChanged += new System.EventHandler(this.cbxInit_DataDeletion_SelectedIndexChanged);
            // 
            // lblInit_EntryOptions
            // 
            this.lblInit_EntryOptions.Location = new System.Drawing.Point(10, 39);
            this.lblInit_EntryOptions.Name = "lblInit_EntryOptions";
            this.lblInit_EntryOptions.Size = new System.Drawing.Size(216, 16);
            this.lblInit_EntryOptions.Tag = "Entry option";
            this.lblInit_EntryOptions.Text = "Entry option";
            // 
            // cbxInit_EntryOptions
            // 
            this.cbxInit_EntryOptions.Items.AddRange(new object[] {
            "No prompt", "Show count", "Show record"});
            this.cbxInit_EntryOptions.Location = new System.Drawing.Point(230, 36);
            this.cbxInit_EntryOptions.Name = "cbxInit_EntryOptions";
            this.cbxInit_EntryOptions.Size = new System.Drawing.Size(110, 21);
            this.cbxInit_EntryOptions.FormattingEnabled = true;
            this.cbxInit_EntryOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInit_EntryOptions.SelectedIndexChanged += new System.EventHandler(this.cbxInit_EntryOptions_SelectedIndexChanged);
            // 
            // panInit_DataDeletion
            // 
            this.panInit_DataDeletion.Controls.Add(this.rdoInit_Press);
            this.panInit_DataDeletion.Controls.Add(this.cbxInit_StayLCD);
            this.panInit_DataDeletion.Controls.Add(this.lblInit_StayLCD);
            this.panInit_DataDeletion.Controls.Add(this.rdoInit_StayLCD);
            this.panInit_DataDeletion.Location = new System.Drawing.Point(10, 62);
            this.panInit_DataDeletion.Name = "panInit_DataDeletion";
            this.panInit_DataDeletion.Size = new System.Drawing.Size(330, 74);
            // 
            // rdoInit_StayLCD
            // 
            this.rdoInit_StayLCD.Location = new System.Drawing.Point(0, 0);
            this.rdoInit_StayLCD.Name = "rdoInit_StayLCD";
            this.rdoInit_StayLCD.Size = new System.Drawing.Size(320, 20);
            this.rdoInit_StayLCD.Tag = "Stay on LCD (seconds)";
            this.rdoInit_StayLCD.Text = "Stay on LCD (seconds)";
            this.rdoInit_StayLCD.UseVisualStyleBackColor = true;
            this.rdoInit_StayLCD.CheckedChanged += new System.EventHandler(this.rdoInit_StayLCD_CheckedChanged);
            // 
            // lblInit_StayLCD
            // 
            this.lblInit_StayLCD.Location = new System.Drawing.Point(0, 27);
            this.lblInit_StayLCD.Name = "lblInit_StayLCD";
            this.lblInit_StayLCD.Size = new System.Drawing.Size(206, 16);
            this.lblInit_StayLCD.Tag = "Seconds";
            this.lblInit_StayLCD.Text = "Seconds";
            // 
            // cbxInit_StayLCD
            // 
            this.cbxInit_StayLCD.Location = new System.Drawing.Point(210, 24);
            this.cbxInit_StayLCD.Name = "cbxInit_StayLCD";
            this.cbxInit_StayLCD.Size = new System.Drawing.Size(110, 21);
            this.cbxInit_StayLCD.FormattingEnabled = true;
            this.cbxInit_StayLCD.SelectedIndexChanged += new System.EventHandler(this.cbxInit_StayLCD_SelectedIndexChanged);
            this.cbxInit_StayLCD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Num_KeyPress);
            // 
            // rdoInit_Press
            // 
            this.rdoInit_Press.Location = new System.Drawing.Point(0, 50);
            this.rdoInit_Press.Name = "rdoInit_Press";
            this.rdoInit_Press.Size = new System.Drawing.Size(320, 20);
            this.rdoInit_Press.Tag = "Until a key is pressed";
            this.rdoInit_Press.Text = "Until a key is pressed";
            this.rdoInit_Press.UseVisualStyleBackColor = true;
            // 
            // lblInit_CursorMode
            // 
            this.lblInit_CursorMode.Location = new System.Drawing.Point(10, 145);
            this.lblInit_CursorMode.Name = "lblInit_CursorMode";
            this.lblInit_CursorMode.Size = new System.Drawing.Size(216, 16);
            this.lblInit_CursorMode.Tag = "Cursor mode";
            this.lblInit_CursorMode.Text = "Cursor mode";
            // 
            // cbxInit_CursorMode
            // 
            this.cbxInit_CursorMode.Items.AddRange(new object[] {
            "1,Disable Cursor", "2,Fixed Cursor", "3,Blink Cursor"});
            this.cbxInit_CursorMode.Location = new System.Drawing.Point(230, 142);
            this.cbxInit_CursorMode.Name = "cbxInit_CursorMode";
            this.cbxInit_CursorMode.Size = new System.Drawing.Size(110, 21);
            this.cbxInit_CursorMode.FormattingEnabled = true;
            this.cbxInit_CursorMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInit_CursorMode.SelectedIndexChanged += new System.EventHandler(this.cbxInit_CursorMode_SelectedIndexChanged);
            // 
            // lblInit_KeyClick
            // 
            this.lblInit_KeyClick.Location = new System.Drawing.Point(10, 171);
            this.lblInit_KeyClick.Name = "lblInit_KeyClick";
            this.lblInit_KeyClick.Size = new System.Drawing.Size(216, 16);
            this.lblInit_KeyClick.Tag = "Key click";
            this.lblInit_KeyClick.Text = "Key click";
            // 
            // cbxInit_KeyClick
            // 
            this.cbxInit_KeyClick.Items.AddRange(new object[] {
            "Mute", "Tone 1", "Tone 2", "Tone 3", "Tone 4", "Tone 5"});
            this.cbxInit_KeyClick.Location = new System.Drawing.Point(230, 168);
            this.cbxInit_KeyClick.Name = "cbxInit_KeyClick";
            this.cbxInit_KeyClick.Size = new System.Drawing.Size(110, 21);
            this.cbxInit_KeyClick.FormattingEnabled = true;
            this.cbxInit_KeyClick.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInit_KeyClick.SelectedIndexChanged += new System.EventHandler(this.cbxInit_KeyClick_SelectedIndexChanged);
            // 
            // lblInit_Backlight
            // 
            this.lblInit_Backlight.Location = new System.Drawing.Point(10, 197);
            this.lblInit_Backlight.Name = "lblInit_Backlight";
            this.lblInit_Backlight.Size = new System.Drawing.Size(216, 16);
            this.lblInit_Backlight.Tag = "Backlight";
            this.lblInit_Backlight.Text = "Backlight";
            // 
            // cbxInit_Backlight
            // 
            this.cbxInit_Backlight.Items.AddRange(new object[] {
            "Turn off", "Turn on"});
            this.cbxInit_Backlight.Location = new System.Drawing.Point(230, 194);
            this.cbxInit_Backlight.Name = "cbxInit_Backlight";
            this.cbxInit_Backlight.Size = new System.Drawing.Size(110, 21);
            this.cbxInit_Backlight.FormattingEnabled = true;
            this.cbxInit_Backlight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInit_Backlight.SelectedIndexChanged += new System.EventHandler(this.cbxInit_Backlight_SelectedIndexChanged);
            // 
            // lblInit_Backlight_ms
            // 
            this.lblInit_Backlight_ms.Location = new System.Drawing.Point(10, 223);
            this.lblInit_Backlight_ms.Name = "lblInit_Backlight_ms";
            this.lblInit_Backlight_ms.Size = new System.Drawing.Size(216, 16);
            this.lblInit_Backlight_ms.Tag = "Backlight idle (seconds)";
            this.lblInit_Backlight_ms.Text = "Backlight idle (seconds)";
            // 
            // cbxInit_Backlight_ms
            // 
            this.cbxInit_Backlight_ms.Location = new System.Drawing.Point(230, 220);
            this.cbxInit_Backlight_ms.Name = "cbxInit_Backlight_ms";
            this.cbxInit_Backlight_ms.Size = new System.Drawing.Size(110, 21);
            this.cbxInit_Backlight_ms.FormattingEnabled = true;
            this.cbxInit_Backlight_ms.SelectedIndexChanged += new System.EventHandler(this.cbxInit_Backlight_ms_SelectedIndexChanged);
            this.cbxInit_Backlight_ms.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Num_KeyPress);
            // 
            // lblInit_WarningBeep
            // 
            this.lblInit_WarningBeep.Location = new System.Drawing.Point(10, 249);
            this.lblInit_WarningBeep.Name = "lblInit_WarningBeep";
            this.lblInit_WarningBeep.Size = new System.Drawing.Size(216, 16);
            this.lblInit_WarningBeep.Tag = "Warning beep";
            this.lblInit_WarningBeep.Text = "Warning beep";
            // 
            // cbxInit_WarningBeep
            // 
            this.cbxInit_WarningBeep.Items.AddRange(new object[] {
            "Mute", "One Beep", "Two Beeps", "Three Beeps"});
            this.cbxInit_WarningBeep.Location = new System.Drawing.Point(230, 246);
            this.cbxInit_WarningBeep.Name = "cbxInit_WarningBeep";
            this.cbxInit_WarningBeep.Size = new System.Drawing.Size(110, 21);
            this.cbxInit_WarningBeep.FormattingEnabled = true;
            this.cbxInit_WarningBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInit_WarningBeep.SelectedIndexChanged += new System.EventHandler(this.cbxInit_WarningBeep_SelectedIndexChanged);
            // 
            // lblInit_GoodRead
            // 
            this.lblInit_GoodRead.Location = new System.Drawing.Point(10, 275);
            this.lblInit_GoodRead.Name = "lblInit_GoodRead";
            this.lblInit_GoodRead.Size = new System.Drawing.Size(216, 16);
            this.lblInit_GoodRead.Tag = "Good read";
            this.lblInit_GoodRead.Text = "Good read";
            // 
            // cbxInit_GoodRead
            // 
            this.cbxInit_GoodRead.Items.AddRange(new object[] {
            "Mute", "One Beep", "Two Beeps", "Three Beeps"});
            this.cbxInit_GoodRead.Location = new System.Drawing.Point(230, 272);
            this.cbxInit_GoodRead.Name = "cbxInit_GoodRead";
            this.cbxInit_GoodRead.Size = new System.Drawing.Size(110, 21);
            this.cbxInit_GoodRead.FormattingEnabled = true;
            this.cbxInit_GoodRead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInit_GoodRead.SelectedIndexChanged += new System.EventHandler(this.cbxInit_GoodRead_SelectedIndexChanged);
            // 
            // lblInit_UpInterface
            // 
            this.lblInit_UpInterface.Location = new System.Drawing.Point(10, 301);
            this.lblInit_UpInterface.Name = "lblInit_UpInterface";
            this.lblInit_UpInterface.Size = new System.Drawing.Size(216, 16);
            this.lblInit_UpInterface.Tag = "Upload port";
            this.lblInit_UpInterface.Text = "Upload port";
            // 
            // cbxInit_UpInterface
            // 
            this.cbxInit_UpInterface.Items.AddRange(new object[] {
            "Port 1", "Port 2", "Port 3", "Port 4"});
            this.cbxInit_UpInterface.Location = new System.Drawing.Point(230, 298);
            this.cbxInit_UpInterface.Name = "cbxInit_UpInterface";
            this.cbxInit_UpInterface.Size = new System.Drawing.Size(110, 21);
            this.cbxInit_UpInterface.FormattingEnabled = true;
            this.cbxInit_UpInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInit_UpInterface.SelectedIndexChanged += new System.EventHandler(this.cbxInit_UpInterface_SelectedIndexChanged);
            // 
            // lblInit_DnInterface
            // 
            this.lblInit_DnInterface.Location = new System.Drawing.Point(10, 327);
            this.lblInit_DnInterface.Name = "lblInit_DnInterface";
            this.lblInit_DnInterface.Size = new System.Drawing.Size(216, 16);
            this.lblInit_DnInterface.Tag = "Download port";
            this.lblInit_DnInterface.Text = "Download port";
            // 
            // cbxInit_DnInterface
            // 
            this.cbxInit_DnInterface.Items.AddRange(new object[] {
            "Port 1", "Port 2", "Port 3", "Port 4"});
            this.cbxInit_DnInterface.Location = new System.Drawing.Point(230, 324);
            this.cbxInit_DnInterface.Name = "cbxInit_DnInterface";
            this.cbxInit_DnInterface.Size = new System.Drawing.Size(110, 21);
            this.cbxInit_DnInterface.FormattingEnabled = true;
            this.cbxInit_DnInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInit_DnInterface.SelectedIndexChanged += new System.EventHandler(this.cbxInit_DnInterface_SelectedIndexChanged);
            // 
            // chkFunc
            // 
            this.chkFunc.Location = new System.Drawing.Point(10, 10);
            this.chkFunc.Name = "chkFunc";
            this.chkFunc.Size = new System.Drawing.Size(330, 20);
            this.chkFunc.Tag = "Enable function keys";
            this.chkFunc.Text = "Enable function keys";
            this.chkFunc.UseVisualStyleBackColor = true;
            this.chkFunc.CheckedChanged += new System.EventHandler(this.chkFunc_CheckedChanged);
            // 
            // panFunction
            // 
            this.panFunction.Controls.Add(this.cbxFunc_7);
            this.panFunction.Controls.Add(this.lblFunc_7);
            this.panFunction.Controls.Add(this.cbxFunc_6);
            this.panFunction.Controls.Add(this.lblFunc_6);
            this.panFunction.Controls.Add(this.cbxFunc_5);
            this.panFunction.Controls.Add(this.lblFunc_5);
            this.panFunction.Controls.Add(this.cbxFunc_4);
            this.panFunction.Controls.Add(this.lblFunc_4);
            this.panFunction.Controls.Add(this.cbxFunc_3);
            this.panFunction.Controls.Add(this.lblFunc_3);
            this.panFunction.Controls.Add(this.cbxFunc_2);
            this.panFunction.Controls.Add(this.lblFunc_2);
            this.panFunction.Controls.Add(this.cbxFunc_1);
            this.panFunction.Controls.Add(this.lblFunc_1);
            this.panFunction.Location = new System.Drawing.Point(10, 34);
            this.panFunction.Enabled = false;
            this.panFunction.Name = "panFunction";
            this.panFunction.Size = new System.Drawing.Size(330, 182);
            // 
            // lblFunc_1
            // 
            this.lblFunc_1.Location = new System.Drawing.Point(0, 3);
            this.lblFunc_1.Name = "lblFunc_1";
            this.lblFunc_1.Size = new System.Drawing.Size(166, 16);
            this.lblFunc_1.Tag = "F1";
            this.lblFunc_1.Text = "F1";
            // 
            // cbxFunc_1
            // 
            this.cbxFunc_1.Items.AddRange(new object[] {
            "Nil", "Collect", "Upload", "Utilities", "Settings", "Browse Data", "Delete Data", "Reader Test", "Set Date/Time", "Load Program",
            "Memory & Power", "Load Lookup", "Upload Port", "Download Port", "Baud Rate", "Backlight", "Data Deletion", "Entry Option", "View Settings", "Calculator"});
            this.cbxFunc_1.Location = new System.Drawing.Point(170, 0);
            this.cbxFunc_1.Name = "cbxFunc_1";
            this.cbxFunc_1.Size = new System.Drawing.Size(150, 21);
            this.cbxFunc_1.FormattingEnabled = true;
            this.cbxFunc_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFunc_1.SelectedIndexChanged += new System.EventHandler(this.cbxFunc_SelectedIndexChanged);
            // 
            // lblFunc_2
            // 
            this.lblFunc_2.Location = new System.Drawing.Point(0, 29);
            this.lblFunc_2.Name = "lblFunc_2";
            this.lblFunc_2.Size = new System.Drawing.Size(166, 16);
            this.lblFunc_2.Tag = "F2";
            this.lblFunc_2.Text = "F2";
            // 
            // cbxFunc_2
            // 
            this.cbxFunc_2.Items.AddRange(new object[] {
            "Nil", "Collect", "Upload", "Utilities", "Settings", "Browse Data", "Delete Data", "Reader Test", "Set Date/Time", "Load Program",
            "Memory & Power", "Load Lookup", "Upload Port", "Download Port", "Baud Rate", "Backlight", "Data Deletion", "Entry Option", "View Settings", "Calculator"});
            this.cbxFunc_2.Location = new System.Drawing.Point(170, 26);
            this.cbxFunc_2.Name = "cbxFunc_2";
            this.cbxFunc_2.Size = new System.Drawing.Size(150, 21);
            this.cbxFunc_2.FormattingEnabled = true;
            this.cbxFunc_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFunc_2.SelectedIndexChanged += new System.EventHandler(this.cbxFunc_SelectedIndexChanged);
            // 
            // lblFunc_3
            // 
            this.lblFunc_3.Location = new System.Drawing.Point(0, 55);
            this.lblFunc_3.Name = "lblFunc_3";
            this.lblFunc_3.Size = new System.Drawing.Size(166, 16);
            this.lblFunc_3.Tag = "F3";
            this.lblFunc_3.Text = "F3";
            // 
            // cbxFunc_3
            // 
            this.cbxFunc_3.Items.AddRange(new object[] {
            "Nil", "Collect", "Upload", "Utilities", "Settings", "Browse Data", "Delete Data", "Reader Test", "Set Date/Time", "Load Program",
            "Memory & Power", "Load Lookup", "Upload Port", "Download Port", "Baud Rate", "Backlight", "Data Deletion", "Entry Option", "View Settings", "Calculator"});
            this.cbxFunc_3.Location = new System.Drawing.Point(170, 52);
            this.cbxFunc_3.Name = "cbxFunc_3";
            this.cbxFunc_3.Size = new System.Drawing.Size(150, 21);
            this.cbxFunc_3.FormattingEnabled = true;
            this.cbxFunc_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFunc_3.SelectedIndexChanged += new System.EventHandler(this.cbxFunc_SelectedIndexChanged);
            // 
            // lblFunc_4
            // 
            this.lblFunc_4.Location = new System.Drawing.Point(0, 81);
            this.lblFunc_4.Name = "lblFunc_4";
            this.lblFunc_4.Size = new System.Drawing.Size(166, 16);
            this.lblFunc_4.Tag = "F4";
            this.lblFunc_4.Text = "F4";
            // 
            // cbxFunc_4
            // 
            this.cbxFunc_4.Items.AddRange(new object[] {
            "Nil", "Collect", "Upload", "Utilities", "Settings", "Browse Data", "Delete Data", "Reader Test", "Set Date/Time", "Load Program",
            "Memory & Power", "Load Lookup", "Upload Port", "Download Port", "Baud Rate", "Backlight", "Data Deletion", "Entry Option", "View Settings", "Calculator"});
            this.cbxFunc_4.Location = new System.Drawing.Point(170, 78);
            this.cbxFunc_4.Name = "cbxFunc_4";
            this.cbxFunc_4.Size = new System.Drawing.Size(150, 21);
            this.cbxFunc_4.FormattingEnabled = true;
            this.cbxFunc_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFunc_4.SelectedIndexChanged += new System.EventHandler(this.cbxFunc_SelectedIndexChanged);
            // 
            // lblFunc_5
            // 
            this.lblFunc_5.Location = new System.Drawing.Point(0, 107);
            this.lblFunc_5.Name = "lblFunc_5";
            this.lblFunc_5.Size = new System.Drawing.Size(166, 16);
            this.lblFunc_5.Tag = "F5";
            this.lblFunc_5.Text = "F5";
            // 
            // cbxFunc_5
            // 
            this.cbxFunc_5.Items.AddRange(new object[] {
            "Nil", "Collect", "Upload", "Utilities", "Settings", "Browse Data", "Delete Data", "Reader Test", "Set Date/Time", "Load Program",
            "Memory & Power", "Load Lookup", "Upload Port", "Download Port", "Baud Rate", "Backlight", "Data Deletion", "Entry Option", "View Settings", "Calculator"});
            this.cbxFunc_5.Location = new System.Drawing.Point(170, 104);
            this.cbxFunc_5.Name = "cbxFunc_5";
            this.cbxFunc_5.Size = new System.Drawing.Size(150, 21);
            this.cbxFunc_5.FormattingEnabled = true;
            this.cbxFunc_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFunc_5.SelectedIndexChanged += new System.EventHandler(this.cbxFunc_SelectedIndexChanged);
            // 
            // lblFunc_6
            // 
            this.lblFunc_6.Location = new System.Drawing.Point(0, 133);
            this.lblFunc_6.Name = "lblFunc_6";
            this.lblFunc_6.Size = new System.Drawing.Size(166, 16);
            this.lblFunc_6.Tag = "F6";
            this.lblFunc_6.Text = "F6";
            // 
            // cbxFunc_6
            // 
            this.cbxFunc_6.Items.AddRange(new object[] {
            "Nil", "Collect", "Upload", "Utilities", "Settings", "Browse Data", "Delete Data", "Reader Test", "Set Date/Time", "Load Program",
            "Memory & Power", "Load Lookup", "Upload Port", "Download Port", "Baud Rate", "Backlight", "Data Deletion", "Entry Option", "View Settings", "Calculator"});
            this.cbxFunc_6.Location = new System.Drawing.Point(170, 130);
            this.cbxFunc_6.Name = "cbxFunc_6";
            this.cbxFunc_6.Size = new System.Drawing.Size(150, 21);
            this.cbxFunc_6.FormattingEnabled = true;
            this.cbxFunc_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFunc_6.SelectedIndexChanged += new System.EventHandler(this.cbxFunc_SelectedIndexChanged);
            // 
            // lblFunc_7
            // 
            this.lblFunc_7.Location = new System.Drawing.Point(0, 159);
            this.lblFunc_7.Name = "lblFunc_7";
            this.lblFunc_7.Size = new System.Drawing.Size(166, 16);
            this.lblFunc_7.Tag = "F7";
            this.lblFunc_7.Text = "F7";
            // 
            // cbxFunc_7
            // 
            this.cbxFunc_7.Items.AddRange(new object[] {
            "Nil", "Collect", "Upload", "Utilities", "Settings", "Browse Data", "Delete Data", "Reader Test", "Set Date/Time", "Load Program",
            "Memory & Power", "Load Lookup", "Upload Port", "Download Port", "Baud Rate", "Backlight", "Data Deletion", "Entry Option", "View Settings", "Calculator"});
            this.cbxFunc_7.Location = new System.Drawing.Point(170, 156);
            this.cbxFunc_7.Name = "cbxFunc_7";
            this.cbxFunc_7.Size = new System.Drawing.Size(150, 21);
            this.cbxFunc_7.FormattingEnabled = true;
            this.cbxFunc_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFunc_7.SelectedIndexChanged += new System.EventHandler(this.cbxFunc_SelectedIndexChanged);
            // 
            // lblSecurity_Password
            // 
            this.lblSecurity_Password.Location = new System.Drawing.Point(10, 13);
            this.lblSecurity_Password.Name = "lblSecurity_Password";
            this.lblSecurity_Password.Size = new System.Drawing.Size(236, 16);
            this.lblSecurity_Password.Tag = "Password";
            this.lblSecurity_Password.Text = "Password";
            // 
            // txtSecurity_Password
            // 
            this.txtSecurity_Password.Location = new System.Drawing.Point(250, 10);
            this.txtSecurity_Password.Name = "txtSecurity_Password";
            this.txtSecurity_Password.Size = new System.Drawing.Size(110, 21);
            this.txtSecurity_Password.MaxLength = 10;
            this.txtSecurity_Password.TextChanged += new System.EventHandler(this.txtSecurity_Password_TextChanged);
            // 
            // panSecurity_Check
            // 
            this.panSecurity_Check.Controls.Add(this.panSecurity_Setting);
            this.panSecurity_Check.Controls.Add(this.chkSecurity_Backlight);
            this.panSecurity_Check.Controls.Add(this.chkSecurity_LoadLookup);
            this.panSecurity_Check.Controls.Add(this.chkSecurity_LoadApplication);
            this.panSecurity_Check.Controls.Add(this.chkSecurity_SetDateTime);
            this.panSecurity_Check.Controls.Add(this.chkSecurity_DeleteData);
            this.panSecurity_Check.Controls.Add(this.chkSecurity_EditData);
            this.panSecurity_Check.Controls.Add(this.chkSecurity_Settings);
            this.panSecurity_Check.Name = "panSecurity_Check";
            this.panSecurity_Check.Size = new System.Drawing.Size(350, 438);
            this.panSecurity_Check.Location = new System.Drawing.Point(370, 10);
            // 
            // chkSecurity_Settings
            // 
            this.chkSecurity_Settings.Location = new System.Drawing.Point(0, 0);
            this.chkSecurity_Settings.Name = "chkSecurity_Settings";
            this.chkSecurity_Settings.Size = new System.Drawing.Size(340, 20);
            this.chkSecurity_Settings.Tag = "Settings";
            this.chkSecurity_Settings.Text = "Settings";
            this.chkSecurity_Settings.UseVisualStyleBackColor = true;
            this.chkSecurity_Settings.CheckedChanged += new System.EventHandler(this.chkSecurity_Settings_CheckedChanged);
            // 
            // chkSecurity_EditData
            // 
            this.chkSecurity_EditData.Location = new System.Drawing.Point(0, 24);
            this.chkSecurity_EditData.Name = "chkSecurity_EditData";
            this.chkSecurity_EditData.Size = new System.Drawing.Size(340, 20);
            this.chkSecurity_EditData.Tag = "Edit Data";
            this.chkSecurity_EditData.Text = "Edit Data";
            this.chkSecurity_EditData.UseVisualStyleBackColor = true;
            this.chkSecurity_EditData.CheckedChanged += new System.EventHandler(this.chkSecurity_EditData_CheckedChanged);
            // 
            // chkSecurity_DeleteData
            // 
            this.chkSecurity_DeleteData.Location = new System.Drawing.Point(0, 48);
            this.chkSecurity_DeleteData.Name = "chkSecurity_DeleteData";
            this.chkSecurity_DeleteData.Size = new System.Drawing.Size(340, 20);
            this.chkSecurity_DeleteData.Tag = "Delete Data";
            this.chkSecurity_DeleteData.Text = "Delete Data";
            this.chkSecurity_DeleteData.UseVisualStyleBackColor = true;
            this.chkSecurity_DeleteData.CheckedChanged += new System.EventHandler(this.chkSecurity_DeleteData_CheckedChanged);
            // 
            // chkSecurity_SetDateTime
            // 
            this.chkSecurity_SetDateTime.Location = new System.Drawing.Point(0, 72);
            this.chkSecurity_SetDateTime.Name = "chkSecurity_SetDateTime";
            this.chkSecurity_SetDateTime.Size = new System.Drawing.Size(340, 20);
            this.chkSecurity_SetDateTime.Tag = "Set date/time";
            this.chkSecurity_SetDateTime.Text = "Set date/time";
            this.chkSecurity_SetDateTime.UseVisualStyleBackColor = true;
            this.chkSecurity_SetDateTime.CheckedChanged += new System.EventHandler(this.chkSecurity_SetDateTime_CheckedChanged);
            // 
            // chkSecurity_LoadApplication
            // 
            this.chkSecurity_LoadApplication.Location = new System.Drawing.Point(0, 96);
            this.chkSecurity_LoadApplication.Name = "chkSecurity_LoadApplication";
            this.chkSecurity_LoadApplication.Size = new System.Drawing.Size(340, 20);
            this.chkSecurity_LoadApplication.Tag = "Load Application";
            this.chkSecurity_LoadApplication.Text = "Load Application";
            this.chkSecurity_LoadApplication.UseVisualStyleBackColor = true;
            this.chkSecurity_LoadApplication.CheckedChanged += new System.EventHandler(this.chkSecurity_LoadApplication_CheckedChanged);
            // 
            // chkSecurity_LoadLookup
            // 
            this.chkSecurity_LoadLookup.Location = new System.Drawing.Point(0, 120);
            this.chkSecurity_LoadLookup.Name = "chkSecurity_LoadLookup";
            this.chkSecurity_LoadLookup.Size = new System.Drawing.Size(340, 20);
            this.chkSecurity_LoadLookup.Tag = "Load lookup file";
            this.chkSecurity_LoadLookup.Text = "Load lookup file";
            this.chkSecurity_LoadLookup.UseVisualStyleBackColor = true;
            this.chkSecurity_LoadLookup.CheckedChanged += new System.EventHandler(this.chkSecurity_LoadLookup_CheckedChanged);
            // 
            // chkSecurity_Backlight
            // 
            this.chkSecurity_Backlight.Location = new System.Drawing.Point(0, 144);
            this.chkSecurity_Backlight.Name = "chkSecurity_Backlight";
            this.chkSecurity_Backlight.Size = new System.Drawing.Size(340, 20);
            this.chkSecurity_Backlight.Tag = "Backlight";
            this.chkSecurity_Backlight.Text = "Backlight";
            this.chkSecurity_Backlight.UseVisualStyleBackColor = true;
            this.chkSecurity_Backlight.CheckedChanged += new System.EventHandler(this.chkSecurity_Backlight_CheckedChanged);
            // 
            // panSecurity_Setting
            // 
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_Security);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_Wlan_Setting);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_WarningBeep);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_EntryOption);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_DataDeletion);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_Baudrate);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_DownloadPort);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_UploadPort);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_MobileLink);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_BarcodeGoodRead);
            this.panSecurity_Setting.Controls.Add(this.chkSecurity_KeyClick);
            this.panSecurity_Setting.Location = new System.Drawing.Point(0, 168);
            this.panSecurity_Setting.Name = "panSecurity_Setting";
            this.panSecurity_Setting.Size = new System.Drawing.Size(340, 264);
            // 
            // chkSecurity_KeyClick
            // 
            this.chkSecurity_KeyClick.Location = new System.Drawing.Point(0, 0);
            this.chkSecurity_KeyClick.Name = "chkSecurity_KeyClick";
            this.chkSecurity_KeyClick.Size = new System.Drawing.Size(330, 20);
            this.chkSecurity_KeyClick.Tag = "Key Click";
            this.chkSecurity_KeyClick.Text = "Key Click";
            this.chkSecurity_KeyClick.UseVisualStyleBackColor = true;
            this.chkSecurity_KeyClick.CheckedChanged += new System.EventHandler(this.chkSecurity_KeyClick_CheckedChanged);
            // 
            // chkSecurity_BarcodeGoodRead
            // 
            this.chkSecurity_BarcodeGoodRead.Location = new System.Drawing.Point(0, 24);
            this.chkSecurity_BarcodeGoodRead.Name = "chkSecurity_BarcodeGoodRead";
            this.chkSecurity_BarcodeGoodRead.Size = new System.Drawing.Size(330, 20);
            this.chkSecurity_BarcodeGoodRead.Tag = "Barcode Good Read";
            this.chkSecurity_BarcodeGoodRead.Text = "Barcode Good Read";
            this.chkSecurity_BarcodeGoodRead.UseVisualStyleBackColor = true;
            this.chkSecurity_BarcodeGoodRead.CheckedChanged += new System.EventHandler(this.chkSecurity_BarcodeGoodRead_CheckedChanged);
            // 
            // chkSecurity_MobileLink
            // 
            this.chkSecurity_MobileLink.Location = new System.Drawing.Point(0, 48);
            this.chkSecurity_MobileLink.Name = "chkSecurity_MobileLink";
            this.chkSecurity_MobileLink.Size = new System.Drawing.Size(330, 20);
            this.chkSecurity_MobileLink.Tag = "Mobile Link";
            this.chkSecurity_MobileLink.Text = "Mobile Link";
            this.chkSecurity_MobileLink.UseVisualStyleBackColor = true;
            this.chkSecurity_MobileLink.CheckedChanged += new System.EventHandler(this.chkSecurity_MobileLink_CheckedChanged);
            // 
            // chkSecurity_UploadPort
            // 
            this.chkSecurity_UploadPort.Location = new System.Drawing.Point(0, 72);
            this.chkSecurity_UploadPort.Name = "chkSecurity_UploadPort";
            this.chkSecurity_UploadPort.Size = new System.Drawing.Size(330, 20);
            this.chkSecurity_UploadPort.Tag = "Upload Port";
            this.chkSecurity_UploadPort.Text = "Upload Port";
            this.chkSecurity_UploadPort.UseVisualStyleBackColor = true;
            this.chkSecurity_UploadPort.CheckedChanged += new System.EventHandler(this.chkSecurity_UploadPort_CheckedChanged);
            // 
            // chkSecurity_DownloadPort
            // 
            this.chkSecurity_DownloadPort.Location = new System.Drawing.Point(0, 96);
            this.chkSecurity_DownloadPort.Name = "chkSecurity_DownloadPort";
            this.chkSecurity_DownloadPort.Size = new System.Drawing.Size(330, 20);
            this.chkSecurity_DownloadPort.Tag = "Download Port";
            this.chkSecurity_DownloadPort.Text = "Download Port";
            this.chkSecurity_DownloadPort.UseVisualStyleBackColor = true;
            this.chkSecurity_DownloadPort.CheckedChanged += new System.EventHandler(this.chkSecurity_DownloadPort_CheckedChanged);
            // 
            // chkSecurity_Baudrate
            // 
            this.chkSecurity_Baudrate.Location = new System.Drawing.Point(0, 120);
            this.chkSecurity_Baudrate.Name = "chkSecurity_Baudrate";
            this.chkSecurity_Baudrate.Size = new System.Drawing.Size(330, 20);
            this.chkSecurity_Baudrate.Tag = "Baud rate";
            this.chkSecurity_Baudrate.Text = "Baud rate";
            this.chkSecurity_Baudrate.UseVisualStyleBackColor = true;
            this.chkSecurity_Baudrate.CheckedChanged += new System.EventHandler(this.chkSecurity_Baudrate_CheckedChanged);
            // 
            // chkSecurity_DataDeletion
            // 
            this.chkSecurity_DataDeletion.Location = new System.Drawing.Point(0, 144);
            this.chkSecurity_DataDeletion.Name = "chkSecurity_DataDeletion";
            this.chkSecurity_DataDeletion.Size = new System.Drawing.Size(330, 20);
            this.chkSecurity_DataDeletion.Tag = "Data Deletion";
            this.chkSecurity_DataDeletion.Text = "Data Deletion";
            this.chkSecurity_DataDeletion.UseVisualStyleBackColor = true;
            this.chkSecurity_DataDeletion.CheckedChanged += new System.EventHandler(this.chkSecurity_DataDeletion_CheckedChanged);
            // 
            // chkSecurity_EntryOption
            // 
            this.chkSecurity_EntryOption.Location = new System.Drawing.Point(0, 168);
            this.chkSecurity_EntryOption.Name = "chkSecurity_EntryOption";
            this.chkSecurity_EntryOption.Size = new System.Drawing.Size(330, 20);
            this.chkSecurity_EntryOption.Tag = "Entry Option";
            this.chkSecurity_EntryOption.Text = "Entry Option";
            this.chkSecurity_EntryOption.UseVisualStyleBackColor = true;
            this.chkSecurity_EntryOption.CheckedChanged += new System.EventHandler(this.chkSecurity_EntryOption_CheckedChanged);
            // 
            // chkSecurity_WarningBeep
            // 
            this.chkSecurity_WarningBeep.Location = new System.Drawing.Point(0, 192);
            this.chkSecurity_WarningBeep.Name = "chkSecurity_WarningBeep";
            this.chkSecurity_WarningBeep.Size = new System.Drawing.Size(330, 20);
            this.chkSecurity_WarningBeep.Tag = "Warning Beep";
            this.chkSecurity_WarningBeep.Text = "Warning Beep";
            this.chkSecurity_WarningBeep.UseVisualStyleBackColor = true;
            this.chkSecurity_WarningBeep.CheckedChanged += new System.EventHandler(this.chkSecurity_WarningBeep_CheckedChanged);
            // 
            // chkSecurity_Wlan_Setting
            // 
            this.chkSecurity_Wlan_Setting.Location = new System.Drawing.Point(0, 216);
            this.chkSecurity_Wlan_Setting.Name = "chkSecurity_Wlan_Setting";
            this.chkSecurity_Wlan_Setting.Size = new System.Drawing.Size(330, 20);
            this.chkSecurity_Wlan_Setting.Tag = "WLAN settings";
            this.chkSecurity_Wlan_Setting.Text = "WLAN settings";
            this.chkSecurity_Wlan_Setting.UseVisualStyleBackColor = true;
            // 
            // chkSecurity_Security
            // 
            this.chkSecurity_Security.Location = new System.Drawing.Point(0, 240);
            this.chkSecurity_Security.Name = "chkSecurity_Security";
            this.chkSecurity_Security.Size = new System.Drawing.Size(330, 20);
            this.chkSecurity_Security.Tag = "Security";
            this.chkSecurity_Security.Text = "Security";
            this.chkSecurity_Security.UseVisualStyleBackColor = true;
            // 
            // chkSecurity_AllowUpload
            // 
            this.chkSecurity_AllowUpload.Location = new System.Drawing.Point(10, 40);
            this.chkSecurity_AllowUpload.Name = "chkSecurity_AllowUpload";
            this.chkSecurity_AllowUpload.Size = new System.Drawing.Size(350, 20);
            this.chkSecurity_AllowUpload.Tag = "Allow upload of the application";
            this.chkSecurity_AllowUpload.Text = "Allow upload of the application";
            this.chkSecurity_AllowUpload.UseVisualStyleBackColor = true;
            this.chkSecurity_AllowUpload.CheckedChanged += new System.EventHandler(this.chkSecurity_AllowUpload_CheckedChanged);
            // 
            // lblSecurity_Password5
            // 
            this.lblSecurity_Password5.Location = new System.Drawing.Point(10, 67);
            this.lblSecurity_Password5.Name = "lblSecurity_Password5";
            this.lblSecurity_Password5.Size = new System.Drawing.Size(236, 16);
            this.lblSecurity_Password5.Tag = "Upload password";
            this.lblSecurity_Password5.Text = "Upload password";
            // 
            // txtSecurity_Password5
            // 
            this.txtSecurity_Password5.Location = new System.Drawing.Point(250, 64);
            this.txtSecurity_Password5.Name = "txtSecurity_Password5";
            this.txtSecurity_Password5.Size = new System.Drawing.Size(110, 21);
            this.txtSecurity_Password5.MaxLength = 5;
            this.txtSecurity_Password5.Enabled = false;
            this.txtSecurity_Password5.TextChanged += new System.EventHandler(this.txtSecurity_Password5_TextChanged);
            // 
            // chkFn_SaveCollect
            // 
            this.chkFn_SaveCollect.Location = new System.Drawing.Point(10, 10);
            this.chkFn_SaveCollect.Name = "chkFn_SaveCollect";
            this.chkFn_SaveCollect.Size = new System.Drawing.Size(350, 20);
            this.chkFn_SaveCollect.Tag = "Save collected data to files";
            this.chkFn_SaveCollect.Text = "Save collected data to files";
            this.chkFn_SaveCollect.UseVisualStyleBackColor = true;
            this.chkFn_SaveCollect.CheckedChanged += new System.EventHandler(this.chkFn_SaveCollect_CheckedChanged);
            // 
            // panFileName
            // 
            this.panFileName.Controls.Add(this.txtFn_Form9);
            this.panFileName.Controls.Add(this.chkFn_Form9);
            this.panFileName.Controls.Add(this.txtFn_Form8);
            this.panFileName.Controls.Add(this.chkFn_Form8);
            this.panFileName.Controls.Add(this.txtFn_Form7);
            this.panFileName.Controls.Add(this.chkFn_Form7);
            this.panFileName.Controls.Add(this.txtFn_Form6);
            this.panFileName.Controls.Add(this.chkFn_Form6);
            this.panFileName.Controls.Add(this.txtFn_Form5);
            this.panFileName.Controls.Add(this.chkFn_Form5);
            this.panFileName.Controls.Add(this.txtFn_Form4);
            this.panFileName.Controls.Add(this.chkFn_Form4);
            this.panFileName.Controls.Add(this.txtFn_Form3);
            this.panFileName.Controls.Add(this.chkFn_Form3);
            this.panFileName.Controls.Add(this.txtFn_Form2);
            this.panFileName.Controls.Add(this.chkFn_Form2);
            this.panFileName.Controls.Add(this.txtFn_Form1);
            this.panFileName.Controls.Add(this.chkFn_Form1);
            this.panFileName.Controls.Add(this.txtFn_Form0);
            this.panFileName.Controls.Add(this.chkFn_Form0);
            this.panFileName.Location = new System.Drawing.Point(10, 34);
            this.panFileName.Enabled = false;
            this.panFileName.Name = "panFileName";
            this.panFileName.Size = new System.Drawing.Size(350, 260);
            // 
            // chkFn_Form0
            // 
            this.chkFn_Form0.Location = new System.Drawing.Point(0, 0);
            this.chkFn_Form0.Name = "chkFn_Form0";
            this.chkFn_Form0.Size = new System.Drawing.Size(120, 20);
            this.chkFn_Form0.Text = "Form 1";
            this.chkFn_Form0.UseVisualStyleBackColor = true;
            this.chkFn_Form0.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form0
            // 
            this.txtFn_Form0.Location = new System.Drawing.Point(130, 0);
            this.txtFn_Form0.Name = "txtFn_Form0";
            this.txtFn_Form0.Size = new System.Drawing.Size(160, 21);
            this.txtFn_Form0.MaxLength = 16;
            this.txtFn_Form0.Enabled = false;
            this.txtFn_Form0.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            this.txtFn_Form0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Name_KeyPress);
            // 
            // chkFn_Form1
            // 
            this.chkFn_Form1.Location = new System.Drawing.Point(0, 26);
            this.chkFn_Form1.Name = "chkFn_Form1";
            this.chkFn_Form1.Size = new System.Drawing.Size(120, 20);
            this.chkFn_Form1.Text = "Form 2";
            this.chkFn_Form1.UseVisualStyleBackColor = true;
            this.chkFn_Form1.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form1
            // 
            this.txtFn_Form1.Location = new System.Drawing.Point(130, 26);
            this.txtFn_Form1.Name = "txtFn_Form1";
            this.txtFn_Form1.Size = new System.Drawing.Size(160, 21);
            this.txtFn_Form1.MaxLength = 16;
            this.txtFn_Form1.Enabled = false;
            this.txtFn_Form1.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            this.txtFn_Form1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Name_KeyPress);
            // 
            // chkFn_Form2
            // 
            this.chkFn_Form2.Location = new System.Drawing.Point(0, 52);
            this.chkFn_Form2.Name = "chkFn_Form2";
            this.chkFn_Form2.Size = new System.Drawing.Size(120, 20);
            this.chkFn_Form2.Text = "Form 3";
            this.chkFn_Form2.UseVisualStyleBackColor = true;
            this.chkFn_Form2.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form2
            // 
            this.txtFn_Form2.Location = new System.Drawing.Point(130, 52);
            this.txtFn_Form2.Name = "txtFn_Form2";
            this.txtFn_Form2.Size = new System.Drawing.Size(160, 21);
            this.txtFn_Form2.MaxLength = 16;
            this.txtFn_Form2.Enabled = false;
            this.txtFn_Form2.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            this.txtFn_Form2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Name_KeyPress);
            // 
            // chkFn_Form3
            // 
            this.chkFn_Form3.Location = new System.Drawing.Point(0, 78);
            this.chkFn_Form3.Name = "chkFn_Form3";
            this.chkFn_Form3.Size = new System.Drawing.Size(120, 20);
            this.chkFn_Form3.Text = "Form 4";
            this.chkFn_Form3.UseVisualStyleBackColor = true;
            this.chkFn_Form3.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form3
            // 
            this.txtFn_Form3.Location = new System.Drawing.Point(130, 78);
            this.txtFn_Form3.Name = "txtFn_Form3";
            this.txtFn_Form3.Size = new System.Drawing.Size(160, 21);
            this.txtFn_Form3.MaxLength = 16;
            this.txtFn_Form3.Enabled = false;
            this.txtFn_Form3.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            this.txtFn_Form3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Name_KeyPress);
            // 
            // chkFn_Form4
            // 
            this.chkFn_Form4.Location = new System.Drawing.Point(0, 104);
            this.chkFn_Form4.Name = "chkFn_Form4";
            this.chkFn_Form4.Size = new System.Drawing.Size(120, 20);
            this.chkFn_Form4.Text = "Form 5";
            this.chkFn_Form4.UseVisualStyleBackColor = true;
            this.chkFn_Form4.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form4
            // 
            this.txtFn_Form4.Location = new System.Drawing.Point(130, 104);
            this.txtFn_Form4.Name = "txtFn_Form4";
            this.txtFn_Form4.Size = new System.Drawing.Size(160, 21);
            this.txtFn_Form4.MaxLength = 16;
            this.txtFn_Form4.Enabled = false;
            this.txtFn_Form4.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            this.txtFn_Form4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Name_KeyPress);
            // 
            // chkFn_Form5
            // 
            this.chkFn_Form5.Location = new System.Drawing.Point(0, 130);
            this.chkFn_Form5.Name = "chkFn_Form5";
            this.chkFn_Form5.Size = new System.Drawing.Size(120, 20);
            this.chkFn_Form5.Text = "Form 6";
            this.chkFn_Form5.UseVisualStyleBackColor = true;
            this.chkFn_Form5.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form5
            // 
            this.txtFn_Form5.Location = new System.Drawing.Point(130, 130);
            this.txtFn_Form5.Name = "txtFn_Form5";
            this.txtFn_Form5.Size = new System.Drawing.Size(160, 21);
            this.txtFn_Form5.MaxLength = 16;
            this.txtFn_Form5.Enabled = false;
            this.txtFn_Form5.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            this.txtFn_Form5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Name_KeyPress);
            // 
            // chkFn_Form6
            // 
            this.chkFn_Form6.Location = new System.Drawing.Point(0, 156);
            this.chkFn_Form6.Name = "chkFn_Form6";
            this.chkFn_Form6.Size = new System.Drawing.Size(120, 20);
            this.chkFn_Form6.Text = "Form 7";
            this.chkFn_Form6.UseVisualStyleBackColor = true;
            this.chkFn_Form6.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form6
            // 
            this.txtFn_Form6.Location = new System.Drawing.Point(130, 156);
            this.txtFn_Form6.Name = "txtFn_Form6";
            this.txtFn_Form6.Size = new System.Drawing.Size(160, 21);
            this.txtFn_Form6.MaxLength = 16;
            this.txtFn_Form6.Enabled = false;
            this.txtFn_Form6.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            this.txtFn_Form6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Name_KeyPress);
            // 
            // chkFn_Form7
            // 
            this.chkFn_Form7.Location = new System.Drawing.Point(0, 182);
            this.chkFn_Form7.Name = "chkFn_Form7";
            this.chkFn_Form7.Size = new System.Drawing.Size(120, 20);
            this.chkFn_Form7.Text = "Form 8";
            this.chkFn_Form7.UseVisualStyleBackColor = true;
            this.chkFn_Form7.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form7
            // 
            this.txtFn_Form7.Location = new System.Drawing.Point(130, 182);
            this.txtFn_Form7.Name = "txtFn_Form7";
            this.txtFn_Form7.Size = new System.Drawing.Size(160, 21);
            this.txtFn_Form7.MaxLength = 16;
            this.txtFn_Form7.Enabled = false;
            this.txtFn_Form7.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            this.txtFn_Form7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Name_KeyPress);
            // 
            // chkFn_Form8
            // 
            this.chkFn_Form8.Location = new System.Drawing.Point(0, 208);
            this.chkFn_Form8.Name = "chkFn_Form8";
            this.chkFn_Form8.Size = new System.Drawing.Size(120, 20);
            this.chkFn_Form8.Text = "Form 9";
            this.chkFn_Form8.UseVisualStyleBackColor = true;
            this.chkFn_Form8.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form8
            // 
            this.txtFn_Form8.Location = new System.Drawing.Point(130, 208);
            this.txtFn_Form8.Name = "txtFn_Form8";
            this.txtFn_Form8.Size = new System.Drawing.Size(160, 21);
            this.txtFn_Form8.MaxLength = 16;
            this.txtFn_Form8.Enabled = false;
            this.txtFn_Form8.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            this.txtFn_Form8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Name_KeyPress);
            // 
            // chkFn_Form9
            // 
            this.chkFn_Form9.Location = new System.Drawing.Point(0, 234);
            this.chkFn_Form9.Name = "chkFn_Form9";
            this.chkFn_Form9.Size = new System.Drawing.Size(120, 20);
            this.chkFn_Form9.Text = "Form 10";
            this.chkFn_Form9.UseVisualStyleBackColor = true;
            this.chkFn_Form9.CheckedChanged += new System.EventHandler(this.chkFn_Form_CheckedChanged);
            // 
            // txtFn_Form9
            // 
            this.txtFn_Form9.Location = new System.Drawing.Point(130, 234);
            this.txtFn_Form9.Name = "txtFn_Form9";
            this.txtFn_Form9.Size = new System.Drawing.Size(160, 21);
            this.txtFn_Form9.MaxLength = 16;
            this.txtFn_Form9.Enabled = false;
            this.txtFn_Form9.TextChanged += new System.EventHandler(this.txtFn_Form_TextChanged);
            this.txtFn_Form9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Name_KeyPress);
            // 
            // tbcSymbology
            // 
            this.tbcSymbology.Controls.Add(this.tabSymbology_1D);
            this.tbcSymbology.Controls.Add(this.tabSymbology_2D);
            this.tbcSymbology.Location = new System.Drawing.Point(8, 8);
            this.tbcSymbology.Name = "tbcSymbology";
            this.tbcSymbology.Size = new System.Drawing.Size(760, 586);
            this.tbcSymbology.SelectedIndex = 0;
            this.tbcSymbology.SelectedIndexChanged += new System.EventHandler(this.tbcSymbology_SelectedIndexChanged);
            // 
            // tabSymbology_1D
            // 
            this.tabSymbology_1D.Controls.Add(this.panLaser_Preamble);
            this.tabSymbology_1D.Controls.Add(this.panLaser_Telepen);
            this.tabSymbology_1D.Controls.Add(this.panLaser_Martix25);
            this.tabSymbology_1D.Controls.Add(this.panLaser_C11);
            this.tabSymbology_1D.Controls.Add(this.panLaser_RSS14);
            this.tabSymbology_1D.Controls.Add(this.panLaser_I25);
            this.tabSymbology_1D.Controls.Add(this.panLaser_S25);
            this.tabSymbology_1D.Controls.Add(this.panLaser_MSI);
            this.tabSymbology_1D.Controls.Add(this.panLaser_ChinaPost);
            this.tabSymbology_1D.Controls.Add(this.panLaser_C93);
            this.tabSymbology_1D.Controls.Add(this.panLaser_C128);
            this.tabSymbology_1D.Controls.Add(this.panLaser_ITF25);
            this.tabSymbology_1D.Controls.Add(this.panLaser_Codabar);
            this.tabSymbology_1D.Controls.Add(this.panLaser_C39);
            this.tabSymbology_1D.Controls.Add(this.panLaser_UE);
            this.tabSymbology_1D.Controls.Add(this.panLaser_UPC);
            this.tabSymbology_1D.Controls.Add(this.panLaser_EAN);
            this.tabSymbology_1D.Controls.Add(this.lblLaser_Title);
            this.tabSymbology_1D.Controls.Add(this.lvwLaser);
            this.tabSymbology_1D.Controls.Add(this.btnBarcode_Restore);
            this.tabSymbology_1D.Controls.Add(this.btnLaser_CodeID);
            this.tabSymbology_1D.Controls.Add(this.chkLaser_CodeID);
            this.tabSymbology_1D.Controls.Add(this.cbxLaser_TimeOut);
            this.tabSymbology_1D.Controls.Add(this.lblLaser_TimeOut);
            this.tabSymbology_1D.Controls.Add(this.cbxLaser_ScanMode);
            this.tabSymbology_1D.Controls.Add(this.lblLaser_ScanMode);
            this.tabSymbology_1D.Location = new System.Drawing.Point(4, 22);
            this.tabSymbology_1D.Name = "tabSymbology_1D";
            this.tabSymbology_1D.Size = new System.Drawing.Size(700, 500);
            this.tabSymbology_1D.Tag = "1D Barcode";
            this.tabSymbology_1D.Text = "1D Barcode";
            this.tabSymbology_1D.UseVisualStyleBackColor = true;
            this.tabSymbology_1D.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabSymbology_2D
            // 
            this.tabSymbology_2D.Controls.Add(this.panReader_Other2);
            this.tabSymbology_2D.Controls.Add(this.panReader_Aztec);
            this.tabSymbology_2D.Controls.Add(this.panReader_QR);
            this.tabSymbology_2D.Controls.Add(this.panReader_DataMatrix);
            this.tabSymbology_2D.Controls.Add(this.panReader_PDF417);
            this.tabSymbology_2D.Controls.Add(this.panReader_Other1);
            this.tabSymbology_2D.Controls.Add(this.panReader_GS1_Databar);
            this.tabSymbology_2D.Controls.Add(this.panReader_Postal);
            this.tabSymbology_2D.Controls.Add(this.panReader_Matrix);
            this.tabSymbology_2D.Controls.Add(this.panReader_MSI);
            this.tabSymbology_2D.Controls.Add(this.panReader_Codabar);
            this.tabSymbology_2D.Controls.Add(this.panReader_Discrete);
            this.tabSymbology_2D.Controls.Add(this.panReader_ITF);
            this.tabSymbology_2D.Controls.Add(this.panReader_C11);
            this.tabSymbology_2D.Controls.Add(this.panReader_C93);
            this.tabSymbology_2D.Controls.Add(this.panReader_C39);
            this.tabSymbology_2D.Controls.Add(this.panReader_C128);
            this.tabSymbology_2D.Controls.Add(this.panReader_UE);
            this.tabSymbology_2D.Controls.Add(this.panReader_UPC);
            this.tabSymbology_2D.Controls.Add(this.panReader_EAN);
            this.tabSymbology_2D.Controls.Add(this.lblReader2_Title);
            this.tabSymbology_2D.Controls.Add(this.tbc2D_Engine);
            this.tabSymbology_2D.Location = new System.Drawing.Point(4, 22);
            this.tabSymbology_2D.Name = "tabSymbology_2D";
            this.tabSymbology_2D.Size = new System.Drawing.Size(700, 500);
            this.tabSymbology_2D.Tag = "2D Engine";
            this.tabSymbology_2D.Text = "2D Engine";
            this.tabSymbology_2D.UseVisualStyleBackColor = true;
            this.tabSymbology_2D.Padding = new System.Windows.Forms.Padding(3);
            // 
            // lblLaser_ScanMode
            // 
            this.lblLaser_ScanMode.Location = new System.Drawing.Point(10, 13);
            this.lblLaser_ScanMode.Name = "lblLaser_ScanMode";
            this.lblLaser_ScanMode.Size = new System.Drawing.Size(126, 16);
            this.lblLaser_ScanMode.Tag = "Scan mode";
            this.lblLaser_ScanMode.Text = "Scan mode";
            // 
            // cbxLaser_ScanMode
            // 
            this.cbxLaser_ScanMode.Items.AddRange(new object[] {
            "Continuous", "Alternate", "Monentary", "Repeat", "Laser", "Test"});
            this.cbxLaser_ScanMode.Location = new System.Drawing.Point(140, 10);
            this.cbxLaser_ScanMode.Name = "cbxLaser_ScanMode";
            this.cbxLaser_ScanMode.Size = new System.Drawing.Size(110, 21);
            this.cbxLaser_ScanMode.FormattingEnabled = true;
            this.cbxLaser_ScanMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLaser_ScanMode.SelectedIndexChanged += new System.EventHandler(this.cbxLaser_ScanMode_SelectedIndexChanged);
            // 
            // lblLaser_TimeOut
            // 
            this.lblLaser_TimeOut.Location = new System.Drawing.Point(10, 39);
            this.lblLaser_TimeOut.Name = "lblLaser_TimeOut";
            this.lblLaser_TimeOut.Size = new System.Drawing.Size(126, 16);
            this.lblLaser_TimeOut.Tag = "Time-out (seconds)";
            this.lblLaser_TimeOut.Text = "Time-out (seconds)";
            // 
            // cbxLaser_TimeOut
            // 
            this.cbxLaser_TimeOut.Location = new System.Drawing.Point(140, 36);
            this.cbxLaser_TimeOut.Name = "cbxLaser_TimeOut";
            this.cbxLaser_TimeOut.Size = new System.Drawing.Size(110, 21);
            this.cbxLaser_TimeOut.FormattingEnabled = true;
            this.cbxLaser_TimeOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLaser_TimeOut.SelectedIndexChanged += new System.EventHandler(this.cbxLaser_TimeOut_SelectedIndexChanged);
            // 
            // chkLaser_CodeID
            // 
            this.chkLaser_CodeID.Location = new System.Drawing.Point(270, 10);
            this.chkLaser_CodeID.Name = "chkLaser_CodeID";
            this.chkLaser_CodeID.Size = new System.Drawing.Size(240, 20);
            this.chkLaser_CodeID.Tag = "Code ID";
            this.chkLaser_CodeID.Text = "Code ID";
            this.chkLaser_CodeID.UseVisualStyleBackColor = true;
            this.chkLaser_CodeID.CheckedChanged += new System.EventHandler(this.chkLaser_CodeID_CheckedChanged);
            // 
            // btnLaser_CodeID
            // 
            this.btnLaser_CodeID.Location = new System.Drawing.Point(270, 34);
            this.btnLaser_CodeID.Name = "btnLaser_CodeID";
            this.btnLaser_CodeID.Size = new System.Drawing.Size(110, 26);
            this.btnLaser_CodeID.Tag = "Code ID...";
            this.btnLaser_CodeID.Text = "Code ID...";
            this.btnLaser_CodeID.UseVisualStyleBackColor = true;
            this.btnLaser_CodeID.Click += new System.EventHandler(this.btnLaser_CodeID_Click);
            // 
            // btnBarcode_Restore
            // 
            this.btnBarcode_Restore.Location = new System.Drawing.Point(520, 10);
            this.btnBarcode_Restore.Name = "btnBarcode_Restore";
            this.btnBarcode_Restore.Size = new System.Drawing.Size(110, 26);
            this.btnBarcode_Restore.Tag = "Restore";
            this.btnBarcode_Restore.Text = "Restore";
            this.btnBarcode_Restore.UseVisualStyleBackColor = true;
            this.btnBarcode_Restore.Click += new System.EventHandler(this.btnBarcode_Restore_Click);
            // 
            // lvwLaser
            // 
            this.lvwLaser.Location = new System.Drawing.Point(10, 70);
            this.lvwLaser.Name = "lvwLaser";
            this.lvwLaser.Size = new System.Drawing.Size(200, 450);
            this.lvwLaser.FullRowSelect = true;
            this.lvwLaser.GridLines = true;
            this.lvwLaser.HideSelection = false;
            this.lvwLaser.MultiSelect = false;
            this.lvwLaser.UseCompatibleStateImageBehavior = false;
            this.lvwLaser.View = System.Windows.Forms.View.Details;
            this.lvwLaser.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvwLaser_Col0,
            this.lvwLaser_Col1});
            this.lvwLaser.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem(new string[] {
            "1", "EAN"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "2", "UPC"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "3", "UPC/EAN"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "4", "Code 39"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "5", "Codabar"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "6", "Interleaved 2 of 5"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "7", "Code 128"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "8", "Code 93"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "9", "China Post"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "10", "MSI"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "11", "Standard 2 of 5"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "12", "Industrial 2 of 5"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "13", "GS1 DataBar (RSS)"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "14", "Code 11"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "15", "Matrix 2 of 5"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "16", "Telepen"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "17", "Preamble / Postamble"}, -1)});
            this.lvwLaser.SelectedIndexChanged += new System.EventHandler(this.lvwLaser_SelectedIndexChanged);
            // 
            // lvwLaser_Col0
            // 
            this.lvwLaser_Col0.Text = "No.";
            this.lvwLaser_Col0.Width = 36;
            // 
            // lvwLaser_Col1
            // 
            this.lvwLaser_Col1.Text = "Symbology";
            this.lvwLaser_Col1.Width = 150;
            // 
            // lblLaser_Title
            // 
            this.lblLaser_Title.Location = new System.Drawing.Point(220, 70);
            this.lblLaser_Title.Name = "lblLaser_Title";
            this.lblLaser_Title.Size = new System.Drawing.Size(500, 18);
            this.lblLaser_Title.Text = "Setting";
            this.lblLaser_Title.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            // 
            // panLaser_EAN
            // 
            this.panLaser_EAN.Controls.Add(this.gbxLENA13);
            this.panLaser_EAN.Controls.Add(this.chkLEAN13_Enable);
            this.panLaser_EAN.Controls.Add(this.gbxLEAN8);
            this.panLaser_EAN.Controls.Add(this.chkLEAN8_Enable);
            this.panLaser_EAN.Location = new System.Drawing.Point(220, 92);
            this.panLaser_EAN.Name = "panLaser_EAN";
            this.panLaser_EAN.Size = new System.Drawing.Size(520, 430);
            this.panLaser_EAN.Visible = false;
            // 
            // chkLEAN8_Enable
            // 
            this.chkLEAN8_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkLEAN8_Enable.Name = "chkLEAN8_Enable";
            this.chkLEAN8_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLEAN8_Enable.Tag = "EAN-8 enable";
            this.chkLEAN8_Enable.Text = "EAN-8 enable";
            this.chkLEAN8_Enable.UseVisualStyleBackColor = true;
            this.chkLEAN8_Enable.CheckedChanged += new System.EventHandler(this.chkEAN_CheckedChanged);
            // 
            // gbxLEAN8
            // 
            this.gbxLEAN8.Controls.Add(this.lblLEAN8_3);
            this.gbxLEAN8.Controls.Add(this.chkLEAN8_SendCheckDigit);
            this.gbxLEAN8.Location = new System.Drawing.Point(0, 24);
            this.gbxLEAN8.Name = "gbxLEAN8";
            this.gbxLEAN8.Tag = "EAN-8";
            this.gbxLEAN8.Text = "EAN-8";
            this.gbxLEAN8.TabStop = false;
            this.gbxLEAN8.Size = new System.Drawing.Size(265, 70);
            // 
            // chkLEAN8_SendCheckDigit
            // 
            this.chkLEAN8_SendCheckDigit.Location = new System.Drawing.Point(10, 20);
            this.chkLEAN8_SendCheckDigit.Name = "chkLEAN8_SendCheckDigit";
            this.chkLEAN8_SendCheckDigit.Size = new System.Drawing.Size(235, 20);
            this.chkLEAN8_SendCheckDigit.Tag = "Send check digit";
            this.chkLEAN8_SendCheckDigit.Text = "Send check digit";
            this.chkLEAN8_SendCheckDigit.UseVisualStyleBackColor = true;
            this.chkLEAN8_SendCheckDigit.CheckedChanged += new System.EventHandler(this.chkEAN_CheckedChanged);
            // 
            // lblLEAN8_3
            // 
            this.lblLEAN8_3.Location = new System.Drawing.Point(10, 44);
            this.lblLEAN8_3.Name = "lblLEAN8_3";
            this.lblLEAN8_3.Size = new System.Drawing.Size(235, 16);
            this.lblLEAN8_3.Tag = "Check digit is verified";
            this.lblLEAN8_3.Text = "Check digit is verified";
            // 
            // chkLEAN13_Enable
            // 
            this.chkLEAN13_Enable.Location = new System.Drawing.Point(0, 100);
            this.chkLEAN13_Enable.Name = "chkLEAN13_Enable";
            this.chkLEAN13_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLEAN13_Enable.Tag = "EAN-13 enable";
            this.chkLEAN13_Enable.Text = "EAN-13 enable";
            this.chkLEAN13_Enable.UseVisualStyleBackColor = true;
            this.chkLEAN13_Enable.CheckedChanged += new System.EventHandler(this.chkEAN_CheckedChanged);
            // 
            // gbxLENA13
            // 
            this.gbxLENA13.Controls.Add(this.lblLEAN13_3);
            this.gbxLENA13.Controls.Add(this.chkLEAN13_SendCheckDigit);
            this.gbxLENA13.Location = new System.Drawing.Point(0, 124);
            this.gbxLENA13.Name = "gbxLENA13";
            this.gbxLENA13.Tag = "EAN-13";
            this.gbxLENA13.Text = "EAN-13";
            this.gbxLENA13.TabStop = false;
            this.gbxLENA13.Size = new System.Drawing.Size(265, 70);
            // 
            // chkLEAN13_SendCheckDigit
            // 
            this.chkLEAN13_SendCheckDigit.Location = new System.Drawing.Point(10, 20);
            this.chkLEAN13_SendCheckDigit.Name = "chkLEAN13_SendCheckDigit";
            this.chkLEAN13_SendCheckDigit.Size = new System.Drawing.Size(235, 20);
            this.chkLEAN13_SendCheckDigit.Tag = "Send check digit";
            this.chkLEAN13_SendCheckDigit.Text = "Send check digit";
            this.chkLEAN13_SendCheckDigit.UseVisualStyleBackColor = true;
            this.chkLEAN13_SendCheckDigit.CheckedChanged += new System.EventHandler(this.chkEAN_CheckedChanged);
            // 
            // lblLEAN13_3
            // 
            this.lblLEAN13_3.Location = new System.Drawing.Point(10, 44);
            this.lblLEAN13_3.Name = "lblLEAN13_3";
            this.lblLEAN13_3.Size = new System.Drawing.Size(235, 16);
            this.lblLEAN13_3.Tag = "Check digit is verified";
            this.lblLEAN13_3.Text = "Check digit is verified";
            // 
            // panLaser_UPC
            // 
            this.panLaser_UPC.Controls.Add(this.chkLUPCE_Enable);
            this.panLaser_UPC.Controls.Add(this.chkLUPCA_Enable);
            this.panLaser_UPC.Controls.Add(this.gbxLUPCE);
            this.panLaser_UPC.Controls.Add(this.gbxLUPCA);
            this.panLaser_UPC.Location = new System.Drawing.Point(220, 92);
            this.panLaser_UPC.Name = "panLaser_UPC";
            this.panLaser_UPC.Size = new System.Drawing.Size(520, 430);
            this.panLaser_UPC.Visible = false;
            // 
            // gbxLUPCA
            // 
            this.gbxLUPCA.Controls.Add(this.lblLUPCA_5);
            this.gbxLUPCA.Controls.Add(this.lblLUPCA_2);
            this.gbxLUPCA.Controls.Add(this.chkLUPCA_SendCheckDigit);
            this.gbxLUPCA.Controls.Add(this.chkLUPCA_LeadingZero);
            this.gbxLUPCA.Location = new System.Drawing.Point(0, 0);
            this.gbxLUPCA.Name = "gbxLUPCA";
            this.gbxLUPCA.Tag = "UPC-A";
            this.gbxLUPCA.Text = "UPC-A";
            this.gbxLUPCA.TabStop = false;
            this.gbxLUPCA.Size = new System.Drawing.Size(265, 114);
            // 
            // chkLUPCA_LeadingZero
            // 
            this.chkLUPCA_LeadingZero.Location = new System.Drawing.Point(10, 20);
            this.chkLUPCA_LeadingZero.Name = "chkLUPCA_LeadingZero";
            this.chkLUPCA_LeadingZero.Size = new System.Drawing.Size(235, 20);
            this.chkLUPCA_LeadingZero.Tag = "Send leading zero";
            this.chkLUPCA_LeadingZero.Text = "Send leading zero";
            this.chkLUPCA_LeadingZero.UseVisualStyleBackColor = true;
            this.chkLUPCA_LeadingZero.CheckedChanged += new System.EventHandler(this.chkUPC_CheckedChanged);
            // 
            // chkLUPCA_SendCheckDigit
            // 
            this.chkLUPCA_SendCheckDigit.Location = new System.Drawing.Point(10, 44);
            this.chkLUPCA_SendCheckDigit.Name = "chkLUPCA_SendCheckDigit";
            this.chkLUPCA_SendCheckDigit.Size = new System.Drawing.Size(235, 20);
            this.chkLUPCA_SendCheckDigit.Tag = "Send check digit";
            this.chkLUPCA_SendCheckDigit.Text = "Send check digit";
            this.chkLUPCA_SendCheckDigit.UseVisualStyleBackColor = true;
            this.chkLUPCA_SendCheckDigit.CheckedChanged += new System.EventHandler(this.chkUPC_CheckedChanged);
            // 
            // lblLUPCA_2
            // 
            this.lblLUPCA_2.Location = new System.Drawing.Point(10, 68);
            this.lblLUPCA_2.Name = "lblLUPCA_2";
            this.lblLUPCA_2.Size = new System.Drawing.Size(235, 16);
            this.lblLUPCA_2.Tag = "Number system";
            this.lblLUPCA_2.Text = "Number system";
            // 
            // lblLUPCA_5
            // 
            this.lblLUPCA_5.Location = new System.Drawing.Point(10, 88);
            this.lblLUPCA_5.Name = "lblLUPCA_5";
            this.lblLUPCA_5.Size = new System.Drawing.Size(235, 16);
            this.lblLUPCA_5.Tag = "Check digit is verified";
            this.lblLUPCA_5.Text = "Check digit is verified";
            // 
            // gbxLUPCE
            // 
            this.gbxLUPCE.Controls.Add(this.lblLUPCE_3);
            this.gbxLUPCE.Controls.Add(this.lblLUPCE_1);
            this.gbxLUPCE.Controls.Add(this.chkLUPCE_SendCheckDigit);
            this.gbxLUPCE.Controls.Add(this.chkLUPCE_LeadingZero);
            this.gbxLUPCE.Location = new System.Drawing.Point(0, 120);
            this.gbxLUPCE.Name = "gbxLUPCE";
            this.gbxLUPCE.Tag = "UPC-E";
            this.gbxLUPCE.Text = "UPC-E";
            this.gbxLUPCE.TabStop = false;
            this.gbxLUPCE.Size = new System.Drawing.Size(265, 114);
            // 
            // chkLUPCE_LeadingZero
            // 
            this.chkLUPCE_LeadingZero.Location = new System.Drawing.Point(10, 20);
            this.chkLUPCE_LeadingZero.Name = "chkLUPCE_LeadingZero";
            this.chkLUPCE_LeadingZero.Size = new System.Drawing.Size(235, 20);
            this.chkLUPCE_LeadingZero.Tag = "Send leading zero";
            this.chkLUPCE_LeadingZero.Text = "Send leading zero";
            this.chkLUPCE_LeadingZero.UseVisualStyleBackColor = true;
            this.chkLUPCE_LeadingZero.CheckedChanged += new System.EventHandler(this.chkUPC_CheckedChanged);
            // 
            // chkLUPCE_SendCheckDigit
            // 
            this.chkLUPCE_SendCheckDigit.Location = new System.Drawing.Point(10, 44);
            this.chkLUPCE_SendCheckDigit.Name = "chkLUPCE_SendCheckDigit";
            this.chkLUPCE_SendCheckDigit.Size = new System.Drawing.Size(235, 20);
            this.chkLUPCE_SendCheckDigit.Tag = "Send check digit";
            this.chkLUPCE_SendCheckDigit.Text = "Send check digit";
            this.chkLUPCE_SendCheckDigit.UseVisualStyleBackColor = true;
            this.chkLUPCE_SendCheckDigit.CheckedChanged += new System.EventHandler(this.chkUPC_CheckedChanged);
            // 
            // lblLUPCE_1
            // 
            this.lblLUPCE_1.Location = new System.Drawing.Point(10, 68);
            this.lblLUPCE_1.Name = "lblLUPCE_1";
            this.lblLUPCE_1.Size = new System.Drawing.Size(235, 16);
            this.lblLUPCE_1.Tag = "Number system";
            this.lblLUPCE_1.Text = "Number system";
            // 
            // lblLUPCE_3
            // 
            this.lblLUPCE_3.Location = new System.Drawing.Point(10, 88);
            this.lblLUPCE_3.Name = "lblLUPCE_3";
            this.lblLUPCE_3.Size = new System.Drawing.Size(235, 16);
            this.lblLUPCE_3.Tag = "Check digit is verified";
            this.lblLUPCE_3.Text = "Check digit is verified";
            // 
            // chkLUPCA_Enable
            // 
            this.chkLUPCA_Enable.Location = new System.Drawing.Point(0, 240);
            this.chkLUPCA_Enable.Name = "chkLUPCA_Enable";
            this.chkLUPCA_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLUPCA_Enable.Tag = "UPC-A enable";
            this.chkLUPCA_Enable.Text = "UPC-A enable";
            this.chkLUPCA_Enable.UseVisualStyleBackColor = true;
            this.chkLUPCA_Enable.CheckedChanged += new System.EventHandler(this.chkUPC_CheckedChanged);
            // 
            // chkLUPCE_Enable
            // 
            this.chkLUPCE_Enable.Location = new System.Drawing.Point(0, 264);
            this.chkLUPCE_Enable.Name = "chkLUPCE_Enable";
            this.chkLUPCE_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLUPCE_Enable.Tag = "UPC-E enable";
            this.chkLUPCE_Enable.Text = "UPC-E enable";
            this.chkLUPCE_Enable.UseVisualStyleBackColor = true;
            this.chkLUPCE_Enable.CheckedChanged += new System.EventHandler(this.chkUPC_CheckedChanged);
            // 
            // panLaser_UE
            // 
            this.panLaser_UE.Controls.Add(this.cbxUE_AddOn);
            this.panLaser_UE.Controls.Add(this.lblUE_AddOn);
            this.panLaser_UE.Controls.Add(this.cbxUE_FirstCode);
            this.panLaser_UE.Controls.Add(this.lblUE_FirstCode);
            this.panLaser_UE.Controls.Add(this.chkUE_5);
            this.panLaser_UE.Controls.Add(this.chkUE_4);
            this.panLaser_UE.Controls.Add(this.chkUE_3);
            this.panLaser_UE.Controls.Add(this.chkUE_2);
            this.panLaser_UE.Controls.Add(this.chkUE_1);
            this.panLaser_UE.Location = new System.Drawing.Point(220, 92);
            this.panLaser_UE.Name = "panLaser_UE";
            this.panLaser_UE.Size = new System.Drawing.Size(520, 430);
            this.panLaser_UE.Visible = false;
            // 
            // chkUE_1
            // 
            this.chkUE_1.Location = new System.Drawing.Point(0, 0);
            this.chkUE_1.Name = "chkUE_1";
            this.chkUE_1.Size = new System.Drawing.Size(245, 20);
            this.chkUE_1.Tag = "UPC-E to UPC-A";
            this.chkUE_1.Text = "UPC-E to UPC-A";
            this.chkUE_1.UseVisualStyleBackColor = true;
            this.chkUE_1.CheckedChanged += new System.EventHandler(this.chkUE_CheckedChanged);
            // 
            // chkUE_2
            // 
            this.chkUE_2.Location = new System.Drawing.Point(0, 24);
            this.chkUE_2.Name = "chkUE_2";
            this.chkUE_2.Size = new System.Drawing.Size(245, 20);
            this.chkUE_2.Tag = "UPC-A to EAN-13";
            this.chkUE_2.Text = "UPC-A to EAN-13";
            this.chkUE_2.UseVisualStyleBackColor = true;
            this.chkUE_2.CheckedChanged += new System.EventHandler(this.chkUE_CheckedChanged);
            // 
            // chkUE_3
            // 
            this.chkUE_3.Location = new System.Drawing.Point(0, 48);
            this.chkUE_3.Name = "chkUE_3";
            this.chkUE_3.Size = new System.Drawing.Size(245, 20);
            this.chkUE_3.Tag = "ISBN/ISSN conversion";
            this.chkUE_3.Text = "ISBN/ISSN conversion";
            this.chkUE_3.UseVisualStyleBackColor = true;
            this.chkUE_3.CheckedChanged += new System.EventHandler(this.chkUE_CheckedChanged);
            // 
            // chkUE_4
            // 
            this.chkUE_4.Location = new System.Drawing.Point(0, 72);
            this.chkUE_4.Name = "chkUE_4";
            this.chkUE_4.Size = new System.Drawing.Size(245, 20);
            this.chkUE_4.Tag = "EAN-8 to EAN-13";
            this.chkUE_4.Text = "EAN-8 to EAN-13";
            this.chkUE_4.UseVisualStyleBackColor = true;
            this.chkUE_4.CheckedChanged += new System.EventHandler(this.chkUE_CheckedChanged);
            // 
            // chkUE_5
            // 
            this.chkUE_5.Location = new System.Drawing.Point(0, 96);
            this.chkUE_5.Name = "chkUE_5";
            this.chkUE_5.Size = new System.Drawing.Size(245, 20);
            this.chkUE_5.Tag = "EAN-13 first 0 not transmitted";
            this.chkUE_5.Text = "EAN-13 first 0 not transmitted";
            this.chkUE_5.UseVisualStyleBackColor = true;
            this.chkUE_5.CheckedChanged += new System.EventHandler(this.chkUE_CheckedChanged);
            // 
            // lblUE_FirstCode
            // 
            this.lblUE_FirstCode.Location = new System.Drawing.Point(0, 123);
            this.lblUE_FirstCode.Name = "lblUE_FirstCode";
            this.lblUE_FirstCode.Size = new System.Drawing.Size(131, 16);
            this.lblUE_FirstCode.Tag = "EAN-13 first 0 as ID code";
            this.lblUE_FirstCode.Text = "EAN-13 first 0 as ID code";
            // 
            // cbxUE_FirstCode
            // 
            this.cbxUE_FirstCode.Items.AddRange(new object[] {
            "Disable", "Enable"});
            this.cbxUE_FirstCode.Location = new System.Drawing.Point(135, 120);
            this.cbxUE_FirstCode.Name = "cbxUE_FirstCode";
            this.cbxUE_FirstCode.Size = new System.Drawing.Size(110, 21);
            this.cbxUE_FirstCode.FormattingEnabled = true;
            this.cbxUE_FirstCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblUE_AddOn
            // 
            this.lblUE_AddOn.Location = new System.Drawing.Point(0, 149);
            this.lblUE_AddOn.Name = "lblUE_AddOn";
            this.lblUE_AddOn.Size = new System.Drawing.Size(131, 16);
            this.lblUE_AddOn.Tag = "Add-on";
            this.lblUE_AddOn.Text = "Add-on";
            // 
            // cbxUE_AddOn
            // 
            this.cbxUE_AddOn.Items.AddRange(new object[] {
            "None", "Add-on 2", "Add-on 5", "Add-on 2 and 5"});
            this.cbxUE_AddOn.Location = new System.Drawing.Point(135, 146);
            this.cbxUE_AddOn.Name = "cbxUE_AddOn";
            this.cbxUE_AddOn.Size = new System.Drawing.Size(110, 21);
            this.cbxUE_AddOn.FormattingEnabled = true;
            this.cbxUE_AddOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // panLaser_C39
            // 
            this.panLaser_C39.Controls.Add(this.gbxLC39);
            this.panLaser_C39.Controls.Add(this.chkLC39_Enable);
            this.panLaser_C39.Location = new System.Drawing.Point(220, 92);
            this.panLaser_C39.Name = "panLaser_C39";
            this.panLaser_C39.Size = new System.Drawing.Size(520, 430);
            this.panLaser_C39.Visible = false;
            // 
            // chkLC39_Enable
            // 
            this.chkLC39_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkLC39_Enable.Name = "chkLC39_Enable";
            this.chkLC39_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLC39_Enable.Tag = "Enable";
            this.chkLC39_Enable.Text = "Enable";
            this.chkLC39_Enable.UseVisualStyleBackColor = true;
            this.chkLC39_Enable.CheckedChanged += new System.EventHandler(this.chkC39_CheckedChanged);
            // 
            // gbxLC39
            // 
            this.gbxLC39.Controls.Add(this.cbxC39_Max);
            this.gbxLC39.Controls.Add(this.lblC39_Max);
            this.gbxLC39.Controls.Add(this.cbxC39_Min);
            this.gbxLC39.Controls.Add(this.lblC39_Min);
            this.gbxLC39.Controls.Add(this.lblLC39_4);
            this.gbxLC39.Controls.Add(this.lblLC39_3);
            this.gbxLC39.Controls.Add(this.lblLC39_1);
            this.gbxLC39.Controls.Add(this.chkC39_7);
            this.gbxLC39.Controls.Add(this.chkC39_6);
            this.gbxLC39.Controls.Add(this.chkC39_5);
            this.gbxLC39.Controls.Add(this.chkC39_4);
            this.gbxLC39.Controls.Add(this.chkC39_3);
            this.gbxLC39.Controls.Add(this.chkC39_2);
            this.gbxLC39.Controls.Add(this.chkC39_1);
            this.gbxLC39.Location = new System.Drawing.Point(0, 24);
            this.gbxLC39.Name = "gbxLC39";
            this.gbxLC39.Tag = "Code 39";
            this.gbxLC39.Text = "Code 39";
            this.gbxLC39.TabStop = false;
            this.gbxLC39.Size = new System.Drawing.Size(265, 306);
            // 
            // chkC39_1
            // 
            this.chkC39_1.Location = new System.Drawing.Point(10, 20);
            this.chkC39_1.Name = "chkC39_1";
            this.chkC39_1.Size = new System.Drawing.Size(235, 20);
            this.chkC39_1.Tag = "Send Start Stop Char";
            this.chkC39_1.Text = "Send Start Stop Char";
            this.chkC39_1.UseVisualStyleBackColor = true;
            this.chkC39_1.CheckedChanged += new System.EventHandler(this.chkC39_CheckedChanged);
            // 
            // chkC39_2
            // 
            this.chkC39_2.Location = new System.Drawing.Point(10, 44);
            this.chkC39_2.Name = "chkC39_2";
            this.chkC39_2.Size = new System.Drawing.Size(235, 20);
            this.chkC39_2.Tag = "Check Digit Verification";
            this.chkC39_2.Text = "Check Digit Verification";
            this.chkC39_2.UseVisualStyleBackColor = true;
            this.chkC39_2.CheckedChanged += new System.EventHandler(this.chkC39_CheckedChanged);
            // 
            // chkC39_3
            // 
            this.chkC39_3.Location = new System.Drawing.Point(10, 68);
            this.chkC39_3.Name = "chkC39_3";
            this.chkC39_3.Size = new System.Drawing.Size(235, 20);
            this.chkC39_3.Tag = "Send Check Digit";
            this.chkC39_3.Text = "Send Check Digit";
            this.chkC39_3.UseVisualStyleBackColor = true;
            this.chkC39_3.CheckedChanged += new System.EventHandler(this.chkC39_CheckedChanged);
            // 
            // chkC39_4
            // 
            this.chkC39_4.Location = new System.Drawing.Point(10, 92);
            this.chkC39_4.Name = "chkC39_4";
            this.chkC39_4.Size = new System.Drawing.Size(235, 20);
            this.chkC39_4.Tag = "Full Code39 Enable";
            this.chkC39_4.Text = "Full Code39 Enable";
            this.chkC39_4.UseVisualStyleBackColor = true;
            this.chkC39_4.CheckedChanged += new System.EventHandler(this.chkC39_CheckedChanged);
            // 
            // chkC39_5
            // 
            this.chkC39_5.Location = new System.Drawing.Point(10, 116);
            this.chkC39_5.Name = "chkC39_5";
            this.chkC39_5.Size = new System.Drawing.Size(235, 20);
            this.chkC39_5.Tag = "ITPR Conversion";
            this.chkC39_5.Text = "ITPR Conversion";
            this.chkC39_5.UseVisualStyleBackColor = true;
            this.chkC39_5.CheckedChanged += new System.EventHandler(this.chkC39_CheckedChanged);
            // 
            // chkC39_6
            // 
            this.chkC39_6.Location = new System.Drawing.Point(10, 140);
            this.chkC39_6.Name = "chkC39_6";
            this.chkC39_6.Size = new System.Drawing.Size(235, 20);
            this.chkC39_6.Tag = "ITPR Transmit A Char";
            this.chkC39_6.Text = "ITPR Transmit A Char";
            this.chkC39_6.UseVisualStyleBackColor = true;
            this.chkC39_6.CheckedChanged += new System.EventHandler(this.chkC39_CheckedChanged);
            // 
            // chkC39_7
            // 
            this.chkC39_7.Location = new System.Drawing.Point(10, 164);
            this.chkC39_7.Name = "chkC39_7";
            this.chkC39_7.Size = new System.Drawing.Size(235, 20);
            this.chkC39_7.Tag = "Concatenation Enable";
            this.chkC39_7.Text = "Concatenation Enable";
            this.chkC39_7.UseVisualStyleBackColor = true;
            this.chkC39_7.CheckedChanged += new System.EventHandler(this.chkC39_CheckedChanged);
            // 
            // lblLC39_1
            // 
            this.lblLC39_1.Location = new System.Drawing.Point(10, 188);
            this.lblLC39_1.Name = "lblLC39_1";
            this.lblLC39_1.Size = new System.Drawing.Size(235, 16);
            this.lblLC39_1.Tag = "Start/stop characters are sent";
            this.lblLC39_1.Text = "Start/stop characters are sent";
            // 
            // lblLC39_3
            // 
            this.lblLC39_3.Location = new System.Drawing.Point(10, 208);
            this.lblLC39_3.Name = "lblLC39_3";
            this.lblLC39_3.Size = new System.Drawing.Size(235, 16);
            this.lblLC39_3.Tag = "Check digit is sent";
            this.lblLC39_3.Text = "Check digit is sent";
            // 
            // lblLC39_4
            // 
            this.lblLC39_4.Location = new System.Drawing.Point(10, 228);
            this.lblLC39_4.Name = "lblLC39_4";
            this.lblLC39_4.Size = new System.Drawing.Size(235, 16);
            this.lblLC39_4.Tag = "Full ASCII";
            this.lblLC39_4.Text = "Full ASCII";
            // 
            // lblC39_Min
            // 
            this.lblC39_Min.Location = new System.Drawing.Point(10, 251);
            this.lblC39_Min.Name = "lblC39_Min";
            this.lblC39_Min.Size = new System.Drawing.Size(121, 16);
            this.lblC39_Min.Tag = "Min. length";
            this.lblC39_Min.Text = "Min. length";
            // 
            // cbxC39_Min
            // 
            this.cbxC39_Min.Location = new System.Drawing.Point(135, 248);
            this.cbxC39_Min.Name = "cbxC39_Min";
            this.cbxC39_Min.Size = new System.Drawing.Size(110, 21);
            this.cbxC39_Min.FormattingEnabled = true;
            this.cbxC39_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxC39_Min.SelectedIndexChanged += new System.EventHandler(this.cbxC39_SelectedIndexChanged);
            // 
            // lblC39_Max
            // 
            this.lblC39_Max.Location = new System.Drawing.Point(10, 277);
            this.lblC39_Max.Name = "lblC39_Max";
            this.lblC39_Max.Size = new System.Drawing.Size(121, 16);
            this.lblC39_Max.Tag = "Max. length";
            this.lblC39_Max.Text = "Max. length";
            // 
            // cbxC39_Max
            // 
            this.cbxC39_Max.Location = new System.Drawing.Point(135, 274);
            this.cbxC39_Max.Name = "cbxC39_Max";
            this.cbxC39_Max.Size = new System.Drawing.Size(110, 21);
            this.cbxC39_Max.FormattingEnabled = true;
            this.cbxC39_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxC39_Max.SelectedIndexChanged += new System.EventHandler(this.cbxC39_SelectedIndexChanged);
            // 
            // panLaser_Codabar
            // 
            this.panLaser_Codabar.Controls.Add(this.gbxLCodabar);
            this.panLaser_Codabar.Controls.Add(this.chkLCodabar_Enable);
            this.panLaser_Codabar.Location = new System.Drawing.Point(220, 92);
            this.panLaser_Codabar.Name = "panLaser_Codabar";
            this.panLaser_Codabar.Size = new System.Drawing.Size(520, 430);
            this.panLaser_Codabar.Visible = false;
            // 
            // chkLCodabar_Enable
            // 
            this.chkLCodabar_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkLCodabar_Enable.Name = "chkLCodabar_Enable";
            this.chkLCodabar_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLCodabar_Enable.Tag = "Enable";
            this.chkLCodabar_Enable.Text = "Enable";
            this.chkLCodabar_Enable.UseVisualStyleBackColor = true;
            this.chkLCodabar_Enable.CheckedChanged += new System.EventHandler(this.chkLCodabar_CheckedChanged);
            // 
            // gbxLCodabar
            // 
            this.gbxLCodabar.Controls.Add(this.cbxLCodabar_Max);
            this.gbxLCodabar.Controls.Add(this.lblLCodabar_Max);
            this.gbxLCodabar.Controls.Add(this.cbxLCodabar_Min);
            this.gbxLCodabar.Controls.Add(this.lblLCodabar_Min);
            this.gbxLCodabar.Controls.Add(this.lblLCodabar_3);
            this.gbxLCodabar.Controls.Add(this.lblLCodabar_4);
            this.gbxLCodabar.Controls.Add(this.lblLCodabar_1);
            this.gbxLCodabar.Controls.Add(this.cbxLCodabar_STSP);
            this.gbxLCodabar.Controls.Add(this.lblLCodabar_STSP);
            this.gbxLCodabar.Controls.Add(this.chkLCodabar_2);
            this.gbxLCodabar.Controls.Add(this.chkLCodabar_3);
            this.gbxLCodabar.Controls.Add(this.chkLCodabar_1);
            this.gbxLCodabar.Location = new System.Drawing.Point(0, 24);
            this.gbxLCodabar.Name = "gbxLCodabar";
            this.gbxLCodabar.Tag = "Codabar";
            this.gbxLCodabar.Text = "Codabar";
            this.gbxLCodabar.TabStop = false;
            this.gbxLCodabar.Size = new System.Drawing.Size(265, 236);
            // 
            // chkLCodabar_1
            // 
            this.chkLCodabar_1.Location = new System.Drawing.Point(10, 20);
            this.chkLCodabar_1.Name = "chkLCodabar_1";
            this.chkLCodabar_1.Size = new System.Drawing.Size(235, 20);
            this.chkLCodabar_1.Tag = "Send Start Stop Char";
            this.chkLCodabar_1.Text = "Send Start Stop Char";
            this.chkLCodabar_1.UseVisualStyleBackColor = true;
            this.chkLCodabar_1.CheckedChanged += new System.EventHandler(this.chkLCodabar_CheckedChanged);
            // 
            // chkLCodabar_3
            // 
            this.chkLCodabar_3.Location = new System.Drawing.Point(10, 44);
            this.chkLCodabar_3.Name = "chkLCodabar_3";
            this.chkLCodabar_3.Size = new System.Drawing.Size(235, 20);
            this.chkLCodabar_3.Tag = "Check Digit Verification";
            this.chkLCodabar_3.Text = "Check Digit Verification";
            this.chkLCodabar_3.UseVisualStyleBackColor = true;
            this.chkLCodabar_3.CheckedChanged += new System.EventHandler(this.chkLCodabar_CheckedChanged);
            // 
            // chkLCodabar_2
            // 
            this.chkLCodabar_2.Location = new System.Drawing.Point(10, 68);
            this.chkLCodabar_2.Name = "chkLCodabar_2";
            this.chkLCodabar_2.Size = new System.Drawing.Size(235, 20);
            this.chkLCodabar_2.Tag = "Send Check Digit";
            this.chkLCodabar_2.Text = "Send Check Digit";
            this.chkLCodabar_2.UseVisualStyleBackColor = true;
            this.chkLCodabar_2.CheckedChanged += new System.EventHandler(this.chkLCodabar_CheckedChanged);
            // 
            // lblLCodabar_STSP
            // 
            this.lblLCodabar_STSP.Location = new System.Drawing.Point(10, 95);
            this.lblLCodabar_STSP.Name = "lblLCodabar_STSP";
            this.lblLCodabar_STSP.Size = new System.Drawing.Size(121, 16);
            this.lblLCodabar_STSP.Tag = "Start/stop type";
            this.lblLCodabar_STSP.Text = "Start/stop type";
            // 
            // cbxLCodabar_STSP
            // 
            this.cbxLCodabar_STSP.Items.AddRange(new object[] {
            "ABCD/TN*E", "abcd/tn*e", "ABCD/ABCD", "abcd/abcd"});
            this.cbxLCodabar_STSP.Location = new System.Drawing.Point(135, 92);
            this.cbxLCodabar_STSP.Name = "cbxLCodabar_STSP";
            this.cbxLCodabar_STSP.Size = new System.Drawing.Size(110, 21);
            this.cbxLCodabar_STSP.FormattingEnabled = true;
            this.cbxLCodabar_STSP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLCodabar_STSP.SelectedIndexChanged += new System.EventHandler(this.cbxLCodabar_SelectedIndexChanged);
            // 
            // lblLCodabar_1
            // 
            this.lblLCodabar_1.Location = new System.Drawing.Point(10, 118);
            this.lblLCodabar_1.Name = "lblLCodabar_1";
            this.lblLCodabar_1.Size = new System.Drawing.Size(235, 16);
            this.lblLCodabar_1.Tag = "Start/stop characters";
            this.lblLCodabar_1.Text = "Start/stop characters";
            // 
            // lblLCodabar_4
            // 
            this.lblLCodabar_4.Location = new System.Drawing.Point(10, 138);
            this.lblLCodabar_4.Name = "lblLCodabar_4";
            this.lblLCodabar_4.Size = new System.Drawing.Size(235, 16);
            this.lblLCodabar_4.Tag = "are sent as chosen";
            this.lblLCodabar_4.Text = "are sent as chosen";
            // 
            // lblLCodabar_3
            // 
            this.lblLCodabar_3.Location = new System.Drawing.Point(10, 158);
            this.lblLCodabar_3.Name = "lblLCodabar_3";
            this.lblLCodabar_3.Size = new System.Drawing.Size(235, 16);
            this.lblLCodabar_3.Tag = "Check digit is sent";
            this.lblLCodabar_3.Text = "Check digit is sent";
            // 
            // lblLCodabar_Min
            // 
            this.lblLCodabar_Min.Location = new System.Drawing.Point(10, 181);
            this.lblLCodabar_Min.Name = "lblLCodabar_Min";
            this.lblLCodabar_Min.Size = new System.Drawing.Size(121, 16);
            this.lblLCodabar_Min.Tag = "Min. length";
            this.lblLCodabar_Min.Text = "Min. length";
            // 
            // cbxLCodabar_Min
            // 
            this.cbxLCodabar_Min.Location = new System.Drawing.Point(135, 178);
            this.cbxLCodabar_Min.Name = "cbxLCodabar_Min";
            this.cbxLCodabar_Min.Size = new System.Drawing.Size(110, 21);
            this.cbxLCodabar_Min.FormattingEnabled = true;
            this.cbxLCodabar_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLCodabar_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLCodabar_SelectedIndexChanged);
            // 
            // lblLCodabar_Max
            // 
            this.lblLCodabar_Max.Location = new System.Drawing.Point(10, 207);
            this.lblLCodabar_Max.Name = "lblLCodabar_Max";
            this.lblLCodabar_Max.Size = new System.Drawing.Size(121, 16);
            this.lblLCodabar_Max.Tag = "Max. length";
            this.lblLCodabar_Max.Text = "Max. length";
            // 
            // cbxLCodabar_Max
            // 
            this.cbxLCodabar_Max.Location = new System.Drawing.Point(135, 204);
            this.cbxLCodabar_Max.Name = "cbxLCodabar_Max";
            this.cbxLCodabar_Max.Size = new System.Drawing.Size(110, 21);
            this.cbxLCodabar_Max.FormattingEnabled = true;
            this.cbxLCodabar_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLCodabar_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLCodabar_SelectedIndexChanged);
            // 
            // panLaser_ITF25
            // 
            this.panLaser_ITF25.Controls.Add(this.gbxLITF25);
            this.panLaser_ITF25.Controls.Add(this.chkLITF25_Enable);
            this.panLaser_ITF25.Location = new System.Drawing.Point(220, 92);
            this.panLaser_ITF25.Name = "panLaser_ITF25";
            this.panLaser_ITF25.Size = new System.Drawing.Size(520, 430);
            this.panLaser_ITF25.Visible = false;
            // 
            // chkLITF25_Enable
            // 
            this.chkLITF25_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkLITF25_Enable.Name = "chkLITF25_Enable";
            this.chkLITF25_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLITF25_Enable.Tag = "Enable";
            this.chkLITF25_Enable.Text = "Enable";
            this.chkLITF25_Enable.UseVisualStyleBackColor = true;
            this.chkLITF25_Enable.CheckedChanged += new System.EventHandler(this.chkLITF25_CheckedChanged);
            // 
            // gbxLITF25
            // 
            this.gbxLITF25.Controls.Add(this.gbxITF_CodeLength);
            this.gbxLITF25.Controls.Add(this.lblLITF25_2);
            this.gbxLITF25.Controls.Add(this.cbxLITF25_Fix2);
            this.gbxLITF25.Controls.Add(this.lblLITF25_Fix2);
            this.gbxLITF25.Controls.Add(this.cbxLITF25_Fix1);
            this.gbxLITF25.Controls.Add(this.lblLITF25_Fix1);
            this.gbxLITF25.Controls.Add(this.chkLITF25_2);
            this.gbxLITF25.Controls.Add(this.chkLITF25_1);
            this.gbxLITF25.Location = new System.Drawing.Point(0, 24);
            this.gbxLITF25.Name = "gbxLITF25";
            this.gbxLITF25.Tag = "Interleaved 2 of 5";
            this.gbxLITF25.Text = "Interleaved 2 of 5";
            this.gbxLITF25.TabStop = false;
            this.gbxLITF25.Size = new System.Drawing.Size(265, 230);
            // 
            // chkLITF25_1
            // 
            this.chkLITF25_1.Location = new System.Drawing.Point(10, 20);
            this.chkLITF25_1.Name = "chkLITF25_1";
            this.chkLITF25_1.Size = new System.Drawing.Size(235, 20);
            this.chkLITF25_1.Tag = "Send Check Digit";
            this.chkLITF25_1.Text = "Send Check Digit";
            this.chkLITF25_1.UseVisualStyleBackColor = true;
            this.chkLITF25_1.CheckedChanged += new System.EventHandler(this.chkLITF25_CheckedChanged);
            // 
            // chkLITF25_2
            // 
            this.chkLITF25_2.Location = new System.Drawing.Point(10, 44);
            this.chkLITF25_2.Name = "chkLITF25_2";
            this.chkLITF25_2.Size = new System.Drawing.Size(235, 20);
            this.chkLITF25_2.Tag = "Check Digit Verification";
            this.chkLITF25_2.Text = "Check Digit Verification";
            this.chkLITF25_2.UseVisualStyleBackColor = true;
            this.chkLITF25_2.CheckedChanged += new System.EventHandler(this.chkLITF25_CheckedChanged);
            // 
            // lblLITF25_Fix1
            // 
            this.lblLITF25_Fix1.Location = new System.Drawing.Point(10, 71);
            this.lblLITF25_Fix1.Name = "lblLITF25_Fix1";
            this.lblLITF25_Fix1.Size = new System.Drawing.Size(121, 16);
            this.lblLITF25_Fix1.Tag = "Fixed length 1";
            this.lblLITF25_Fix1.Text = "Fixed length 1";
            // 
            // cbxLITF25_Fix1
            // 
            this.cbxLITF25_Fix1.Location = new System.Drawing.Point(135, 68);
            this.cbxLITF25_Fix1.Name = "cbxLITF25_Fix1";
            this.cbxLITF25_Fix1.Size = new System.Drawing.Size(110, 21);
            this.cbxLITF25_Fix1.FormattingEnabled = true;
            this.cbxLITF25_Fix1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLITF25_Fix1.SelectedIndexChanged += new System.EventHandler(this.cbxLITF25_SelectedIndexChanged);
            // 
            // lblLITF25_Fix2
            // 
            this.lblLITF25_Fix2.Location = new System.Drawing.Point(10, 97);
            this.lblLITF25_Fix2.Name = "lblLITF25_Fix2";
            this.lblLITF25_Fix2.Size = new System.Drawing.Size(121, 16);
            this.lblLITF25_Fix2.Tag = "Fixed length 2";
            this.lblLITF25_Fix2.Text = "Fixed length 2";
            // 
            // cbxLITF25_Fix2
            // 
            this.cbxLITF25_Fix2.Location = new System.Drawing.Point(135, 94);
            this.cbxLITF25_Fix2.Name = "cbxLITF25_Fix2";
            this.cbxLITF25_Fix2.Size = new System.Drawing.Size(110, 21);
            this.cbxLITF25_Fix2.FormattingEnabled = true;
            this.cbxLITF25_Fix2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLITF25_Fix2.SelectedIndexChanged += new System.EventHandler(this.cbxLITF25_SelectedIndexChanged);
            // 
            // lblLITF25_2
            // 
            this.lblLITF25_2.Location = new System.Drawing.Point(10, 120);
            this.lblLITF25_2.Name = "lblLITF25_2";
            this.lblLITF25_2.Size = new System.Drawing.Size(235, 16);
            this.lblLITF25_2.Tag = "Check digit is verified";
            this.lblLITF25_2.Text = "Check digit is verified";
            // 
            // gbxITF_CodeLength
            // 
            this.gbxITF_CodeLength.Controls.Add(this.cbxLITF25_Max);
            this.gbxITF_CodeLength.Controls.Add(this.lblLITF25_Max);
            this.gbxITF_CodeLength.Controls.Add(this.cbxLITF25_Min);
            this.gbxITF_CodeLength.Controls.Add(this.lblLITF25_Min);
            this.gbxITF_CodeLength.Location = new System.Drawing.Point(10, 140);
            this.gbxITF_CodeLength.Name = "gbxITF_CodeLength";
            this.gbxITF_CodeLength.Tag = "Code length";
            this.gbxITF_CodeLength.Text = "Code length";
            this.gbxITF_CodeLength.TabStop = false;
            this.gbxITF_CodeLength.Size = new System.Drawing.Size(255, 78);
            // 
            // lblLITF25_Min
            // 
            this.lblLITF25_Min.Location = new System.Drawing.Point(10, 23);
            this.lblLITF25_Min.Name = "lblLITF25_Min";
            this.lblLITF25_Min.Size = new System.Drawing.Size(111, 16);
            this.lblLITF25_Min.Tag = "Min. length";
            this.lblLITF25_Min.Text = "Min. length";
            // 
            // cbxLITF25_Min
            // 
            this.cbxLITF25_Min.Location = new System.Drawing.Point(125, 20);
            this.cbxLITF25_Min.Name = "cbxLITF25_Min";
            this.cbxLITF25_Min.Size = new System.Drawing.Size(110, 21);
            this.cbxLITF25_Min.FormattingEnabled = true;
            this.cbxLITF25_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLITF25_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLITF25_SelectedIndexChanged);
            // 
            // lblLITF25_Max
            // 
            this.lblLITF25_Max.Location = new System.Drawing.Point(10, 49);
            this.lblLITF25_Max.Name = "lblLITF25_Max";
            this.lblLITF25_Max.Size = new System.Drawing.Size(111, 16);
            this.lblLITF25_Max.Tag = "Max. length";
            this.lblLITF25_Max.Text = "Max. length";
            // 
            // cbxLITF25_Max
            // 
            this.cbxLITF25_Max.Location = new System.Drawing.Point(125, 46);
            this.cbxLITF25_Max.Name = "cbxLITF25_Max";
            this.cbxLITF25_Max.Size = new System.Drawing.Size(110, 21);
            this.cbxLITF25_Max.FormattingEnabled = true;
            this.cbxLITF25_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLITF25_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLITF25_SelectedIndexChanged);
            // 
            // panLaser_C128
            // 
            this.panLaser_C128.Controls.Add(this.gbxLC128);
            this.panLaser_C128.Controls.Add(this.chkLC128_Enable);
            this.panLaser_C128.Location = new System.Drawing.Point(220, 92);
            this.panLaser_C128.Name = "panLaser_C128";
            this.panLaser_C128.Size = new System.Drawing.Size(520, 430);
            this.panLaser_C128.Visible = false;
            // 
            // chkLC128_Enable
            // 
            this.chkLC128_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkLC128_Enable.Name = "chkLC128_Enable";
            this.chkLC128_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLC128_Enable.Tag = "Enable";
            this.chkLC128_Enable.Text = "Enable";
            this.chkLC128_Enable.UseVisualStyleBackColor = true;
            this.chkLC128_Enable.CheckedChanged += new System.EventHandler(this.chkLC128_CheckedChanged);
            // 
            // gbxLC128
            // 
            this.gbxLC128.Controls.Add(this.cbxLC128_Max);
            this.gbxLC128.Controls.Add(this.lblLC128_Max);
            this.gbxLC128.Controls.Add(this.cbxLC128_Min);
            this.gbxLC128.Controls.Add(this.lblLC128_Min);
            this.gbxLC128.Controls.Add(this.lblLC128_2);
            this.gbxLC128.Controls.Add(this.chkLC128_2);
            this.gbxLC128.Controls.Add(this.chkLC128_3);
            this.gbxLC128.Controls.Add(this.chkLC128_1);
            this.gbxLC128.Location = new System.Drawing.Point(0, 24);
            this.gbxLC128.Name = "gbxLC128";
            this.gbxLC128.Tag = "Code 128";
            this.gbxLC128.Text = "Code 128";
            this.gbxLC128.TabStop = false;
            this.gbxLC128.Size = new System.Drawing.Size(265, 170);
            // 
            // chkLC128_1
            // 
            this.chkLC128_1.Location = new System.Drawing.Point(10, 20);
            this.chkLC128_1.Name = "chkLC128_1";
            this.chkLC128_1.Size = new System.Drawing.Size(235, 20);
            this.chkLC128_1.Tag = "FNC2 Enable";
            this.chkLC128_1.Text = "FNC2 Enable";
            this.chkLC128_1.UseVisualStyleBackColor = true;
            this.chkLC128_1.CheckedChanged += new System.EventHandler(this.chkLC128_CheckedChanged);
            // 
            // chkLC128_3
            // 
            this.chkLC128_3.Location = new System.Drawing.Point(10, 44);
            this.chkLC128_3.Name = "chkLC128_3";
            this.chkLC128_3.Size = new System.Drawing.Size(235, 20);
            this.chkLC128_3.Tag = "Check Digit Enable";
            this.chkLC128_3.Text = "Check Digit Enable";
            this.chkLC128_3.UseVisualStyleBackColor = true;
            this.chkLC128_3.CheckedChanged += new System.EventHandler(this.chkLC128_CheckedChanged);
            // 
            // chkLC128_2
            // 
            this.chkLC128_2.Location = new System.Drawing.Point(10, 68);
            this.chkLC128_2.Name = "chkLC128_2";
            this.chkLC128_2.Size = new System.Drawing.Size(235, 20);
            this.chkLC128_2.Tag = "Send Check Digit";
            this.chkLC128_2.Text = "Send Check Digit";
            this.chkLC128_2.UseVisualStyleBackColor = true;
            this.chkLC128_2.CheckedChanged += new System.EventHandler(this.chkLC128_CheckedChanged);
            // 
            // lblLC128_2
            // 
            this.lblLC128_2.Location = new System.Drawing.Point(10, 92);
            this.lblLC128_2.Name = "lblLC128_2";
            this.lblLC128_2.Size = new System.Drawing.Size(235, 16);
            this.lblLC128_2.Tag = "Check digit is sent";
            this.lblLC128_2.Text = "Check digit is sent";
            // 
            // lblLC128_Min
            // 
            this.lblLC128_Min.Location = new System.Drawing.Point(10, 115);
            this.lblLC128_Min.Name = "lblLC128_Min";
            this.lblLC128_Min.Size = new System.Drawing.Size(121, 16);
            this.lblLC128_Min.Tag = "Min. length";
            this.lblLC128_Min.Text = "Min. length";
            // 
            // cbxLC128_Min
            // 
            this.cbxLC128_Min.Location = new System.Drawing.Point(135, 112);
            this.cbxLC128_Min.Name = "cbxLC128_Min";
            this.cbxLC128_Min.Size = new System.Drawing.Size(110, 21);
            this.cbxLC128_Min.FormattingEnabled = true;
            this.cbxLC128_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLC128_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLC128_SelectedIndexChanged);
            // 
            // lblLC128_Max
            // 
            this.lblLC128_Max.Location = new System.Drawing.Point(10, 141);
            this.lblLC128_Max.Name = "lblLC128_Max";
            this.lblLC128_Max.Size = new System.Drawing.Size(121, 16);
            this.lblLC128_Max.Tag = "Max. length";
            this.lblLC128_Max.Text = "Max. length";
            // 
            // cbxLC128_Max
            // 
            this.cbxLC128_Max.Location = new System.Drawing.Point(135, 138);
            this.cbxLC128_Max.Name = "cbxLC128_Max";
            this.cbxLC128_Max.Size = new System.Drawing.Size(110, 21);
            this.cbxLC128_Max.FormattingEnabled = true;
            this.cbxLC128_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLC128_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLC128_SelectedIndexChanged);
            // 
            // panLaser_C93
            // 
            this.panLaser_C93.Controls.Add(this.gbxLC93);
            this.panLaser_C93.Controls.Add(this.chkLC93_Enable);
            this.panLaser_C93.Location = new System.Drawing.Point(220, 92);
            this.panLaser_C93.Name = "panLaser_C93";
            this.panLaser_C93.Size = new System.Drawing.Size(520, 430);
            this.panLaser_C93.Visible = false;
            // 
            // chkLC93_Enable
            // 
            this.chkLC93_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkLC93_Enable.Name = "chkLC93_Enable";
            this.chkLC93_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLC93_Enable.Tag = "Enable";
            this.chkLC93_Enable.Text = "Enable";
            this.chkLC93_Enable.UseVisualStyleBackColor = true;
            this.chkLC93_Enable.CheckedChanged += new System.EventHandler(this.chkLC93_CheckedChanged);
            // 
            // gbxLC93
            // 
            this.gbxLC93.Controls.Add(this.cbxLC93_Max);
            this.gbxLC93.Controls.Add(this.lblLC93_Max);
            this.gbxLC93.Controls.Add(this.cbxLC93_Min);
            this.gbxLC93.Controls.Add(this.lblLC93_Min);
            this.gbxLC93.Controls.Add(this.lblLC93_3);
            this.gbxLC93.Controls.Add(this.chkLC93_2);
            this.gbxLC93.Controls.Add(this.chkLC93_1);
            this.gbxLC93.Location = new System.Drawing.Point(0, 24);
            this.gbxLC93.Name = "gbxLC93";
            this.gbxLC93.Tag = "Code 93";
            this.gbxLC93.Text = "Code 93";
            this.gbxLC93.TabStop = false;
            this.gbxLC93.Size = new System.Drawing.Size(265, 146);
            // 
            // chkLC93_1
            // 
            this.chkLC93_1.Location = new System.Drawing.Point(10, 20);
            this.chkLC93_1.Name = "chkLC93_1";
            this.chkLC93_1.Size = new System.Drawing.Size(235, 20);
            this.chkLC93_1.Tag = "Check Digit Enable";
            this.chkLC93_1.Text = "Check Digit Enable";
            this.chkLC93_1.UseVisualStyleBackColor = true;
            this.chkLC93_1.CheckedChanged += new System.EventHandler(this.chkLC93_CheckedChanged);
            // 
            // chkLC93_2
            // 
            this.chkLC93_2.Location = new System.Drawing.Point(10, 44);
            this.chkLC93_2.Name = "chkLC93_2";
            this.chkLC93_2.Size = new System.Drawing.Size(235, 20);
            this.chkLC93_2.Tag = "Send Check Digit";
            this.chkLC93_2.Text = "Send Check Digit";
            this.chkLC93_2.UseVisualStyleBackColor = true;
            this.chkLC93_2.CheckedChanged += new System.EventHandler(this.chkLC93_CheckedChanged);
            // 
            // lblLC93_3
            // 
            this.lblLC93_3.Location = new System.Drawing.Point(10, 68);
            this.lblLC93_3.Name = "lblLC93_3";
            this.lblLC93_3.Size = new System.Drawing.Size(235, 16);
            this.lblLC93_3.Tag = "Check digit is sent";
            this.lblLC93_3.Text = "Check digit is sent";
            // 
            // lblLC93_Min
            // 
            this.lblLC93_Min.Location = new System.Drawing.Point(10, 91);
            this.lblLC93_Min.Name = "lblLC93_Min";
            this.lblLC93_Min.Size = new System.Drawing.Size(121, 16);
            this.lblLC93_Min.Tag = "Min. length";
            this.lblLC93_Min.Text = "Min. length";
            // 
            // cbxLC93_Min
            // 
            this.cbxLC93_Min.Location = new System.Drawing.Point(135, 88);
            this.cbxLC93_Min.Name = "cbxLC93_Min";
            this.cbxLC93_Min.Size = new System.Drawing.Size(110, 21);
            this.cbxLC93_Min.FormattingEnabled = true;
            this.cbxLC93_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLC93_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLC93_SelectedIndexChanged);
            // 
            // lblLC93_Max
            // 
            this.lblLC93_Max.Location = new System.Drawing.Point(10, 117);
            this.lblLC93_Max.Name = "lblLC93_Max";
            this.lblLC93_Max.Size = new System.Drawing.Size(121, 16);
            this.lblLC93_Max.Tag = "Max. length";
            this.lblLC93_Max.Text = "Max. length";
            // 
            // cbxLC93_Max
            // 
            this.cbxLC93_Max.Location = new System.Drawing.Point(135, 114);
            this.cbxLC93_Max.Name = "cbxLC93_Max";
            this.cbxLC93_Max.Size = new System.Drawing.Size(110, 21);
            this.cbxLC93_Max.FormattingEnabled = true;
            this.cbxLC93_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLC93_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLC93_SelectedIndexChanged);
            // 
            // panLaser_ChinaPost
            // 
            this.panLaser_ChinaPost.Controls.Add(this.gbxLCP);
            this.panLaser_ChinaPost.Controls.Add(this.chkLCP_Enable);
            this.panLaser_ChinaPost.Location = new System.Drawing.Point(220, 92);
            this.panLaser_ChinaPost.Name = "panLaser_ChinaPost";
            this.panLaser_ChinaPost.Size = new System.Drawing.Size(520, 430);
            this.panLaser_ChinaPost.Visible = false;
            // 
            // chkLCP_Enable
            // 
            this.chkLCP_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkLCP_Enable.Name = "chkLCP_Enable";
            this.chkLCP_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLCP_Enable.Tag = "Enable";
            this.chkLCP_Enable.Text = "Enable";
            this.chkLCP_Enable.UseVisualStyleBackColor = true;
            this.chkLCP_Enable.CheckedChanged += new System.EventHandler(this.chkLCP_CheckedChanged);
            // 
            // gbxLCP
            // 
            this.gbxLCP.Controls.Add(this.cbxLCP_Max);
            this.gbxLCP.Controls.Add(this.lblLCP_Max);
            this.gbxLCP.Controls.Add(this.cbxLCP_Min);
            this.gbxLCP.Controls.Add(this.lblLCP_Min);
            this.gbxLCP.Location = new System.Drawing.Point(0, 24);
            this.gbxLCP.Name = "gbxLCP";
            this.gbxLCP.Tag = "China Post";
            this.gbxLCP.Text = "China Post";
            this.gbxLCP.TabStop = false;
            this.gbxLCP.Size = new System.Drawing.Size(265, 78);
            // 
            // lblLCP_Min
            // 
            this.lblLCP_Min.Location = new System.Drawing.Point(10, 23);
            this.lblLCP_Min.Name = "lblLCP_Min";
            this.lblLCP_Min.Size = new System.Drawing.Size(121, 16);
            this.lblLCP_Min.Tag = "Min. length";
            this.lblLCP_Min.Text = "Min. length";
            // 
            // cbxLCP_Min
            // 
            this.cbxLCP_Min.Location = new System.Drawing.Point(135, 20);
            this.cbxLCP_Min.Name = "cbxLCP_Min";
            this.cbxLCP_Min.Size = new System.Drawing.Size(110, 21);
            this.cbxLCP_Min.FormattingEnabled = true;
            this.cbxLCP_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLCP_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLCP_SelectedIndexChanged);
            // 
            // lblLCP_Max
            // 
            this.lblLCP_Max.Location = new System.Drawing.Point(10, 49);
            this.lblLCP_Max.Name = "lblLCP_Max";
            this.lblLCP_Max.Size = new System.Drawing.Size(121, 16);
            this.lblLCP_Max.Tag = "Max. length";
            this.lblLCP_Max.Text = "Max. length";
            // 
            // cbxLCP_Max
            // 
            this.cbxLCP_Max.Location = new System.Drawing.Point(135, 46);
            this.cbxLCP_Max.Name = "cbxLCP_Max";
            this.cbxLCP_Max.Size = new System.Drawing.Size(110, 21);
            this.cbxLCP_Max.FormattingEnabled = true;
            this.cbxLCP_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLCP_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLCP_SelectedIndexChanged);
            // 
            // panLaser_MSI
            // 
            this.panLaser_MSI.Controls.Add(this.gbxLMSI);
            this.panLaser_MSI.Controls.Add(this.chkLMSI_Enable);
            this.panLaser_MSI.Location = new System.Drawing.Point(220, 92);
            this.panLaser_MSI.Name = "panLaser_MSI";
            this.panLaser_MSI.Size = new System.Drawing.Size(520, 430);
            this.panLaser_MSI.Visible = false;
            // 
            // chkLMSI_Enable
            // 
            this.chkLMSI_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkLMSI_Enable.Name = "chkLMSI_Enable";
            this.chkLMSI_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLMSI_Enable.Tag = "Enable";
            this.chkLMSI_Enable.Text = "Enable";
            this.chkLMSI_Enable.UseVisualStyleBackColor = true;
            this.chkLMSI_Enable.CheckedChanged += new System.EventHandler(this.chkLMSI_CheckedChanged);
            // 
            // gbxLMSI
            // 
            this.gbxLMSI.Controls.Add(this.cbxLMSI_Max);
            this.gbxLMSI.Controls.Add(this.lblLMSI_Max);
            this.gbxLMSI.Controls.Add(this.cbxLMSI_Min);
            this.gbxLMSI.Controls.Add(this.lblLMSI_Min);
            this.gbxLMSI.Controls.Add(this.lblLMSI_3);
            this.gbxLMSI.Controls.Add(this.lblLMSI_2);
            this.gbxLMSI.Controls.Add(this.cbxLMSI_1);
            this.gbxLMSI.Controls.Add(this.lblLMSI_1);
            this.gbxLMSI.Location = new System.Drawing.Point(0, 24);
            this.gbxLMSI.Name = "gbxLMSI";
            this.gbxLMSI.Tag = "MSI";
            this.gbxLMSI.Text = "MSI";
            this.gbxLMSI.TabStop = false;
            this.gbxLMSI.Size = new System.Drawing.Size(265, 144);
            // 
            // lblLMSI_1
            // 
            this.lblLMSI_1.Location = new System.Drawing.Point(10, 23);
            this.lblLMSI_1.Name = "lblLMSI_1";
            this.lblLMSI_1.Size = new System.Drawing.Size(121, 16);
            this.lblLMSI_1.Tag = "Check digit";
            this.lblLMSI_1.Text = "Check digit";
            // 
            // cbxLMSI_1
            // 
            this.cbxLMSI_1.Items.AddRange(new object[] {
            "No check digit", "Mod 10, not sent", "Mod 10, sent", "Mod 10/Mod 10, not sent", "Mod 10/Mod 10, sent", "Mod 11/Mod 10, sent"});
            this.cbxLMSI_1.Location = new System.Drawing.Point(135, 20);
            this.cbxLMSI_1.Name = "cbxLMSI_1";
            this.cbxLMSI_1.Size = new System.Drawing.Size(110, 21);
            this.cbxLMSI_1.FormattingEnabled = true;
            this.cbxLMSI_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLMSI_1.SelectedIndexChanged += new System.EventHandler(this.cbxLMSI_SelectedIndexChanged);
            // 
            // lblLMSI_2
            // 
            this.lblLMSI_2.Location = new System.Drawing.Point(10, 46);
            this.lblLMSI_2.Name = "lblLMSI_2";
            this.lblLMSI_2.Size = new System.Drawing.Size(235, 16);
            this.lblLMSI_2.Tag = "First check digit verified";
            this.lblLMSI_2.Text = "First check digit verified";
            // 
            // lblLMSI_3
            // 
            this.lblLMSI_3.Location = new System.Drawing.Point(10, 66);
            this.lblLMSI_3.Name = "lblLMSI_3";
            this.lblLMSI_3.Size = new System.Drawing.Size(235, 16);
            this.lblLMSI_3.Tag = "Second check digit verified";
            this.lblLMSI_3.Text = "Second check digit verified";
            // 
            // lblLMSI_Min
            // 
            this.lblLMSI_Min.Location = new System.Drawing.Point(10, 89);
            this.lblLMSI_Min.Name = "lblLMSI_Min";
            this.lblLMSI_Min.Size = new System.Drawing.Size(121, 16);
            this.lblLMSI_Min.Tag = "Min. length";
            this.lblLMSI_Min.Text = "Min. length";
            // 
            // cbxLMSI_Min
            // 
            this.cbxLMSI_Min.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64"});
            this.cbxLMSI_Min.Location = new System.Drawing.Point(135, 86);
            this.cbxLMSI_Min.Name = "cbxLMSI_Min";
            this.cbxLMSI_Min.Size = new System.Drawing.Size(110, 21);
            this.cbxLMSI_Min.FormattingEnabled = true;
            this.cbxLMSI_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLMSI_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLMSI_SelectedIndexChanged);
            // 
            // lblLMSI_Max
            // 
            this.lblLMSI_Max.Location = new System.Drawing.Point(10, 115);
            this.lblLMSI_Max.Name = "lblLMSI_Max";
            this.lblLMSI_Max.Size = new System.Drawing.Size(121, 16);
            this.lblLMSI_Max.Tag = "Max. length";
            this.lblLMSI_Max.Text = "Max. length";
            // 
            // cbxLMSI_Max
            // 
            this.cbxLMSI_Max.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64"});
            this.cbxLMSI_Max.Location = new System.Drawing.Point(135, 112);
            this.cbxLMSI_Max.Name = "cbxLMSI_Max";
            this.cbxLMSI_Max.Size = new System.Drawing.Size(110, 21);
            this.cbxLMSI_Max.FormattingEnabled = true;
            this.cbxLMSI_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLMSI_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLMSI_SelectedIndexChanged);
            // 
            // panLaser_S25
            // 
            this.panLaser_S25.Controls.Add(this.gbxLS25);
            this.panLaser_S25.Controls.Add(this.chkLS25_Enable);
            this.panLaser_S25.Location = new System.Drawing.Point(220, 92);
            this.panLaser_S25.Name = "panLaser_S25";
            this.panLaser_S25.Size = new System.Drawing.Size(520, 430);
            this.panLaser_S25.Visible = false;
            // 
            // chkLS25_Enable
            // 
            this.chkLS25_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkLS25_Enable.Name = "chkLS25_Enable";
            this.chkLS25_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLS25_Enable.Tag = "Enable";
            this.chkLS25_Enable.Text = "Enable";
            this.chkLS25_Enable.UseVisualStyleBackColor = true;
            this.chkLS25_Enable.CheckedChanged += new System.EventHandler(this.chkLS25_CheckedChanged);
            // 
            // gbxLS25
            // 
            this.gbxLS25.Controls.Add(this.cbxLS25_Max);
            this.gbxLS25.Controls.Add(this.lblLS25_Max);
            this.gbxLS25.Controls.Add(this.cbxLS25_Min);
            this.gbxLS25.Controls.Add(this.lblLS25_Min);
            this.gbxLS25.Controls.Add(this.lblLS25_2);
            this.gbxLS25.Controls.Add(this.chkLS25_2);
            this.gbxLS25.Controls.Add(this.chkLS25_3);
            this.gbxLS25.Controls.Add(this.chkLS25_1);
            this.gbxLS25.Location = new System.Drawing.Point(0, 24);
            this.gbxLS25.Name = "gbxLS25";
            this.gbxLS25.Tag = "Standard 2 of 5";
            this.gbxLS25.Text = "Standard 2 of 5";
            this.gbxLS25.TabStop = false;
            this.gbxLS25.Size = new System.Drawing.Size(265, 170);
            // 
            // chkLS25_1
            // 
            this.chkLS25_1.Location = new System.Drawing.Point(10, 20);
            this.chkLS25_1.Name = "chkLS25_1";
            this.chkLS25_1.Size = new System.Drawing.Size(235, 20);
            this.chkLS25_1.Tag = "Read IATA Enable";
            this.chkLS25_1.Text = "Read IATA Enable";
            this.chkLS25_1.UseVisualStyleBackColor = true;
            this.chkLS25_1.CheckedChanged += new System.EventHandler(this.chkLS25_CheckedChanged);
            // 
            // chkLS25_3
            // 
            this.chkLS25_3.Location = new System.Drawing.Point(10, 44);
            this.chkLS25_3.Name = "chkLS25_3";
            this.chkLS25_3.Size = new System.Drawing.Size(235, 20);
            this.chkLS25_3.Tag = "Check Digit Verification";
            this.chkLS25_3.Text = "Check Digit Verification";
            this.chkLS25_3.UseVisualStyleBackColor = true;
            this.chkLS25_3.CheckedChanged += new System.EventHandler(this.chkLS25_CheckedChanged);
            // 
            // chkLS25_2
            // 
            this.chkLS25_2.Location = new System.Drawing.Point(10, 68);
            this.chkLS25_2.Name = "chkLS25_2";
            this.chkLS25_2.Size = new System.Drawing.Size(235, 20);
            this.chkLS25_2.Tag = "Send Check Digit";
            this.chkLS25_2.Text = "Send Check Digit";
            this.chkLS25_2.UseVisualStyleBackColor = true;
            this.chkLS25_2.CheckedChanged += new System.EventHandler(this.chkLS25_CheckedChanged);
            // 
            // lblLS25_2
            // 
            this.lblLS25_2.Location = new System.Drawing.Point(10, 92);
            this.lblLS25_2.Name = "lblLS25_2";
            this.lblLS25_2.Size = new System.Drawing.Size(235, 16);
            this.lblLS25_2.Tag = "Check digit is sent";
            this.lblLS25_2.Text = "Check digit is sent";
            // 
            // lblLS25_Min
            // 
            this.lblLS25_Min.Location = new System.Drawing.Point(10, 115);
            this.lblLS25_Min.Name = "lblLS25_Min";
            this.lblLS25_Min.Size = new System.Drawing.Size(121, 16);
            this.lblLS25_Min.Tag = "Min. length";
            this.lblLS25_Min.Text = "Min. length";
            // 
            // cbxLS25_Min
            // 
            this.cbxLS25_Min.Location = new System.Drawing.Point(135, 112);
            this.cbxLS25_Min.Name = "cbxLS25_Min";
            this.cbxLS25_Min.Size = new System.Drawing.Size(110, 21);
            this.cbxLS25_Min.FormattingEnabled = true;
            this.cbxLS25_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLS25_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLS25_SelectedIndexChanged);
            // 
            // lblLS25_Max
            // 
            this.lblLS25_Max.Location = new System.Drawing.Point(10, 141);
            this.lblLS25_Max.Name = "lblLS25_Max";
            this.lblLS25_Max.Size = new System.Drawing.Size(121, 16);
            this.lblLS25_Max.Tag = "Max. length";
            this.lblLS25_Max.Text = "Max. length";
            // 
            // cbxLS25_Max
            // 
            this.cbxLS25_Max.Location = new System.Drawing.Point(135, 138);
            this.cbxLS25_Max.Name = "cbxLS25_Max";
            this.cbxLS25_Max.Size = new System.Drawing.Size(110, 21);
            this.cbxLS25_Max.FormattingEnabled = true;
            this.cbxLS25_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLS25_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLS25_SelectedIndexChanged);
            // 
            // panLaser_I25
            // 
            this.panLaser_I25.Controls.Add(this.gbxLI25);
            this.panLaser_I25.Controls.Add(this.chkLI25_Enable);
            this.panLaser_I25.Location = new System.Drawing.Point(220, 92);
            this.panLaser_I25.Name = "panLaser_I25";
            this.panLaser_I25.Size = new System.Drawing.Size(520, 430);
            this.panLaser_I25.Visible = false;
            // 
            // chkLI25_Enable
            // 
            this.chkLI25_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkLI25_Enable.Name = "chkLI25_Enable";
            this.chkLI25_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLI25_Enable.Tag = "Enable";
            this.chkLI25_Enable.Text = "Enable";
            this.chkLI25_Enable.UseVisualStyleBackColor = true;
            this.chkLI25_Enable.CheckedChanged += new System.EventHandler(this.chkLI25_CheckedChanged);
            // 
            // gbxLI25
            // 
            this.gbxLI25.Controls.Add(this.cbxLI25_Max);
            this.gbxLI25.Controls.Add(this.lblLI25_Max);
            this.gbxLI25.Controls.Add(this.cbxLI25_Min);
            this.gbxLI25.Controls.Add(this.lblLI25_Min);
            this.gbxLI25.Controls.Add(this.lblLI25_2);
            this.gbxLI25.Controls.Add(this.chkLI25_1);
            this.gbxLI25.Controls.Add(this.chkLI25_2);
            this.gbxLI25.Location = new System.Drawing.Point(0, 24);
            this.gbxLI25.Name = "gbxLI25";
            this.gbxLI25.Tag = "Industrial 2 of 5";
            this.gbxLI25.Text = "Industrial 2 of 5";
            this.gbxLI25.TabStop = false;
            this.gbxLI25.Size = new System.Drawing.Size(265, 146);
            // 
            // chkLI25_2
            // 
            this.chkLI25_2.Location = new System.Drawing.Point(10, 20);
            this.chkLI25_2.Name = "chkLI25_2";
            this.chkLI25_2.Size = new System.Drawing.Size(235, 20);
            this.chkLI25_2.Tag = "Check Digit Verification";
            this.chkLI25_2.Text = "Check Digit Verification";
            this.chkLI25_2.UseVisualStyleBackColor = true;
            this.chkLI25_2.CheckedChanged += new System.EventHandler(this.chkLI25_CheckedChanged);
            // 
            // chkLI25_1
            // 
            this.chkLI25_1.Location = new System.Drawing.Point(10, 44);
            this.chkLI25_1.Name = "chkLI25_1";
            this.chkLI25_1.Size = new System.Drawing.Size(235, 20);
            this.chkLI25_1.Tag = "Send Check Digit";
            this.chkLI25_1.Text = "Send Check Digit";
            this.chkLI25_1.UseVisualStyleBackColor = true;
            this.chkLI25_1.CheckedChanged += new System.EventHandler(this.chkLI25_CheckedChanged);
            // 
            // lblLI25_2
            // 
            this.lblLI25_2.Location = new System.Drawing.Point(10, 68);
            this.lblLI25_2.Name = "lblLI25_2";
            this.lblLI25_2.Size = new System.Drawing.Size(235, 16);
            this.lblLI25_2.Tag = "Check digit is sent";
            this.lblLI25_2.Text = "Check digit is sent";
            // 
            // lblLI25_Min
            // 
            this.lblLI25_Min.Location = new System.Drawing.Point(10, 91);
            this.lblLI25_Min.Name = "lblLI25_Min";
            this.lblLI25_Min.Size = new System.Drawing.Size(121, 16);
            this.lblLI25_Min.Tag = "Min. length";
            this.lblLI25_Min.Text = "Min. length";
            // 
            // cbxLI25_Min
            // 
            this.cbxLI25_Min.Location = new System.Drawing.Point(135, 88);
            this.cbxLI25_Min.Name = "cbxLI25_Min";
            this.cbxLI25_Min.Size = new System.Drawing.Size(110, 21);
            this.cbxLI25_Min.FormattingEnabled = true;
            this.cbxLI25_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLI25_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLI25_SelectedIndexChanged);
            // 
            // lblLI25_Max
            // 
            this.lblLI25_Max.Location = new System.Drawing.Point(10, 117);
            this.lblLI25_Max.Name = "lblLI25_Max";
            this.lblLI25_Max.Size = new System.Drawing.Size(121, 16);
            this.lblLI25_Max.Tag = "Max. length";
            this.lblLI25_Max.Text = "Max. length";
            // 
            // cbxLI25_Max
            // 
            this.cbxLI25_Max.Location = new System.Drawing.Point(135, 114);
            this.cbxLI25_Max.Name = "cbxLI25_Max";
            this.cbxLI25_Max.Size = new System.Drawing.Size(110, 21);
            this.cbxLI25_Max.FormattingEnabled = true;
            this.cbxLI25_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLI25_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLI25_SelectedIndexChanged);
            // 
            // panLaser_RSS14
            // 
            this.panLaser_RSS14.Controls.Add(this.gbxLRSS14E);
            this.panLaser_RSS14.Controls.Add(this.chkLRSS14E_Enable);
            this.panLaser_RSS14.Controls.Add(this.chkLRSS14L_Enable);
            this.panLaser_RSS14.Controls.Add(this.chkLRSS14_Enable);
            this.panLaser_RSS14.Location = new System.Drawing.Point(220, 92);
            this.panLaser_RSS14.Name = "panLaser_RSS14";
            this.panLaser_RSS14.Size = new System.Drawing.Size(520, 430);
            this.panLaser_RSS14.Visible = false;
            // 
            // chkLRSS14_Enable
            // 
            this.chkLRSS14_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkLRSS14_Enable.Name = "chkLRSS14_Enable";
            this.chkLRSS14_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLRSS14_Enable.Tag = "GS1 DataBar Omnidirectional";
            this.chkLRSS14_Enable.Text = "GS1 DataBar Omnidirectional";
            this.chkLRSS14_Enable.UseVisualStyleBackColor = true;
            this.chkLRSS14_Enable.CheckedChanged += new System.EventHandler(this.chkLRSS14_CheckedChanged);
            // 
            // chkLRSS14L_Enable
            // 
            this.chkLRSS14L_Enable.Location = new System.Drawing.Point(0, 24);
            this.chkLRSS14L_Enable.Name = "chkLRSS14L_Enable";
            this.chkLRSS14L_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLRSS14L_Enable.Tag = "GS1 DataBar Limited";
            this.chkLRSS14L_Enable.Text = "GS1 DataBar Limited";
            this.chkLRSS14L_Enable.UseVisualStyleBackColor = true;
            this.chkLRSS14L_Enable.CheckedChanged += new System.EventHandler(this.chkLRSS14_CheckedChanged);
            // 
            // chkLRSS14E_Enable
            // 
            this.chkLRSS14E_Enable.Location = new System.Drawing.Point(0, 48);
            this.chkLRSS14E_Enable.Name = "chkLRSS14E_Enable";
            this.chkLRSS14E_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLRSS14E_Enable.Tag = "GS1 DataBar Expanded";
            this.chkLRSS14E_Enable.Text = "GS1 DataBar Expanded";
            this.chkLRSS14E_Enable.UseVisualStyleBackColor = true;
            this.chkLRSS14E_Enable.CheckedChanged += new System.EventHandler(this.chkLRSS14_CheckedChanged);
            // 
            // gbxLRSS14E
            // 
            this.gbxLRSS14E.Controls.Add(this.cbxLRSS14E_Max);
            this.gbxLRSS14E.Controls.Add(this.lblLRSS14E_Max);
            this.gbxLRSS14E.Controls.Add(this.cbxLRSS14E_Min);
            this.gbxLRSS14E.Controls.Add(this.lblLRSS14E_Min);
            this.gbxLRSS14E.Location = new System.Drawing.Point(0, 72);
            this.gbxLRSS14E.Name = "gbxLRSS14E";
            this.gbxLRSS14E.Tag = "GS1 DataBar Expanded";
            this.gbxLRSS14E.Text = "GS1 DataBar Expanded";
            this.gbxLRSS14E.TabStop = false;
            this.gbxLRSS14E.Size = new System.Drawing.Size(265, 78);
            // 
            // lblLRSS14E_Min
            // 
            this.lblLRSS14E_Min.Location = new System.Drawing.Point(10, 23);
            this.lblLRSS14E_Min.Name = "lblLRSS14E_Min";
            this.lblLRSS14E_Min.Size = new System.Drawing.Size(121, 16);
            this.lblLRSS14E_Min.Tag = "Min. length";
            this.lblLRSS14E_Min.Text = "Min. length";
            // 
            // cbxLRSS14E_Min
            // 
            this.cbxLRSS14E_Min.Location = new System.Drawing.Point(135, 20);
            this.cbxLRSS14E_Min.Name = "cbxLRSS14E_Min";
            this.cbxLRSS14E_Min.Size = new System.Drawing.Size(110, 21);
            this.cbxLRSS14E_Min.FormattingEnabled = true;
            this.cbxLRSS14E_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLRSS14E_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLRSS14E_SelectedIndexChanged);
            // 
            // lblLRSS14E_Max
            // 
            this.lblLRSS14E_Max.Location = new System.Drawing.Point(10, 49);
            this.lblLRSS14E_Max.Name = "lblLRSS14E_Max";
            this.lblLRSS14E_Max.Size = new System.Drawing.Size(121, 16);
            this.lblLRSS14E_Max.Tag = "Max. length";
            this.lblLRSS14E_Max.Text = "Max. length";
            // 
            // cbxLRSS14E_Max
            // 
            this.cbxLRSS14E_Max.Location = new System.Drawing.Point(135, 46);
            this.cbxLRSS14E_Max.Name = "cbxLRSS14E_Max";
            this.cbxLRSS14E_Max.Size = new System.Drawing.Size(110, 21);
            this.cbxLRSS14E_Max.FormattingEnabled = true;
            this.cbxLRSS14E_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLRSS14E_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLRSS14E_SelectedIndexChanged);
            // 
            // panLaser_C11
            // 
            this.panLaser_C11.Controls.Add(this.gbxLC11);
            this.panLaser_C11.Controls.Add(this.chkLC11_Enable);
            this.panLaser_C11.Location = new System.Drawing.Point(220, 92);
            this.panLaser_C11.Name = "panLaser_C11";
            this.panLaser_C11.Size = new System.Drawing.Size(520, 430);
            this.panLaser_C11.Visible = false;
            // 
            // chkLC11_Enable
            // 
            this.chkLC11_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkLC11_Enable.Name = "chkLC11_Enable";
            this.chkLC11_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLC11_Enable.Tag = "Enable";
            this.chkLC11_Enable.Text = "Enable";
            this.chkLC11_Enable.UseVisualStyleBackColor = true;
            this.chkLC11_Enable.CheckedChanged += new System.EventHandler(this.chkLC11_CheckedChanged);
            // 
            // gbxLC11
            // 
            this.gbxLC11.Controls.Add(this.cbxLC11_Max);
            this.gbxLC11.Controls.Add(this.lblLC11_Max);
            this.gbxLC11.Controls.Add(this.cbxLC11_Min);
            this.gbxLC11.Controls.Add(this.lblLC11_Min);
            this.gbxLC11.Controls.Add(this.lblLC11_3);
            this.gbxLC11.Controls.Add(this.lblLC11_2);
            this.gbxLC11.Controls.Add(this.cbxLC11_nCheck);
            this.gbxLC11.Controls.Add(this.lblLC11_nCheck);
            this.gbxLC11.Controls.Add(this.chkLC11_1);
            this.gbxLC11.Controls.Add(this.chkLC11_2);
            this.gbxLC11.Location = new System.Drawing.Point(0, 24);
            this.gbxLC11.Name = "gbxLC11";
            this.gbxLC11.Tag = "Code 11";
            this.gbxLC11.Text = "Code 11";
            this.gbxLC11.TabStop = false;
            this.gbxLC11.Size = new System.Drawing.Size(265, 192);
            // 
            // chkLC11_2
            // 
            this.chkLC11_2.Location = new System.Drawing.Point(10, 20);
            this.chkLC11_2.Name = "chkLC11_2";
            this.chkLC11_2.Size = new System.Drawing.Size(235, 20);
            this.chkLC11_2.Tag = "Check Digit Verification";
            this.chkLC11_2.Text = "Check Digit Verification";
            this.chkLC11_2.UseVisualStyleBackColor = true;
            this.chkLC11_2.CheckedChanged += new System.EventHandler(this.chkLC11_CheckedChanged);
            // 
            // chkLC11_1
            // 
            this.chkLC11_1.Location = new System.Drawing.Point(10, 44);
            this.chkLC11_1.Name = "chkLC11_1";
            this.chkLC11_1.Size = new System.Drawing.Size(235, 20);
            this.chkLC11_1.Tag = "Send Check Digit";
            this.chkLC11_1.Text = "Send Check Digit";
            this.chkLC11_1.UseVisualStyleBackColor = true;
            this.chkLC11_1.CheckedChanged += new System.EventHandler(this.chkLC11_CheckedChanged);
            // 
            // lblLC11_nCheck
            // 
            this.lblLC11_nCheck.Location = new System.Drawing.Point(10, 71);
            this.lblLC11_nCheck.Name = "lblLC11_nCheck";
            this.lblLC11_nCheck.Size = new System.Drawing.Size(121, 16);
            this.lblLC11_nCheck.Tag = "Check digits";
            this.lblLC11_nCheck.Text = "Check digits";
            // 
            // cbxLC11_nCheck
            // 
            this.cbxLC11_nCheck.Items.AddRange(new object[] {
            "One", "Two"});
            this.cbxLC11_nCheck.Location = new System.Drawing.Point(135, 68);
            this.cbxLC11_nCheck.Name = "cbxLC11_nCheck";
            this.cbxLC11_nCheck.Size = new System.Drawing.Size(110, 21);
            this.cbxLC11_nCheck.FormattingEnabled = true;
            this.cbxLC11_nCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLC11_nCheck.SelectedIndexChanged += new System.EventHandler(this.cbxLC11_SelectedIndexChanged);
            // 
            // lblLC11_2
            // 
            this.lblLC11_2.Location = new System.Drawing.Point(10, 94);
            this.lblLC11_2.Name = "lblLC11_2";
            this.lblLC11_2.Size = new System.Drawing.Size(235, 16);
            this.lblLC11_2.Tag = "Check digits are verified";
            this.lblLC11_2.Text = "Check digits are verified";
            // 
            // lblLC11_3
            // 
            this.lblLC11_3.Location = new System.Drawing.Point(10, 114);
            this.lblLC11_3.Name = "lblLC11_3";
            this.lblLC11_3.Size = new System.Drawing.Size(235, 16);
            this.lblLC11_3.Tag = "Two check digits";
            this.lblLC11_3.Text = "Two check digits";
            // 
            // lblLC11_Min
            // 
            this.lblLC11_Min.Location = new System.Drawing.Point(10, 137);
            this.lblLC11_Min.Name = "lblLC11_Min";
            this.lblLC11_Min.Size = new System.Drawing.Size(121, 16);
            this.lblLC11_Min.Tag = "Min. length";
            this.lblLC11_Min.Text = "Min. length";
            // 
            // cbxLC11_Min
            // 
            this.cbxLC11_Min.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64"});
            this.cbxLC11_Min.Location = new System.Drawing.Point(135, 134);
            this.cbxLC11_Min.Name = "cbxLC11_Min";
            this.cbxLC11_Min.Size = new System.Drawing.Size(110, 21);
            this.cbxLC11_Min.FormattingEnabled = true;
            this.cbxLC11_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLC11_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLC11_SelectedIndexChanged);
            // 
            // lblLC11_Max
            // 
            this.lblLC11_Max.Location = new System.Drawing.Point(10, 163);
            this.lblLC11_Max.Name = "lblLC11_Max";
            this.lblLC11_Max.Size = new System.Drawing.Size(121, 16);
            this.lblLC11_Max.Tag = "Max. length";
            this.lblLC11_Max.Text = "Max. length";
            // 
            // cbxLC11_Max
            // 
            this.cbxLC11_Max.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64"});
            this.cbxLC11_Max.Location = new System.Drawing.Point(135, 160);
            this.cbxLC11_Max.Name = "cbxLC11_Max";
            this.cbxLC11_Max.Size = new System.Drawing.Size(110, 21);
            this.cbxLC11_Max.FormattingEnabled = true;
            this.cbxLC11_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLC11_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLC11_SelectedIndexChanged);
            // 
            // panLaser_Martix25
            // 
            this.panLaser_Martix25.Controls.Add(this.gbxLMatrix25);
            this.panLaser_Martix25.Controls.Add(this.chkLMartix25_Enable);
            this.panLaser_Martix25.Location = new System.Drawing.Point(220, 92);
            this.panLaser_Martix25.Name = "panLaser_Martix25";
            this.panLaser_Martix25.Size = new System.Drawing.Size(520, 430);
            this.panLaser_Martix25.Visible = false;
            // 
            // chkLMartix25_Enable
            // 
            this.chkLMartix25_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkLMartix25_Enable.Name = "chkLMartix25_Enable";
            this.chkLMartix25_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLMartix25_Enable.Tag = "Enable";
            this.chkLMartix25_Enable.Text = "Enable";
            this.chkLMartix25_Enable.UseVisualStyleBackColor = true;
            this.chkLMartix25_Enable.CheckedChanged += new System.EventHandler(this.chkLMartix25_CheckedChanged);
            // 
            // gbxLMatrix25
            // 
            this.gbxLMatrix25.Controls.Add(this.cbxLMartix25_Max);
            this.gbxLMatrix25.Controls.Add(this.lblLMartix25_Max);
            this.gbxLMatrix25.Controls.Add(this.cbxLMartix25_Min);
            this.gbxLMatrix25.Controls.Add(this.lblLMartix25_Min);
            this.gbxLMatrix25.Controls.Add(this.lblLMartix25_2);
            this.gbxLMatrix25.Controls.Add(this.chkLMartix25_1);
            this.gbxLMatrix25.Controls.Add(this.chkLMartix25_2);
            this.gbxLMatrix25.Location = new System.Drawing.Point(0, 24);
            this.gbxLMatrix25.Name = "gbxLMatrix25";
            this.gbxLMatrix25.Tag = "Matrix 2 of 5";
            this.gbxLMatrix25.Text = "Matrix 2 of 5";
            this.gbxLMatrix25.TabStop = false;
            this.gbxLMatrix25.Size = new System.Drawing.Size(265, 146);
            // 
            // chkLMartix25_2
            // 
            this.chkLMartix25_2.Location = new System.Drawing.Point(10, 20);
            this.chkLMartix25_2.Name = "chkLMartix25_2";
            this.chkLMartix25_2.Size = new System.Drawing.Size(235, 20);
            this.chkLMartix25_2.Tag = "Check Digit Verification";
            this.chkLMartix25_2.Text = "Check Digit Verification";
            this.chkLMartix25_2.UseVisualStyleBackColor = true;
            this.chkLMartix25_2.CheckedChanged += new System.EventHandler(this.chkLMartix25_CheckedChanged);
            // 
            // chkLMartix25_1
            // 
            this.chkLMartix25_1.Location = new System.Drawing.Point(10, 44);
            this.chkLMartix25_1.Name = "chkLMartix25_1";
            this.chkLMartix25_1.Size = new System.Drawing.Size(235, 20);
            this.chkLMartix25_1.Tag = "Send Check Digit";
            this.chkLMartix25_1.Text = "Send Check Digit";
            this.chkLMartix25_1.UseVisualStyleBackColor = true;
            this.chkLMartix25_1.CheckedChanged += new System.EventHandler(this.chkLMartix25_CheckedChanged);
            // 
            // lblLMartix25_2
            // 
            this.lblLMartix25_2.Location = new System.Drawing.Point(10, 68);
            this.lblLMartix25_2.Name = "lblLMartix25_2";
            this.lblLMartix25_2.Size = new System.Drawing.Size(235, 16);
            this.lblLMartix25_2.Tag = "Check digit is sent";
            this.lblLMartix25_2.Text = "Check digit is sent";
            // 
            // lblLMartix25_Min
            // 
            this.lblLMartix25_Min.Location = new System.Drawing.Point(10, 91);
            this.lblLMartix25_Min.Name = "lblLMartix25_Min";
            this.lblLMartix25_Min.Size = new System.Drawing.Size(121, 16);
            this.lblLMartix25_Min.Tag = "Min. length";
            this.lblLMartix25_Min.Text = "Min. length";
            // 
            // cbxLMartix25_Min
            // 
            this.cbxLMartix25_Min.Location = new System.Drawing.Point(135, 88);
            this.cbxLMartix25_Min.Name = "cbxLMartix25_Min";
            this.cbxLMartix25_Min.Size = new System.Drawing.Size(110, 21);
            this.cbxLMartix25_Min.FormattingEnabled = true;
            this.cbxLMartix25_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLMartix25_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLMartix25_SelectedIndexChanged);
            // 
            // lblLMartix25_Max
            // 
            this.lblLMartix25_Max.Location = new System.Drawing.Point(10, 117);
            this.lblLMartix25_Max.Name = "lblLMartix25_Max";
            this.lblLMartix25_Max.Size = new System.Drawing.Size(121, 16);
            this.lblLMartix25_Max.Tag = "Max. length";
            this.lblLMartix25_Max.Text = "Max. length";
            // 
            // cbxLMartix25_Max
            // 
            this.cbxLMartix25_Max.Location = new System.Drawing.Point(135, 114);
            this.cbxLMartix25_Max.Name = "cbxLMartix25_Max";
            this.cbxLMartix25_Max.Size = new System.Drawing.Size(110, 21);
            this.cbxLMartix25_Max.FormattingEnabled = true;
            this.cbxLMartix25_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLMartix25_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLMartix25_SelectedIndexChanged);
            // 
            // panLaser_Telepen
            // 
            this.panLaser_Telepen.Controls.Add(this.gbxLTelepen);
            this.panLaser_Telepen.Controls.Add(this.chkLTelepen_Enable);
            this.panLaser_Telepen.Location = new System.Drawing.Point(220, 92);
            this.panLaser_Telepen.Name = "panLaser_Telepen";
            this.panLaser_Telepen.Size = new System.Drawing.Size(520, 430);
            this.panLaser_Telepen.Visible = false;
            // 
            // chkLTelepen_Enable
            // 
            this.chkLTelepen_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkLTelepen_Enable.Name = "chkLTelepen_Enable";
            this.chkLTelepen_Enable.Size = new System.Drawing.Size(245, 20);
            this.chkLTelepen_Enable.Tag = "Enable";
            this.chkLTelepen_Enable.Text = "Enable";
            this.chkLTelepen_Enable.UseVisualStyleBackColor = true;
            this.chkLTelepen_Enable.CheckedChanged += new System.EventHandler(this.chkLTelepen_CheckedChanged);
            // 
            // gbxLTelepen
            // 
            this.gbxLTelepen.Controls.Add(this.cbxLTelepen_Max);
            this.gbxLTelepen.Controls.Add(this.lblLTelepen_Max);
            this.gbxLTelepen.Controls.Add(this.cbxLTelepen_Min);
            this.gbxLTelepen.Controls.Add(this.lblLTelepen_Min);
            this.gbxLTelepen.Controls.Add(this.cbxTelepen_Mode);
            this.gbxLTelepen.Controls.Add(this.lblTelepen_Mode);
            this.gbxLTelepen.Location = new System.Drawing.Point(0, 24);
            this.gbxLTelepen.Name = "gbxLTelepen";
            this.gbxLTelepen.Tag = "Telepen";
            this.gbxLTelepen.Text = "Telepen";
            this.gbxLTelepen.TabStop = false;
            this.gbxLTelepen.Size = new System.Drawing.Size(265, 104);
            // 
            // lblTelepen_Mode
            // 
            this.lblTelepen_Mode.Location = new System.Drawing.Point(10, 23);
            this.lblTelepen_Mode.Name = "lblTelepen_Mode";
            this.lblTelepen_Mode.Size = new System.Drawing.Size(121, 16);
            this.lblTelepen_Mode.Tag = "Mode";
            this.lblTelepen_Mode.Text = "Mode";
            // 
            // cbxTelepen_Mode
            // 
            this.cbxTelepen_Mode.Items.AddRange(new object[] {
            "ASCII", "Numeric"});
            this.cbxTelepen_Mode.Location = new System.Drawing.Point(135, 20);
            this.cbxTelepen_Mode.Name = "cbxTelepen_Mode";
            this.cbxTelepen_Mode.Size = new System.Drawing.Size(110, 21);
            this.cbxTelepen_Mode.FormattingEnabled = true;
            this.cbxTelepen_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTelepen_Mode.SelectedIndexChanged += new System.EventHandler(this.cbxLTelepen_SelectedIndexChanged);
            // 
            // lblLTelepen_Min
            // 
            this.lblLTelepen_Min.Location = new System.Drawing.Point(10, 49);
            this.lblLTelepen_Min.Name = "lblLTelepen_Min";
            this.lblLTelepen_Min.Size = new System.Drawing.Size(121, 16);
            this.lblLTelepen_Min.Tag = "Min. length";
            this.lblLTelepen_Min.Text = "Min. length";
            // 
            // cbxLTelepen_Min
            // 
            this.cbxLTelepen_Min.Location = new System.Drawing.Point(135, 46);
            this.cbxLTelepen_Min.Name = "cbxLTelepen_Min";
            this.cbxLTelepen_Min.Size = new System.Drawing.Size(110, 21);
            this.cbxLTelepen_Min.FormattingEnabled = true;
            this.cbxLTelepen_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLTelepen_Min.SelectedIndexChanged += new System.EventHandler(this.cbxLTelepen_SelectedIndexChanged);
            // 
            // lblLTelepen_Max
            // 
            this.lblLTelepen_Max.Location = new System.Drawing.Point(10, 75);
            this.lblLTelepen_Max.Name = "lblLTelepen_Max";
            this.lblLTelepen_Max.Size = new System.Drawing.Size(121, 16);
            this.lblLTelepen_Max.Tag = "Max. length";
            this.lblLTelepen_Max.Text = "Max. length";
            // 
            // cbxLTelepen_Max
            // 
            this.cbxLTelepen_Max.Location = new System.Drawing.Point(135, 72);
            this.cbxLTelepen_Max.Name = "cbxLTelepen_Max";
            this.cbxLTelepen_Max.Size = new System.Drawing.Size(110, 21);
            this.cbxLTelepen_Max.FormattingEnabled = true;
            this.cbxLTelepen_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLTelepen_Max.SelectedIndexChanged += new System.EventHandler(this.cbxLTelepen_SelectedIndexChanged);
            // 
            // panLaser_Preamble
            // 
            this.panLaser_Preamble.Controls.Add(this.btnLaser_UpdatePrePostamble);
            this.panLaser_Preamble.Controls.Add(this.txtLaser_Postambe);
            this.panLaser_Preamble.Controls.Add(this.lblLaser_Postambe);
            this.panLaser_Preamble.Controls.Add(this.txtLaser_Preambe);
            this.panLaser_Preamble.Controls.Add(this.lblLaser_Preambe);
            this.panLaser_Preamble.Location = new System.Drawing.Point(220, 92);
            this.panLaser_Preamble.Name = "panLaser_Preamble";
            this.panLaser_Preamble.Size = new System.Drawing.Size(520, 430);
            this.panLaser_Preamble.Visible = false;
            // 
            // lblLaser_Preambe
            // 
            this.lblLaser_Preambe.Location = new System.Drawing.Point(0, 3);
            this.lblLaser_Preambe.Name = "lblLaser_Preambe";
            this.lblLaser_Preambe.Size = new System.Drawing.Size(131, 16);
            this.lblLaser_Preambe.Tag = "Preamble";
            this.lblLaser_Preambe.Text = "Preamble";
            // 
            // txtLaser_Preambe
            // 
            this.txtLaser_Preambe.Location = new System.Drawing.Point(135, 0);
            this.txtLaser_Preambe.Name = "txtLaser_Preambe";
            this.txtLaser_Preambe.Size = new System.Drawing.Size(110, 21);
            this.txtLaser_Preambe.MaxLength = 10;
            // 
            // lblLaser_Postambe
            // 
            this.lblLaser_Postambe.Location = new System.Drawing.Point(0, 29);
            this.lblLaser_Postambe.Name = "lblLaser_Postambe";
            this.lblLaser_Postambe.Size = new System.Drawing.Size(131, 16);
            this.lblLaser_Postambe.Tag = "Postamble";
            this.lblLaser_Postambe.Text = "Postamble";
            // 
            // txtLaser_Postambe
            // 
            this.txtLaser_Postambe.Location = new System.Drawing.Point(135, 26);
            this.txtLaser_Postambe.Name = "txtLaser_Postambe";
            this.txtLaser_Postambe.Size = new System.Drawing.Size(110, 21);
            this.txtLaser_Postambe.MaxLength = 10;
            // 
            // btnLaser_UpdatePrePostamble
            // 
            this.btnLaser_UpdatePrePostamble.Location = new System.Drawing.Point(0, 52);
            this.btnLaser_UpdatePrePostamble.Name = "btnLaser_UpdatePrePostamble";
            this.btnLaser_UpdatePrePostamble.Size = new System.Drawing.Size(110, 26);
            this.btnLaser_UpdatePrePostamble.Tag = "Update";
            this.btnLaser_UpdatePrePostamble.Text = "Update";
            this.btnLaser_UpdatePrePostamble.UseVisualStyleBackColor = true;
            this.btnLaser_UpdatePrePostamble.Click += new System.EventHandler(this.btnLaser_UpdatePrePostamble_Click);
            // 
            // tbc2D_Engine
            // 
            this.tbc2D_Engine.Controls.Add(this.tab2D_Para1);
            this.tbc2D_Engine.Controls.Add(this.tab2D_Para2);
            this.tbc2D_Engine.Location = new System.Drawing.Point(10, 10);
            this.tbc2D_Engine.Name = "tbc2D_Engine";
            this.tbc2D_Engine.Size = new System.Drawing.Size(220, 520);
            this.tbc2D_Engine.SelectedIndex = 0;
            this.tbc2D_Engine.SelectedIndexChanged += new System.EventHandler(this.tbc2D_Engine_SelectedIndexChanged);
            // 
            // tab2D_Para1
            // 
            this.tab2D_Para1.Controls.Add(this.lvw2D_Para1);
            this.tab2D_Para1.Location = new System.Drawing.Point(4, 22);
            this.tab2D_Para1.Name = "tab2D_Para1";
            this.tab2D_Para1.Size = new System.Drawing.Size(700, 500);
            this.tab2D_Para1.Tag = "1D";
            this.tab2D_Para1.Text = "1D";
            this.tab2D_Para1.UseVisualStyleBackColor = true;
            this.tab2D_Para1.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tab2D_Para2
            // 
            this.tab2D_Para2.Controls.Add(this.lvw2D_Para2);
            this.tab2D_Para2.Location = new System.Drawing.Point(4, 22);
            this.tab2D_Para2.Name = "tab2D_Para2";
            this.tab2D_Para2.Size = new System.Drawing.Size(700, 500);
            this.tab2D_Para2.Tag = "2D";
            this.tab2D_Para2.Text = "2D";
            this.tab2D_Para2.UseVisualStyleBackColor = true;
            this.tab2D_Para2.Padding = new System.Windows.Forms.Padding(3);
            // 
            // lvw2D_Para1
            // 
            this.lvw2D_Para1.Location = new System.Drawing.Point(0, 0);
            this.lvw2D_Para1.Name = "lvw2D_Para1";
            this.lvw2D_Para1.Size = new System.Drawing.Size(204, 480);
            this.lvw2D_Para1.FullRowSelect = true;
            this.lvw2D_Para1.GridLines = true;
            this.lvw2D_Para1.HideSelection = false;
            this.lvw2D_Para1.MultiSelect = false;
            this.lvw2D_Para1.UseCompatibleStateImageBehavior = false;
            this.lvw2D_Para1.View = System.Windows.Forms.View.Details;
            this.lvw2D_Para1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvw2D_Para1_Col0,
            this.lvw2D_Para1_Col1});
            this.lvw2D_Para1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem(new string[] {
            "1", "EAN"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "2", "UPC"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "3", "UPC/EAN"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "4", "Code 128"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "5", "Code 39"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "6", "Code 93"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "7", "Code 11"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "8", "Interleaved 2 of 5"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "9", "Discrete 2 of 5"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "10", "Codabar"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "11", "MSI"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "12", "Matrix 2 of 5"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "13", "Postal"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "14", "GS1 DataBar"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "15", "Others"}, -1)});
            this.lvw2D_Para1.SelectedIndexChanged += new System.EventHandler(this.lvw2D_Para1_SelectedIndexChanged);
            // 
            // lvw2D_Para1_Col0
            // 
            this.lvw2D_Para1_Col0.Text = "No.";
            this.lvw2D_Para1_Col0.Width = 36;
            // 
            // lvw2D_Para1_Col1
            // 
            this.lvw2D_Para1_Col1.Text = "Symbology";
            this.lvw2D_Para1_Col1.Width = 150;
            // 
            // lvw2D_Para2
            // 
            this.lvw2D_Para2.Location = new System.Drawing.Point(0, 0);
            this.lvw2D_Para2.Name = "lvw2D_Para2";
            this.lvw2D_Para2.Size = new System.Drawing.Size(204, 480);
            this.lvw2D_Para2.FullRowSelect = true;
            this.lvw2D_Para2.GridLines = true;
            this.lvw2D_Para2.HideSelection = false;
            this.lvw2D_Para2.MultiSelect = false;
            this.lvw2D_Para2.UseCompatibleStateImageBehavior = false;
            this.lvw2D_Para2.View = System.Windows.Forms.View.Details;
            this.lvw2D_Para2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvw2D_Para2_Col0,
            this.lvw2D_Para2_Col1});
            this.lvw2D_Para2.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem(new string[] {
            "1", "PDF417"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "2", "Data Matrix"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "3", "QR Code"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "4", "Aztec"}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "5", "Others"}, -1)});
            this.lvw2D_Para2.SelectedIndexChanged += new System.EventHandler(this.lvw2D_Para2_SelectedIndexChanged);
            // 
            // lvw2D_Para2_Col0
            // 
            this.lvw2D_Para2_Col0.Text = "No.";
            this.lvw2D_Para2_Col0.Width = 36;
            // 
            // lvw2D_Para2_Col1
            // 
            this.lvw2D_Para2_Col1.Text = "Symbology";
            this.lvw2D_Para2_Col1.Width = 150;
            // 
            // lblReader2_Title
            // 
            this.lblReader2_Title.Location = new System.Drawing.Point(240, 10);
            this.lblReader2_Title.Name = "lblReader2_Title";
            this.lblReader2_Title.Size = new System.Drawing.Size(480, 18);
            this.lblReader2_Title.Text = "Setting";
            this.lblReader2_Title.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            // 
            // panReader_EAN
            // 
            this.panReader_EAN.Controls.Add(this.gbxReader_EAN13);
            this.panReader_EAN.Controls.Add(this.chkReader_EAN13_Enable);
            this.panReader_EAN.Controls.Add(this.gbxReader_EAN8);
            this.panReader_EAN.Controls.Add(this.chkReader_EAN8_Enable);
            this.panReader_EAN.Location = new System.Drawing.Point(240, 32);
            this.panReader_EAN.Name = "panReader_EAN";
            this.panReader_EAN.Size = new System.Drawing.Size(500, 500);
            this.panReader_EAN.Visible = false;
            // 
            // chkReader_EAN8_Enable
            // 
            this.chkReader_EAN8_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkReader_EAN8_Enable.Name = "chkReader_EAN8_Enable";
            this.chkReader_EAN8_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_EAN8_Enable.Tag = "EAN-8";
            this.chkReader_EAN8_Enable.Text = "EAN-8";
            this.chkReader_EAN8_Enable.UseVisualStyleBackColor = true;
            this.chkReader_EAN8_Enable.CheckedChanged += new System.EventHandler(this.chkReader_EAN_CheckedChanged);
            // 
            // gbxReader_EAN8
            // 
            this.gbxReader_EAN8.Controls.Add(this.chkReader_UE_EAN_Extend);
            this.gbxReader_EAN8.Location = new System.Drawing.Point(0, 24);
            this.gbxReader_EAN8.Name = "gbxReader_EAN8";
            this.gbxReader_EAN8.Tag = "EAN-8";
            this.gbxReader_EAN8.Text = "EAN-8";
            this.gbxReader_EAN8.TabStop = false;
            this.gbxReader_EAN8.Size = new System.Drawing.Size(260, 50);
            // 
            // chkReader_UE_EAN_Extend
            // 
            this.chkReader_UE_EAN_Extend.Location = new System.Drawing.Point(10, 20);
            this.chkReader_UE_EAN_Extend.Name = "chkReader_UE_EAN_Extend";
            this.chkReader_UE_EAN_Extend.Size = new System.Drawing.Size(230, 20);
            this.chkReader_UE_EAN_Extend.Tag = "EAN-8 extend";
            this.chkReader_UE_EAN_Extend.Text = "EAN-8 extend";
            this.chkReader_UE_EAN_Extend.UseVisualStyleBackColor = true;
            this.chkReader_UE_EAN_Extend.CheckedChanged += new System.EventHandler(this.chkReader_UE_CheckedChanged);
            // 
            // chkReader_EAN13_Enable
            // 
            this.chkReader_EAN13_Enable.Location = new System.Drawing.Point(0, 80);
            this.chkReader_EAN13_Enable.Name = "chkReader_EAN13_Enable";
            this.chkReader_EAN13_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_EAN13_Enable.Tag = "EAN-13";
            this.chkReader_EAN13_Enable.Text = "EAN-13";
            this.chkReader_EAN13_Enable.UseVisualStyleBackColor = true;
            this.chkReader_EAN13_Enable.CheckedChanged += new System.EventHandler(this.chkReader_EAN_CheckedChanged);
            // 
            // gbxReader_EAN13
            // 
            this.gbxReader_EAN13.Controls.Add(this.chkReader_UE_ISSN);
            this.gbxReader_EAN13.Location = new System.Drawing.Point(0, 104);
            this.gbxReader_EAN13.Name = "gbxReader_EAN13";
            this.gbxReader_EAN13.Tag = "EAN-13";
            this.gbxReader_EAN13.Text = "EAN-13";
            this.gbxReader_EAN13.TabStop = false;
            this.gbxReader_EAN13.Size = new System.Drawing.Size(260, 50);
            // 
            // chkReader_UE_ISSN
            // 
            this.chkReader_UE_ISSN.Location = new System.Drawing.Point(10, 20);
            this.chkReader_UE_ISSN.Name = "chkReader_UE_ISSN";
            this.chkReader_UE_ISSN.Size = new System.Drawing.Size(230, 20);
            this.chkReader_UE_ISSN.Tag = "ISSN EAN";
            this.chkReader_UE_ISSN.Text = "ISSN EAN";
            this.chkReader_UE_ISSN.UseVisualStyleBackColor = true;
            this.chkReader_UE_ISSN.CheckedChanged += new System.EventHandler(this.chkReader_UE_CheckedChanged);
            // 
            // panReader_UPC
            // 
            this.panReader_UPC.Controls.Add(this.gbxReader_UPCE1);
            this.panReader_UPC.Controls.Add(this.chkReader_UPCE1_Enable);
            this.panReader_UPC.Controls.Add(this.gbxReader_UPCE);
            this.panReader_UPC.Controls.Add(this.chkReader_UPCE_Enable);
            this.panReader_UPC.Controls.Add(this.gbxReader_UPCA);
            this.panReader_UPC.Controls.Add(this.chkReader_UPCA_Enable);
            this.panReader_UPC.Location = new System.Drawing.Point(240, 32);
            this.panReader_UPC.Name = "panReader_UPC";
            this.panReader_UPC.Size = new System.Drawing.Size(500, 500);
            this.panReader_UPC.Visible = false;
            // 
            // chkReader_UPCA_Enable
            // 
            this.chkReader_UPCA_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkReader_UPCA_Enable.Name = "chkReader_UPCA_Enable";
            this.chkReader_UPCA_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_UPCA_Enable.Tag = "UPC-A";
            this.chkReader_UPCA_Enable.Text = "UPC-A";
            this.chkReader_UPCA_Enable.UseVisualStyleBackColor = true;
            this.chkReader_UPCA_Enable.CheckedChanged += new System.EventHandler(this.chkReader_UPC_CheckedChanged);
            // 
            // gbxReader_UPCA
            // 
            this.gbxReader_UPCA.Controls.Add(this.cbxReader_UPCA_Preamble);
            this.gbxReader_UPCA.Controls.Add(this.lblReader_UPCA_Preamble);
            this.gbxReader_UPCA.Controls.Add(this.chkReader_UPCA_SCD);
            this.gbxReader_UPCA.Location = new System.Drawing.Point(0, 24);
            this.gbxReader_UPCA.Name = "gbxReader_UPCA";
            this.gbxReader_UPCA.Tag = "UPC-A";
            this.gbxReader_UPCA.Text = "UPC-A";
            this.gbxReader_UPCA.TabStop = false;
            this.gbxReader_UPCA.Size = new System.Drawing.Size(260, 76);
            // 
            // chkReader_UPCA_SCD
            // 
            this.chkReader_UPCA_SCD.Location = new System.Drawing.Point(10, 20);
            this.chkReader_UPCA_SCD.Name = "chkReader_UPCA_SCD";
            this.chkReader_UPCA_SCD.Size = new System.Drawing.Size(230, 20);
            this.chkReader_UPCA_SCD.Tag = "Send check digit";
            this.chkReader_UPCA_SCD.Text = "Send check digit";
            this.chkReader_UPCA_SCD.UseVisualStyleBackColor = true;
            this.chkReader_UPCA_SCD.CheckedChanged += new System.EventHandler(this.chkReader_UPC_CheckedChanged);
            // 
            // lblReader_UPCA_Preamble
            // 
            this.lblReader_UPCA_Preamble.Location = new System.Drawing.Point(10, 47);
            this.lblReader_UPCA_Preamble.Name = "lblReader_UPCA_Preamble";
            this.lblReader_UPCA_Preamble.Size = new System.Drawing.Size(96, 16);
            this.lblReader_UPCA_Preamble.Tag = "Preamble";
            this.lblReader_UPCA_Preamble.Text = "Preamble";
            // 
            // cbxReader_UPCA_Preamble
            // 
            this.cbxReader_UPCA_Preamble.Items.AddRange(new object[] {
            "No Preamble", "System Character", "System Character & Country Code"});
            this.cbxReader_UPCA_Preamble.Location = new System.Drawing.Point(110, 44);
            this.cbxReader_UPCA_Preamble.Name = "cbxReader_UPCA_Preamble";
            this.cbxReader_UPCA_Preamble.Size = new System.Drawing.Size(130, 21);
            this.cbxReader_UPCA_Preamble.FormattingEnabled = true;
            this.cbxReader_UPCA_Preamble.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_UPCA_Preamble.SelectedIndexChanged += new System.EventHandler(this.cbxReader_UPC_Preamble_SelectedIndexChanged);
            // 
            // chkReader_UPCE_Enable
            // 
            this.chkReader_UPCE_Enable.Location = new System.Drawing.Point(0, 106);
            this.chkReader_UPCE_Enable.Name = "chkReader_UPCE_Enable";
            this.chkReader_UPCE_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_UPCE_Enable.Tag = "UPC-E";
            this.chkReader_UPCE_Enable.Text = "UPC-E";
            this.chkReader_UPCE_Enable.UseVisualStyleBackColor = true;
            this.chkReader_UPCE_Enable.CheckedChanged += new System.EventHandler(this.chkReader_UPC_CheckedChanged);
            // 
            // gbxReader_UPCE
            // 
            this.gbxReader_UPCE.Controls.Add(this.cbxReader_UPCE_Preamble);
            this.gbxReader_UPCE.Controls.Add(this.lblReader_UPCE_Preamble);
            this.gbxReader_UPCE.Controls.Add(this.chkReader_UPCE_SCD);
            this.gbxReader_UPCE.Location = new System.Drawing.Point(0, 130);
            this.gbxReader_UPCE.Name = "gbxReader_UPCE";
            this.gbxReader_UPCE.Tag = "UPC-E";
            this.gbxReader_UPCE.Text = "UPC-E";
            this.gbxReader_UPCE.TabStop = false;
            this.gbxReader_UPCE.Size = new System.Drawing.Size(260, 76);
            // 
            // chkReader_UPCE_SCD
            // 
            this.chkReader_UPCE_SCD.Location = new System.Drawing.Point(10, 20);
            this.chkReader_UPCE_SCD.Name = "chkReader_UPCE_SCD";
            this.chkReader_UPCE_SCD.Size = new System.Drawing.Size(230, 20);
            this.chkReader_UPCE_SCD.Tag = "Send check digit";
            this.chkReader_UPCE_SCD.Text = "Send check digit";
            this.chkReader_UPCE_SCD.UseVisualStyleBackColor = true;
            this.chkReader_UPCE_SCD.CheckedChanged += new System.EventHandler(this.chkReader_UPC_CheckedChanged);
            // 
            // lblReader_UPCE_Preamble
            // 
            this.lblReader_UPCE_Preamble.Location = new System.Drawing.Point(10, 47);
            this.lblReader_UPCE_Preamble.Name = "lblReader_UPCE_Preamble";
            this.lblReader_UPCE_Preamble.Size = new System.Drawing.Size(96, 16);
            this.lblReader_UPCE_Preamble.Tag = "Preamble";
            this.lblReader_UPCE_Preamble.Text = "Preamble";
            // 
            // cbxReader_UPCE_Preamble
            // 
            this.cbxReader_UPCE_Preamble.Items.AddRange(new object[] {
            "No Preamble", "System Character", "System Character & Country Code"});
            this.cbxReader_UPCE_Preamble.Location = new System.Drawing.Point(110, 44);
            this.cbxReader_UPCE_Preamble.Name = "cbxReader_UPCE_Preamble";
            this.cbxReader_UPCE_Preamble.Size = new System.Drawing.Size(130, 21);
            this.cbxReader_UPCE_Preamble.FormattingEnabled = true;
            this.cbxReader_UPCE_Preamble.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_UPCE_Preamble.SelectedIndexChanged += new System.EventHandler(this.cbxReader_UPC_Preamble_SelectedIndexChanged);
            // 
            // chkReader_UPCE1_Enable
            // 
            this.chkReader_UPCE1_Enable.Location = new System.Drawing.Point(0, 212);
            this.chkReader_UPCE1_Enable.Name = "chkReader_UPCE1_Enable";
            this.chkReader_UPCE1_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_UPCE1_Enable.Tag = "UPC-E1";
            this.chkReader_UPCE1_Enable.Text = "UPC-E1";
            this.chkReader_UPCE1_Enable.UseVisualStyleBackColor = true;
            this.chkReader_UPCE1_Enable.CheckedChanged += new System.EventHandler(this.chkReader_UPC_CheckedChanged);
            // 
            // gbxReader_UPCE1
            // 
            this.gbxReader_UPCE1.Controls.Add(this.cbxReader_UPCE1_Preamble);
            this.gbxReader_UPCE1.Controls.Add(this.lblReader_UPCE1_Preamble);
            this.gbxReader_UPCE1.Controls.Add(this.chkReader_UPCE1_SCD);
            this.gbxReader_UPCE1.Location = new System.Drawing.Point(0, 236);
            this.gbxReader_UPCE1.Name = "gbxReader_UPCE1";
            this.gbxReader_UPCE1.Tag = "UPC-E1";
            this.gbxReader_UPCE1.Text = "UPC-E1";
            this.gbxReader_UPCE1.TabStop = false;
            this.gbxReader_UPCE1.Size = new System.Drawing.Size(260, 76);
            // 
            // chkReader_UPCE1_SCD
            // 
            this.chkReader_UPCE1_SCD.Location = new System.Drawing.Point(10, 20);
            this.chkReader_UPCE1_SCD.Name = "chkReader_UPCE1_SCD";
            this.chkReader_UPCE1_SCD.Size = new System.Drawing.Size(230, 20);
            this.chkReader_UPCE1_SCD.Tag = "Send check digit";
            this.chkReader_UPCE1_SCD.Text = "Send check digit";
            this.chkReader_UPCE1_SCD.UseVisualStyleBackColor = true;
            this.chkReader_UPCE1_SCD.CheckedChanged += new System.EventHandler(this.chkReader_UPC_CheckedChanged);
            // 
            // lblReader_UPCE1_Preamble
            // 
            this.lblReader_UPCE1_Preamble.Location = new System.Drawing.Point(10, 47);
            this.lblReader_UPCE1_Preamble.Name = "lblReader_UPCE1_Preamble";
            this.lblReader_UPCE1_Preamble.Size = new System.Drawing.Size(96, 16);
            this.lblReader_UPCE1_Preamble.Tag = "Preamble";
            this.lblReader_UPCE1_Preamble.Text = "Preamble";
            // 
            // cbxReader_UPCE1_Preamble
            // 
            this.cbxReader_UPCE1_Preamble.Items.AddRange(new object[] {
            "No Preamble", "System Character", "System Character & Country Code"});
            this.cbxReader_UPCE1_Preamble.Location = new System.Drawing.Point(110, 44);
            this.cbxReader_UPCE1_Preamble.Name = "cbxReader_UPCE1_Preamble";
            this.cbxReader_UPCE1_Preamble.Size = new System.Drawing.Size(130, 21);
            this.cbxReader_UPCE1_Preamble.FormattingEnabled = true;
            this.cbxReader_UPCE1_Preamble.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_UPCE1_Preamble.SelectedIndexChanged += new System.EventHandler(this.cbxReader_UPC_Preamble_SelectedIndexChanged);
            // 
            // panReader_UE
            // 
            this.panReader_UE.Controls.Add(this.cbxReader_UE_Coupon);
            this.panReader_UE.Controls.Add(this.lblReader_UE_Coupon);
            this.panReader_UE.Controls.Add(this.chkReader_UE_Coupon);
            this.panReader_UE.Controls.Add(this.chkReader_UE_UPCE1_A);
            this.panReader_UE.Controls.Add(this.chkReader_UE_UPCE_A);
            this.panReader_UE.Controls.Add(this.cbxReader_UE_Decode);
            this.panReader_UE.Controls.Add(this.lblReader_UE_Decode);
            this.panReader_UE.Controls.Add(this.cbxReader_UE_Boolland);
            this.panReader_UE.Controls.Add(this.lblReader_UE_Boolland);
            this.panReader_UE.Controls.Add(this.chkReader_UE_Boolland);
            this.panReader_UE.Location = new System.Drawing.Point(240, 32);
            this.panReader_UE.Name = "panReader_UE";
            this.panReader_UE.Size = new System.Drawing.Size(500, 500);
            this.panReader_UE.Visible = false;
            // 
            // chkReader_UE_Boolland
            // 
            this.chkReader_UE_Boolland.Location = new System.Drawing.Point(0, 0);
            this.chkReader_UE_Boolland.Name = "chkReader_UE_Boolland";
            this.chkReader_UE_Boolland.Size = new System.Drawing.Size(240, 20);
            this.chkReader_UE_Boolland.Tag = "Bookland EAN";
            this.chkReader_UE_Boolland.Text = "Bookland EAN";
            this.chkReader_UE_Boolland.UseVisualStyleBackColor = true;
            this.chkReader_UE_Boolland.CheckedChanged += new System.EventHandler(this.chkReader_UE_CheckedChanged);
            // 
            // lblReader_UE_Boolland
            // 
            this.lblReader_UE_Boolland.Location = new System.Drawing.Point(0, 27);
            this.lblReader_UE_Boolland.Name = "lblReader_UE_Boolland";
            this.lblReader_UE_Boolland.Size = new System.Drawing.Size(106, 16);
            this.lblReader_UE_Boolland.Tag = "Bookland format";
            this.lblReader_UE_Boolland.Text = "Bookland format";
            // 
            // cbxReader_UE_Boolland
            // 
            this.cbxReader_UE_Boolland.Items.AddRange(new object[] {
            "Bookland ISBN-10", "Bookland ISBN-13"});
            this.cbxReader_UE_Boolland.Location = new System.Drawing.Point(110, 24);
            this.cbxReader_UE_Boolland.Name = "cbxReader_UE_Boolland";
            this.cbxReader_UE_Boolland.Size = new System.Drawing.Size(130, 21);
            this.cbxReader_UE_Boolland.FormattingEnabled = true;
            this.cbxReader_UE_Boolland.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_UE_Boolland.SelectedIndexChanged += new System.EventHandler(this.cbxReader_UE_SelectedIndexChanged);
            // 
            // lblReader_UE_Decode
            // 
            this.lblReader_UE_Decode.Location = new System.Drawing.Point(0, 53);
            this.lblReader_UE_Decode.Name = "lblReader_UE_Decode";
            this.lblReader_UE_Decode.Size = new System.Drawing.Size(106, 16);
            this.lblReader_UE_Decode.Tag = "Supplementals";
            this.lblReader_UE_Decode.Text = "Supplementals";
            // 
            // cbxReader_UE_Decode
            // 
            this.cbxReader_UE_Decode.Items.AddRange(new object[] {
            "Ignore", "Decode", "Autodiscriminate"});
            this.cbxReader_UE_Decode.Location = new System.Drawing.Point(110, 50);
            this.cbxReader_UE_Decode.Name = "cbxReader_UE_Decode";
            this.cbxReader_UE_Decode.Size = new System.Drawing.Size(130, 21);
            this.cbxReader_UE_Decode.FormattingEnabled = true;
            this.cbxReader_UE_Decode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_UE_Decode.SelectedIndexChanged += new System.EventHandler(this.cbxReader_UE_SelectedIndexChanged);
            // 
            // chkReader_UE_UPCE_A
            // 
            this.chkReader_UE_UPCE_A.Location = new System.Drawing.Point(0, 76);
            this.chkReader_UE_UPCE_A.Name = "chkReader_UE_UPCE_A";
            this.chkReader_UE_UPCE_A.Size = new System.Drawing.Size(240, 20);
            this.chkReader_UE_UPCE_A.Tag = "UPC-E to UPC-A";
            this.chkReader_UE_UPCE_A.Text = "UPC-E to UPC-A";
            this.chkReader_UE_UPCE_A.UseVisualStyleBackColor = true;
            this.chkReader_UE_UPCE_A.CheckedChanged += new System.EventHandler(this.chkReader_UE_CheckedChanged);
            // 
            // chkReader_UE_UPCE1_A
            // 
            this.chkReader_UE_UPCE1_A.Location = new System.Drawing.Point(0, 100);
            this.chkReader_UE_UPCE1_A.Name = "chkReader_UE_UPCE1_A";
            this.chkReader_UE_UPCE1_A.Size = new System.Drawing.Size(240, 20);
            this.chkReader_UE_UPCE1_A.Tag = "UPC-E1 to UPC-A";
            this.chkReader_UE_UPCE1_A.Text = "UPC-E1 to UPC-A";
            this.chkReader_UE_UPCE1_A.UseVisualStyleBackColor = true;
            this.chkReader_UE_UPCE1_A.CheckedChanged += new System.EventHandler(this.chkReader_UE_CheckedChanged);
            // 
            // chkReader_UE_Coupon
            // 
            this.chkReader_UE_Coupon.Location = new System.Drawing.Point(0, 124);
            this.chkReader_UE_Coupon.Name = "chkReader_UE_Coupon";
            this.chkReader_UE_Coupon.Size = new System.Drawing.Size(240, 20);
            this.chkReader_UE_Coupon.Tag = "UCC coupon extended code";
            this.chkReader_UE_Coupon.Text = "UCC coupon extended code";
            this.chkReader_UE_Coupon.UseVisualStyleBackColor = true;
            this.chkReader_UE_Coupon.CheckedChanged += new System.EventHandler(this.chkReader_UE_CheckedChanged);
            // 
            // lblReader_UE_Coupon
            // 
            this.lblReader_UE_Coupon.Location = new System.Drawing.Point(0, 151);
            this.lblReader_UE_Coupon.Name = "lblReader_UE_Coupon";
            this.lblReader_UE_Coupon.Size = new System.Drawing.Size(106, 16);
            this.lblReader_UE_Coupon.Tag = "Coupon report";
            this.lblReader_UE_Coupon.Text = "Coupon report";
            // 
            // cbxReader_UE_Coupon
            // 
            this.cbxReader_UE_Coupon.Items.AddRange(new object[] {
            "Old Coupon Format", "New Coupon Format", "Both Formats"});
            this.cbxReader_UE_Coupon.Location = new System.Drawing.Point(110, 148);
            this.cbxReader_UE_Coupon.Name = "cbxReader_UE_Coupon";
            this.cbxReader_UE_Coupon.Size = new System.Drawing.Size(130, 21);
            this.cbxReader_UE_Coupon.FormattingEnabled = true;
            this.cbxReader_UE_Coupon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_UE_Coupon.SelectedIndexChanged += new System.EventHandler(this.cbxReader_UE_SelectedIndexChanged);
            // 
            // panReader_C128
            // 
            this.panReader_C128.Controls.Add(this.gbxReader_C128_ISBT);
            this.panReader_C128.Controls.Add(this.panReader_C128_Enable);
            this.panReader_C128.Controls.Add(this.chkReader_C128_Enable);
            this.panReader_C128.Location = new System.Drawing.Point(240, 32);
            this.panReader_C128.Name = "panReader_C128";
            this.panReader_C128.Size = new System.Drawing.Size(500, 500);
            this.panReader_C128.Visible = false;
            // 
            // chkReader_C128_Enable
            // 
            this.chkReader_C128_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkReader_C128_Enable.Name = "chkReader_C128_Enable";
            this.chkReader_C128_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_C128_Enable.Tag = "Code 128";
            this.chkReader_C128_Enable.Text = "Code 128";
            this.chkReader_C128_Enable.UseVisualStyleBackColor = true;
            this.chkReader_C128_Enable.CheckedChanged += new System.EventHandler(this.chkReader_C128_CheckedChanged);
            // 
            // panReader_C128_Enable
            // 
            this.panReader_C128_Enable.Controls.Add(this.cbxReader_C128_Max);
            this.panReader_C128_Enable.Controls.Add(this.lblReader_C128_Max);
            this.panReader_C128_Enable.Controls.Add(this.cbxReader_C128_Min);
            this.panReader_C128_Enable.Controls.Add(this.lblReader_C128_Min);
            this.panReader_C128_Enable.Controls.Add(this.chkReader_C128_ISBT);
            this.panReader_C128_Enable.Controls.Add(this.chkReader_C128_GS128);
            this.panReader_C128_Enable.Location = new System.Drawing.Point(0, 24);
            this.panReader_C128_Enable.Name = "panReader_C128_Enable";
            this.panReader_C128_Enable.Size = new System.Drawing.Size(240, 100);
            // 
            // chkReader_C128_GS128
            // 
            this.chkReader_C128_GS128.Location = new System.Drawing.Point(0, 0);
            this.chkReader_C128_GS128.Name = "chkReader_C128_GS128";
            this.chkReader_C128_GS128.Size = new System.Drawing.Size(230, 20);
            this.chkReader_C128_GS128.Tag = "GS1 128";
            this.chkReader_C128_GS128.Text = "GS1 128";
            this.chkReader_C128_GS128.UseVisualStyleBackColor = true;
            this.chkReader_C128_GS128.CheckedChanged += new System.EventHandler(this.chkReader_C128_CheckedChanged);
            // 
            // chkReader_C128_ISBT
            // 
            this.chkReader_C128_ISBT.Location = new System.Drawing.Point(0, 24);
            this.chkReader_C128_ISBT.Name = "chkReader_C128_ISBT";
            this.chkReader_C128_ISBT.Size = new System.Drawing.Size(230, 20);
            this.chkReader_C128_ISBT.Tag = "ISBT";
            this.chkReader_C128_ISBT.Text = "ISBT";
            this.chkReader_C128_ISBT.UseVisualStyleBackColor = true;
            this.chkReader_C128_ISBT.CheckedChanged += new System.EventHandler(this.chkReader_C128_CheckedChanged);
            // 
            // lblReader_C128_Min
            // 
            this.lblReader_C128_Min.Location = new System.Drawing.Point(0, 51);
            this.lblReader_C128_Min.Name = "lblReader_C128_Min";
            this.lblReader_C128_Min.Size = new System.Drawing.Size(116, 16);
            this.lblReader_C128_Min.Tag = "Min. length";
            this.lblReader_C128_Min.Text = "Min. length";
            // 
            // cbxReader_C128_Min
            // 
            this.cbxReader_C128_Min.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_C128_Min.Location = new System.Drawing.Point(120, 48);
            this.cbxReader_C128_Min.Name = "cbxReader_C128_Min";
            this.cbxReader_C128_Min.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_C128_Min.FormattingEnabled = true;
            this.cbxReader_C128_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C128_Min.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C128_SelectedIndexChanged);
            // 
            // lblReader_C128_Max
            // 
            this.lblReader_C128_Max.Location = new System.Drawing.Point(0, 77);
            this.lblReader_C128_Max.Name = "lblReader_C128_Max";
            this.lblReader_C128_Max.Size = new System.Drawing.Size(116, 16);
            this.lblReader_C128_Max.Tag = "Max. length";
            this.lblReader_C128_Max.Text = "Max. length";
            // 
            // cbxReader_C128_Max
            // 
            this.cbxReader_C128_Max.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_C128_Max.Location = new System.Drawing.Point(120, 74);
            this.cbxReader_C128_Max.Name = "cbxReader_C128_Max";
            this.cbxReader_C128_Max.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_C128_Max.FormattingEnabled = true;
            this.cbxReader_C128_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C128_Max.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C128_SelectedIndexChanged);
            // 
            // gbxReader_C128_ISBT
            // 
            this.gbxReader_C128_ISBT.Controls.Add(this.chkReader_C128_ISBT_Table);
            this.gbxReader_C128_ISBT.Controls.Add(this.cbxReader_C128_ISBT);
            this.gbxReader_C128_ISBT.Controls.Add(this.lblReader_C128_ISBT);
            this.gbxReader_C128_ISBT.Location = new System.Drawing.Point(0, 130);
            this.gbxReader_C128_ISBT.Name = "gbxReader_C128_ISBT";
            this.gbxReader_C128_ISBT.Tag = "ISBT 128";
            this.gbxReader_C128_ISBT.Text = "ISBT 128";
            this.gbxReader_C128_ISBT.TabStop = false;
            this.gbxReader_C128_ISBT.Size = new System.Drawing.Size(260, 76);
            // 
            // lblReader_C128_ISBT
            // 
            this.lblReader_C128_ISBT.Location = new System.Drawing.Point(10, 23);
            this.lblReader_C128_ISBT.Name = "lblReader_C128_ISBT";
            this.lblReader_C128_ISBT.Size = new System.Drawing.Size(116, 16);
            this.lblReader_C128_ISBT.Tag = "Concatenation";
            this.lblReader_C128_ISBT.Text = "Concatenation";
            // 
            // cbxReader_C128_ISBT
            // 
            this.cbxReader_C128_ISBT.Items.AddRange(new object[] {
            "Disable", "Enable", "Autodiscriminate"});
            this.cbxReader_C128_ISBT.Location = new System.Drawing.Point(130, 20);
            this.cbxReader_C128_ISBT.Name = "cbxReader_C128_ISBT";
            this.cbxReader_C128_ISBT.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_C128_ISBT.FormattingEnabled = true;
            this.cbxReader_C128_ISBT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C128_ISBT.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C128_SelectedIndexChanged);
            // 
            // chkReader_C128_ISBT_Table
            // 
            this.chkReader_C128_ISBT_Table.Location = new System.Drawing.Point(10, 46);
            this.chkReader_C128_ISBT_Table.Name = "chkReader_C128_ISBT_Table";
            this.chkReader_C128_ISBT_Table.Size = new System.Drawing.Size(230, 20);
            this.chkReader_C128_ISBT_Table.Tag = "Check ISBT table";
            this.chkReader_C128_ISBT_Table.Text = "Check ISBT table";
            this.chkReader_C128_ISBT_Table.UseVisualStyleBackColor = true;
            this.chkReader_C128_ISBT_Table.CheckedChanged += new System.EventHandler(this.chkReader_C128_CheckedChanged);
            // 
            // panReader_C39
            // 
            this.panReader_C39.Controls.Add(this.panReader_C39_Enable);
            this.panReader_C39.Controls.Add(this.chkReader_C39_Enable);
            this.panReader_C39.Location = new System.Drawing.Point(240, 32);
            this.panReader_C39.Name = "panReader_C39";
            this.panReader_C39.Size = new System.Drawing.Size(500, 500);
            this.panReader_C39.Visible = false;
            // 
            // chkReader_C39_Enable
            // 
            this.chkReader_C39_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkReader_C39_Enable.Name = "chkReader_C39_Enable";
            this.chkReader_C39_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_C39_Enable.Tag = "Code 39";
            this.chkReader_C39_Enable.Text = "Code 39";
            this.chkReader_C39_Enable.UseVisualStyleBackColor = true;
            this.chkReader_C39_Enable.CheckedChanged += new System.EventHandler(this.chkReader_C39_CheckedChanged);
            // 
            // panReader_C39_Enable
            // 
            this.panReader_C39_Enable.Controls.Add(this.cbxReader_C39_Two);
            this.panReader_C39_Enable.Controls.Add(this.lblReader_C39_Two);
            this.panReader_C39_Enable.Controls.Add(this.cbxReader_C39_One);
            this.panReader_C39_Enable.Controls.Add(this.lblReader_C39_One);
            this.panReader_C39_Enable.Controls.Add(this.chkReader_C39_Full);
            this.panReader_C39_Enable.Controls.Add(this.chkReader_C32_SCD);
            this.panReader_C39_Enable.Controls.Add(this.chkReader_C32_CDV);
            this.panReader_C39_Enable.Controls.Add(this.chkReader_C32_Prefix);
            this.panReader_C39_Enable.Controls.Add(this.chkReader_C39_C32);
            this.panReader_C39_Enable.Controls.Add(this.chkReader_C39_Trioptic);
            this.panReader_C39_Enable.Location = new System.Drawing.Point(0, 24);
            this.panReader_C39_Enable.Name = "panReader_C39_Enable";
            this.panReader_C39_Enable.Size = new System.Drawing.Size(240, 196);
            // 
            // chkReader_C39_Trioptic
            // 
            this.chkReader_C39_Trioptic.Location = new System.Drawing.Point(0, 0);
            this.chkReader_C39_Trioptic.Name = "chkReader_C39_Trioptic";
            this.chkReader_C39_Trioptic.Size = new System.Drawing.Size(230, 20);
            this.chkReader_C39_Trioptic.Tag = "Trioptic";
            this.chkReader_C39_Trioptic.Text = "Trioptic";
            this.chkReader_C39_Trioptic.UseVisualStyleBackColor = true;
            this.chkReader_C39_Trioptic.CheckedChanged += new System.EventHandler(this.chkReader_C39_CheckedChanged);
            // 
            // chkReader_C39_C32
            // 
            this.chkReader_C39_C32.Location = new System.Drawing.Point(0, 24);
            this.chkReader_C39_C32.Name = "chkReader_C39_C32";
            this.chkReader_C39_C32.Size = new System.Drawing.Size(230, 20);
            this.chkReader_C39_C32.Tag = "Convert Code32";
            this.chkReader_C39_C32.Text = "Convert Code32";
            this.chkReader_C39_C32.UseVisualStyleBackColor = true;
            this.chkReader_C39_C32.CheckedChanged += new System.EventHandler(this.chkReader_C39_CheckedChanged);
            // 
            // chkReader_C32_Prefix
            // 
            this.chkReader_C32_Prefix.Location = new System.Drawing.Point(0, 48);
            this.chkReader_C32_Prefix.Name = "chkReader_C32_Prefix";
            this.chkReader_C32_Prefix.Size = new System.Drawing.Size(230, 20);
            this.chkReader_C32_Prefix.Tag = "Code32 Prefix";
            this.chkReader_C32_Prefix.Text = "Code32 Prefix";
            this.chkReader_C32_Prefix.UseVisualStyleBackColor = true;
            this.chkReader_C32_Prefix.CheckedChanged += new System.EventHandler(this.chkReader_C39_CheckedChanged);
            // 
            // chkReader_C32_CDV
            // 
            this.chkReader_C32_CDV.Location = new System.Drawing.Point(0, 72);
            this.chkReader_C32_CDV.Name = "chkReader_C32_CDV";
            this.chkReader_C32_CDV.Size = new System.Drawing.Size(230, 20);
            this.chkReader_C32_CDV.Tag = "Check Digit Verification";
            this.chkReader_C32_CDV.Text = "Check Digit Verification";
            this.chkReader_C32_CDV.UseVisualStyleBackColor = true;
            this.chkReader_C32_CDV.CheckedChanged += new System.EventHandler(this.chkReader_C39_CheckedChanged);
            // 
            // chkReader_C32_SCD
            // 
            this.chkReader_C32_SCD.Location = new System.Drawing.Point(0, 96);
            this.chkReader_C32_SCD.Name = "chkReader_C32_SCD";
            this.chkReader_C32_SCD.Size = new System.Drawing.Size(230, 20);
            this.chkReader_C32_SCD.Tag = "Send Check Digit";
            this.chkReader_C32_SCD.Text = "Send Check Digit";
            this.chkReader_C32_SCD.UseVisualStyleBackColor = true;
            this.chkReader_C32_SCD.CheckedChanged += new System.EventHandler(this.chkReader_C39_CheckedChanged);
            // 
            // chkReader_C39_Full
            // 
            this.chkReader_C39_Full.Location = new System.Drawing.Point(0, 120);
            this.chkReader_C39_Full.Name = "chkReader_C39_Full";
            this.chkReader_C39_Full.Size = new System.Drawing.Size(230, 20);
            this.chkReader_C39_Full.Tag = "Full ASCII";
            this.chkReader_C39_Full.Text = "Full ASCII";
            this.chkReader_C39_Full.UseVisualStyleBackColor = true;
            this.chkReader_C39_Full.CheckedChanged += new System.EventHandler(this.chkReader_C39_CheckedChanged);
            // 
            // lblReader_C39_One
            // 
            this.lblReader_C39_One.Location = new System.Drawing.Point(0, 147);
            this.lblReader_C39_One.Name = "lblReader_C39_One";
            this.lblReader_C39_One.Size = new System.Drawing.Size(116, 16);
            this.lblReader_C39_One.Tag = "Min. length";
            this.lblReader_C39_One.Text = "Min. length";
            // 
            // cbxReader_C39_One
            // 
            this.cbxReader_C39_One.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_C39_One.Location = new System.Drawing.Point(120, 144);
            this.cbxReader_C39_One.Name = "cbxReader_C39_One";
            this.cbxReader_C39_One.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_C39_One.FormattingEnabled = true;
            this.cbxReader_C39_One.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C39_One.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C39_SelectedIndexChanged);
            // 
            // lblReader_C39_Two
            // 
            this.lblReader_C39_Two.Location = new System.Drawing.Point(0, 173);
            this.lblReader_C39_Two.Name = "lblReader_C39_Two";
            this.lblReader_C39_Two.Size = new System.Drawing.Size(116, 16);
            this.lblReader_C39_Two.Tag = "Max. length";
            this.lblReader_C39_Two.Text = "Max. length";
            // 
            // cbxReader_C39_Two
            // 
            this.cbxReader_C39_Two.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_C39_Two.Location = new System.Drawing.Point(120, 170);
            this.cbxReader_C39_Two.Name = "cbxReader_C39_Two";
            this.cbxReader_C39_Two.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_C39_Two.FormattingEnabled = true;
            this.cbxReader_C39_Two.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C39_Two.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C39_SelectedIndexChanged);
            // 
            // panReader_C93
            // 
            this.panReader_C93.Controls.Add(this.panReader_C93_Enable);
            this.panReader_C93.Controls.Add(this.chkReader_C93_Enable);
            this.panReader_C93.Location = new System.Drawing.Point(240, 32);
            this.panReader_C93.Name = "panReader_C93";
            this.panReader_C93.Size = new System.Drawing.Size(500, 500);
            this.panReader_C93.Visible = false;
            // 
            // chkReader_C93_Enable
            // 
            this.chkReader_C93_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkReader_C93_Enable.Name = "chkReader_C93_Enable";
            this.chkReader_C93_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_C93_Enable.Tag = "Code 93";
            this.chkReader_C93_Enable.Text = "Code 93";
            this.chkReader_C93_Enable.UseVisualStyleBackColor = true;
            this.chkReader_C93_Enable.CheckedChanged += new System.EventHandler(this.chkReader_C93_CheckedChanged);
            // 
            // panReader_C93_Enable
            // 
            this.panReader_C93_Enable.Controls.Add(this.cbxReader_C93_Two);
            this.panReader_C93_Enable.Controls.Add(this.lblReader_C93_Two);
            this.panReader_C93_Enable.Controls.Add(this.cbxReader_C93_One);
            this.panReader_C93_Enable.Controls.Add(this.lblReader_C93_One);
            this.panReader_C93_Enable.Location = new System.Drawing.Point(0, 24);
            this.panReader_C93_Enable.Name = "panReader_C93_Enable";
            this.panReader_C93_Enable.Size = new System.Drawing.Size(240, 52);
            // 
            // lblReader_C93_One
            // 
            this.lblReader_C93_One.Location = new System.Drawing.Point(0, 3);
            this.lblReader_C93_One.Name = "lblReader_C93_One";
            this.lblReader_C93_One.Size = new System.Drawing.Size(116, 16);
            this.lblReader_C93_One.Tag = "Min. length";
            this.lblReader_C93_One.Text = "Min. length";
            // 
            // cbxReader_C93_One
            // 
            this.cbxReader_C93_One.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_C93_One.Location = new System.Drawing.Point(120, 0);
            this.cbxReader_C93_One.Name = "cbxReader_C93_One";
            this.cbxReader_C93_One.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_C93_One.FormattingEnabled = true;
            this.cbxReader_C93_One.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C93_One.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C93_SelectedIndexChanged);
            // 
            // lblReader_C93_Two
            // 
            this.lblReader_C93_Two.Location = new System.Drawing.Point(0, 29);
            this.lblReader_C93_Two.Name = "lblReader_C93_Two";
            this.lblReader_C93_Two.Size = new System.Drawing.Size(116, 16);
            this.lblReader_C93_Two.Tag = "Max. length";
            this.lblReader_C93_Two.Text = "Max. length";
            // 
            // cbxReader_C93_Two
            // 
            this.cbxReader_C93_Two.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_C93_Two.Location = new System.Drawing.Point(120, 26);
            this.cbxReader_C93_Two.Name = "cbxReader_C93_Two";
            this.cbxReader_C93_Two.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_C93_Two.FormattingEnabled = true;
            this.cbxReader_C93_Two.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C93_Two.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C93_SelectedIndexChanged);
            // 
            // panReader_C11
            // 
            this.panReader_C11.Controls.Add(this.panReader_C11_Enable);
            this.panReader_C11.Controls.Add(this.chkReader_C11_Enable);
            this.panReader_C11.Location = new System.Drawing.Point(240, 32);
            this.panReader_C11.Name = "panReader_C11";
            this.panReader_C11.Size = new System.Drawing.Size(500, 500);
            this.panReader_C11.Visible = false;
            // 
            // chkReader_C11_Enable
            // 
            this.chkReader_C11_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkReader_C11_Enable.Name = "chkReader_C11_Enable";
            this.chkReader_C11_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_C11_Enable.Tag = "Code 11";
            this.chkReader_C11_Enable.Text = "Code 11";
            this.chkReader_C11_Enable.UseVisualStyleBackColor = true;
            this.chkReader_C11_Enable.CheckedChanged += new System.EventHandler(this.chkReader_C11_CheckedChanged);
            // 
            // panReader_C11_Enable
            // 
            this.panReader_C11_Enable.Controls.Add(this.cbxReader_C11_Two);
            this.panReader_C11_Enable.Controls.Add(this.lblReader_C11_Two);
            this.panReader_C11_Enable.Controls.Add(this.cbxReader_C11_One);
            this.panReader_C11_Enable.Controls.Add(this.lblReader_C11_One);
            this.panReader_C11_Enable.Controls.Add(this.cbxReader_C11_CDV);
            this.panReader_C11_Enable.Controls.Add(this.lblReader_C11_CDV);
            this.panReader_C11_Enable.Controls.Add(this.chkReader_C11_SCD);
            this.panReader_C11_Enable.Location = new System.Drawing.Point(0, 24);
            this.panReader_C11_Enable.Name = "panReader_C11_Enable";
            this.panReader_C11_Enable.Size = new System.Drawing.Size(240, 102);
            // 
            // chkReader_C11_SCD
            // 
            this.chkReader_C11_SCD.Location = new System.Drawing.Point(0, 0);
            this.chkReader_C11_SCD.Name = "chkReader_C11_SCD";
            this.chkReader_C11_SCD.Size = new System.Drawing.Size(230, 20);
            this.chkReader_C11_SCD.Tag = "Send Check Digit";
            this.chkReader_C11_SCD.Text = "Send Check Digit";
            this.chkReader_C11_SCD.UseVisualStyleBackColor = true;
            this.chkReader_C11_SCD.CheckedChanged += new System.EventHandler(this.chkReader_C11_CheckedChanged);
            // 
            // lblReader_C11_CDV
            // 
            this.lblReader_C11_CDV.Location = new System.Drawing.Point(0, 27);
            this.lblReader_C11_CDV.Name = "lblReader_C11_CDV";
            this.lblReader_C11_CDV.Size = new System.Drawing.Size(116, 16);
            this.lblReader_C11_CDV.Tag = "Check digit verification";
            this.lblReader_C11_CDV.Text = "Check digit verification";
            // 
            // cbxReader_C11_CDV
            // 
            this.cbxReader_C11_CDV.Items.AddRange(new object[] {
            "Disable", "One Check Digit", "Two Check Digits"});
            this.cbxReader_C11_CDV.Location = new System.Drawing.Point(120, 24);
            this.cbxReader_C11_CDV.Name = "cbxReader_C11_CDV";
            this.cbxReader_C11_CDV.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_C11_CDV.FormattingEnabled = true;
            this.cbxReader_C11_CDV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C11_CDV.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C11_SelectedIndexChanged);
            // 
            // lblReader_C11_One
            // 
            this.lblReader_C11_One.Location = new System.Drawing.Point(0, 53);
            this.lblReader_C11_One.Name = "lblReader_C11_One";
            this.lblReader_C11_One.Size = new System.Drawing.Size(116, 16);
            this.lblReader_C11_One.Tag = "Min. length";
            this.lblReader_C11_One.Text = "Min. length";
            // 
            // cbxReader_C11_One
            // 
            this.cbxReader_C11_One.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_C11_One.Location = new System.Drawing.Point(120, 50);
            this.cbxReader_C11_One.Name = "cbxReader_C11_One";
            this.cbxReader_C11_One.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_C11_One.FormattingEnabled = true;
            this.cbxReader_C11_One.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C11_One.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C11_SelectedIndexChanged);
            // 
            // lblReader_C11_Two
            // 
            this.lblReader_C11_Two.Location = new System.Drawing.Point(0, 79);
            this.lblReader_C11_Two.Name = "lblReader_C11_Two";
            this.lblReader_C11_Two.Size = new System.Drawing.Size(116, 16);
            this.lblReader_C11_Two.Tag = "Max. length";
            this.lblReader_C11_Two.Text = "Max. length";
            // 
            // cbxReader_C11_Two
            // 
            this.cbxReader_C11_Two.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_C11_Two.Location = new System.Drawing.Point(120, 76);
            this.cbxReader_C11_Two.Name = "cbxReader_C11_Two";
            this.cbxReader_C11_Two.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_C11_Two.FormattingEnabled = true;
            this.cbxReader_C11_Two.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_C11_Two.SelectedIndexChanged += new System.EventHandler(this.cbxReader_C11_SelectedIndexChanged);
            // 
            // panReader_ITF
            // 
            this.panReader_ITF.Controls.Add(this.panReader_ITF_Enable);
            this.panReader_ITF.Controls.Add(this.chkReader_ITF_Enable);
            this.panReader_ITF.Location = new System.Drawing.Point(240, 32);
            this.panReader_ITF.Name = "panReader_ITF";
            this.panReader_ITF.Size = new System.Drawing.Size(500, 500);
            this.panReader_ITF.Visible = false;
            // 
            // chkReader_ITF_Enable
            // 
            this.chkReader_ITF_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkReader_ITF_Enable.Name = "chkReader_ITF_Enable";
            this.chkReader_ITF_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_ITF_Enable.Tag = "Interleaved 2 of 5";
            this.chkReader_ITF_Enable.Text = "Interleaved 2 of 5";
            this.chkReader_ITF_Enable.UseVisualStyleBackColor = true;
            this.chkReader_ITF_Enable.CheckedChanged += new System.EventHandler(this.chkReader_ITF_CheckedChanged);
            // 
            // panReader_ITF_Enable
            // 
            this.panReader_ITF_Enable.Controls.Add(this.cbxReader_ITF_Two);
            this.panReader_ITF_Enable.Controls.Add(this.lblReader_ITF_Two);
            this.panReader_ITF_Enable.Controls.Add(this.cbxReader_ITF_One);
            this.panReader_ITF_Enable.Controls.Add(this.lblReader_ITF_One);
            this.panReader_ITF_Enable.Controls.Add(this.cbxReader_ITF_CDV);
            this.panReader_ITF_Enable.Controls.Add(this.lblReader_ITF_CDV);
            this.panReader_ITF_Enable.Controls.Add(this.chkReader_ITF_2EAN13);
            this.panReader_ITF_Enable.Controls.Add(this.chkReader_ITF_SCD);
            this.panReader_ITF_Enable.Location = new System.Drawing.Point(0, 24);
            this.panReader_ITF_Enable.Name = "panReader_ITF_Enable";
            this.panReader_ITF_Enable.Size = new System.Drawing.Size(240, 126);
            // 
            // chkReader_ITF_SCD
            // 
            this.chkReader_ITF_SCD.Location = new System.Drawing.Point(0, 0);
            this.chkReader_ITF_SCD.Name = "chkReader_ITF_SCD";
            this.chkReader_ITF_SCD.Size = new System.Drawing.Size(230, 20);
            this.chkReader_ITF_SCD.Tag = "Send Check Digit";
            this.chkReader_ITF_SCD.Text = "Send Check Digit";
            this.chkReader_ITF_SCD.UseVisualStyleBackColor = true;
            this.chkReader_ITF_SCD.CheckedChanged += new System.EventHandler(this.chkReader_ITF_CheckedChanged);
            // 
            // chkReader_ITF_2EAN13
            // 
            this.chkReader_ITF_2EAN13.Location = new System.Drawing.Point(0, 24);
            this.chkReader_ITF_2EAN13.Name = "chkReader_ITF_2EAN13";
            this.chkReader_ITF_2EAN13.Size = new System.Drawing.Size(230, 20);
            this.chkReader_ITF_2EAN13.Tag = "Convert EAN13";
            this.chkReader_ITF_2EAN13.Text = "Convert EAN13";
            this.chkReader_ITF_2EAN13.UseVisualStyleBackColor = true;
            this.chkReader_ITF_2EAN13.CheckedChanged += new System.EventHandler(this.chkReader_ITF_CheckedChanged);
            // 
            // lblReader_ITF_CDV
            // 
            this.lblReader_ITF_CDV.Location = new System.Drawing.Point(0, 51);
            this.lblReader_ITF_CDV.Name = "lblReader_ITF_CDV";
            this.lblReader_ITF_CDV.Size = new System.Drawing.Size(116, 16);
            this.lblReader_ITF_CDV.Tag = "Check digit verification";
            this.lblReader_ITF_CDV.Text = "Check digit verification";
            // 
            // cbxReader_ITF_CDV
            // 
            this.cbxReader_ITF_CDV.Items.AddRange(new object[] {
            "Disable", "USS Check Digit", "OPCC Check Digit"});
            this.cbxReader_ITF_CDV.Location = new System.Drawing.Point(120, 48);
            this.cbxReader_ITF_CDV.Name = "cbxReader_ITF_CDV";
            this.cbxReader_ITF_CDV.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_ITF_CDV.FormattingEnabled = true;
            this.cbxReader_ITF_CDV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_ITF_CDV.SelectedIndexChanged += new System.EventHandler(this.cbxReader_ITF_SelectedIndexChanged);
            // 
            // lblReader_ITF_One
            // 
            this.lblReader_ITF_One.Location = new System.Drawing.Point(0, 77);
            this.lblReader_ITF_One.Name = "lblReader_ITF_One";
            this.lblReader_ITF_One.Size = new System.Drawing.Size(116, 16);
            this.lblReader_ITF_One.Tag = "Min. length";
            this.lblReader_ITF_One.Text = "Min. length";
            // 
            // cbxReader_ITF_One
            // 
            this.cbxReader_ITF_One.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_ITF_One.Location = new System.Drawing.Point(120, 74);
            this.cbxReader_ITF_One.Name = "cbxReader_ITF_One";
            this.cbxReader_ITF_One.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_ITF_One.FormattingEnabled = true;
            this.cbxReader_ITF_One.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_ITF_One.SelectedIndexChanged += new System.EventHandler(this.cbxReader_ITF_SelectedIndexChanged);
            // 
            // lblReader_ITF_Two
            // 
            this.lblReader_ITF_Two.Location = new System.Drawing.Point(0, 103);
            this.lblReader_ITF_Two.Name = "lblReader_ITF_Two";
            this.lblReader_ITF_Two.Size = new System.Drawing.Size(116, 16);
            this.lblReader_ITF_Two.Tag = "Max. length";
            this.lblReader_ITF_Two.Text = "Max. length";
            // 
            // cbxReader_ITF_Two
            // 
            this.cbxReader_ITF_Two.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_ITF_Two.Location = new System.Drawing.Point(120, 100);
            this.cbxReader_ITF_Two.Name = "cbxReader_ITF_Two";
            this.cbxReader_ITF_Two.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_ITF_Two.FormattingEnabled = true;
            this.cbxReader_ITF_Two.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_ITF_Two.SelectedIndexChanged += new System.EventHandler(this.cbxReader_ITF_SelectedIndexChanged);
            // 
            // panReader_Discrete
            // 
            this.panReader_Discrete.Controls.Add(this.panReader_Discrete_Enable);
            this.panReader_Discrete.Controls.Add(this.chkReader_Discrete_Enable);
            this.panReader_Discrete.Location = new System.Drawing.Point(240, 32);
            this.panReader_Discrete.Name = "panReader_Discrete";
            this.panReader_Discrete.Size = new System.Drawing.Size(500, 500);
            this.panReader_Discrete.Visible = false;
            // 
            // chkReader_Discrete_Enable
            // 
            this.chkReader_Discrete_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkReader_Discrete_Enable.Name = "chkReader_Discrete_Enable";
            this.chkReader_Discrete_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_Discrete_Enable.Tag = "Discrete 2 of 5";
            this.chkReader_Discrete_Enable.Text = "Discrete 2 of 5";
            this.chkReader_Discrete_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Discrete_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Discrete_CheckedChanged);
            // 
            // panReader_Discrete_Enable
            // 
            this.panReader_Discrete_Enable.Controls.Add(this.cbxReader_Discrete_Two);
            this.panReader_Discrete_Enable.Controls.Add(this.lblReader_Discrete_Two);
            this.panReader_Discrete_Enable.Controls.Add(this.cbxReader_Discrete_One);
            this.panReader_Discrete_Enable.Controls.Add(this.lblReader_Discrete_One);
            this.panReader_Discrete_Enable.Location = new System.Drawing.Point(0, 24);
            this.panReader_Discrete_Enable.Name = "panReader_Discrete_Enable";
            this.panReader_Discrete_Enable.Size = new System.Drawing.Size(240, 52);
            // 
            // lblReader_Discrete_One
            // 
            this.lblReader_Discrete_One.Location = new System.Drawing.Point(0, 3);
            this.lblReader_Discrete_One.Name = "lblReader_Discrete_One";
            this.lblReader_Discrete_One.Size = new System.Drawing.Size(116, 16);
            this.lblReader_Discrete_One.Tag = "Min. length";
            this.lblReader_Discrete_One.Text = "Min. length";
            // 
            // cbxReader_Discrete_One
            // 
            this.cbxReader_Discrete_One.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_Discrete_One.Location = new System.Drawing.Point(120, 0);
            this.cbxReader_Discrete_One.Name = "cbxReader_Discrete_One";
            this.cbxReader_Discrete_One.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_Discrete_One.FormattingEnabled = true;
            this.cbxReader_Discrete_One.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_Discrete_One.SelectedIndexChanged += new System.EventHandler(this.cbxReader_Discrete_SelectedIndexChanged);
            // 
            // lblReader_Discrete_Two
            // 
            this.lblReader_Discrete_Two.Location = new System.Drawing.Point(0, 29);
            this.lblReader_Discrete_Two.Name = "lblReader_Discrete_Two";
            this.lblReader_Discrete_Two.Size = new System.Drawing.Size(116, 16);
            this.lblReader_Discrete_Two.Tag = "Max. length";
            this.lblReader_Discrete_Two.Text = "Max. length";
            // 
            // cbxReader_Discrete_Two
            // 
            this.cbxReader_Discrete_Two.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_Discrete_Two.Location = new System.Drawing.Point(120, 26);
            this.cbxReader_Discrete_Two.Name = "cbxReader_Discrete_Two";
            this.cbxReader_Discrete_Two.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_Discrete_Two.FormattingEnabled = true;
            this.cbxReader_Discrete_Two.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_Discrete_Two.SelectedIndexChanged += new System.EventHandler(this.cbxReader_Discrete_SelectedIndexChanged);
            // 
            // panReader_Codabar
            // 
            this.panReader_Codabar.Controls.Add(this.panReader_Codabar_Enable);
            this.panReader_Codabar.Controls.Add(this.chkReader_Codabar_Enable);
            this.panReader_Codabar.Location = new System.Drawing.Point(240, 32);
            this.panReader_Codabar.Name = "panReader_Codabar";
            this.panReader_Codabar.Size = new System.Drawing.Size(500, 500);
            this.panReader_Codabar.Visible = false;
            // 
            // chkReader_Codabar_Enable
            // 
            this.chkReader_Codabar_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkReader_Codabar_Enable.Name = "chkReader_Codabar_Enable";
            this.chkReader_Codabar_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_Codabar_Enable.Tag = "Codabar";
            this.chkReader_Codabar_Enable.Text = "Codabar";
            this.chkReader_Codabar_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Codabar_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Codabar_CheckedChanged);
            // 
            // panReader_Codabar_Enable
            // 
            this.panReader_Codabar_Enable.Controls.Add(this.cbxReader_Codabar_Two);
            this.panReader_Codabar_Enable.Controls.Add(this.lblReader_Codabar_Two);
            this.panReader_Codabar_Enable.Controls.Add(this.cbxReader_Codabar_One);
            this.panReader_Codabar_Enable.Controls.Add(this.lblReader_Codabar_One);
            this.panReader_Codabar_Enable.Location = new System.Drawing.Point(0, 24);
            this.panReader_Codabar_Enable.Name = "panReader_Codabar_Enable";
            this.panReader_Codabar_Enable.Size = new System.Drawing.Size(240, 52);
            // 
            // lblReader_Codabar_One
            // 
            this.lblReader_Codabar_One.Location = new System.Drawing.Point(0, 3);
            this.lblReader_Codabar_One.Name = "lblReader_Codabar_One";
            this.lblReader_Codabar_One.Size = new System.Drawing.Size(116, 16);
            this.lblReader_Codabar_One.Tag = "Min. length";
            this.lblReader_Codabar_One.Text = "Min. length";
            // 
            // cbxReader_Codabar_One
            // 
            this.cbxReader_Codabar_One.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_Codabar_One.Location = new System.Drawing.Point(120, 0);
            this.cbxReader_Codabar_One.Name = "cbxReader_Codabar_One";
            this.cbxReader_Codabar_One.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_Codabar_One.FormattingEnabled = true;
            this.cbxReader_Codabar_One.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_Codabar_One.SelectedIndexChanged += new System.EventHandler(this.cbxReader_Codabar_SelectedIndexChanged);
            // 
            // lblReader_Codabar_Two
            // 
            this.lblReader_Codabar_Two.Location = new System.Drawing.Point(0, 29);
            this.lblReader_Codabar_Two.Name = "lblReader_Codabar_Two";
            this.lblReader_Codabar_Two.Size = new System.Drawing.Size(116, 16);
            this.lblReader_Codabar_Two.Tag = "Max. length";
            this.lblReader_Codabar_Two.Text = "Max. length";
            // 
            // cbxReader_Codabar_Two
            // 
            this.cbxReader_Codabar_Two.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_Codabar_Two.Location = new System.Drawing.Point(120, 26);
            this.cbxReader_Codabar_Two.Name = "cbxReader_Codabar_Two";
            this.cbxReader_Codabar_Two.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_Codabar_Two.FormattingEnabled = true;
            this.cbxReader_Codabar_Two.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_Codabar_Two.SelectedIndexChanged += new System.EventHandler(this.cbxReader_Codabar_SelectedIndexChanged);
            // 
            // panReader_MSI
            // 
            this.panReader_MSI.Controls.Add(this.panReader_MSI_Enable);
            this.panReader_MSI.Controls.Add(this.chkReader_MSI_Enable);
            this.panReader_MSI.Location = new System.Drawing.Point(240, 32);
            this.panReader_MSI.Name = "panReader_MSI";
            this.panReader_MSI.Size = new System.Drawing.Size(500, 500);
            this.panReader_MSI.Visible = false;
            // 
            // chkReader_MSI_Enable
            // 
            this.chkReader_MSI_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkReader_MSI_Enable.Name = "chkReader_MSI_Enable";
            this.chkReader_MSI_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_MSI_Enable.Tag = "MSI";
            this.chkReader_MSI_Enable.Text = "MSI";
            this.chkReader_MSI_Enable.UseVisualStyleBackColor = true;
            this.chkReader_MSI_Enable.CheckedChanged += new System.EventHandler(this.chkReader_MSI_CheckedChanged);
            // 
            // panReader_MSI_Enable
            // 
            this.panReader_MSI_Enable.Controls.Add(this.cbxReader_MSI_Two);
            this.panReader_MSI_Enable.Controls.Add(this.lblReader_MSI_Two);
            this.panReader_MSI_Enable.Controls.Add(this.cbxReader_MSI_One);
            this.panReader_MSI_Enable.Controls.Add(this.lblReader_MSI_One);
            this.panReader_MSI_Enable.Controls.Add(this.cbxReader_MSI_CDA);
            this.panReader_MSI_Enable.Controls.Add(this.lblReader_MSI_CDA);
            this.panReader_MSI_Enable.Controls.Add(this.cbxReader_MSI_CD);
            this.panReader_MSI_Enable.Controls.Add(this.lblReader_MSI_CD);
            this.panReader_MSI_Enable.Controls.Add(this.chkReader_MSI_SCD);
            this.panReader_MSI_Enable.Location = new System.Drawing.Point(0, 24);
            this.panReader_MSI_Enable.Name = "panReader_MSI_Enable";
            this.panReader_MSI_Enable.Size = new System.Drawing.Size(240, 128);
            // 
            // chkReader_MSI_SCD
            // 
            this.chkReader_MSI_SCD.Location = new System.Drawing.Point(0, 0);
            this.chkReader_MSI_SCD.Name = "chkReader_MSI_SCD";
            this.chkReader_MSI_SCD.Size = new System.Drawing.Size(230, 20);
            this.chkReader_MSI_SCD.Tag = "Send Check Digit";
            this.chkReader_MSI_SCD.Text = "Send Check Digit";
            this.chkReader_MSI_SCD.UseVisualStyleBackColor = true;
            this.chkReader_MSI_SCD.CheckedChanged += new System.EventHandler(this.chkReader_MSI_CheckedChanged);
            // 
            // lblReader_MSI_CD
            // 
            this.lblReader_MSI_CD.Location = new System.Drawing.Point(0, 27);
            this.lblReader_MSI_CD.Name = "lblReader_MSI_CD";
            this.lblReader_MSI_CD.Size = new System.Drawing.Size(116, 16);
            this.lblReader_MSI_CD.Tag = "Check digits";
            this.lblReader_MSI_CD.Text = "Check digits";
            // 
            // cbxReader_MSI_CD
            // 
            this.cbxReader_MSI_CD.Items.AddRange(new object[] {
            "One Check Digit", "Two Check Digits"});
            this.cbxReader_MSI_CD.Location = new System.Drawing.Point(120, 24);
            this.cbxReader_MSI_CD.Name = "cbxReader_MSI_CD";
            this.cbxReader_MSI_CD.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_MSI_CD.FormattingEnabled = true;
            this.cbxReader_MSI_CD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_MSI_CD.SelectedIndexChanged += new System.EventHandler(this.cbxReader_MSI_SelectedIndexChanged);
            // 
            // lblReader_MSI_CDA
            // 
            this.lblReader_MSI_CDA.Location = new System.Drawing.Point(0, 53);
            this.lblReader_MSI_CDA.Name = "lblReader_MSI_CDA";
            this.lblReader_MSI_CDA.Size = new System.Drawing.Size(116, 16);
            this.lblReader_MSI_CDA.Tag = "Check digit algorithm";
            this.lblReader_MSI_CDA.Text = "Check digit algorithm";
            // 
            // cbxReader_MSI_CDA
            // 
            this.cbxReader_MSI_CDA.Items.AddRange(new object[] {
            "Mod 10/Mod 11", "Mod 10/Mod 10"});
            this.cbxReader_MSI_CDA.Location = new System.Drawing.Point(120, 50);
            this.cbxReader_MSI_CDA.Name = "cbxReader_MSI_CDA";
            this.cbxReader_MSI_CDA.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_MSI_CDA.FormattingEnabled = true;
            this.cbxReader_MSI_CDA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_MSI_CDA.SelectedIndexChanged += new System.EventHandler(this.cbxReader_MSI_SelectedIndexChanged);
            // 
            // lblReader_MSI_One
            // 
            this.lblReader_MSI_One.Location = new System.Drawing.Point(0, 79);
            this.lblReader_MSI_One.Name = "lblReader_MSI_One";
            this.lblReader_MSI_One.Size = new System.Drawing.Size(116, 16);
            this.lblReader_MSI_One.Tag = "Min. length";
            this.lblReader_MSI_One.Text = "Min. length";
            // 
            // cbxReader_MSI_One
            // 
            this.cbxReader_MSI_One.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_MSI_One.Location = new System.Drawing.Point(120, 76);
            this.cbxReader_MSI_One.Name = "cbxReader_MSI_One";
            this.cbxReader_MSI_One.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_MSI_One.FormattingEnabled = true;
            this.cbxReader_MSI_One.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_MSI_One.SelectedIndexChanged += new System.EventHandler(this.cbxReader_MSI_SelectedIndexChanged);
            // 
            // lblReader_MSI_Two
            // 
            this.lblReader_MSI_Two.Location = new System.Drawing.Point(0, 105);
            this.lblReader_MSI_Two.Name = "lblReader_MSI_Two";
            this.lblReader_MSI_Two.Size = new System.Drawing.Size(116, 16);
            this.lblReader_MSI_Two.Tag = "Max. length";
            this.lblReader_MSI_Two.Text = "Max. length";
            // 
            // cbxReader_MSI_Two
            // 
            this.cbxReader_MSI_Two.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_MSI_Two.Location = new System.Drawing.Point(120, 102);
            this.cbxReader_MSI_Two.Name = "cbxReader_MSI_Two";
            this.cbxReader_MSI_Two.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_MSI_Two.FormattingEnabled = true;
            this.cbxReader_MSI_Two.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_MSI_Two.SelectedIndexChanged += new System.EventHandler(this.cbxReader_MSI_SelectedIndexChanged);
            // 
            // panReader_Matrix
            // 
            this.panReader_Matrix.Controls.Add(this.panReader_Matrix_Enable);
            this.panReader_Matrix.Controls.Add(this.chkReader_Matrix_Enable);
            this.panReader_Matrix.Location = new System.Drawing.Point(240, 32);
            this.panReader_Matrix.Name = "panReader_Matrix";
            this.panReader_Matrix.Size = new System.Drawing.Size(500, 500);
            this.panReader_Matrix.Visible = false;
            // 
            // chkReader_Matrix_Enable
            // 
            this.chkReader_Matrix_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkReader_Matrix_Enable.Name = "chkReader_Matrix_Enable";
            this.chkReader_Matrix_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_Matrix_Enable.Tag = "Matrix 2 of 5";
            this.chkReader_Matrix_Enable.Text = "Matrix 2 of 5";
            this.chkReader_Matrix_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Matrix_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Matrix_CheckedChanged);
            // 
            // panReader_Matrix_Enable
            // 
            this.panReader_Matrix_Enable.Controls.Add(this.cbxReader_Matrix_Two);
            this.panReader_Matrix_Enable.Controls.Add(this.lblReader_Matrix_Two);
            this.panReader_Matrix_Enable.Controls.Add(this.cbxReader_Matrix_One);
            this.panReader_Matrix_Enable.Controls.Add(this.lblReader_Matrix_One);
            this.panReader_Matrix_Enable.Controls.Add(this.chkReader_Matrix_SCD);
            this.panReader_Matrix_Enable.Controls.Add(this.chkReader_Matrix_CD);
            this.panReader_Matrix_Enable.Location = new System.Drawing.Point(0, 24);
            this.panReader_Matrix_Enable.Name = "panReader_Matrix_Enable";
            this.panReader_Matrix_Enable.Size = new System.Drawing.Size(240, 100);
            // 
            // chkReader_Matrix_CD
            // 
            this.chkReader_Matrix_CD.Location = new System.Drawing.Point(0, 0);
            this.chkReader_Matrix_CD.Name = "chkReader_Matrix_CD";
            this.chkReader_Matrix_CD.Size = new System.Drawing.Size(230, 20);
            this.chkReader_Matrix_CD.Tag = "Check Digit";
            this.chkReader_Matrix_CD.Text = "Check Digit";
            this.chkReader_Matrix_CD.UseVisualStyleBackColor = true;
            this.chkReader_Matrix_CD.CheckedChanged += new System.EventHandler(this.chkReader_Matrix_CheckedChanged);
            // 
            // chkReader_Matrix_SCD
            // 
            this.chkReader_Matrix_SCD.Location = new System.Drawing.Point(0, 24);
            this.chkReader_Matrix_SCD.Name = "chkReader_Matrix_SCD";
            this.chkReader_Matrix_SCD.Size = new System.Drawing.Size(230, 20);
            this.chkReader_Matrix_SCD.Tag = "Send Check Digit";
            this.chkReader_Matrix_SCD.Text = "Send Check Digit";
            this.chkReader_Matrix_SCD.UseVisualStyleBackColor = true;
            this.chkReader_Matrix_SCD.CheckedChanged += new System.EventHandler(this.chkReader_Matrix_CheckedChanged);
            // 
            // lblReader_Matrix_One
            // 
            this.lblReader_Matrix_One.Location = new System.Drawing.Point(0, 51);
            this.lblReader_Matrix_One.Name = "lblReader_Matrix_One";
            this.lblReader_Matrix_One.Size = new System.Drawing.Size(116, 16);
            this.lblReader_Matrix_One.Tag = "Min. length";
            this.lblReader_Matrix_One.Text = "Min. length";
            // 
            // cbxReader_Matrix_One
            // 
            this.cbxReader_Matrix_One.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_Matrix_One.Location = new System.Drawing.Point(120, 48);
            this.cbxReader_Matrix_One.Name = "cbxReader_Matrix_One";
            this.cbxReader_Matrix_One.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_Matrix_One.FormattingEnabled = true;
            this.cbxReader_Matrix_One.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_Matrix_One.SelectedIndexChanged += new System.EventHandler(this.cbxReader_Matrix_SelectedIndexChanged);
            // 
            // lblReader_Matrix_Two
            // 
            this.lblReader_Matrix_Two.Location = new System.Drawing.Point(0, 77);
            this.lblReader_Matrix_Two.Name = "lblReader_Matrix_Two";
            this.lblReader_Matrix_Two.Size = new System.Drawing.Size(116, 16);
            this.lblReader_Matrix_Two.Tag = "Max. length";
            this.lblReader_Matrix_Two.Text = "Max. length";
            // 
            // cbxReader_Matrix_Two
            // 
            this.cbxReader_Matrix_Two.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
            "60", "61", "62", "63", "64", "65", "66", "67", "68", "69",
            "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
            "80"});
            this.cbxReader_Matrix_Two.Location = new System.Drawing.Point(120, 74);
            this.cbxReader_Matrix_Two.Name = "cbxReader_Matrix_Two";
            this.cbxReader_Matrix_Two.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_Matrix_Two.FormattingEnabled = true;
            this.cbxReader_Matrix_Two.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_Matrix_Two.SelectedIndexChanged += new System.EventHandler(this.cbxReader_Matrix_SelectedIndexChanged);
            // 
            // panReader_Postal
            // 
            this.panReader_Postal.Controls.Add(this.chkReader_UPU_Enable);
            this.panReader_Postal.Controls.Add(this.chkReader_USPS_4CD_Enable);
            this.panReader_Postal.Controls.Add(this.chkReader_Netherlands_Enable);
            this.panReader_Postal.Controls.Add(this.chkReader_Australia_Enable);
            this.panReader_Postal.Controls.Add(this.chkReader_Japan_Enable);
            this.panReader_Postal.Controls.Add(this.chkReader_UkPostal_SCD);
            this.panReader_Postal.Controls.Add(this.chkReader_UkPostal_Enable);
            this.panReader_Postal.Controls.Add(this.chkReader_USPlanet_SCD);
            this.panReader_Postal.Controls.Add(this.chkReader_USPlanet_Enable);
            this.panReader_Postal.Controls.Add(this.chkReader_USPostnet_Enable);
            this.panReader_Postal.Location = new System.Drawing.Point(240, 32);
            this.panReader_Postal.Name = "panReader_Postal";
            this.panReader_Postal.Size = new System.Drawing.Size(500, 500);
            this.panReader_Postal.Visible = false;
            // 
            // chkReader_USPostnet_Enable
            // 
            this.chkReader_USPostnet_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkReader_USPostnet_Enable.Name = "chkReader_USPostnet_Enable";
            this.chkReader_USPostnet_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_USPostnet_Enable.Tag = "US Postnet";
            this.chkReader_USPostnet_Enable.Text = "US Postnet";
            this.chkReader_USPostnet_Enable.UseVisualStyleBackColor = true;
            this.chkReader_USPostnet_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // chkReader_USPlanet_Enable
            // 
            this.chkReader_USPlanet_Enable.Location = new System.Drawing.Point(0, 24);
            this.chkReader_USPlanet_Enable.Name = "chkReader_USPlanet_Enable";
            this.chkReader_USPlanet_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_USPlanet_Enable.Tag = "US Planet";
            this.chkReader_USPlanet_Enable.Text = "US Planet";
            this.chkReader_USPlanet_Enable.UseVisualStyleBackColor = true;
            this.chkReader_USPlanet_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // chkReader_USPlanet_SCD
            // 
            this.chkReader_USPlanet_SCD.Location = new System.Drawing.Point(0, 48);
            this.chkReader_USPlanet_SCD.Name = "chkReader_USPlanet_SCD";
            this.chkReader_USPlanet_SCD.Size = new System.Drawing.Size(240, 20);
            this.chkReader_USPlanet_SCD.Tag = "US Postal send check digit";
            this.chkReader_USPlanet_SCD.Text = "US Postal send check digit";
            this.chkReader_USPlanet_SCD.UseVisualStyleBackColor = true;
            this.chkReader_USPlanet_SCD.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // chkReader_UkPostal_Enable
            // 
            this.chkReader_UkPostal_Enable.Location = new System.Drawing.Point(0, 72);
            this.chkReader_UkPostal_Enable.Name = "chkReader_UkPostal_Enable";
            this.chkReader_UkPostal_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_UkPostal_Enable.Tag = "UK Postal";
            this.chkReader_UkPostal_Enable.Text = "UK Postal";
            this.chkReader_UkPostal_Enable.UseVisualStyleBackColor = true;
            this.chkReader_UkPostal_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // chkReader_UkPostal_SCD
            // 
            this.chkReader_UkPostal_SCD.Location = new System.Drawing.Point(0, 96);
            this.chkReader_UkPostal_SCD.Name = "chkReader_UkPostal_SCD";
            this.chkReader_UkPostal_SCD.Size = new System.Drawing.Size(240, 20);
            this.chkReader_UkPostal_SCD.Tag = "UK Postal send check digit";
            this.chkReader_UkPostal_SCD.Text = "UK Postal send check digit";
            this.chkReader_UkPostal_SCD.UseVisualStyleBackColor = true;
            this.chkReader_UkPostal_SCD.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // chkReader_Japan_Enable
            // 
            this.chkReader_Japan_Enable.Location = new System.Drawing.Point(0, 120);
            this.chkReader_Japan_Enable.Name = "chkReader_Japan_Enable";
            this.chkReader_Japan_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_Japan_Enable.Tag = "Japan Postal";
            this.chkReader_Japan_Enable.Text = "Japan Postal";
            this.chkReader_Japan_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Japan_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // chkReader_Australia_Enable
            // 
            this.chkReader_Australia_Enable.Location = new System.Drawing.Point(0, 144);
            this.chkReader_Australia_Enable.Name = "chkReader_Australia_Enable";
            this.chkReader_Australia_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_Australia_Enable.Tag = "Australia Post";
            this.chkReader_Australia_Enable.Text = "Australia Post";
            this.chkReader_Australia_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Australia_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // chkReader_Netherlands_Enable
            // 
            this.chkReader_Netherlands_Enable.Location = new System.Drawing.Point(0, 168);
            this.chkReader_Netherlands_Enable.Name = "chkReader_Netherlands_Enable";
            this.chkReader_Netherlands_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_Netherlands_Enable.Tag = "Netherlands KIX Code";
            this.chkReader_Netherlands_Enable.Text = "Netherlands KIX Code";
            this.chkReader_Netherlands_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Netherlands_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // chkReader_USPS_4CD_Enable
            // 
            this.chkReader_USPS_4CD_Enable.Location = new System.Drawing.Point(0, 192);
            this.chkReader_USPS_4CD_Enable.Name = "chkReader_USPS_4CD_Enable";
            this.chkReader_USPS_4CD_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_USPS_4CD_Enable.Tag = "USPS 4CB";
            this.chkReader_USPS_4CD_Enable.Text = "USPS 4CB";
            this.chkReader_USPS_4CD_Enable.UseVisualStyleBackColor = true;
            this.chkReader_USPS_4CD_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // chkReader_UPU_Enable
            // 
            this.chkReader_UPU_Enable.Location = new System.Drawing.Point(0, 216);
            this.chkReader_UPU_Enable.Name = "chkReader_UPU_Enable";
            this.chkReader_UPU_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_UPU_Enable.Tag = "UPU FICS Postal";
            this.chkReader_UPU_Enable.Text = "UPU FICS Postal";
            this.chkReader_UPU_Enable.UseVisualStyleBackColor = true;
            this.chkReader_UPU_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Postal_CheckedChanged);
            // 
            // panReader_GS1_Databar
            // 
            this.panReader_GS1_Databar.Controls.Add(this.panReader_GS1_Enable);
            this.panReader_GS1_Databar.Controls.Add(this.chkReader_GS1_Enable);
            this.panReader_GS1_Databar.Location = new System.Drawing.Point(240, 32);
            this.panReader_GS1_Databar.Name = "panReader_GS1_Databar";
            this.panReader_GS1_Databar.Size = new System.Drawing.Size(500, 500);
            this.panReader_GS1_Databar.Visible = false;
            // 
            // chkReader_GS1_Enable
            // 
            this.chkReader_GS1_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkReader_GS1_Enable.Name = "chkReader_GS1_Enable";
            this.chkReader_GS1_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_GS1_Enable.Tag = "GS1 DataBar";
            this.chkReader_GS1_Enable.Text = "GS1 DataBar";
            this.chkReader_GS1_Enable.UseVisualStyleBackColor = true;
            this.chkReader_GS1_Enable.CheckedChanged += new System.EventHandler(this.chkReader_GS1_CheckedChanged);
            // 
            // panReader_GS1_Enable
            // 
            this.panReader_GS1_Enable.Controls.Add(this.chkReader_GS1_Expanded);
            this.panReader_GS1_Enable.Controls.Add(this.chkReader_GS1_Limited);
            this.panReader_GS1_Enable.Location = new System.Drawing.Point(0, 24);
            this.panReader_GS1_Enable.Name = "panReader_GS1_Enable";
            this.panReader_GS1_Enable.Size = new System.Drawing.Size(240, 48);
            // 
            // chkReader_GS1_Limited
            // 
            this.chkReader_GS1_Limited.Location = new System.Drawing.Point(0, 0);
            this.chkReader_GS1_Limited.Name = "chkReader_GS1_Limited";
            this.chkReader_GS1_Limited.Size = new System.Drawing.Size(230, 20);
            this.chkReader_GS1_Limited.Tag = "Limited";
            this.chkReader_GS1_Limited.Text = "Limited";
            this.chkReader_GS1_Limited.UseVisualStyleBackColor = true;
            this.chkReader_GS1_Limited.CheckedChanged += new System.EventHandler(this.chkReader_GS1_CheckedChanged);
            // 
            // chkReader_GS1_Expanded
            // 
            this.chkReader_GS1_Expanded.Location = new System.Drawing.Point(0, 24);
            this.chkReader_GS1_Expanded.Name = "chkReader_GS1_Expanded";
            this.chkReader_GS1_Expanded.Size = new System.Drawing.Size(230, 20);
            this.chkReader_GS1_Expanded.Tag = "Expanded";
            this.chkReader_GS1_Expanded.Text = "Expanded";
            this.chkReader_GS1_Expanded.UseVisualStyleBackColor = true;
            this.chkReader_GS1_Expanded.CheckedChanged += new System.EventHandler(this.chkReader_GS1_CheckedChanged);
            // 
            // panReader_Other1
            // 
            this.panReader_Other1.Controls.Add(this.cbxReader_Inverse_1D);
            this.panReader_Other1.Controls.Add(this.lblReader_Inverse_1D);
            this.panReader_Other1.Controls.Add(this.chk2D_Inverse_1D);
            this.panReader_Other1.Controls.Add(this.chkReader_Korean35_Enable);
            this.panReader_Other1.Controls.Add(this.chkReader_Chinses25_Enable);
            this.panReader_Other1.Controls.Add(this.chkReader_GS128_Emulation);
            this.panReader_Other1.Location = new System.Drawing.Point(240, 32);
            this.panReader_Other1.Name = "panReader_Other1";
            this.panReader_Other1.Size = new System.Drawing.Size(500, 500);
            this.panReader_Other1.Visible = false;
            // 
            // chkReader_GS128_Emulation
            // 
            this.chkReader_GS128_Emulation.Location = new System.Drawing.Point(0, 0);
            this.chkReader_GS128_Emulation.Name = "chkReader_GS128_Emulation";
            this.chkReader_GS128_Emulation.Size = new System.Drawing.Size(240, 20);
            this.chkReader_GS128_Emulation.Tag = "GS1-128 emulation";
            this.chkReader_GS128_Emulation.Text = "GS1-128 emulation";
            this.chkReader_GS128_Emulation.UseVisualStyleBackColor = true;
            this.chkReader_GS128_Emulation.CheckedChanged += new System.EventHandler(this.chkReader_Other_CheckedChanged);
            // 
            // chkReader_Chinses25_Enable
            // 
            this.chkReader_Chinses25_Enable.Location = new System.Drawing.Point(0, 24);
            this.chkReader_Chinses25_Enable.Name = "chkReader_Chinses25_Enable";
            this.chkReader_Chinses25_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_Chinses25_Enable.Tag = "Chinese 2 of 5";
            this.chkReader_Chinses25_Enable.Text = "Chinese 2 of 5";
            this.chkReader_Chinses25_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Chinses25_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Other_CheckedChanged);
            // 
            // chkReader_Korean35_Enable
            // 
            this.chkReader_Korean35_Enable.Location = new System.Drawing.Point(0, 48);
            this.chkReader_Korean35_Enable.Name = "chkReader_Korean35_Enable";
            this.chkReader_Korean35_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_Korean35_Enable.Tag = "Korean 3 of 5";
            this.chkReader_Korean35_Enable.Text = "Korean 3 of 5";
            this.chkReader_Korean35_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Korean35_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Other_CheckedChanged);
            // 
            // chk2D_Inverse_1D
            // 
            this.chk2D_Inverse_1D.Location = new System.Drawing.Point(0, 72);
            this.chk2D_Inverse_1D.Name = "chk2D_Inverse_1D";
            this.chk2D_Inverse_1D.Size = new System.Drawing.Size(240, 20);
            this.chk2D_Inverse_1D.Tag = "Inverse 1D";
            this.chk2D_Inverse_1D.Text = "Inverse 1D";
            this.chk2D_Inverse_1D.UseVisualStyleBackColor = true;
            this.chk2D_Inverse_1D.CheckedChanged += new System.EventHandler(this.chk2D_Inverse_1D_CheckedChanged);
            // 
            // lblReader_Inverse_1D
            // 
            this.lblReader_Inverse_1D.Location = new System.Drawing.Point(0, 99);
            this.lblReader_Inverse_1D.Name = "lblReader_Inverse_1D";
            this.lblReader_Inverse_1D.Size = new System.Drawing.Size(106, 16);
            this.lblReader_Inverse_1D.Tag = "Inverse 1D";
            this.lblReader_Inverse_1D.Text = "Inverse 1D";
            // 
            // cbxReader_Inverse_1D
            // 
            this.cbxReader_Inverse_1D.Items.AddRange(new object[] {
            "Regular Only", "Inverse Only", "Inverse Autodetect"});
            this.cbxReader_Inverse_1D.Location = new System.Drawing.Point(110, 96);
            this.cbxReader_Inverse_1D.Name = "cbxReader_Inverse_1D";
            this.cbxReader_Inverse_1D.Size = new System.Drawing.Size(130, 21);
            this.cbxReader_Inverse_1D.FormattingEnabled = true;
            this.cbxReader_Inverse_1D.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_Inverse_1D.SelectedIndexChanged += new System.EventHandler(this.cbxReader_Other_SelectedIndexChanged);
            // 
            // panReader_PDF417
            // 
            this.panReader_PDF417.Controls.Add(this.panReader_PDF417_Enable);
            this.panReader_PDF417.Controls.Add(this.chkReader_PDF417_Enable);
            this.panReader_PDF417.Location = new System.Drawing.Point(240, 32);
            this.panReader_PDF417.Name = "panReader_PDF417";
            this.panReader_PDF417.Size = new System.Drawing.Size(500, 500);
            this.panReader_PDF417.Visible = false;
            // 
            // chkReader_PDF417_Enable
            // 
            this.chkReader_PDF417_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkReader_PDF417_Enable.Name = "chkReader_PDF417_Enable";
            this.chkReader_PDF417_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_PDF417_Enable.Tag = "PDF417";
            this.chkReader_PDF417_Enable.Text = "PDF417";
            this.chkReader_PDF417_Enable.UseVisualStyleBackColor = true;
            this.chkReader_PDF417_Enable.CheckedChanged += new System.EventHandler(this.chkReader_PDF417_CheckedChanged);
            // 
            // panReader_PDF417_Enable
            // 
            this.panReader_PDF417_Enable.Controls.Add(this.chkReader_PDF417_Micro);
            this.panReader_PDF417_Enable.Location = new System.Drawing.Point(0, 24);
            this.panReader_PDF417_Enable.Name = "panReader_PDF417_Enable";
            this.panReader_PDF417_Enable.Size = new System.Drawing.Size(240, 24);
            // 
            // chkReader_PDF417_Micro
            // 
            this.chkReader_PDF417_Micro.Location = new System.Drawing.Point(0, 0);
            this.chkReader_PDF417_Micro.Name = "chkReader_PDF417_Micro";
            this.chkReader_PDF417_Micro.Size = new System.Drawing.Size(230, 20);
            this.chkReader_PDF417_Micro.Tag = "Micro PDF417";
            this.chkReader_PDF417_Micro.Text = "Micro PDF417";
            this.chkReader_PDF417_Micro.UseVisualStyleBackColor = true;
            this.chkReader_PDF417_Micro.CheckedChanged += new System.EventHandler(this.chkReader_PDF417_CheckedChanged);
            // 
            // panReader_DataMatrix
            // 
            this.panReader_DataMatrix.Controls.Add(this.panReader_DataMatrix_Enable);
            this.panReader_DataMatrix.Controls.Add(this.chkReader_DataMatrix_Enable);
            this.panReader_DataMatrix.Location = new System.Drawing.Point(240, 32);
            this.panReader_DataMatrix.Name = "panReader_DataMatrix";
            this.panReader_DataMatrix.Size = new System.Drawing.Size(500, 500);
            this.panReader_DataMatrix.Visible = false;
            // 
            // chkReader_DataMatrix_Enable
            // 
            this.chkReader_DataMatrix_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkReader_DataMatrix_Enable.Name = "chkReader_DataMatrix_Enable";
            this.chkReader_DataMatrix_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_DataMatrix_Enable.Tag = "Data Matrix";
            this.chkReader_DataMatrix_Enable.Text = "Data Matrix";
            this.chkReader_DataMatrix_Enable.UseVisualStyleBackColor = true;
            this.chkReader_DataMatrix_Enable.CheckedChanged += new System.EventHandler(this.chkReader_DataMatrix_CheckedChanged);
            // 
            // panReader_DataMatrix_Enable
            // 
            this.panReader_DataMatrix_Enable.Controls.Add(this.cbxReader_DataMatrix_Inverse);
            this.panReader_DataMatrix_Enable.Controls.Add(this.lblReader_DataMatrix_Inverse);
            this.panReader_DataMatrix_Enable.Location = new System.Drawing.Point(0, 24);
            this.panReader_DataMatrix_Enable.Name = "panReader_DataMatrix_Enable";
            this.panReader_DataMatrix_Enable.Size = new System.Drawing.Size(240, 26);
            // 
            // lblReader_DataMatrix_Inverse
            // 
            this.lblReader_DataMatrix_Inverse.Location = new System.Drawing.Point(0, 3);
            this.lblReader_DataMatrix_Inverse.Name = "lblReader_DataMatrix_Inverse";
            this.lblReader_DataMatrix_Inverse.Size = new System.Drawing.Size(116, 16);
            this.lblReader_DataMatrix_Inverse.Tag = "Inverse";
            this.lblReader_DataMatrix_Inverse.Text = "Inverse";
            // 
            // cbxReader_DataMatrix_Inverse
            // 
            this.cbxReader_DataMatrix_Inverse.Items.AddRange(new object[] {
            "Regular Only", "Inverse Only", "Inverse Autodetect"});
            this.cbxReader_DataMatrix_Inverse.Location = new System.Drawing.Point(120, 0);
            this.cbxReader_DataMatrix_Inverse.Name = "cbxReader_DataMatrix_Inverse";
            this.cbxReader_DataMatrix_Inverse.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_DataMatrix_Inverse.FormattingEnabled = true;
            this.cbxReader_DataMatrix_Inverse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_DataMatrix_Inverse.SelectedIndexChanged += new System.EventHandler(this.cbxReader_DataMatrix_SelectedIndexChanged);
            // 
            // panReader_QR
            // 
            this.panReader_QR.Controls.Add(this.panReader_QR_Enable);
            this.panReader_QR.Controls.Add(this.chkReader_QR_Enable);
            this.panReader_QR.Location = new System.Drawing.Point(240, 32);
            this.panReader_QR.Name = "panReader_QR";
            this.panReader_QR.Size = new System.Drawing.Size(500, 500);
            this.panReader_QR.Visible = false;
            // 
            // chkReader_QR_Enable
            // 
            this.chkReader_QR_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkReader_QR_Enable.Name = "chkReader_QR_Enable";
            this.chkReader_QR_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_QR_Enable.Tag = "QR Code";
            this.chkReader_QR_Enable.Text = "QR Code";
            this.chkReader_QR_Enable.UseVisualStyleBackColor = true;
            this.chkReader_QR_Enable.CheckedChanged += new System.EventHandler(this.chkReader_QR_CheckedChanged);
            // 
            // panReader_QR_Enable
            // 
            this.panReader_QR_Enable.Controls.Add(this.cbxReader_QR_Inverse);
            this.panReader_QR_Enable.Controls.Add(this.lblReader_QR_Inverse);
            this.panReader_QR_Enable.Controls.Add(this.chkReader_MicroQR_Enable);
            this.panReader_QR_Enable.Location = new System.Drawing.Point(0, 24);
            this.panReader_QR_Enable.Name = "panReader_QR_Enable";
            this.panReader_QR_Enable.Size = new System.Drawing.Size(240, 50);
            // 
            // chkReader_MicroQR_Enable
            // 
            this.chkReader_MicroQR_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkReader_MicroQR_Enable.Name = "chkReader_MicroQR_Enable";
            this.chkReader_MicroQR_Enable.Size = new System.Drawing.Size(230, 20);
            this.chkReader_MicroQR_Enable.Tag = "Micro QR";
            this.chkReader_MicroQR_Enable.Text = "Micro QR";
            this.chkReader_MicroQR_Enable.UseVisualStyleBackColor = true;
            this.chkReader_MicroQR_Enable.CheckedChanged += new System.EventHandler(this.chkReader_QR_CheckedChanged);
            // 
            // lblReader_QR_Inverse
            // 
            this.lblReader_QR_Inverse.Location = new System.Drawing.Point(0, 27);
            this.lblReader_QR_Inverse.Name = "lblReader_QR_Inverse";
            this.lblReader_QR_Inverse.Size = new System.Drawing.Size(116, 16);
            this.lblReader_QR_Inverse.Tag = "Inverse";
            this.lblReader_QR_Inverse.Text = "Inverse";
            // 
            // cbxReader_QR_Inverse
            // 
            this.cbxReader_QR_Inverse.Items.AddRange(new object[] {
            "Regular Only", "Inverse Only", "Inverse Autodetect"});
            this.cbxReader_QR_Inverse.Location = new System.Drawing.Point(120, 24);
            this.cbxReader_QR_Inverse.Name = "cbxReader_QR_Inverse";
            this.cbxReader_QR_Inverse.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_QR_Inverse.FormattingEnabled = true;
            this.cbxReader_QR_Inverse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_QR_Inverse.SelectedIndexChanged += new System.EventHandler(this.cbxReader_QR_SelectedIndexChanged);
            // 
            // panReader_Aztec
            // 
            this.panReader_Aztec.Controls.Add(this.panReader_Aztec_Enable);
            this.panReader_Aztec.Controls.Add(this.chkReader_Aztec_Enable);
            this.panReader_Aztec.Location = new System.Drawing.Point(240, 32);
            this.panReader_Aztec.Name = "panReader_Aztec";
            this.panReader_Aztec.Size = new System.Drawing.Size(500, 500);
            this.panReader_Aztec.Visible = false;
            // 
            // chkReader_Aztec_Enable
            // 
            this.chkReader_Aztec_Enable.Location = new System.Drawing.Point(0, 0);
            this.chkReader_Aztec_Enable.Name = "chkReader_Aztec_Enable";
            this.chkReader_Aztec_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_Aztec_Enable.Tag = "Aztec";
            this.chkReader_Aztec_Enable.Text = "Aztec";
            this.chkReader_Aztec_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Aztec_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Aztec_CheckedChanged);
            // 
            // panReader_Aztec_Enable
            // 
            this.panReader_Aztec_Enable.Controls.Add(this.cbxReader_Aztec_Inverse);
            this.panReader_Aztec_Enable.Controls.Add(this.lblReader_Aztec_Inverse);
            this.panReader_Aztec_Enable.Location = new System.Drawing.Point(0, 24);
            this.panReader_Aztec_Enable.Name = "panReader_Aztec_Enable";
            this.panReader_Aztec_Enable.Size = new System.Drawing.Size(240, 26);
            // 
            // lblReader_Aztec_Inverse
            // 
            this.lblReader_Aztec_Inverse.Location = new System.Drawing.Point(0, 3);
            this.lblReader_Aztec_Inverse.Name = "lblReader_Aztec_Inverse";
            this.lblReader_Aztec_Inverse.Size = new System.Drawing.Size(116, 16);
            this.lblReader_Aztec_Inverse.Tag = "Inverse";
            this.lblReader_Aztec_Inverse.Text = "Inverse";
            // 
            // cbxReader_Aztec_Inverse
            // 
            this.cbxReader_Aztec_Inverse.Items.AddRange(new object[] {
            "Regular Only", "Inverse Only", "Inverse Autodetect"});
            this.cbxReader_Aztec_Inverse.Location = new System.Drawing.Point(120, 0);
            this.cbxReader_Aztec_Inverse.Name = "cbxReader_Aztec_Inverse";
            this.cbxReader_Aztec_Inverse.Size = new System.Drawing.Size(110, 21);
            this.cbxReader_Aztec_Inverse.FormattingEnabled = true;
            this.cbxReader_Aztec_Inverse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReader_Aztec_Inverse.SelectedIndexChanged += new System.EventHandler(this.cbxReader_Aztec_SelectedIndexChanged);
            // 
            // panReader_Other2
            // 
            this.panReader_Other2.Controls.Add(this.chkReader_Maxicode_Enable);
            this.panReader_Other2.Controls.Add(this.chkReader_C128_Emulation);
            this.panReader_Other2.Location = new System.Drawing.Point(240, 32);
            this.panReader_Other2.Name = "panReader_Other2";
            this.panReader_Other2.Size = new System.Drawing.Size(500, 500);
            this.panReader_Other2.Visible = false;
            // 
            // chkReader_C128_Emulation
            // 
            this.chkReader_C128_Emulation.Location = new System.Drawing.Point(0, 0);
            this.chkReader_C128_Emulation.Name = "chkReader_C128_Emulation";
            this.chkReader_C128_Emulation.Size = new System.Drawing.Size(240, 20);
            this.chkReader_C128_Emulation.Tag = "Code 128 emulation";
            this.chkReader_C128_Emulation.Text = "Code 128 emulation";
            this.chkReader_C128_Emulation.UseVisualStyleBackColor = true;
            this.chkReader_C128_Emulation.CheckedChanged += new System.EventHandler(this.chkReader_Other2_CheckedChanged);
            // 
            // chkReader_Maxicode_Enable
            // 
            this.chkReader_Maxicode_Enable.Location = new System.Drawing.Point(0, 24);
            this.chkReader_Maxicode_Enable.Name = "chkReader_Maxicode_Enable";
            this.chkReader_Maxicode_Enable.Size = new System.Drawing.Size(240, 20);
            this.chkReader_Maxicode_Enable.Tag = "Maxicode";
            this.chkReader_Maxicode_Enable.Text = "Maxicode";
            this.chkReader_Maxicode_Enable.UseVisualStyleBackColor = true;
            this.chkReader_Maxicode_Enable.CheckedChanged += new System.EventHandler(this.chkReader_Other2_CheckedChanged);
            // 
            // tbcMenu
            // 
            this.tbcMenu.Controls.Add(this.tabMenu);
            this.tbcMenu.Location = new System.Drawing.Point(8, 8);
            this.tbcMenu.Name = "tbcMenu";
            this.tbcMenu.Size = new System.Drawing.Size(760, 586);
            this.tbcMenu.SelectedIndex = 0;
            // 
            // tabMenu
            // 
            this.tabMenu.Controls.Add(this.btnMenu_Reset);
            this.tabMenu.Controls.Add(this.lvwMenu);
            this.tabMenu.Controls.Add(this.chkMenu_PassDown);
            this.tabMenu.Controls.Add(this.chkMenu_SaveItem);
            this.tabMenu.Controls.Add(this.chkMenu_SaveCaption);
            this.tabMenu.Controls.Add(this.cbxMenu_ESC);
            this.tabMenu.Controls.Add(this.lblMenu_ESC);
            this.tabMenu.Controls.Add(this.txtMenu_Caption);
            this.tabMenu.Controls.Add(this.chkMenu_Caption);
            this.tabMenu.Location = new System.Drawing.Point(4, 22);
            this.tabMenu.Name = "tabMenu";
            this.tabMenu.Size = new System.Drawing.Size(700, 500);
            this.tabMenu.Tag = "Menu 1";
            this.tabMenu.Text = "Menu 1";
            this.tabMenu.UseVisualStyleBackColor = true;
            this.tabMenu.Padding = new System.Windows.Forms.Padding(3);
            // 
            // chkMenu_Caption
            // 
            this.chkMenu_Caption.Location = new System.Drawing.Point(10, 10);
            this.chkMenu_Caption.Name = "chkMenu_Caption";
            this.chkMenu_Caption.Size = new System.Drawing.Size(290, 20);
            this.chkMenu_Caption.Tag = "Caption";
            this.chkMenu_Caption.Text = "Caption";
            this.chkMenu_Caption.UseVisualStyleBackColor = true;
            this.chkMenu_Caption.CheckedChanged += new System.EventHandler(this.chkMenu_Caption_CheckedChanged);
            // 
            // txtMenu_Caption
            // 
            this.txtMenu_Caption.Location = new System.Drawing.Point(10, 34);
            this.txtMenu_Caption.Name = "txtMenu_Caption";
            this.txtMenu_Caption.Size = new System.Drawing.Size(200, 21);
            this.txtMenu_Caption.MaxLength = 16;
            this.txtMenu_Caption.Enabled = false;
            this.txtMenu_Caption.TextChanged += new System.EventHandler(this.txtMenu_Caption_TextChanged);
            // 
            // lblMenu_ESC
            // 
            this.lblMenu_ESC.Location = new System.Drawing.Point(10, 63);
            this.lblMenu_ESC.Name = "lblMenu_ESC";
            this.lblMenu_ESC.Size = new System.Drawing.Size(176, 16);
            this.lblMenu_ESC.Tag = "ESC key goes to";
            this.lblMenu_ESC.Text = "ESC key goes to";
            // 
            // cbxMenu_ESC
            // 
            this.cbxMenu_ESC.Items.AddRange(new object[] {
            "Main", "Form 1", "Form 2", "Form 3", "Form 4", "Form 5", "Form 6", "Form 7", "Form 8", "Form 9",
            "Form 10", "Menu 1", "Menu 2", "Menu 3", "Menu 4", "Menu 5", "Menu 6", "Menu 7", "Menu 8", "Menu 9",
            "Menu 10"});
            this.cbxMenu_ESC.Location = new System.Drawing.Point(190, 60);
            this.cbxMenu_ESC.Name = "cbxMenu_ESC";
            this.cbxMenu_ESC.Size = new System.Drawing.Size(110, 21);
            this.cbxMenu_ESC.FormattingEnabled = true;
            this.cbxMenu_ESC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMenu_ESC.SelectedIndexChanged += new System.EventHandler(this.cbxMenu_ESC_SelectedIndexChanged);
            // 
            // chkMenu_SaveCaption
            // 
            this.chkMenu_SaveCaption.Location = new System.Drawing.Point(10, 86);
            this.chkMenu_SaveCaption.Name = "chkMenu_SaveCaption";
            this.chkMenu_SaveCaption.Size = new System.Drawing.Size(290, 20);
            this.chkMenu_SaveCaption.Tag = "Save caption";
            this.chkMenu_SaveCaption.Text = "Save caption";
            this.chkMenu_SaveCaption.UseVisualStyleBackColor = true;
            this.chkMenu_SaveCaption.CheckedChanged += new System.EventHandler(this.chkMenu_SaveCaption_CheckedChanged);
            // 
            // chkMenu_SaveItem
            // 
            this.chkMenu_SaveItem.Location = new System.Drawing.Point(10, 110);
            this.chkMenu_SaveItem.Name = "chkMenu_SaveItem";
            this.chkMenu_SaveItem.Size = new System.Drawing.Size(290, 20);
            this.chkMenu_SaveItem.Tag = "Save selected item";
            this.chkMenu_SaveItem.Text = "Save selected item";
            this.chkMenu_SaveItem.UseVisualStyleBackColor = true;
            this.chkMenu_SaveItem.CheckedChanged += new System.EventHandler(this.chkMenu_SaveItem_CheckedChanged);
            // 
            // chkMenu_PassDown
            // 
            this.chkMenu_PassDown.Location = new System.Drawing.Point(310, 10);
            this.chkMenu_PassDown.Name = "chkMenu_PassDown";
            this.chkMenu_PassDown.Size = new System.Drawing.Size(290, 20);
            this.chkMenu_PassDown.Tag = "Pass down";
            this.chkMenu_PassDown.Text = "Pass down";
            this.chkMenu_PassDown.UseVisualStyleBackColor = true;
            this.chkMenu_PassDown.CheckedChanged += new System.EventHandler(this.chkMenu_PassDown_CheckedChanged);
            // 
            // lvwMenu
            // 
            this.lvwMenu.Location = new System.Drawing.Point(10, 140);
            this.lvwMenu.Name = "lvwMenu";
            this.lvwMenu.Size = new System.Drawing.Size(420, 260);
            this.lvwMenu.FullRowSelect = true;
            this.lvwMenu.GridLines = true;
            this.lvwMenu.HideSelection = false;
            this.lvwMenu.MultiSelect = false;
            this.lvwMenu.UseCompatibleStateImageBehavior = false;
            this.lvwMenu.View = System.Windows.Forms.View.Details;
            this.lvwMenu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvwMenu_Col0,
            this.lvwMenu_Col1,
            this.lvwMenu_Col2});
            this.lvwMenu.SelectedIndexChanged += new System.EventHandler(this.lvwMenu_SelectedIndexChanged);
            this.lvwMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwMenu_MouseDown);
            this.lvwMenu.Click += new System.EventHandler(this.lvwMenu_Click);
            // 
            // lvwMenu_Col0
            // 
            this.lvwMenu_Col0.Text = "No.";
            this.lvwMenu_Col0.Width = 50;
            // 
            // lvwMenu_Col1
            // 
            this.lvwMenu_Col1.Text = "Item Name";
            this.lvwMenu_Col1.Width = 200;
            // 
            // lvwMenu_Col2
            // 
            this.lvwMenu_Col2.Text = "Next";
            this.lvwMenu_Col2.Width = 150;
            // 
            // btnMenu_Reset
            // 
            this.btnMenu_Reset.Location = new System.Drawing.Point(10, 410);
            this.btnMenu_Reset.Name = "btnMenu_Reset";
            this.btnMenu_Reset.Size = new System.Drawing.Size(110, 26);
            this.btnMenu_Reset.Tag = "Reset";
            this.btnMenu_Reset.Text = "Reset";
            this.btnMenu_Reset.UseVisualStyleBackColor = true;
            this.btnMenu_Reset.Click += new System.EventHandler(this.btnMenu_Reset_Click);
            // 
            // tbcLookup
            // 
            this.tbcLookup.Controls.Add(this.tabLookup);
            this.tbcLookup.Location = new System.Drawing.Point(8, 8);
            this.tbcLookup.Name = "tbcLookup";
            this.tbcLookup.Size = new System.Drawing.Size(760, 586);
            this.tbcLookup.SelectedIndex = 0;
            // 
            // tabLookup
            // 
            this.tabLookup.Controls.Add(this.btnLookUp_Reset);
            this.tabLookup.Controls.Add(this.lvwLookup);
            this.tabLookup.Controls.Add(this.gbxLookUp_Wrong);
            this.tabLookup.Controls.Add(this.gbxLookUp_Match);
            this.tabLookup.Controls.Add(this.gbxLookUp_Data);
            this.tabLookup.Controls.Add(this.gbxLookUp_Properties);
            this.tabLookup.Controls.Add(this.cbxLookUp_Number);
            this.tabLookup.Controls.Add(this.lblLookUp_Number);
            this.tabLookup.Location = new System.Drawing.Point(4, 22);
            this.tabLookup.Name = "tabLookup";
            this.tabLookup.Size = new System.Drawing.Size(700, 500);
            this.tabLookup.Tag = "1st Lookup File";
            this.tabLookup.Text = "1st Lookup File";
            this.tabLookup.UseVisualStyleBackColor = true;
            this.tabLookup.Padding = new System.Windows.Forms.Padding(3);
            // 
            // lblLookUp_Number
            // 
            this.lblLookUp_Number.Location = new System.Drawing.Point(10, 13);
            this.lblLookUp_Number.Name = "lblLookUp_Number";
            this.lblLookUp_Number.Size = new System.Drawing.Size(236, 16);
            this.lblLookUp_Number.Tag = "Number of fields";
            this.lblLookUp_Number.Text = "Number of fields";
            // 
            // cbxLookUp_Number
            // 
            this.cbxLookUp_Number.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8"});
            this.cbxLookUp_Number.Location = new System.Drawing.Point(250, 10);
            this.cbxLookUp_Number.Name = "cbxLookUp_Number";
            this.cbxLookUp_Number.Size = new System.Drawing.Size(110, 21);
            this.cbxLookUp_Number.FormattingEnabled = true;
            this.cbxLookUp_Number.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLookUp_Number.SelectedIndexChanged += new System.EventHandler(this.cbxLookUp_Number_SelectedIndexChanged);
            // 
            // gbxLookUp_Properties
            // 
            this.gbxLookUp_Properties.Controls.Add(this.cbxLookUp_Delimiter);
            this.gbxLookUp_Properties.Controls.Add(this.lblLookUp_Delimiter);
            this.gbxLookUp_Properties.Controls.Add(this.rdoLookUp_Delimiter);
            this.gbxLookUp_Properties.Controls.Add(this.rdoLookUp_Fix);
            this.gbxLookUp_Properties.Location = new System.Drawing.Point(10, 36);
            this.gbxLookUp_Properties.Name = "gbxLookUp_Properties";
            this.gbxLookUp_Properties.Tag = "Properties";
            this.gbxLookUp_Properties.Text = "Properties";
            this.gbxLookUp_Properties.TabStop = false;
            this.gbxLookUp_Properties.Size = new System.Drawing.Size(370, 100);
            // 
            // rdoLookUp_Fix
            // 
            this.rdoLookUp_Fix.Location = new System.Drawing.Point(10, 20);
            this.rdoLookUp_Fix.Name = "rdoLookUp_Fix";
            this.rdoLookUp_Fix.Size = new System.Drawing.Size(340, 20);
            this.rdoLookUp_Fix.Tag = "Fixed length fields";
            this.rdoLookUp_Fix.Text = "Fixed length fields";
            this.rdoLookUp_Fix.UseVisualStyleBackColor = true;
            this.rdoLookUp_Fix.CheckedChanged += new System.EventHandler(this.rdoLookUp_Fix_CheckedChanged);
            // 
            // rdoLookUp_Delimiter
            // 
            this.rdoLookUp_Delimiter.Location = new System.Drawing.Point(10, 44);
            this.rdoLookUp_Delimiter.Name = "rdoLookUp_Delimiter";
            this.rdoLookUp_Delimiter.Size = new System.Drawing.Size(340, 20);
            this.rdoLookUp_Delimiter.Tag = "Delimited fields";
            this.rdoLookUp_Delimiter.Text = "Delimited fields";
            this.rdoLookUp_Delimiter.UseVisualStyleBackColor = true;
            // 
            // lblLookUp_Delimiter
            // 
            this.lblLookUp_Delimiter.Location = new System.Drawing.Point(10, 71);
            this.lblLookUp_Delimiter.Name = "lblLookUp_Delimiter";
            this.lblLookUp_Delimiter.Size = new System.Drawing.Size(226, 16);
            this.lblLookUp_Delimiter.Tag = "Delimiter";
            this.lblLookUp_Delimiter.Text = "Delimiter";
            // 
            // cbxLookUp_Delimiter
            // 
            this.cbxLookUp_Delimiter.Items.AddRange(new object[] {
            "\"00 NUL\"", "\"01 SOH\"", "\"02 STX\"", "\"03 STX\"", "\"04 EOT\"", "\"05 ENQ\"", "\"06 ACK\"", "\"07 BEL\"", "\"08 BS\"", "\"09 HT\"",
            "\"0A LF\"", "\"0B VT\"", "\"0C FF\"", "\"0D CR\"", "\"0E SO\"", "\"0F SI\"", "\"10 DLE\"", "\"11 DC1\"", "\"12 DC2\"", "\"13 DC3\"",
            "\"14 DC4\"", "\"15 NAK\"", "\"16 SYN\"", "\"17 ETB\"", "\"18 CAN\"", "\"19 EM\"", "\"1A SUB\"", "\"1B ESC\"", "\"1C FS\"", "\"1D GS\"",
            "\"1E RS\"", "\"1F US\"", "\"20 Space\"", "\"21 !\"", "\"22 \\\"\"", "\"23 #\"", "\"24 $\"", "\"25 %\"", "\"26 &\"", "\"27 '\"",
            "\"28 (\"", "\"29 )\"", "\"2A *\"", "\"2B +\"", "\"2C ,\"", "\"2D -\"", "\"2E .\"", "\"2F /\"", "\"30 0\"", "\"31 1\"",
            "\"32 2\"", "\"33 3\"", "\"34 4\"", "\"35 5\"", "\"36 6\"", "\"37 7\"", "\"38 8\"", "\"39 9\"", "\"3A :\"", "\"3B ;\"",
            "\"3C <\"", "\"3D =\"", "\"3E >\"", "\"3F ?\"", "\"40 @\"", "\"41 A\"", "\"42 B\"", "\"43 C\"", "\"44 D\"", "\"45 E\"",
            "\"46 F\"", "\"47 G\"", "\"48 H\"", "\"49 I\"", "\"4A J\"", "\"4B K\"", "\"4C L\"", "\"4D M\"", "\"4E N\"", "\"4F O\"",
            "\"50 P\"", "\"51 Q\"", "\"52 R\"", "\"53 S\"", "\"54 T\"", "\"55 U\"", "\"56 V\"", "\"57 W\"", "\"58 X\"", "\"59 Y\"",
            "\"5A Z\"", "\"5B [\"", "\"5C \\\\\"", "\"5D ]\"", "\"5E ^\"", "\"5F _\"", "\"60 '\"", "\"61 a\"", "\"62 b\"", "\"63 c\"",
            "\"64 d\"", "\"65 e\"", "\"66 f\"", "\"67 g\"", "\"68 h\"", "\"69 i\"", "\"6A j\"", "\"6B k\"", "\"6C l\"", "\"6D m\"",
            "\"6E n\"", "\"6F o\"", "\"70 p\"", "\"71 q\"", "\"72 r\"", "\"73 s\"", "\"74 t\"", "\"75 u\"", "\"76 v\"", "\"77 w\"",
            "\"78 x\"", "\"79 y\"", "\"7A z\"", "\"7B {\"", "\"7C |\"", "\"7D }\"", "\"7E ~\""});
            this.cbxLookUp_Delimiter.Location = new System.Drawing.Point(240, 68);
            this.cbxLookUp_Delimiter.Name = "cbxLookUp_Delimiter";
            this.cbxLookUp_Delimiter.Size = new System.Drawing.Size(110, 21);
            this.cbxLookUp_Delimiter.FormattingEnabled = true;
            this.cbxLookUp_Delimiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLookUp_Delimiter.SelectedIndexChanged += new System.EventHandler(this.cbxLookUp_Delimiter_SelectedIndexChanged);
            // 
            // gbxLookUp_Data
            // 
            this.gbxLookUp_Data.Controls.Add(this.chkLookUp_ShowMessage);
            this.gbxLookUp_Data.Controls.Add(this.chkLookUp_TrimSpace);
            this.gbxLookUp_Data.Controls.Add(this.chkLookUp_CanbeUpload);
            this.gbxLookUp_Data.Controls.Add(this.chkLookUp_OnlyRead);
            this.gbxLookUp_Data.Location = new System.Drawing.Point(10, 142);
            this.gbxLookUp_Data.Name = "gbxLookUp_Data";
            this.gbxLookUp_Data.Tag = "Data";
            this.gbxLookUp_Data.Text = "Data";
            this.gbxLookUp_Data.TabStop = false;
            this.gbxLookUp_Data.Size = new System.Drawing.Size(370, 122);
            // 
            // chkLookUp_OnlyRead
            // 
            this.chkLookUp_OnlyRead.Location = new System.Drawing.Point(10, 20);
            this.chkLookUp_OnlyRead.Name = "chkLookUp_OnlyRead";
            this.chkLookUp_OnlyRead.Size = new System.Drawing.Size(340, 20);
            this.chkLookUp_OnlyRead.Tag = "Read only";
            this.chkLookUp_OnlyRead.Text = "Read only";
            this.chkLookUp_OnlyRead.UseVisualStyleBackColor = true;
            this.chkLookUp_OnlyRead.CheckedChanged += new System.EventHandler(this.chkLookUp_OnlyRead_CheckedChanged);
            this.chkLookUp_OnlyRead.CheckedChanged += new System.EventHandler(this.chkLookUp_OnlyRead_CheckedChanged);
            // 
            // chkLookUp_CanbeUpload
            // 
            this.chkLookUp_CanbeUpload.Location = new System.Drawing.Point(10, 44);
            this.chkLookUp_CanbeUpload.Name = "chkLookUp_CanbeUpload";
            this.chkLookUp_CanbeUpload.Size = new System.Drawing.Size(340, 20);
            this.chkLookUp_CanbeUpload.Tag = "Can be uploaded";
            this.chkLookUp_CanbeUpload.Text = "Can be uploaded";
            this.chkLookUp_CanbeUpload.UseVisualStyleBackColor = true;
            this.chkLookUp_CanbeUpload.CheckedChanged += new System.EventHandler(this.chkLookUp_CanbeUpload_CheckedChanged);
            // 
            // chkLookUp_TrimSpace
            // 
            this.chkLookUp_TrimSpace.Location = new System.Drawing.Point(10, 68);
            this.chkLookUp_TrimSpace.Name = "chkLookUp_TrimSpace";
            this.chkLookUp_TrimSpace.Size = new System.Drawing.Size(340, 20);
            this.chkLookUp_TrimSpace.Tag = "Trim spaces";
            this.chkLookUp_TrimSpace.Text = "Trim spaces";
            this.chkLookUp_TrimSpace.UseVisualStyleBackColor = true;
            this.chkLookUp_TrimSpace.CheckedChanged += new System.EventHandler(this.chkLookUp_TrimSpace_CheckedChanged);
            // 
            // chkLookUp_ShowMessage
            // 
            this.chkLookUp_ShowMessage.Location = new System.Drawing.Point(10, 92);
            this.chkLookUp_ShowMessage.Name = "chkLookUp_ShowMessage";
            this.chkLookUp_ShowMessage.Size = new System.Drawing.Size(340, 20);
            this.chkLookUp_ShowMessage.Tag = "Show message";
            this.chkLookUp_ShowMessage.Text = "Show message";
            this.chkLookUp_ShowMessage.UseVisualStyleBackColor = true;
            this.chkLookUp_ShowMessage.CheckedChanged += new System.EventHandler(this.chkLookUp_OnlyRead_CheckedChanged);
            // 
            // gbxLookUp_Match
            // 
            this.gbxLookUp_Match.Controls.Add(this.rdoLookUp_ShowClearScreen);
            this.gbxLookUp_Match.Controls.Add(this.rdoLookUp_ClearScreen);
            this.gbxLookUp_Match.Controls.Add(this.rdoLookUp_ShowMessage);
            this.gbxLookUp_Match.Controls.Add(this.rdoLookUp_Insert);
            this.gbxLookUp_Match.Controls.Add(this.rdoLookUp_ShowWarning);
            this.gbxLookUp_Match.Controls.Add(this.rdoLookUp_Continue);
            this.gbxLookUp_Match.Location = new System.Drawing.Point(10, 270);
            this.gbxLookUp_Match.Name = "gbxLookUp_Match";
            this.gbxLookUp_Match.Tag = "When no record matches";
            this.gbxLookUp_Match.Text = "When no record matches";
            this.gbxLookUp_Match.TabStop = false;
            this.gbxLookUp_Match.Size = new System.Drawing.Size(370, 170);
            // 
            // rdoLookUp_Continue
            // 
            this.rdoLookUp_Continue.Location = new System.Drawing.Point(10, 20);
            this.rdoLookUp_Continue.Name = "rdoLookUp_Continue";
            this.rdoLookUp_Continue.Size = new System.Drawing.Size(340, 20);
            this.rdoLookUp_Continue.Tag = "Continue";
            this.rdoLookUp_Continue.Text = "Continue";
            this.rdoLookUp_Continue.UseVisualStyleBackColor = true;
            this.rdoLookUp_Continue.CheckedChanged += new System.EventHandler(this.rdoLookUp_DontMatch_CheckedChanged);
            // 
            // rdoLookUp_ShowWarning
            // 
            this.rdoLookUp_ShowWarning.Location = new System.Drawing.Point(10, 44);
            this.rdoLookUp_ShowWarning.Name = "rdoLookUp_ShowWarning";
            this.rdoLookUp_ShowWarning.Size = new System.Drawing.Size(340, 20);
            this.rdoLookUp_ShowWarning.Tag = "Show warning";
            this.rdoLookUp_ShowWarning.Text = "Show warning";
            this.rdoLookUp_ShowWarning.UseVisualStyleBackColor = true;
            this.rdoLookUp_ShowWarning.CheckedChanged += new System.EventHandler(this.rdoLookUp_DontMatch_CheckedChanged);
            // 
            // rdoLookUp_Insert
            // 
            this.rdoLookUp_Insert.Location = new System.Drawing.Point(10, 68);
            this.rdoLookUp_Insert.Name = "rdoLookUp_Insert";
            this.rdoLookUp_Insert.Size = new System.Drawing.Size(340, 20);
            this.rdoLookUp_Insert.Tag = "Insert";
            this.rdoLookUp_Insert.Text = "Insert";
            this.rdoLookUp_Insert.UseVisualStyleBackColor = true;
            this.rdoLookUp_Insert.CheckedChanged += new System.EventHandler(this.rdoLookUp_DontMatch_CheckedChanged);
            // 
            // rdoLookUp_ShowMessage
            // 
            this.rdoLookUp_ShowMessage.Location = new System.Drawing.Point(10, 92);
            this.rdoLookUp_ShowMessage.Name = "rdoLookUp_ShowMessage";
            this.rdoLookUp_ShowMessage.Size = new System.Drawing.Size(340, 20);
            this.rdoLookUp_ShowMessage.Tag = "Show message";
            this.rdoLookUp_ShowMessage.Text = "Show message";
            this.rdoLookUp_ShowMessage.UseVisualStyleBackColor = true;
            this.rdoLookUp_ShowMessage.CheckedChanged += new System.EventHandler(this.rdoLookUp_DontMatch_CheckedChanged);
            // 
            // rdoLookUp_ClearScreen
            // 
            this.rdoLookUp_ClearScreen.Location = new System.Drawing.Point(10, 116);
            this.rdoLookUp_ClearScreen.Name = "rdoLookUp_ClearScreen";
            this.rdoLookUp_ClearScreen.Size = new System.Drawing.Size(340, 20);
            this.rdoLookUp_ClearScreen.Tag = "Clear screen";
            this.rdoLookUp_ClearScreen.Text = "Clear screen";
            this.rdoLookUp_ClearScreen.UseVisualStyleBackColor = true;
            this.rdoLookUp_ClearScreen.CheckedChanged += new System.EventHandler(this.rdoLookUp_DontMatch_CheckedChanged);
            // 
            // rdoLookUp_ShowClearScreen
            // 
            this.rdoLookUp_ShowClearScreen.Location = new System.Drawing.Point(10, 140);
            this.rdoLookUp_ShowClearScreen.Name = "rdoLookUp_ShowClearScreen";
            this.rdoLookUp_ShowClearScreen.Size = new System.Drawing.Size(340, 20);
            this.rdoLookUp_ShowClearScreen.Tag = "Show message and clear screen";
            this.rdoLookUp_ShowClearScreen.Text = "Show message and clear screen";
            this.rdoLookUp_ShowClearScreen.UseVisualStyleBackColor = true;
            this.rdoLookUp_ShowClearScreen.CheckedChanged += new System.EventHandler(this.rdoLookUp_DontMatch_CheckedChanged);
            // 
            // gbxLookUp_Wrong
            // 
            this.gbxLookUp_Wrong.Controls.Add(this.rdoLookUp_Skip);
            this.gbxLookUp_Wrong.Controls.Add(this.rdoLookUp_Truncate);
            this.gbxLookUp_Wrong.Controls.Add(this.rdoLookUp_Stop);
            this.gbxLookUp_Wrong.Location = new System.Drawing.Point(380, 280);
            this.gbxLookUp_Wrong.Name = "gbxLookUp_Wrong";
            this.gbxLookUp_Wrong.Tag = "Wrong record";
            this.gbxLookUp_Wrong.Text = "Wrong record";
            this.gbxLookUp_Wrong.TabStop = false;
            this.gbxLookUp_Wrong.Size = new System.Drawing.Size(370, 98);
            // 
            // rdoLookUp_Stop
            // 
            this.rdoLookUp_Stop.Location = new System.Drawing.Point(10, 20);
            this.rdoLookUp_Stop.Name = "rdoLookUp_Stop";
            this.rdoLookUp_Stop.Size = new System.Drawing.Size(340, 20);
            this.rdoLookUp_Stop.Tag = "Stop";
            this.rdoLookUp_Stop.Text = "Stop";
            this.rdoLookUp_Stop.UseVisualStyleBackColor = true;
            this.rdoLookUp_Stop.CheckedChanged += new System.EventHandler(this.rdoLookUp_Record_Wrong_CheckedChanged);
            // 
            // rdoLookUp_Truncate
            // 
            this.rdoLookUp_Truncate.Location = new System.Drawing.Point(10, 44);
            this.rdoLookUp_Truncate.Name = "rdoLookUp_Truncate";
            this.rdoLookUp_Truncate.Size = new System.Drawing.Size(340, 20);
            this.rdoLookUp_Truncate.Tag = "Truncate";
            this.rdoLookUp_Truncate.Text = "Truncate";
            this.rdoLookUp_Truncate.UseVisualStyleBackColor = true;
            this.rdoLookUp_Truncate.CheckedChanged += new System.EventHandler(this.rdoLookUp_Record_Wrong_CheckedChanged);
            // 
            // rdoLookUp_Skip
            // 
            this.rdoLookUp_Skip.Location = new System.Drawing.Point(10, 68);
            this.rdoLookUp_Skip.Name = "rdoLookUp_Skip";
            this.rdoLookUp_Skip.Size = new System.Drawing.Size(340, 20);
            this.rdoLookUp_Skip.Tag = "Skip";
            this.rdoLookUp_Skip.Text = "Skip";
            this.rdoLookUp_Skip.UseVisualStyleBackColor = true;
            this.rdoLookUp_Skip.CheckedChanged += new System.EventHandler(this.rdoLookUp_Record_Wrong_CheckedChanged);
            // 
            // lvwLookup
            // 
            this.lvwLookup.Location = new System.Drawing.Point(380, 10);
            this.lvwLookup.Name = "lvwLookup";
            this.lvwLookup.Size = new System.Drawing.Size(360, 220);
            this.lvwLookup.FullRowSelect = true;
            this.lvwLookup.GridLines = true;
            this.lvwLookup.HideSelection = false;
            this.lvwLookup.MultiSelect = false;
            this.lvwLookup.UseCompatibleStateImageBehavior = false;
            this.lvwLookup.View = System.Windows.Forms.View.Details;
            this.lvwLookup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvwLookup_Col0,
            this.lvwLookup_Col1,
            this.lvwLookup_Col2,
            this.lvwLookup_Col3});
            this.lvwLookup.Click += new System.EventHandler(this.lvwLookup_Click);
            this.lvwLookup.SelectedIndexChanged += new System.EventHandler(this.lvwLookup_SelectedIndexChanged);
            this.lvwLookup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwLookup_MouseDown);
            // 
            // lvwLookup_Col0
            // 
            this.lvwLookup_Col0.Text = "Field";
            this.lvwLookup_Col0.Width = 60;
            // 
            // lvwLookup_Col1
            // 
            this.lvwLookup_Col1.Text = "Offset";
            this.lvwLookup_Col1.Width = 110;
            // 
            // lvwLookup_Col2
            // 
            this.lvwLookup_Col2.Text = "Length";
            this.lvwLookup_Col2.Width = 110;
            // 
            // lvwLookup_Col3
            // 
            this.lvwLookup_Col3.Text = "Key Field";
            this.lvwLookup_Col3.Width = 70;
            // 
            // btnLookUp_Reset
            // 
            this.btnLookUp_Reset.Location = new System.Drawing.Point(380, 240);
            this.btnLookUp_Reset.Name = "btnLookUp_Reset";
            this.btnLookUp_Reset.Size = new System.Drawing.Size(110, 26);
            this.btnLookUp_Reset.Tag = "Reset";
            this.btnLookUp_Reset.Text = "Reset";
            this.btnLookUp_Reset.UseVisualStyleBackColor = true;
            this.btnLookUp_Reset.Click += new System.EventHandler(this.btnLookUp_Reset_Click);
            // 
            // tbcFormEdit
            // 
            this.tbcFormEdit.Controls.Add(this.tabForm);
            this.tbcFormEdit.Location = new System.Drawing.Point(8, 8);
            this.tbcFormEdit.Name = "tbcFormEdit";
            this.tbcFormEdit.Size = new System.Drawing.Size(760, 586);
            this.tbcFormEdit.SelectedIndex = 0;
            // 
            // tabForm
            // 
            this.tabForm.Controls.Add(this.btnForm_Reset);
            this.tabForm.Controls.Add(this.lvwForm);
            this.tabForm.Controls.Add(this.gbxForm_Branch);
            this.tabForm.Controls.Add(this.gbxForm_Stamp);
            this.tabForm.Controls.Add(this.chkForm_MSQI);
            this.tabForm.Controls.Add(this.cbxForm_Record);
            this.tabForm.Controls.Add(this.lblForm_Record);
            this.tabForm.Controls.Add(this.cbxForm_Next);
            this.tabForm.Controls.Add(this.lblForm_Next);
            this.tabForm.Controls.Add(this.cbxForm_ESC);
            this.tabForm.Controls.Add(this.lblForm_ESC);
            this.tabForm.Location = new System.Drawing.Point(4, 22);
            this.tabForm.Name = "tabForm";
            this.tabForm.Size = new System.Drawing.Size(700, 500);
            this.tabForm.Tag = "Form 1";
            this.tabForm.Text = "Form 1";
            this.tabForm.UseVisualStyleBackColor = true;
            this.tabForm.Padding = new System.Windows.Forms.Padding(3);
            // 
            // lblForm_ESC
            // 
            this.lblForm_ESC.Location = new System.Drawing.Point(10, 13);
            this.lblForm_ESC.Name = "lblForm_ESC";
            this.lblForm_ESC.Size = new System.Drawing.Size(176, 16);
            this.lblForm_ESC.Tag = "ESC key goes to";
            this.lblForm_ESC.Text = "ESC key goes to";
            // 
            // cbxForm_ESC
            // 
            this.cbxForm_ESC.Items.AddRange(new object[] {
            "Main", "Form 1", "Form 2", "Form 3", "Form 4", "Form 5", "Form 6", "Form 7", "Form 8", "Form 9",
            "Form 10", "Menu 1", "Menu 2", "Menu 3", "Menu 4", "Menu 5", "Menu 6", "Menu 7", "Menu 8", "Menu 9",
            "Menu 10"});
            this.cbxForm_ESC.Location = new System.Drawing.Point(190, 10);
            this.cbxForm_ESC.Name = "cbxForm_ESC";
            this.cbxForm_ESC.Size = new System.Drawing.Size(110, 21);
            this.cbxForm_ESC.FormattingEnabled = true;
            this.cbxForm_ESC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxForm_ESC.SelectedIndexChanged += new System.EventHandler(this.cbxForm_ESC_SelectedIndexChanged);
            // 
            // lblForm_Next
            // 
            this.lblForm_Next.Location = new System.Drawing.Point(10, 39);
            this.lblForm_Next.Name = "lblForm_Next";
            this.lblForm_Next.Size = new System.Drawing.Size(176, 16);
            this.lblForm_Next.Tag = "Next";
            this.lblForm_Next.Text = "Next";
            // 
            // cbxForm_Next
            // 
            this.cbxForm_Next.Items.AddRange(new object[] {
            "Main", "Form 1", "Form 2", "Form 3", "Form 4", "Form 5", "Form 6", "Form 7", "Form 8", "Form 9",
            "Form 10", "Menu 1", "Menu 2", "Menu 3", "Menu 4", "Menu 5", "Menu 6", "Menu 7", "Menu 8", "Menu 9",
            "Menu 10"});
            this.cbxForm_Next.Location = new System.Drawing.Point(190, 36);
            this.cbxForm_Next.Name = "cbxForm_Next";
            this.cbxForm_Next.Size = new System.Drawing.Size(110, 21);
            this.cbxForm_Next.FormattingEnabled = true;
            this.cbxForm_Next.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxForm_Next.SelectedIndexChanged += new System.EventHandler(this.cbxForm_Next_SelectedIndexChanged);
            // 
            // lblForm_Record
            // 
            this.lblForm_Record.Location = new System.Drawing.Point(10, 65);
            this.lblForm_Record.Name = "lblForm_Record";
            this.lblForm_Record.Size = new System.Drawing.Size(136, 16);
            this.lblForm_Record.Tag = "Record";
            this.lblForm_Record.Text = "Record";
            // 
            // cbxForm_Record
            // 
            this.cbxForm_Record.Items.AddRange(new object[] {
            "Save", "Update Lookup", "Save & Update", "Pass down", "Output record", "Output screen", "Save & output record", "Save & output screen", "Remove form look up", "Save & Remove"});
            this.cbxForm_Record.Location = new System.Drawing.Point(150, 62);
            this.cbxForm_Record.Name = "cbxForm_Record";
            this.cbxForm_Record.Size = new System.Drawing.Size(150, 21);
            this.cbxForm_Record.FormattingEnabled = true;
            this.cbxForm_Record.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxForm_Record.SelectedIndexChanged += new System.EventHandler(this.cbxForm_Record_SelectedIndexChanged);
            // 
            // chkForm_MSQI
            // 
            this.chkForm_MSQI.Location = new System.Drawing.Point(10, 88);
            this.chkForm_MSQI.Name = "chkForm_MSQI";
            this.chkForm_MSQI.Size = new System.Drawing.Size(290, 20);
            this.chkForm_MSQI.Tag = "MSQI";
            this.chkForm_MSQI.Text = "MSQI";
            this.chkForm_MSQI.UseVisualStyleBackColor = true;
            // 
            // gbxForm_Stamp
            // 
            this.gbxForm_Stamp.Controls.Add(this.btnForm_Stamp);
            this.gbxForm_Stamp.Controls.Add(this.rdoForm_Stamp_2);
            this.gbxForm_Stamp.Controls.Add(this.rdoForm_Stamp_1);
            this.gbxForm_Stamp.Controls.Add(this.rdoForm_Stamp_0);
            this.gbxForm_Stamp.Location = new System.Drawing.Point(320, 10);
            this.gbxForm_Stamp.Name = "gbxForm_Stamp";
            this.gbxForm_Stamp.Tag = "Stamp";
            this.gbxForm_Stamp.Text = "Stamp";
            this.gbxForm_Stamp.TabStop = false;
            this.gbxForm_Stamp.Size = new System.Drawing.Size(220, 128);
            // 
            // rdoForm_Stamp_0
            // 
            this.rdoForm_Stamp_0.Location = new System.Drawing.Point(10, 20);
            this.rdoForm_Stamp_0.Name = "rdoForm_Stamp_0";
            this.rdoForm_Stamp_0.Size = new System.Drawing.Size(190, 20);
            this.rdoForm_Stamp_0.Tag = "No stamp";
            this.rdoForm_Stamp_0.Text = "No stamp";
            this.rdoForm_Stamp_0.UseVisualStyleBackColor = true;
            this.rdoForm_Stamp_0.CheckedChanged += new System.EventHandler(this.rdoForm_Stamp_CheckedChanged);
            // 
            // rdoForm_Stamp_1
            // 
            this.rdoForm_Stamp_1.Location = new System.Drawing.Point(10, 44);
            this.rdoForm_Stamp_1.Name = "rdoForm_Stamp_1";
            this.rdoForm_Stamp_1.Size = new System.Drawing.Size(190, 20);
            this.rdoForm_Stamp_1.Tag = "Stamp 1";
            this.rdoForm_Stamp_1.Text = "Stamp 1";
            this.rdoForm_Stamp_1.UseVisualStyleBackColor = true;
            this.rdoForm_Stamp_1.CheckedChanged += new System.EventHandler(this.rdoForm_Stamp_CheckedChanged);
            // 
            // rdoForm_Stamp_2
            // 
            this.rdoForm_Stamp_2.Location = new System.Drawing.Point(10, 68);
            this.rdoForm_Stamp_2.Name = "rdoForm_Stamp_2";
            this.rdoForm_Stamp_2.Size = new System.Drawing.Size(190, 20);
            this.rdoForm_Stamp_2.Tag = "Stamp 2";
            this.rdoForm_Stamp_2.Text = "Stamp 2";
            this.rdoForm_Stamp_2.UseVisualStyleBackColor = true;
            this.rdoForm_Stamp_2.CheckedChanged += new System.EventHandler(this.rdoForm_Stamp_CheckedChanged);
            // 
            // btnForm_Stamp
            // 
            this.btnForm_Stamp.Location = new System.Drawing.Point(10, 92);
            this.btnForm_Stamp.Name = "btnForm_Stamp";
            this.btnForm_Stamp.Size = new System.Drawing.Size(110, 26);
            this.btnForm_Stamp.Tag = "Stamp...";
            this.btnForm_Stamp.Text = "Stamp...";
            this.btnForm_Stamp.UseVisualStyleBackColor = true;
            this.btnForm_Stamp.Click += new System.EventHandler(this.btnForm_Stamp_Click);
            // 
            // gbxForm_Branch
            // 
            this.gbxForm_Branch.Controls.Add(this.cbxForm_FN4);
            this.gbxForm_Branch.Controls.Add(this.lblForm_FN4);
            this.gbxForm_Branch.Controls.Add(this.cbxForm_FN3);
            this.gbxForm_Branch.Controls.Add(this.lblForm_FN3);
            this.gbxForm_Branch.Controls.Add(this.cbxForm_FN2);
            this.gbxForm_Branch.Controls.Add(this.lblForm_FN2);
            this.gbxForm_Branch.Controls.Add(this.cbxForm_FN1);
            this.gbxForm_Branch.Controls.Add(this.lblForm_FN1);
            this.gbxForm_Branch.Controls.Add(this.rdoForm_Lookup3);
            this.gbxForm_Branch.Controls.Add(this.rdoForm_Lookup2);
            this.gbxForm_Branch.Controls.Add(this.rdoForm_Lookup1);
            this.gbxForm_Branch.Controls.Add(this.rdoForm_Lookup0);
            this.gbxForm_Branch.Location = new System.Drawing.Point(540, 10);
            this.gbxForm_Branch.Name = "gbxForm_Branch";
            this.gbxForm_Branch.Tag = "Branch";
            this.gbxForm_Branch.Text = "Branch";
            this.gbxForm_Branch.TabStop = false;
            this.gbxForm_Branch.Size = new System.Drawing.Size(220, 226);
            // 
            // rdoForm_Lookup0
            // 
            this.rdoForm_Lookup0.Location = new System.Drawing.Point(10, 20);
            this.rdoForm_Lookup0.Name = "rdoForm_Lookup0";
            this.rdoForm_Lookup0.Size = new System.Drawing.Size(190, 20);
            this.rdoForm_Lookup0.Tag = "No lookup";
            this.rdoForm_Lookup0.Text = "No lookup";
            this.rdoForm_Lookup0.UseVisualStyleBackColor = true;
            this.rdoForm_Lookup0.CheckedChanged += new System.EventHandler(this.rdoForm_Lookup_CheckedChanged);
            // 
            // rdoForm_Lookup1
            // 
            this.rdoForm_Lookup1.Location = new System.Drawing.Point(10, 44);
            this.rdoForm_Lookup1.Name = "rdoForm_Lookup1";
            this.rdoForm_Lookup1.Size = new System.Drawing.Size(190, 20);
            this.rdoForm_Lookup1.Tag = "Lookup 1";
            this.rdoForm_Lookup1.Text = "Lookup 1";
            this.rdoForm_Lookup1.UseVisualStyleBackColor = true;
            this.rdoForm_Lookup1.CheckedChanged += new System.EventHandler(this.rdoForm_Lookup_CheckedChanged);
            // 
            // rdoForm_Lookup2
            // 
            this.rdoForm_Lookup2.Location = new System.Drawing.Point(10, 68);
            this.rdoForm_Lookup2.Name = "rdoForm_Lookup2";
            this.rdoForm_Lookup2.Size = new System.Drawing.Size(190, 20);
            this.rdoForm_Lookup2.Tag = "Lookup 2";
            this.rdoForm_Lookup2.Text = "Lookup 2";
            this.rdoForm_Lookup2.UseVisualStyleBackColor = true;
            this.rdoForm_Lookup2.CheckedChanged += new System.EventHandler(this.rdoForm_Lookup_CheckedChanged);
            // 
            // rdoForm_Lookup3
            // 
            this.rdoForm_Lookup3.Location = new System.Drawing.Point(10, 92);
            this.rdoForm_Lookup3.Name = "rdoForm_Lookup3";
            this.rdoForm_Lookup3.Size = new System.Drawing.Size(190, 20);
            this.rdoForm_Lookup3.Tag = "Lookup 3";
            this.rdoForm_Lookup3.Text = "Lookup 3";
            this.rdoForm_Lookup3.UseVisualStyleBackColor = true;
            this.rdoForm_Lookup3.CheckedChanged += new System.EventHandler(this.rdoForm_Lookup_CheckedChanged);
            // 
            // lblForm_FN1
            // 
            this.lblForm_FN1.Location = new System.Drawing.Point(10, 119);
            this.lblForm_FN1.Name = "lblForm_FN1";
            this.lblForm_FN1.Size = new System.Drawing.Size(76, 16);
            this.lblForm_FN1.Tag = "F1";
            this.lblForm_FN1.Text = "F1";
            // 
            // cbxForm_FN1
            // 
            this.cbxForm_FN1.Items.AddRange(new object[] {
            "Disable", "Form 1", "Form 2", "Form 3", "Form 4", "Form 5", "Form 6", "Form 7", "Form 8", "Form 9",
            "Form 10"});
            this.cbxForm_FN1.Location = new System.Drawing.Point(90, 116);
            this.cbxForm_FN1.Name = "cbxForm_FN1";
            this.cbxForm_FN1.Size = new System.Drawing.Size(110, 21);
            this.cbxForm_FN1.FormattingEnabled = true;
            this.cbxForm_FN1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxForm_FN1.SelectedIndexChanged += new System.EventHandler(this.cbxForm_FN_SelectedIndexChanged);
            // 
            // lblForm_FN2
            // 
            this.lblForm_FN2.Location = new System.Drawing.Point(10, 145);
            this.lblForm_FN2.Name = "lblForm_FN2";
            this.lblForm_FN2.Size = new System.Drawing.Size(76, 16);
            this.lblForm_FN2.Tag = "F2";
            this.lblForm_FN2.Text = "F2";
            // 
            // cbxForm_FN2
            // 
            this.cbxForm_FN2.Items.AddRange(new object[] {
            "Disable", "Form 1", "Form 2", "Form 3", "Form 4", "Form 5", "Form 6", "Form 7", "Form 8", "Form 9",
            "Form 10"});
            this.cbxForm_FN2.Location = new System.Drawing.Point(90, 142);
            this.cbxForm_FN2.Name = "cbxForm_FN2";
            this.cbxForm_FN2.Size = new System.Drawing.Size(110, 21);
            this.cbxForm_FN2.FormattingEnabled = true;
            this.cbxForm_FN2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxForm_FN2.SelectedIndexChanged += new System.EventHandler(this.cbxForm_FN_SelectedIndexChanged);
            // 
            // lblForm_FN3
            // 
            this.lblForm_FN3.Location = new System.Drawing.Point(10, 171);
            this.lblForm_FN3.Name = "lblForm_FN3";
            this.lblForm_FN3.Size = new System.Drawing.Size(76, 16);
            this.lblForm_FN3.Tag = "F3";
            this.lblForm_FN3.Text = "F3";
            // 
            // cbxForm_FN3
            // 
            this.cbxForm_FN3.Items.AddRange(new object[] {
            "Disable", "Form 1", "Form 2", "Form 3", "Form 4", "Form 5", "Form 6", "Form 7", "Form 8", "Form 9",
            "Form 10"});
            this.cbxForm_FN3.Location = new System.Drawing.Point(90, 168);
            this.cbxForm_FN3.Name = "cbxForm_FN3";
            this.cbxForm_FN3.Size = new System.Drawing.Size(110, 21);
            this.cbxForm_FN3.FormattingEnabled = true;
            this.cbxForm_FN3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxForm_FN3.SelectedIndexChanged += new System.EventHandler(this.cbxForm_FN_SelectedIndexChanged);
            // 
            // lblForm_FN4
            // 
            this.lblForm_FN4.Location = new System.Drawing.Point(10, 197);
            this.lblForm_FN4.Name = "lblForm_FN4";
            this.lblForm_FN4.Size = new System.Drawing.Size(76, 16);
            this.lblForm_FN4.Tag = "F4";
            this.lblForm_FN4.Text = "F4";
            // 
            // cbxForm_FN4
            // 
            this.cbxForm_FN4.Items.AddRange(new object[] {
            "Disable", "Form 1", "Form 2", "Form 3", "Form 4", "Form 5", "Form 6", "Form 7", "Form 8", "Form 9",
            "Form 10"});
            this.cbxForm_FN4.Location = new System.Drawing.Point(90, 194);
            this.cbxForm_FN4.Name = "cbxForm_FN4";
            this.cbxForm_FN4.Size = new System.Drawing.Size(110, 21);
            this.cbxForm_FN4.FormattingEnabled = true;
            this.cbxForm_FN4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxForm_FN4.SelectedIndexChanged += new System.EventHandler(this.cbxForm_FN_SelectedIndexChanged);
            // 
            // lvwForm
            // 
            this.lvwForm.Location = new System.Drawing.Point(10, 250);
            this.lvwForm.Name = "lvwForm";
            this.lvwForm.Size = new System.Drawing.Size(730, 214);
            this.lvwForm.FullRowSelect = true;
            this.lvwForm.GridLines = true;
            this.lvwForm.HideSelection = false;
            this.lvwForm.MultiSelect = false;
            this.lvwForm.UseCompatibleStateImageBehavior = false;
            this.lvwForm.View = System.Windows.Forms.View.Details;
            this.lvwForm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvwForm_Col0,
            this.lvwForm_Col1,
            this.lvwForm_Col2,
            this.lvwForm_Col3,
            this.lvwForm_Col4,
            this.lvwForm_Col5,
            this.lvwForm_Col6,
            this.lvwForm_Col7});
            this.lvwForm.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem(new string[] {
            "1", "Nil", "", "Both", "0", "80", "Nil", ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "2", "Nil", "", "Both", "0", "80", "Nil", ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "3", "Nil", "", "Both", "0", "80", "Nil", ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "4", "Nil", "", "Both", "0", "80", "Nil", ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "5", "Nil", "", "Both", "0", "80", "Nil", ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "6", "Nil", "", "Both", "0", "80", "Nil", ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "7", "Nil", "", "Both", "0", "80", "Nil", ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "8", "Nil", "", "Both", "0", "80", "Nil", ""}, -1)});
            this.lvwForm.SelectedIndexChanged += new System.EventHandler(this.lvwForm_SelectedIndexChanged);
            this.lvwForm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwForm_MouseDown);
            this.lvwForm.Click += new System.EventHandler(this.lvwForm_Click);
            // 
            // lvwForm_Col0
            // 
            this.lvwForm_Col0.Text = "No.";
            this.lvwForm_Col0.Width = 40;
            // 
            // lvwForm_Col1
            // 
            this.lvwForm_Col1.Text = "Type";
            this.lvwForm_Col1.Width = 110;
            // 
            // lvwForm_Col2
            // 
            this.lvwForm_Col2.Text = "Prompt";
            this.lvwForm_Col2.Width = 180;
            // 
            // lvwForm_Col3
            // 
            this.lvwForm_Col3.Text = "Input";
            this.lvwForm_Col3.Width = 80;
            // 
            // lvwForm_Col4
            // 
            this.lvwForm_Col4.Text = "Min";
            this.lvwForm_Col4.Width = 60;
            // 
            // lvwForm_Col5
            // 
            this.lvwForm_Col5.Text = "Max";
            this.lvwForm_Col5.Width = 60;
            // 
            // lvwForm_Col6
            // 
            this.lvwForm_Col6.Text = "Variables";
            this.lvwForm_Col6.Width = 120;
            // 
            // lvwForm_Col7
            // 
            this.lvwForm_Col7.Text = "More";
            this.lvwForm_Col7.Width = 72;
            // 
            // btnForm_Reset
            // 
            this.btnForm_Reset.Location = new System.Drawing.Point(10, 474);
            this.btnForm_Reset.Name = "btnForm_Reset";
            this.btnForm_Reset.Size = new System.Drawing.Size(110, 26);
            this.btnForm_Reset.Tag = "Reset";
            this.btnForm_Reset.Text = "Reset";
            this.btnForm_Reset.UseVisualStyleBackColor = true;
            this.btnForm_Reset.Click += new System.EventHandler(this.btnForm_Reset_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.tvwMain);
            this.Controls.Add(this.cbxLanguage);
            this.Controls.Add(this.stsMain);
            this.Controls.Add(this.tspMain);
            this.Controls.Add(this.mnsMain);
            this.MainMenuStrip = this.mnsMain;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZAC";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.stsMain.ResumeLayout(false);
            this.stsMain.PerformLayout();
            this.tspMain.ResumeLayout(false);
            this.tspMain.PerformLayout();
            this.mnsMain.ResumeLayout(false);
            this.mnsMain.PerformLayout();
            this.gbxForm_Branch.ResumeLayout(false);
            this.gbxForm_Stamp.ResumeLayout(false);
            this.tabForm.ResumeLayout(false);
            this.tbcFormEdit.ResumeLayout(false);
            this.gbxLookUp_Wrong.ResumeLayout(false);
            this.gbxLookUp_Match.ResumeLayout(false);
            this.gbxLookUp_Data.ResumeLayout(false);
            this.gbxLookUp_Properties.ResumeLayout(false);
            this.tabLookup.ResumeLayout(false);
            this.tbcLookup.ResumeLayout(false);
            this.tabMenu.ResumeLayout(false);
            this.tbcMenu.ResumeLayout(false);
            this.panReader_Other2.ResumeLayout(false);
            this.panReader_Aztec_Enable.ResumeLayout(false);
            this.panReader_Aztec.ResumeLayout(false);
            this.panReader_QR_Enable.ResumeLayout(false);
            this.panReader_QR.ResumeLayout(false);
            this.panReader_DataMatrix_Enable.ResumeLayout(false);
            this.panReader_DataMatrix.ResumeLayout(false);
            this.panReader_PDF417_Enable.ResumeLayout(false);
            this.panReader_PDF417.ResumeLayout(false);
            this.panReader_Other1.ResumeLayout(false);
            this.panReader_GS1_Enable.ResumeLayout(false);
            this.panReader_GS1_Databar.ResumeLayout(false);
            this.panReader_Postal.ResumeLayout(false);
            this.panReader_Matrix_Enable.ResumeLayout(false);
            this.panReader_Matrix.ResumeLayout(false);
            this.panReader_MSI_Enable.ResumeLayout(false);
            this.panReader_MSI.ResumeLayout(false);
            this.panReader_Codabar_Enable.ResumeLayout(false);
            this.panReader_Codabar.ResumeLayout(false);
            this.panReader_Discrete_Enable.ResumeLayout(false);
            this.panReader_Discrete.ResumeLayout(false);
            this.panReader_ITF_Enable.ResumeLayout(false);
            this.panReader_ITF.ResumeLayout(false);
            this.panReader_C11_Enable.ResumeLayout(false);
            this.panReader_C11.ResumeLayout(false);
            this.panReader_C93_Enable.ResumeLayout(false);
            this.panReader_C93.ResumeLayout(false);
            this.panReader_C39_Enable.ResumeLayout(false);
            this.panReader_C39.ResumeLayout(false);
            this.gbxReader_C128_ISBT.ResumeLayout(false);
            this.panReader_C128_Enable.ResumeLayout(false);
            this.panReader_C128.ResumeLayout(false);
            this.panReader_UE.ResumeLayout(false);
            this.gbxReader_UPCE1.ResumeLayout(false);
            this.gbxReader_UPCE.ResumeLayout(false);
            this.gbxReader_UPCA.ResumeLayout(false);
            this.panReader_UPC.ResumeLayout(false);
            this.gbxReader_EAN13.ResumeLayout(false);
            this.gbxReader_EAN8.ResumeLayout(false);
            this.panReader_EAN.ResumeLayout(false);
            this.tab2D_Para2.ResumeLayout(false);
            this.tab2D_Para1.ResumeLayout(false);
            this.tbc2D_Engine.ResumeLayout(false);
            this.panLaser_Preamble.ResumeLayout(false);
            this.gbxLTelepen.ResumeLayout(false);
            this.panLaser_Telepen.ResumeLayout(false);
            this.gbxLMatrix25.ResumeLayout(false);
            this.panLaser_Martix25.ResumeLayout(false);
            this.gbxLC11.ResumeLayout(false);
            this.panLaser_C11.ResumeLayout(false);
            this.gbxLRSS14E.ResumeLayout(false);
            this.panLaser_RSS14.ResumeLayout(false);
            this.gbxLI25.ResumeLayout(false);
            this.panLaser_I25.ResumeLayout(false);
            this.gbxLS25.ResumeLayout(false);
            this.panLaser_S25.ResumeLayout(false);
            this.gbxLMSI.ResumeLayout(false);
            this.panLaser_MSI.ResumeLayout(false);
            this.gbxLCP.ResumeLayout(false);
            this.panLaser_ChinaPost.ResumeLayout(false);
            this.gbxLC93.ResumeLayout(false);
            this.panLaser_C93.ResumeLayout(false);
            this.gbxLC128.ResumeLayout(false);
            this.panLaser_C128.ResumeLayout(false);
            this.gbxITF_CodeLength.ResumeLayout(false);
            this.gbxLITF25.ResumeLayout(false);
            this.panLaser_ITF25.ResumeLayout(false);
            this.gbxLCodabar.ResumeLayout(false);
            this.panLaser_Codabar.ResumeLayout(false);
            this.gbxLC39.ResumeLayout(false);
            this.panLaser_C39.ResumeLayout(false);
            this.panLaser_UE.ResumeLayout(false);
            this.gbxLUPCE.ResumeLayout(false);
            this.gbxLUPCA.ResumeLayout(false);
            this.panLaser_UPC.ResumeLayout(false);
            this.gbxLENA13.ResumeLayout(false);
            this.gbxLEAN8.ResumeLayout(false);
            this.panLaser_EAN.ResumeLayout(false);
            this.tabSymbology_2D.ResumeLayout(false);
            this.tabSymbology_1D.ResumeLayout(false);
            this.tbcSymbology.ResumeLayout(false);
            this.panFileName.ResumeLayout(false);
            this.panSecurity_Setting.ResumeLayout(false);
            this.panSecurity_Check.ResumeLayout(false);
            this.panFunction.ResumeLayout(false);
            this.panInit_DataDeletion.ResumeLayout(false);
            this.tabSetting_DataFile.ResumeLayout(false);
            this.tabSetting_Security.ResumeLayout(false);
            this.tabSetting_Function.ResumeLayout(false);
            this.tabSetting_Initial.ResumeLayout(false);
            this.tbcSetting.ResumeLayout(false);
            this.panFormEdit.ResumeLayout(false);
            this.panLookupEdit.ResumeLayout(false);
            this.panMenuEdit.ResumeLayout(false);
            this.panBack_Form.ResumeLayout(false);
            this.panBack_LookUp.ResumeLayout(false);
            this.panBack_Menu.ResumeLayout(false);
            this.panSymbology.ResumeLayout(false);
            this.panSettings.ResumeLayout(false);
            this.panStartup.ResumeLayout(false);
            this.panBack_Application.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private ListViewItem selectedItem;
        private int X_Axis;
        private TextBox txtMenu_ItemName;
        private ComboBox cbxMenu_NextItem;
        private NumericUpDown nudLookUp_Offset;
        private NumericUpDown nudLookUp_Length;
        
        #region 2D

        private void chkReader_Other2_CheckedChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.CheckBox chk = (System.Windows.Forms.CheckBox)sender;

            ReleaseFocus();

            if (Setting) return;

            switch (chk.Name)
            {
                case "chkReader_C128_Emulation": zacFile._2d.Code128_2D.Emulation.value = (byte)(chk.Checked ? 1 : 0); break;
                case "chkReader_Maxicode_Enable": zacFile._2d.Maxicode.Enable.value = (byte)(chk.Checked ? 1 : 0); break;
            }
            ZAC_Chenged();
        }

        #endregion

        #region LoadZAC_Menu

        private void AddMenuEvents()
        {
            string[] Items = new string[] { "Main", "Form 1", "Form 2", "Form 3", "Form 4", "Form 5", "Form 6", "Form 7", "Form 8", "Form 9", "Form 10", "Menu 1", "Menu 2", "Menu 3", "Menu 4", "Menu 5", "Menu 6", "Menu 7", "Menu 8", "Menu 9", "Menu 10" };

            lvwMenu.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.lvwMenu_MouseWheel);

            txtMenu_ItemName = new TextBox();
            txtMenu_ItemName.Font = new Font("Verdana", 9f);
            txtMenu_ItemName.Size = new Size(0, 0);
            txtMenu_ItemName.Location = new Point(0, 0);
            // Under Mono a list's own child is drawn over the rows only when a shown control
            // comes before it in Controls, as the More buttons do in lvwForm.
            lvwMenu.Controls.Add(new Label { Size = Size.Empty });
            lvwMenu.Controls.Add(txtMenu_ItemName);
            txtMenu_ItemName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMenu_ItemName_KeyDown);
            txtMenu_ItemName.Leave += new System.EventHandler(this.txtMenu_ItemName_Leave);
            txtMenu_ItemName.Hide();

            cbxMenu_NextItem = new ComboBox();
            cbxMenu_NextItem.Font = new Font("Verdana", 9f);
            cbxMenu_NextItem.Size = new Size(0, 0);
            cbxMenu_NextItem.Location = new Point(0, 0);
            cbxMenu_NextItem.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxMenu_NextItem.MaxDropDownItems = 21;
            cbxMenu_NextItem.Items.Clear();
            for (int i = 0; i < Items.Length; i++)
                cbxMenu_NextItem.Items.Add(Items[i]);
            lvwMenu.Controls.Add(cbxMenu_NextItem);
            cbxMenu_NextItem.SelectedIndexChanged += new System.EventHandler(this.cbxMenu_NextItem_SelectedIndexChanged);
            cbxMenu_NextItem.Leave += new System.EventHandler(this.cbxMenu_NextItem_Leave);
            cbxMenu_NextItem.Visible = true;
            cbxMenu_NextItem.Hide();
        }

        private void Menu_Initialize()
        {
            // row height in ListView
            ImageList imgList = new ImageList(components);
            imgList.ImageSize = new Size(1, 22);
            imgList.TransparentColor = Color.Transparent;
            lvwMenu.SmallImageList = imgList;

            lvwMenu.ColumnWidthChanging += LockColumnWidth;

            cbxMenu_ESC.SelectedIndex = 0;

            AddMenuEvents();
        }

        private void LoadZAC_Menu(int index)
        {
            string[] Items = new string[] { "Main", "Form 1", "Form 2", "Form 3", "Form 4", "Form 5", "Form 6", "Form 7", "Form 8", "Form 9", "Form 10", "Menu 1", "Menu 2", "Menu 3", "Menu 4", "Menu 5", "Menu 6", "Menu 7", "Menu 8", "Menu 9", "Menu 10" };
            idxMenu = index;
            idxMenuItem = -1;

            if (cbxLanguage.Text == "Português")
            {
                Items[0] = "Principal";
                for (int i = 0; i < 10; i++)
                    Items[i + 1] = "Formulário " + (i + 1).ToString();
            }

            Setting = true;

            tbcMenu.TabPages[0].Text = tvwMain.Nodes[0].Nodes[2].Nodes[index].Text;

            txtMenu_Caption.MaxLength = (zacFile.menu[index].font_size == 0) ? 16 : 12;
            chkMenu_Caption.Checked = (zacFile.menu[index].caption_enable == 1);

            if (encode_type == ZAC.ENCODE_TYPE.Hebrew)
            {
                txtMenu_Caption.RightToLeft = RightToLeft.Yes;
                lvwMenu.RightToLeft = RightToLeft.Yes;
                lvwMenu.Columns[1].TextAlign = HorizontalAlignment.Right;
            }
            else
            {
                txtMenu_Caption.RightToLeft = RightToLeft.No;
                lvwMenu.RightToLeft = RightToLeft.Inherit;
                lvwMenu.Columns[1].TextAlign = HorizontalAlignment.Left;
            }

            txtMenu_Caption.Text = Decoder(zacFile.menu[index].caption, 0, zacFile.menu[index].caption.Length, false);
            cbxMenu_ESC.SelectedIndex = (int)zacFile.menu[index].esc;
            chkMenu_SaveCaption.Checked = (zacFile.menu[index].save_caption == 1);
            chkMenu_SaveItem.Checked = (zacFile.menu[index].save_selected_item == 1);
            chkMenu_PassDown.Checked = (zacFile.menu[index].pass_down == 1);
            chkMenu_PassDown.Enabled = (chkMenu_SaveCaption.Checked || chkMenu_SaveItem.Checked);

            if (zacFile.save_collect_data == 1)
                chkMenu_PassDown.Enabled = false;

            idxMenuItem = -1;

            lvwMenu.Items.Clear();
            for (int i = 0; i < 10; i++)
            {
                ListViewItem item = lvwMenu.Items.Add((i + 1).ToString());
                string itemValue = "";

                item.UseItemStyleForSubItems = false;

                itemValue = Decoder(zacFile.menu[index].item[i].prompt, 0, 21, false);

                item.SubItems.Add(itemValue);
                item.SubItems.Add(Items[zacFile.menu[index].item[i].next]);
                for (int j = 0; j < lvwMenu.Columns.Count; j++)
                    item.SubItems[j].BackColor = Color.White;
                item.SubItems[0].ForeColor = Color.Black;
                item.SubItems[1].ForeColor = Color.Black;
                if (itemValue == "")
                    item.SubItems[2].ForeColor = Color.Gray;
                else
                    item.SubItems[2].ForeColor = Color.Black;
            }

            Setting = false;

            lvwMenu.Items[0].Selected = true;
        }

        private void SelectedFormIndex(ListView lvw, ref int index)
        {
            int i = 0;

            if (index >= 0)
            {
                for (i = 0; i < lvw.Columns.Count; i++)
                {
                    lvw.Items[index].SubItems[i].ForeColor = Color.Black;
                    lvw.Items[index].SubItems[i].BackColor = Color.White;
                }
                if (lvw.Items[index].SubItems[1].Text == "")
                    lvw.Items[index].SubItems[2].ForeColor = Color.Gray;
            }

            index = lvw.SelectedItems[0].Index;
            for (i = 0; i < lvw.Columns.Count; i++)
                lvw.Items[index].SubItems[i].BackColor = Color.RoyalBlue;
            lvw.Items[index].SubItems[0].ForeColor = Color.White;
            lvw.Items[index].SubItems[1].ForeColor = Color.White;
            if (lvw.Items[index].SubItems[1].Text == "")
                lvw.Items[index].SubItems[2].ForeColor = Color.Gray;
            else
                lvw.Items[index].SubItems[2].ForeColor = Color.White;
        }

        private void btnGoto_Menu1_Click(object sender, System.EventArgs e)
        {
            tvwMain.SelectedNode = tvwMain.Nodes[0].Nodes[2].Nodes[0];
        }

        private void btnMenu_Reset_Click(object sender, System.EventArgs e)
        {
            byte[] Buffer = new byte[21];
            ReleaseFocus();

            if (MessageBox.Show(Message[34] + "\r\n" + Message[31], Message[0], MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != System.Windows.Forms.DialogResult.Yes) return;

            chkMenu_Caption.Checked = false;
            txtMenu_Caption.Text = "";
            cbxMenu_ESC.SelectedIndex = 0;
            chkMenu_SaveCaption.Checked = false;
            chkMenu_SaveItem.Checked = false;
            chkMenu_PassDown.Checked = false;
            memset(ref Buffer, 0x00, 0, 21);
            for (int i = 0; i < lvwMenu.Items.Count; i++)
            {
                ListViewItem item = lvwMenu.Items[i];
                item.SubItems[1].Text = "";
                item.SubItems[2].Text = "Main";
                if (i != idxMenuItem)
                    item.SubItems[2].ForeColor = Color.Gray;
                else
                    item.SubItems[2].ForeColor = Color.White;
                System.Array.Copy(Buffer, 0, zacFile.menu[idxMenu].item[i].prompt, 0, Buffer.Length);

                zacFile.menu[idxMenu].item[i].next = 0;
            }

            ZAC_Chenged();
        }

        private void chkMenu_Caption_CheckedChanged(object sender, System.EventArgs e)
        {
            txtMenu_Caption.Enabled = chkMenu_Caption.Checked;

            ReleaseFocus();
            if (Setting) return;

            zacFile.menu[idxMenu].caption_enable = (byte)(chkMenu_Caption.Checked ? 1 : 0);
            ZAC_Chenged();
        }

        private void txtMenu_Caption_TextChanged(object sender, System.EventArgs e)
        {
            if (Setting) return;

            byte[] Buffer = new byte[21];
            memset(ref Buffer, 0x00, 0, Buffer.Length);
            Encoder(txtMenu_Caption.Text, ref Buffer, false);
            System.Array.Copy(Buffer, 0, zacFile.menu[idxMenu].caption, 0, Buffer.Length);
            ZAC_Chenged();
        }

        private void cbxMenu_ESC_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (Setting) return;

            zacFile.menu[idxMenu].esc = (byte)cbxMenu_ESC.SelectedIndex;
            ZAC_Chenged();
        }

        private void chkMenu_SaveCaption_CheckedChanged(object sender, System.EventArgs e)
        {
            ReleaseFocus();
            if (Setting) return;

            chkMenu_PassDown.Enabled = chkMenu_SaveCaption.Checked || chkMenu_SaveItem.Checked;

            if (zacFile.save_collect_data == 1)
                chkMenu_PassDown.Enabled = false;

            if (!chkMenu_SaveCaption.Checked && !chkMenu_SaveItem.Checked)
                chkMenu_PassDown.Checked = false;

            if (zacFile.save_collect_data == 1)
            {
                if (chkMenu_SaveCaption.Checked || chkMenu_SaveItem.Checked)
                    chkMenu_PassDown.Checked = true;
            }

            zacFile.menu[idxMenu].save_caption = (byte)(chkMenu_SaveCaption.Checked ? 1 : 0);
            zacFile.menu[idxMenu].save_selected_item = (byte)(chkMenu_SaveItem.Checked ? 1 : 0);
            zacFile.menu[idxMenu].pass_down = (byte)(chkMenu_PassDown.Checked ? 1 : 0);

            ZAC_Chenged();
        }

        private void chkMenu_SaveItem_CheckedChanged(object sender, System.EventArgs e)
        {
            ReleaseFocus();
            if (Setting) return;

            chkMenu_PassDown.Enabled = chkMenu_SaveCaption.Checked || chkMenu_SaveItem.Checked;

            if (zacFile.save_collect_data == 1)
                chkMenu_PassDown.Enabled = false;

            if (!chkMenu_SaveCaption.Checked && !chkMenu_SaveItem.Checked)
                chkMenu_PassDown.Checked = false;

            if (zacFile.save_collect_data == 1)
            {
                if (chkMenu_SaveCaption.Checked || chkMenu_SaveItem.Checked)
                    chkMenu_PassDown.Checked = true;
            }

            zacFile.menu[idxMenu].save_caption = (byte)(chkMenu_SaveCaption.Checked ? 1 : 0);
            zacFile.menu[idxMenu].save_selected_item = (byte)(chkMenu_SaveItem.Checked ? 1 : 0);
            zacFile.menu[idxMenu].pass_down = (byte)(chkMenu_PassDown.Checked ? 1 : 0);

            ZAC_Chenged();
        }

        private void chkMenu_PassDown_CheckedChanged(object sender, System.EventArgs e)
        {
            ReleaseFocus();
            if (Setting) return;

            zacFile.menu[idxMenu].pass_down = (byte)(chkMenu_PassDown.Checked ? 1 : 0);
            ZAC_Chenged();
        }

        private void lvwMenu_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.selectedItem != null)
            {
                this.txtMenu_ItemName.Hide();
                this.cbxMenu_NextItem.Hide();
                ReleaseFocus();
            }
        }

        private void lvwMenu_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            bool defSetting = false;

            if (lvwMenu.Items.Count <= 0 || lvwMenu.SelectedItems.Count <= 0) return;

            defSetting = Setting;
            if (!defSetting) Setting = true;
            SelectedFormIndex(lvwMenu, ref idxMenuItem);
            if (!defSetting) Setting = false;
        }

        private void lvwMenu_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.selectedItem = this.lvwMenu.GetItemAt(e.X, e.Y);
            this.X_Axis = e.X;
        }

        private void lvwMenu_Click(object sender, System.EventArgs e)
        {
            int dblClk_1 = 0;
            int dblClk_2 = 0;
            int dblClk_Left = 0;
            int idx = 0;

            dblClk_1 = this.lvwMenu.Columns[0].Width;
            dblClk_2 = X_Axis;

            for (idx = 0; idx < this.lvwMenu.Columns.Count - 1; idx++)
            {
                if ((dblClk_2 > dblClk_Left) && (dblClk_2 < dblClk_1)) break;
                dblClk_Left = dblClk_1;
                dblClk_1 = dblClk_1 + this.lvwMenu.Columns[idx + 1].Width;
            }

            if (idx < 0) return;

            Setting = true;
            switch (idx)
            {
                case 1:
                    if (encode_type == ZAC.ENCODE_TYPE.Hebrew)
                    {
                        this.txtMenu_ItemName.RightToLeft = RightToLeft.Yes;
                    }
                    else
                    {
                        this.txtMenu_ItemName.RightToLeft = RightToLeft.No;
                    }
                    this.txtMenu_ItemName.Size = new Size(dblClk_1 - dblClk_Left, this.selectedItem.Bounds.Bottom - this.selectedItem.Bounds.Top);
                    this.txtMenu_ItemName.Location = new Point(dblClk_Left + this.selectedItem.Bounds.X, this.selectedItem.Bounds.Y);
                    this.txtMenu_ItemName.Show();
                    this.txtMenu_ItemName.MaxLength = (zacFile.menu[idxMenu].font_size == 0) ? 16 : 12;
                    this.txtMenu_ItemName.Text = this.selectedItem.SubItems[idx].Text;
                    this.txtMenu_ItemName.SelectAll();
                    this.txtMenu_ItemName.Focus();
                    break;
                case 2:
                    if ((lvwMenu.Items[idxMenuItem].SubItems[2].ForeColor) != Color.Gray)
                    {
                        this.cbxMenu_NextItem.Size = new Size(dblClk_1 - dblClk_Left, this.selectedItem.Bounds.Bottom - this.selectedItem.Bounds.Top);
                        this.cbxMenu_NextItem.Location = new Point(dblClk_Left + this.selectedItem.Bounds.X, this.selectedItem.Bounds.Y);
                        this.cbxMenu_NextItem.Text = this.selectedItem.SubItems[idx].Text;
                        this.cbxMenu_NextItem.Show();
                        this.cbxMenu_NextItem.Focus();
                    }
                    break;
            }
            Setting = false;
        }

        private void txtMenu_ItemName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
            {
                byte[] Buffer = new byte[21];
                memset(ref Buffer, 0x00, 0, Buffer.Length);
                lvwMenu.Items[idxMenuItem].SubItems[1].Text = txtMenu_ItemName.Text;
                lvwMenu.Items[idxMenuItem].SubItems[2].ForeColor = (txtMenu_ItemName.Text == "") ? Color.Gray : Color.White;
                if (txtMenu_ItemName.Text == "")
                {
                    lvwMenu.Items[idxMenuItem].SubItems[2].Text = "Main";
                    zacFile.menu[idxMenu].item[idxMenuItem].next = 0;
                }
                Encoder(txtMenu_ItemName.Text, ref Buffer, false);
                System.Array.Copy(Buffer, 0, zacFile.menu[idxMenu].item[idxMenuItem].prompt, 0, Buffer.Length);
                ZAC_Chenged();
                txtMenu_ItemName.Hide();
                ReleaseFocus();
            }
        }

        private void txtMenu_ItemName_Leave(object sender, System.EventArgs e)
        {
            if (this.selectedItem != null)
            {
                if (lvwMenu.Items[idxMenuItem].SubItems[1].Text != txtMenu_ItemName.Text)
                {
                    byte[] Buffer = new byte[21];
                    memset(ref Buffer, 0x00, 0, Buffer.Length);
                    lvwMenu.Items[idxMenuItem].SubItems[1].Text = txtMenu_ItemName.Text;
                    lvwMenu.Items[idxMenuItem].SubItems[2].ForeColor = (txtMenu_ItemName.Text == "") ? Color.Gray : Color.White;
                    if (txtMenu_ItemName.Text == "")
                    {
                        lvwMenu.Items[idxMenuItem].SubItems[2].Text = "Main";
                        zacFile.menu[idxMenu].item[idxMenuItem].next = 0;
                    }
                    Encoder(txtMenu_ItemName.Text, ref Buffer, false);
                    System.Array.Copy(Buffer, 0, zacFile.menu[idxMenu].item[idxMenuItem].prompt, 0, Buffer.Length);
                    ZAC_Chenged();
                }
                txtMenu_ItemName.Hide();
                ReleaseFocus();
            }
        }

        private void cbxMenu_NextItem_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ReleaseFocus();
            if (Setting) return;

            if (this.selectedItem != null)
            {
                lvwMenu.Items[idxMenuItem].SubItems[2].Text = cbxMenu_NextItem.Text;
                zacFile.menu[idxMenu].item[idxMenuItem].next = (byte)cbxMenu_NextItem.SelectedIndex;
                ZAC_Chenged();
            }
        }

        private void cbxMenu_NextItem_Leave(object sender, System.EventArgs e)
        {
            if (this.selectedItem != null)
            {
                cbxMenu_NextItem.Hide();
            }
        }

        #endregion

        #region LoadZAC_Lookup

        private void AddLookupEvents()
        {
            nudLookUp_Offset = new NumericUpDown();
            nudLookUp_Offset.Font = new Font("Verdana", 9f);
            nudLookUp_Offset.Size = new Size(0, 0);
            nudLookUp_Offset.Minimum = 1;
            nudLookUp_Offset.Maximum = 65535;
            nudLookUp_Offset.Location = new Point(0, 0);
            // Under Mono a list's own child is drawn over the rows only when a shown control
            // comes before it in Controls, as the More buttons do in lvwForm.
            lvwLookup.Controls.Add(new Label { Size = Size.Empty });
            lvwLookup.Controls.Add(nudLookUp_Offset);
            nudLookUp_Offset.ValueChanged += new System.EventHandler(this.nudLookUp_Offset_ValueChanged);
            nudLookUp_Offset.Leave += new System.EventHandler(this.nudLookUp_Offset_Leave);
            nudLookUp_Offset.Hide();

            nudLookUp_Length = new NumericUpDown();
            nudLookUp_Length.Font = new Font("Verdana", 9f);
            nudLookUp_Length.Size = new Size(0, 0);
            nudLookUp_Length.Minimum = 1;
            nudLookUp_Length.Maximum = 255;
            nudLookUp_Length.Location = new Point(0, 0);
            lvwLookup.Controls.Add(nudLookUp_Length);
            nudLookUp_Length.ValueChanged += new System.EventHandler(this.nudLookUp_Length_ValueChanged);
            nudLookUp_Length.Leave += new System.EventHandler(this.nudLookUp_Length_Leave);
            nudLookUp_Length.Hide();

            for (int i = 0; i < 8; i++)
            {
                rdoKeyField[i] = new System.Windows.Forms.RadioButton();
                rdoKeyField[i].Name = "rdoKeyField" + (i + 1).ToString();
                rdoKeyField[i].Size = new Size(16, 16);
                rdoKeyField[i].Location = new Point(300, (i * 23) + 24);
                lvwLookup.Controls.Add(rdoKeyField[i]);
                rdoKeyField[i].CheckedChanged += new System.EventHandler(this.rdoKeyField_CheckedChanged);
                rdoKeyField[i].Visible = false;
            }
        }

        private void Lookup_Initialize()
        {
            // row height in ListView
            ImageList imgList = new ImageList(components);
            imgList.ImageSize = new Size(1, 22);
            imgList.TransparentColor = Color.Transparent;
            lvwLookup.SmallImageList = imgList;

            AddLookupEvents();

            lvwLookup.ColumnWidthChanging += LockColumnWidth;

            AddFullASCII(cbxLookUp_Delimiter);
            cbxLookUp_Delimiter.SelectedIndex = 44;
        }

        private void Lookup_Enable(bool enable)
        {
            gbxLookUp_Properties.Enabled = enable;
            gbxLookUp_Data.Enabled = enable;
            gbxLookUp_Match.Enabled = enable;
            gbxLookUp_Wrong.Enabled = enable;
            lvwLookup.Enabled = enable;
            nudLookUp_Offset.Enabled = enable;
            nudLookUp_Length.Enabled = enable;
        }

        private void LoadZAC_Lookup(int index)
        {
            idxLookup = index;
            tbcLookup.TabPages[0].Text = tvwMain.Nodes[0].Nodes[3].Nodes[index].Text;

            Lookup_Enable(zacFile.lookup[index].number_of_field > 0);

            cbxLookUp_Delimiter.SelectedIndex = 44;
            rdoLookUp_Fix.Checked = (zacFile.lookup[index].delimiter == 0);
            rdoLookUp_Delimiter.Checked = !(zacFile.lookup[index].delimiter == 0);
            cbxLookUp_Number.Text = zacFile.lookup[index].number_of_field.ToString();
            if (rdoLookUp_Delimiter.Checked)
                cbxLookUp_Delimiter.SelectedIndex = zacFile.lookup[index].delimiter;
            chkLookUp_OnlyRead.Checked = (zacFile.lookup[index].only_read_data_once == 1 || zacFile.lookup[index].only_read_data_once == 2);
            chkLookUp_ShowMessage.Checked = (zacFile.lookup[index].only_read_data_once == 2);
            chkLookUp_CanbeUpload.Checked = (zacFile.lookup[index].can_be_uploaded == 1);
            chkLookUp_TrimSpace.Checked = (zacFile.lookup[index].trim_space == 1);
            rdoLookUp_Continue.Checked = (zacFile.lookup[index].input_no_match == 0);
            rdoLookUp_ShowWarning.Checked = (zacFile.lookup[index].input_no_match == 1);
            rdoLookUp_Insert.Checked = (zacFile.lookup[index].input_no_match == 2);
            rdoLookUp_ShowMessage.Checked = (zacFile.lookup[index].input_no_match == 3);
            rdoLookUp_ClearScreen.Checked = (zacFile.lookup[index].input_no_match == 4);
            rdoLookUp_ShowClearScreen.Checked = (zacFile.lookup[index].input_no_match == 5);
            rdoLookUp_Stop.Checked = (zacFile.lookup[index].record_wrong == 0);
            rdoLookUp_Truncate.Checked = (zacFile.lookup[index].record_wrong == 1);
            rdoLookUp_Skip.Checked = (zacFile.lookup[index].record_wrong == 2);

            for (int i = 0; i < 8; i++)
            {
                rdoKeyField[i].Visible = (i < lvwLookup.Items.Count);
                rdoKeyField[i].Checked = false;

                if (i < lvwLookup.Items.Count)
                {
                    ListViewItem item = lvwLookup.Items[i];
                    item.UseItemStyleForSubItems = false;
                    item.SubItems[1].Text = zacFile.lookup[index].item[i].offset.ToString();
                    if (rdoLookUp_Delimiter.Checked)
                        item.SubItems[1].ForeColor = Color.Gray;
                    else
                    {
                        if (item.Index == 0)
                            item.SubItems[1].ForeColor = Color.White;
                        else
                            item.SubItems[1].ForeColor = Color.Black;
                    }
                    item.SubItems[2].Text = zacFile.lookup[index].item[i].length.ToString();
                    if (i == zacFile.lookup[index].key_field)
                        rdoKeyField[i].Checked = true;
                    else
                        item.SubItems[3].Text = "";
                }
            }
            if (lvwLookup.Items.Count > 0)
                lvwLookup.Items[0].Selected = true;
            lvwLookup.Enabled = (zacFile.lookup[index].number_of_field > 0);
        }

        private void DelimiterMode(bool useView)
        {
            int pos = 1;

            if (lvwLookup.Items.Count > 0)
            {
                lvwLookup.Items[0].SubItems[1].Text = "1";
                zacFile.lookup[idxLookup].item[0].offset = 1;
                if (lvwLookup.Items.Count > 1)
                {
                    for (int i = 1; i < lvwLookup.Items.Count; i++)
                    {
                        ListViewItem item = lvwLookup.Items[i];
                        int len = 0;
                        if (useView)
                        {
                            len = int.Parse(lvwLookup.Items[i - 1].SubItems[2].Text);
                        }
                        else
                        {
                            len = (int)zacFile.lookup[idxLookup].item[i - 1].length;
                        }
                        pos = pos + len + 1;
                        item.SubItems[1].Text = pos.ToString();
                        zacFile.lookup[idxLookup].item[i].offset = (ushort)pos;
                    }
                }
            }
        }

        private void btnGoto_Lookup_Click(object sender, System.EventArgs e)
        {
            tvwMain.SelectedNode = tvwMain.Nodes[0].Nodes[3].Nodes[0];
        }

        private void btnLookUp_Reset_Click(object sender, System.EventArgs e)
        {
            ReleaseFocus();

            if (MessageBox.Show(Message[35] + "\r\n" + Message[31], Message[0], MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != System.Windows.Forms.DialogResult.Yes) return;

            cbxLookUp_Number.SelectedIndex = 0;
            rdoLookUp_Fix.Checked = true;
            rdoLookUp_Delimiter.Checked = false;
            cbxLookUp_Delimiter.Text = "44";
            chkLookUp_OnlyRead.Checked = false;
            chkLookUp_ShowMessage.Checked = false;
            chkLookUp_CanbeUpload.Checked = true;
            chkLookUp_TrimSpace.Checked = false;
            rdoLookUp_Continue.Checked = true;
            rdoLookUp_ShowWarning.Checked = false;
            rdoLookUp_Insert.Checked = false;
            rdoLookUp_ShowMessage.Checked = false;
            rdoLookUp_ClearScreen.Checked = false;
            rdoLookUp_ShowClearScreen.Checked = false;
            rdoLookUp_Stop.Checked = true;
            rdoLookUp_Truncate.Checked = false;
            rdoLookUp_Skip.Checked = false;
            for (int i = 0; i < lvwLookup.Items.Count; i++)
            {
                ListViewItem item = lvwLookup.Items[i];
                item.SubItems[1].Text = "1";
                item.SubItems[2].Text = "1";
            }
            rdoKeyField[0].Checked = true;
            for (int i = 1; i < rdoKeyField.Length; i++)
                rdoKeyField[i].Checked = false;

            ResetLookup_Items();
        }

        private void lvwLookup_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            bool defSetting = false;

            if (lvwLookup.Items.Count <= 0 || lvwLookup.SelectedItems.Count <= 0) return;

            defSetting = Setting;
            if (!defSetting) Setting = true;
            SelectedIndex(lvwLookup, ref idxLookupItem);
            for (int i = 0; i < lvwLookup.Items.Count; i++)
            {
                if (i == idxLookupItem)
                {
                    rdoKeyField[i].BackColor = Color.RoyalBlue;
                }
                else
                {
                    rdoKeyField[i].BackColor = Color.White;
                }
            }
            if (!defSetting) Setting = false;
        }

        private void lvwLookup_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            selectedItem = lvwLookup.GetItemAt(e.X, e.Y);
            X_Axis = e.X;
        }

        #endregion
    }
}
