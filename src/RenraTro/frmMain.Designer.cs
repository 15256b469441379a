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
        private System.Windows.Forms.Panel panSecurity_CELLting;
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
        private System.Windows.Forms.CheckBox chkSecurity_CELLDateTime;
        private System.Windows.Forms.CheckBox chkSecurity_CELLtings;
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
        private System.Windows.Forms.CheckBox chkSecurity_Wlan_CELLting;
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

            cbxLookUp_Number.Text = zacFile.lookup[index].number_of_field.ToString();
            cbxLookUp_Delimiter.SelectedIndex = 44;
            rdoLookUp_Fix.Checked = (zacFile.lookup[index].delimiter == 0);
            rdoLookUp_Delimiter.Checked = !(zacFile.lookup[index].delimiter == 0);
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
