using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace RenraTro
{
    public partial class ZAC
    {
        #region CALVERIO struct
        /// <summary>
        /// Each instance needs Initialize before data is used, because a default PROMPT has a null
        /// list. Initialize creates the list when it is missing and otherwise empties it, so
        /// earlier language entries are dropped.
        /// </summary>
        public struct PROMPT // Prompt on LCD display.
        {
            public string name;   // language name of prompt
            public List<byte[]> data; // prompt data of each language
            /// <summary>
            /// This is called on array elements, as in prompt[i].Initialize(), so it changes the
            /// stored struct. Calling it on a copy returned by a property or local variable would
            /// leave the original untouched.
            /// </summary>
            public void Initialize()
            {
                if (this.data == null)
                {
                    this.data = new List<byte[]>();
                }
                // This runs even when the list was just created. The list always ends up empty,
                // whether the struct is new or reused.
                data.Clear();
            }
        }

        /// <summary> Posistion 0x0000h ~ 0x003Bh and End Code. It hints data that description the startup procedure of reader. </summary>
        public struct STARTUP
        {
            public Byte start_form;       // Starts a form when reader turn on. From Form 1 to 10
            public Byte prompt_fontSize;  // Prompt font's size. Small, Medium or Large.
            public Byte[] data_delimiter; // Data delimiter of collection data.
            public Byte browse_fontSize;  // Browse dialog's font.	
            public PROMPT[] prompt;       // Display prompt in the top of browse dialog.
            public void Initialize()
            {
                if (this.data_delimiter == null)
                {
                    this.data_delimiter = new byte[2];
                }
                if (this.prompt == null)
                {
                    // There are 31 slots, one per ENUM_PROMPT value (0 Main_Menu through 30
                    // Cursor_Mode), so a prompt can be looked up by casting that enum to int.
                    this.prompt = new PROMPT[31];
                }
                // The bound is fixed at 31, not prompt.Length. A prompt array that is already set
                // must hold at least 31 entries, or this loop throws IndexOutOfRangeException.
                for (int i = 0; i < 31; i++)
                {
                    this.prompt[i].Initialize();
                }
            }
        }

        /// <summary> Posistion 0x003Ch ~ 0x006Dh and End Code. It hints data that description the initial procedure of reader. </summary>
        public struct INITIAL
        {
            public Byte Data_Deletion;        // Setup data deletion option and timeout.
            public Byte Entry_Options;        // Setup data entry mode. 
            public Byte Stay_LCD_ms;
            public Byte Key_Click;
            public Byte Backlight;            // Setup backlight control. Turn on/off backlight LED when reader active. 
            public Byte Backlight_Idle;       // Backlight turn on/off when reader idle.
            public Byte Warning_Beep;         // Disable/Enable system warning sound. 
            public Byte Good_Read;            // disable/Enable good read sound. 
            public Byte Upload_Interface;     // Setup upload port. 
            public Byte[] Upload_DialNumber;  // Dial number when using modem. 
            public Byte Download_Interface;   // Setup download port. 
            public Byte[] Download_DialNumber;// download dial number when using modem.
            public Byte Baudrate;             // Setup baud rate. 
            public Byte Modem_Speed;          // Setup modem speed. 
            public Byte Corsor_Mode;          // Setup cursor mode.

            public void Initialize()
            {
                if (this.Download_DialNumber == null)
                {
                    this.Download_DialNumber = new byte[20];
                }
                if (this.Upload_DialNumber == null)
                {
                    this.Upload_DialNumber = new byte[20];
                }
                // Corsor_Mode is forced to 2 each time Initialize runs, so any value loaded
                // earlier is overwritten.
                Corsor_Mode = 2; // default
            }
        }

        /// <summary> Posistion 0x006Eh ~ 0x00C6h. It saves user defined function key data.</summary>
        public struct FUNCTION_KEY
        {
            public Byte enable;  // function key enable
            public Byte[] fn;    // function value

            public void Initialize()
            {
                if (this.fn == null)
                {
                    this.fn = new byte[7];
                }
            }
        }

        /// <summary> Posistion 0x00C7h ~ 0x00D9h. It records the current state of security.</summary>
        public struct SECURITY
        {
            public Byte[] Password10; // Password used for controlling access to designated menu.
            public Byte Settings;
            public Byte EditData;
            public Byte DeleteData;
            public Byte SetDateTime;
            public Byte LoadApplication;
            public Byte LoadLookupFile;
            public Byte KeyClick;
            public Byte BarcodeGoodRead;
            public Byte MobileLink;
            public Byte UploadPort;
            public Byte DownloadPort;
            public Byte Baudrate;
            public Byte Backlight;
            public Byte DataDeletion;
            public Byte EntryOptions;
            public Byte WarningBeep;
            public Byte AllowUploadAGX;
            public Byte[] Password5;
            public void Initialize()
            {
                if (this.Password10 == null)
                {
                    this.Password10 = new byte[10];
                }
                if (this.Password5 == null)
                {
                    this.Password5 = new byte[5];
                }
            }
        }

        /// <summary>  Position 0x00DAh ~ 0x0148h. It represents file properties. </summary>
        public struct DATAFILE
        {
            public Byte enable;
            public Byte[] filename;

            public void Initialize()
            {
                if (this.filename == null)
                {
                    this.filename = new byte[16];
                }
                this.enable = 0;
            }
        }

        /* new for z5300+ */
        //Positon 0x016B
        /// <summary> All symbology's data </summary>
        public struct Symbology
        {
            public Cipher_CODE39 Code39;
            public Cipher_ITALIAN Italian;
            public Cipher_FRENCH French;
            public Cipher_IND25 Ind25;
            public Cipher_INTER25 Inter25;
            public Cipher_MATRIX Matrix25;
            public Cipher_CODABAR Codabar;
            public Cipher_MSI Msi;
            public Cipher_PLESSEY Plessey;
            public Cipher_CODE93 Code93;
            public Cipher_UPCE Upce;  // UPC-A and UPC-E data are stored in this byte, so just save one memory is enough.
            public Cipher_EAN8 Ean8;
            public Cipher_EAN13A Ean13a;
            public Cipher_TELEPEN Telepen;
            public Cipher_GS1_Expand Gs1_Expand;
            public Cipher_GS1_Limit Gs1_Limit;
            public Cipher_CODE128 Code128;
            public Cipher_EAN128 Ean128;
            public Cipher_ISBT128 Isbt128;
            public Cipher_COOP25 Coop25;

            public Byte Negative_Barcode;
            public Byte CodeID_Enable;
            public _CODEID[] codeid;
            public void Initialize()
            {
                if (this.codeid == null)
                {
                    this.codeid = new _CODEID[15];
                }
                // The loop runs to a fixed 15, so an existing codeid array shorter than 15 throws
                // IndexOutOfRangeException.
                for (int i = 0; i < 15; i++)
                {
                    this.codeid[i].Initialize();
                }
            }
        }

        /// <summary> In Symbology structure. It represents the prefix character of barcode. </summary>
        public struct _CODEID
        {
            public byte length;
            public byte[] ID;

            /// <summary>
            /// This always zeroes both ID bytes and length, so any previous prefix is lost.
            /// </summary>
            public void Initialize()
            {
                if (this.ID == null)
                {
                    this.ID = new byte[2];
                }
                this.ID[0] = 0;
                this.ID[1] = 0;
                this.length = 0;
            }

            /// <summary>
            /// ID must be non-null, so call Initialize first. ID[1] is tested first, so any
            /// non-zero second byte gives 2, even when ID[0] is 0. Examples: {0x41,0x42} gives 2,
            /// {0x41,0} gives 1, {0,0} gives 0, {0,0x42} gives 2.
            /// </summary>
            public void ModifyLength()
            {
                if (this.ID[1] != 0)
                {
                    this.length = 2;
                }
                else if (this.ID[0] == 0x00)
                {
                    this.length = 0;
                }
                else
                {
                    this.length = 1;
                }
            }
        }

        /// <summary> For VGA reader. </summary>
        public struct _CHARACTER
        {
            public byte length;
            public byte[] text;

            public void Initialize()
            {
                if (this.text == null)
                {
                    this.text = new byte[10];
                }
                this.length = 0x00;
            }
        }
        #endregion

        #region VGA Code struct
        /// <summary> For VGA reader. </summary>
        public struct CCD
        {
            /// <summary> One Dementional Barcode </summary>
            public _EAN ean;
            /// <summary> For VGA reader. </summary>
            public _UPC upc;
            /// <summary> For VGA reader. </summary>
            public _UE ue;
            /// <summary> For VGA reader. </summary>
            public _CODE39 code39;
            /// <summary> For VGA reader. </summary>
            public _CODABAR codabar;
            /// <summary> For VGA reader. </summary>
            public _INTERLEAVE25 interleave25;
            /// <summary> For VGA reader. </summary>
            public _CODE128 code128;
            /// <summary> For VGA reader. </summary>
            public _CODE93 code93;
            /// <summary> For VGA reader. </summary>
            public _CHINAPOST chinapost;
            /// <summary> For VGA reader. </summary>
            public _MSI msi;
            /// <summary> For VGA reader. </summary>
            public _STANDARD25 standard25;
            /// <summary> For VGA reader. </summary>
            public _INDUSTRY25 industry25;
            /// <summary> For VGA reader. </summary>
            public _RSS14 rss14;
            /// <summary> For VGA reader. </summary>
            public _C11 code11;
            /// <summary> For VGA reader. </summary>
            public _MATRIX25 matrix25;
            /// <summary> For VGA reader. </summary>
            public _TELEPEN telepen;
            //-------------------------------------------------------Others.
            /// <summary> For VGA reader. </summary>
            public Byte CodeID_Enable;
            /// <summary> For VGA reader. </summary>
            public _CODEID[] codeid;
            /// <summary> For VGA reader. </summary>
            public Byte Scan_Mode;
            /// <summary> For VGA reader. </summary>
            public Byte Read_Redundancy;
            /// <summary> For VGA reader. </summary>
            public Byte TimeOut;
            /// <summary> For VGA reader. </summary>
            public Byte Aiming_Duration;
            /// <summary> For VGA reader. </summary>
            public Byte Length_Preamble;
            /// <summary> For VGA reader. </summary>
            public _CHARACTER[] text;

            /// <summary> initialize </summary>
            public void Initialize(int Total_IDs)
            {
                // Total_IDs is used only when codeid is null. An existing array keeps its own
                // size, which the loops below follow through Length.
                if (this.codeid == null) { this.codeid = new _CODEID[Total_IDs]; }
                if (this.text == null) { this.text = new _CHARACTER[2]; }

                // Unlike Symbology, these loops use Length, so arrays of any size are initialized
                // without going out of range.
                for (int i = 0; i < this.codeid.Length; i++) { this.codeid[i].Initialize(); }
                for (int i = 0; i < this.text.Length; i++) { this.text[i].Initialize(); }
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _CELL
        {
            public Byte value; // this is the value of this item
            public int addr; // Address. In this application software, we only use it when ouput the code.
            /// <summary>
            /// This overwrites both fields together, so addr and value always come from the same
            /// call.
            /// </summary>
            public void SetValue(int location, byte num)
            {
                this.addr = location; this.value = num;
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_UE // struct UPC_EAN EAN UPC
        {
            public _CELL UPCA_Enable;
            public _CELL UPCE_Enable;
            public _CELL UPCE1_Enable;
            public _CELL EAN8_Enable;
            public _CELL EAN13_Enable;
            public _CELL Bookland_EAN;
            public _CELL ISBN  ;
            public _CELL Supplementals;
            public _CELL Redundancy;
            public _CELL AIM_ID;
            public _CELL UPCA_SendCheckDigit;
            public _CELL UPCE_SendCheckDigit;
            public _CELL UPCE1_SendCheckDigit;
            public _CELL UPCA_Preamble;
            public _CELL UPCE_Preamble;
            public _CELL UPCE1_Preamble;
            public _CELL UPCE_A;
            public _CELL UPCE1_A;
            public _CELL EAN8_Extend;
            public _CELL UCC_Coupon_Extended;
            public _CELL Coupon_Report;
            public _CELL ISSN_EAN;

            /// <summary>
            /// Each call pairs a fixed address with a default value. The addresses must stay unique
            /// across all _2D_* structs, since one address names one setting. Redundancy defaults
            /// to 0x0A, which is 10.
            /// </summary>
            public void Initialize()
            {
                this.UPCA_Enable.SetValue(0x0001, 1);
                this.UPCE_Enable.SetValue(0x0002, 1);
                this.UPCE1_Enable.SetValue(0x000C, 1);
                this.EAN13_Enable.SetValue(0x0003, 1);
                this.EAN8_Enable.SetValue(0x0004, 1);
                this.Bookland_EAN.SetValue(0x0053, 1);
                this.ISBN.SetValue(0x0240, 0);
                this.Supplementals.SetValue(0x0010, 0);
                this.Redundancy.SetValue(0x0050, 0x0A);
                this.AIM_ID.SetValue(0x02A0, 1);
                this.UPCA_SendCheckDigit.SetValue(0x0028, 1);
                this.UPCE_SendCheckDigit.SetValue(0x0029, 1);
                this.UPCE1_SendCheckDigit.SetValue(0x002A, 1);
                this.UPCA_Preamble.SetValue(0x0022, 1);
                this.UPCE_Preamble.SetValue(0x0023, 1);
                this.UPCE1_Preamble.SetValue(0x0024, 1);
                this.UPCE_A.SetValue(0x0025, 0);
                this.UPCE1_A.SetValue(0x0026, 0);
                this.EAN8_Extend.SetValue(0x0027, 0);
                this.UCC_Coupon_Extended.SetValue(0x0055, 1);
                this.Coupon_Report.SetValue(0x02DA, 1);
                this.ISSN_EAN.SetValue(0x0269, 1);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_CODE128
        {
            public _CELL Enable;
            public _CELL GS1_128;
            public _CELL ISBT;
            public _CELL ISBT_Concatenation;
            public _CELL Check_ISBT_Table;
            public _CELL ISBT_Redundancy;
            public _CELL Min;
            public _CELL Max;

            /// <summary>
            /// Min and Max both default to 0x00, unlike the other symbologies here. ISBT_Redundancy
            /// is 0x0A, which is 10.
            /// </summary>
            public void Initialize()
            {
                this.Enable.SetValue(0x0008, 1);
                this.GS1_128.SetValue(0x000E, 1);
                this.ISBT.SetValue(0x0054, 1);
                this.ISBT_Concatenation.SetValue(0x0241, 1);
                this.Check_ISBT_Table.SetValue(0x0242, 1);
                this.ISBT_Redundancy.SetValue(0x00DF, 0x0A);
                this.Min.SetValue(0x00D1, 0x00);
                this.Max.SetValue(0x00D2, 0x00);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_CODE39
        {
            public _CELL Enable;
            public _CELL Trioptic;
            public _CELL Convert_Code32;
            public _CELL Code32_Prefix;
            public _CELL CheckDigitVerification;
            public _CELL SendCheckDigit;
            public _CELL Full_ASCII;
            public _CELL Buffer;
            public _CELL Min; 
            public _CELL Max;

            /// <summary>
            /// The length defaults are Min 0x02 (2) and Max 0x37 (55).
            /// </summary>
            public void Initialize()
            {
                this.Enable.SetValue(0x0000, 1);
                this.Trioptic.SetValue(0x000D, 1);
                this.Convert_Code32.SetValue(0x0056, 0);
                this.Code32_Prefix.SetValue(0x00E7, 0);
                this.CheckDigitVerification.SetValue(0x0030, 0);
                this.SendCheckDigit.SetValue(0x002B, 0);
                this.Full_ASCII.SetValue(0x0011, 1);
                this.Buffer.SetValue(0x0071, 0);
                this.Min.SetValue(0x0012, 0x02);
                this.Max.SetValue(0x0013, 0x37);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_CODE93
        {
            public _CELL Enable;
            public _CELL Min; 
            public _CELL Max;
            /// <summary>
            /// The length defaults are Min 0x04 (4) and Max 0x37 (55).
            /// </summary>
            public void Initialize()
            {
                this.Enable.SetValue(0x0009, 1);
                this.Min.SetValue(0x001A, 0x04);
                this.Max.SetValue(0x001B, 0x37);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_CODE11
        {
            public _CELL Enable;
            public _CELL CheckDigitVerification;
            public _CELL SendCheckDigit;
            public _CELL Min; 
            public _CELL Max;

            /// <summary>
            /// The length defaults are Min 0x04 (4) and Max 0x37 (55). Both check digit options
            /// start off.
            /// </summary>
            public void Initialize()
            {
                this.Enable.SetValue(0x000A, 1);
                this.CheckDigitVerification.SetValue(0x0034, 0);
                this.SendCheckDigit.SetValue(0x002F, 0);
                this.Min.SetValue(0x001C, 0x04);
                this.Max.SetValue(0x001D, 0x37);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_ITF
        {
            public _CELL Enable;
            public _CELL CheckDigitVerification;
            public _CELL SendCheckDigit;
            public _CELL Convert_EAN13;
            public _CELL Min; 
            public _CELL Max;

            /// <summary>
            /// The length defaults are Min 0x00 (0) and Max 0x0E (14).
            /// </summary>
            public void Initialize()
            {
                this.Enable.SetValue(0x0006, 1);
                this.CheckDigitVerification.SetValue(0x0031, 0);
                this.SendCheckDigit.SetValue(0x002C, 0);
                this.Convert_EAN13.SetValue(0x0052, 0);
                this.Min.SetValue(0x0016, 0x00);
                this.Max.SetValue(0x0017, 0x0E);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_DTF
        {
            public _CELL Enable;
            public _CELL Min; 
            public _CELL Max;

            /// <summary>
            /// The length defaults are Min 0x00 (0) and Max 0x0C (12).
            /// </summary>
            public void Initialize()
            {
                this.Enable.SetValue(0x0005, 1);
                this.Min.SetValue(0x0014, 0x00);
                this.Max.SetValue(0x0015, 0x0C);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_CODABAR
        {
            public _CELL Enable;
            public _CELL CLSI;
            public _CELL NOTIS;
            public _CELL STSP;
            public _CELL Min; 
            public _CELL Max;

            /// <summary>
            /// The length defaults are Min 0x05 (5) and Max 0x37 (55). STSP has the highest address
            /// used here, 0x0357.
            /// </summary>
            public void Initialize()
            {
                this.Enable.SetValue(0x0007, 1);
                this.CLSI.SetValue(0x0036, 0);
                this.NOTIS.SetValue(0x0037, 0);
                this.STSP.SetValue(0x0357, 0);
                this.Min.SetValue(0x0018, 0x05);
                this.Max.SetValue(0x0019, 0x37);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_MSI
        {
            public _CELL Enable;
            public _CELL CheckDigits;
            public _CELL SendCheckDigit;
            public _CELL CheckDigitAlgorithm;
            public _CELL Min; 
            public _CELL Max;

            /// <summary>
            /// CheckDigitAlgorithm defaults to 1 while both check digit flags start at 0. The
            /// length range is 4 to 55 (0x37).
            /// </summary>
            public void Initialize()
            {
                this.Enable.SetValue(0x000B, 1);
                this.CheckDigits.SetValue(0x0032, 0);
                this.SendCheckDigit.SetValue(0x002E, 0);
                this.CheckDigitAlgorithm.SetValue(0x0033, 1);
                this.Min.SetValue(0x001E, 0x04);
                this.Max.SetValue(0x001F, 0x37);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_CHINESE25
        {
            public _CELL Enable;

            public void Initialize()
            {
                this.Enable.SetValue(0x0198, 0);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_MATRIX25
        {
            public _CELL Enable;
            public _CELL CheckDigit;
            public _CELL SendCheckDigit; 
            public _CELL Min;
            public _CELL Max;

            /// <summary>
            /// Matrix 2 of 5 starts disabled. Its length range is 0 to 14 (0x0E).
            /// </summary>
            public void Initialize()
            {
                this.Enable.SetValue(0x026A, 0);
                this.CheckDigit.SetValue(0x026E, 0);
                this.SendCheckDigit.SetValue(0x026F, 0);
                this.Min.SetValue(0x026B, 0x00);
                this.Max.SetValue(0x026C, 0x0E);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_KOREAN35
        {
            public _CELL Enable;

            public void Initialize()
            {
                this.Enable.SetValue(0x0245, 0);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_POSTAL
        {
            public _CELL US_Postnet;
            public _CELL US_Planet;
            public _CELL US_SendCheckDigit;
            public _CELL UK_Postal;
            public _CELL UK_SendCheckDigit;
            public _CELL Japan_Postal;
            public _CELL Australia_Post;
            public _CELL Australia_Post_Format;
            public _CELL Netherlands_KIX_Code;
            public _CELL USPS_4CB;
            public _CELL UPU_FICS_Postal;

            /// <summary>
            /// Australia_Post_Format, USPS_4CB and UPU_FICS_Postal start at 0. The other postal
            /// settings start at 1.
            /// </summary>
            public void Initialize()
            {
                this.US_Postnet.SetValue(0x0059, 1);
                this.US_Planet.SetValue(0x005A, 1);
                this.US_SendCheckDigit.SetValue(0x005F, 1);
                this.UK_Postal.SetValue(0x005B, 1);
                this.UK_SendCheckDigit.SetValue(0x0060, 1);
                this.Japan_Postal.SetValue(0x0122, 1);
                this.Australia_Post.SetValue(0x0123, 1);
                this.Australia_Post_Format.SetValue(0x02CE, 0);
                this.Netherlands_KIX_Code.SetValue(0x0146, 1);
                this.USPS_4CB.SetValue(0x0250, 0);
                this.UPU_FICS_Postal.SetValue(0x025B, 0);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_GS1
        {
            public _CELL Enable;
            public _CELL Limited;
            public _CELL Limited_Security_Level;
            public _CELL Expanded;
            public _CELL Convert_UPC_EAN;

            /// <summary>
            /// Limited_Security_Level defaults to 3. It is a level, not an on/off flag.
            /// </summary>
            public void Initialize()
            {
                this.Enable.SetValue(0x0152, 1);
                this.Limited.SetValue(0x0153, 1);
                this.Limited_Security_Level.SetValue(0x02D8, 3);
                this.Expanded.SetValue(0x0154, 1);
                this.Convert_UPC_EAN.SetValue(0x018D, 0);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_COMPOSITE
        {
            public _CELL CC_C;
            public _CELL CC_AB;
            public _CELL TLC_39;
            public _CELL UPC_Composite_Mode;
            public _CELL Beep_Mode;
            public _CELL GS1_128_Emulation;

            public void Initialize()
            {
                this.CC_C.SetValue(0x0155, 0);
                this.CC_AB.SetValue(0x0156, 0);
                this.TLC_39.SetValue(0x0173, 0);
                this.UPC_Composite_Mode.SetValue(0x0158, 1);
                this.Beep_Mode.SetValue(0x018E, 1);
                this.GS1_128_Emulation.SetValue(0x01AB, 0);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_OTHER
        {
            public _CELL Inverse_1D;

            public void Initialize()
            {
                this.Inverse_1D.SetValue(0x024A, 0);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_PDF417
        {
            public _CELL Enable;
            public _CELL MicroPDF417;

            public void Initialize()
            {
                this.Enable.SetValue(0x000F, 1);
                this.MicroPDF417.SetValue(0x00E3, 1);
            }
        }

        /// <summary> For VGA reader. </summary>
        public struct _2Ds_CODE128
        {
            public _CELL Emulation;

            public void Initialize()
            {
                this.Emulation.SetValue(0x007B, 0);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_DATA_MATRIX
        {
            public _CELL Enable;
            public _CELL Inverse;
            public _CELL MirrorImages;

            public void Initialize()
            {
                this.Enable.SetValue(0x0124, 1);
                this.Inverse.SetValue(0x024C, 0);
                this.MirrorImages.SetValue(0x0219, 0);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_MAXICODE
        {
            public _CELL Enable;

            public void Initialize()
            {
                this.Enable.SetValue(0x0126, 1);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_QR
        {
            public _CELL Enable;
            public _CELL Inverse;
            public _CELL MicroQR;

            public void Initialize()
            {
                this.Enable.SetValue(0x0125, 1);
                this.Inverse.SetValue(0x024B, 0);
                this.MicroQR.SetValue(0x023D, 1);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D_AZTEC
        {
            public _CELL Enable;
            public _CELL Inverse;

            public void Initialize()
            {
                this.Enable.SetValue(0x023E, 1);
                this.Inverse.SetValue(0x024D, 0);
            }
        }
        /// <summary> For VGA reader. </summary>
        public struct _2D
        {
            // EAN UPC
            public _2D_UE UE;

            public _2D_CODE128 Code128;
            public _2D_CODE39 Code39;
            public _2D_CODE93 Code93;
            public _2D_CODE11 Code11;

            public _2D_ITF Interleaved25;
            public _2D_DTF Discrete25;
            public _2D_CODABAR Codabar;
            public _2D_MSI MSI;

            public _2D_CHINESE25 Chinese25;
            public _2D_MATRIX25 Matrix25;

            public _2D_KOREAN35 Korean35;

            public _2D_POSTAL Postal;

            public _2D_GS1 GS1;

            public _2D_COMPOSITE Composite;

            // Other 1D Barcode
            public _2D_PDF417 PDF417;

            public _2Ds_CODE128 Code128_2D;

            public _2D_DATA_MATRIX DataMatrix;

            public _2D_MAXICODE Maxicode;

            public _2D_QR QR;

            public _2D_AZTEC Aztec;

            public _2D_OTHER Other;


            /// <summary>
            /// Each call touches only its own member struct, so the order of these calls does not
            /// affect the result. Every member is reset to its fixed defaults on every call.
            /// </summary>
            public void Initialize()
            {
                this.Code39.Initialize();

                this.UE.Initialize();

                this.Code128.Initialize();
                this.Code93.Initialize();
                this.Code11.Initialize();

                this.Interleaved25.Initialize();
                this.Discrete25.Initialize();
                this.Codabar.Initialize();
                this.MSI.Initialize();

                this.Chinese25.Initialize();
                this.Matrix25.Initialize();

                this.Korean35.Initialize();

                this.Postal.Initialize();

                this.GS1.Initialize();

                this.Composite.Initialize();

                this.PDF417.Initialize();

                this.Code128_2D.Initialize();

                this.DataMatrix.Initialize();

                this.Maxicode.Initialize();

                this.QR.Initialize();

                this.Aztec.Initialize();

                this.Other.Initialize();
            }
        }
        #endregion

        #region Menu struct
        /// <summary>
        /// prompt is a 21-byte buffer, created only when null. next is left unchanged.
        /// </summary>
        public struct MENU_ITEM
        {
            public byte[] prompt;
            public byte next;
            public void Initialize()
            {
                if (prompt == null)
                {
                    prompt = new byte[21];
                }
            }
        }
        public struct MENU
        {
            public Byte caption_enable;            // Show the caption on the top of menu.
            public Byte font_size;                // The menu's font size. Small, medium o large.
            public Byte[] caption;                // The menu's caption.
            public Byte esc;                      // Disable / Enable the Esc key. 
            public Byte save_caption;             // Save caption 
            public Byte save_selected_item;       // Save selected item value in variable.
            public Byte pass_down;                // When show this menu for the second time, it hightlight the item selected last time.
            /// <summary>
            /// This must hold at least 10 items, because Initialize indexes 0 to 9.
            /// </summary>
            public MENU_ITEM[] item;              // Each menu has 10 items.

            public void Initialize()
            {
                if (item == null)
                {
                    item = new MENU_ITEM[10];
                }
                if (caption == null)
                {
                    caption = new byte[21];
                }
                // The loop bound is fixed at 10, so an existing item array with fewer than 10
                // entries throws IndexOutOfRangeException.
                for (int i = 0; i < 10; i++)
                {
                    item[i].Initialize();
                }
            }
        }
        #endregion

        #region Lookup struct
        public struct LOOKUP_INFO
        {
            /// <summary>
            /// The ushort allows offsets from 0 to 65535 within one record.
            /// </summary>
            public ushort offset; // offset in one record
            public Byte length;
        }
        public struct LOOKUP
        {
            public Byte number_of_field; // How many fields in one record.
            public Byte delimiter;       // The delimiter use to spersate each field in one record.
            public Byte can_be_uploaded; 
            public Byte input_no_match;
            public Byte record_wrong;
            public Byte only_read_data_once;
            public Byte trim_space;
            /// <summary>
            /// A ushort, so a record can be at most 65535 bytes long.
            /// </summary>
            public ushort length;	  // Record length.
            public Byte key_field;
            /// <summary>
            /// This holds up to 8 field descriptors. Initialize creates the array only when null
            /// and does not touch its elements, which are value types that start at offset 0 and
            /// length 0.
            /// </summary>
            public LOOKUP_INFO[] item;
            public void Initialize()
            {
                if (item == null)
                {
                    item = new LOOKUP_INFO[8];
                }
            }
        }
        #endregion

        #region Form Item struct
        public struct FORM_ITEM
        {
            public Byte variable; 	  // this item use to save the data.
            public Byte data_type;
            public Byte[] prompt;
            public Byte input_type;
            public Byte min;			  // data range.
            public Byte max;			  // data range.
            public Byte fix_data_enable;
            public Byte fix_data_length;
            public Byte aligns;
            public Byte init_value_enable;
            public Byte[] init_value;
            public Byte add_prefix_enable;
            public Byte[] add_prefix_code;
            public Byte add_suffix_enable;
            public Byte[] add_suffix_code;
            public Byte input_mask;			 // show "*" when you input!
            public Byte read_partial_barcode;
            public Byte start_position;
            public Byte max_length;
            public Byte check_leading_enable;
            public Byte[] check_leading_code;
            public Byte cdv;			  // long description in help!
            public Byte auto_enter;       // When you input, reader will tell you when go to next item.
            // ACK.
            public int acc_base;
            public int acc_number;
            public Byte acc_save_field;
            public Byte show_time_on_display;
            // Compare.
            public Byte Compare;
            public Byte[] CompareMax;
            public Byte[] CompareMin;
            public Byte CompareMatchMessage;
            public Byte CompareOperators;
            /// <summary>
            /// Buffers are created only when null, so existing contents survive. The acc and
            /// compare scalars below are reset on every call, while the other Byte fields keep
            /// their values.
            /// </summary>
            public void Initialize()
            {
                if (prompt == null)
                {
                    prompt = new byte[21];
                }
                if (init_value == null)
                {
                    init_value = new byte[10];
                }
                if (add_prefix_code == null)
                {
                    add_prefix_code = new byte[10];
                }
                if (add_suffix_code == null)
                {
                    add_suffix_code = new byte[10];
                }
                if (check_leading_code == null)
                {
                    check_leading_code = new byte[6];
                }
                if (CompareMax == null)
                {
                    CompareMax = new byte[2];
                }
                if (CompareMin == null)
                {
                    CompareMin = new byte[2];
                }
                acc_base = 0;			  // add or sub this value to the input data.
                // With the defaults acc_base 0 and acc_number 1, the step is 1. For example, an
                // original value of 5 becomes 6 after one step.
                acc_number = 1 ;			  // acc_number = data, data_new = data_origin + acc_base;  data_origin += acc_number;
                acc_save_field = 0;
                show_time_on_display = 0;
                Compare = 0;			  // compare on.
                CompareMatchMessage = 0;  // Error Message.
                CompareOperators = 0; 	  // OR or AND. 

            }// End.
        }// End FORM_ITEM
        #endregion

        #region Form struct
        /// <summary> Position 6C0h ~ 99Fh and End Code. It represents a form, and total 10 form for a Calverio appliation  </summary>
        public struct FORM
        {
            public Byte font_size;    // Form's font size. Small, medium or large.
            public Byte esc;          // Disable / Enable "Esc" key
            public Byte next;  // forward or backward to next form.
            public Byte record;    // lookup file record pointer.
            /// <summary>
            /// A non-zero lookup value n refers to lookup[n - 1] of ZACFile's three-entry lookup
            /// array.
            /// </summary>
            public Byte lookup;    // use which lookup? 1 ~ 3 ( 0 = None )
            public Byte stamp_index;       // date / time stamp infomation.
            public Byte[] fn;     // key function
            /// <summary>
            /// stamp is not reset by Initialize. A new FORM_STAMP is all zeros.
            /// </summary>
            public FORM_STAMP stamp;   // Data / time stamp infomation.
            public FORM_ITEM[] item;    // A form can support 8 different prompts.
            public Byte MSQI;		 // Mobile SQL Support at 2013/03/29
            public void Initialize()
            {
                if (item == null)
                {
                    item = new FORM_ITEM[8];
                }
                if (fn == null)
                {
                    fn = new byte[4];
                }
                // The loop bound is fixed at 8, so an existing item array must hold at least 8
                // entries.
                for (int i = 0; i < 8; ++i)
                {
                    item[i].Initialize();
                }
            }
        }
        #endregion

        #region ZAC File creator structures
        /// <summary>
        /// Every member has an explicit value, so reordering or inserting members does not renumber
        /// them.
        /// </summary>
        public enum ENCODE_TYPE
        {
            DEFAULT = 0,
            Hebrew = 1,
            Polish = 2,
            Portuguese = 3,
            Russian = 4,
            Turkish = 5,
            Big5 = 6,
            JIS = 7,
            Spanish = 8,
            Russian2 = 9,
            Greek = 10
        }
        /// <summary>
        /// The 31 values, 0 to 30, match the 31 slots of STARTUP.prompt and can be used as indexes
        /// into it.
        /// </summary>
        public enum ENUM_PROMPT
        {
            Main_Menu = 0,
            Miscellaneous = 1,
            Upload = 2,
            Utilities = 3,
            Program_Settings = 4,
            Delete_Data = 5,
            Memory_Power = 6,
            Load_Lookup_File = 7,
            Upload_Port = 8,
            Download_Port = 9,
            Baud_Rate = 10,
            Backlight = 11,
            Data_Deletion = 12,
            Entry_Option = 13,
            View_Settings = 14,
            Mobile_Settings = 15,
            Modem = 16,
            Confirm = 17,
            System_Fault = 18,
            Save_Record = 19,
            Delete_Record = 20,
            Auto_Delete_Data = 21,
            Set_Password = 22,
            Connection = 23,
            Modem_Connection = 24,
            Phone_Number_Error_Message = 25,
            Data_Error_Message = 26,
            Data_Matched_Message = 27,
            Download_Lookup_Error_Message = 28,
            Others = 29,
            Cursor_Mode = 30
        }
        public enum PROJ_NAME
        {
            CALVERIO = 0,
            QUANEREL = 1,
            PRIRIRO = 2,
            /// <summary>
            /// NONE is 0xff, so every value of this enum fits in one byte.
            /// </summary>
            NONE = 0xff
        }
        /// <summary>
        /// Targets of a menu item, a form's next and Esc: 0 ends the task (the terminal's main
        /// screen, "Main" in the editor's lists), 1 to 10 are forms 0 to 9, 11 to 20 menus 0 to 9.
        /// </summary>
        public enum GOTO
        {
            End = 0,
            Main = 1,
            Form1, Form2, Form3, Form4, Form5, Form6, Form7, Form8, Form9,
            Menu0 = 11,
            Menu1, Menu2, Menu3, Menu4, Menu5, Menu6, Menu7, Menu8, Menu9
        }
        /// <summary>
        /// Form item data types as the simulator treats them, by the editor's type list: 0 Nil,
        /// 8 Fixed Data, 9 Prompt, 10 Counter, 11 Passdown, 16 Date, 17 Time. Hidden is no type
        /// of the editor's list.
        /// </summary>
        public enum ITEM_TYPE
        {
            None = 0,
            CompanyName = 8,
            Version = 9,
            SerialNO = 10,
            NodeID = 11,
            Date = 16,
            Time = 17,
            Hidden = 18
        }
        /// <summary> This structures are being saved into the ZAC file, which can be then opened in the Calverio Application Creator Software </summary>
        public struct ZACFile
        {
            /// <summary> Path and full name of the file, including the extension </summary>
            public string fullname;
            /// <summary> Full name of the file, INCLUDING the extension</summary>
            public string filename;
            /// <summary> Sub name is extension. Ex: " ZAC" or " XZX" </summary>
            public string subname;
            /// <summary> T/F If it is NEW, or Has been altered </summary>
            public bool changed;

            /* ZAC File's data */
            public STARTUP startup;
            /// <summary>
            /// These members are structs. Calling Initialize on them through this changes ZACFile
            /// in place, but a ZACFile reached through a property or copied into a local variable
            /// is a separate copy.
            /// </summary>
            public INITIAL initial;
            public FUNCTION_KEY function_key;
            public SECURITY security;
            public Byte save_collect_data;
            public DATAFILE[] data_file;
            public Symbology symbology;
            public CCD ccd;
            public _2D _2d;
            public MENU[] menu;
            public LOOKUP[] lookup;
            public FORM[] form;
            public string lang;

            /// <summary> Initialize the file by setting all the data to zero </summary>
            public void Initialize(string fn)
            {
                // initilize
                if (this.data_file == null) { this.data_file = new DATAFILE[10]; }

                if (this.menu == null) { this.menu = new MENU[10]; }

                if (this.lookup == null) { this.lookup = new LOOKUP[3]; }

                // The arrays are kept when already present. The loop below needs data_file, menu
                // and form to hold at least 10 entries and lookup at least 3.
                if (this.form == null) { this.form = new FORM[10]; }

                FileInfo f = new FileInfo(fn);
                int index = -1;

                this.fullname = fn;
                this.filename = f.Name;
                this.subname = "";

                // For "demo.zac", filename becomes "demo" and subname becomes "ZAC". For
                // "a.b.zac", the split is at the last dot, giving "a.b" and "ZAC".
                index = filename.LastIndexOf(".");
                // The test is index > 0, so a leading dot does not count. ".zac" stays whole with
                // an empty subname, and a name with no dot also gets an empty subname.
                if (index > 0)
                {
                    this.subname = filename.Substring(index + 1, filename.Length - index - 1).ToUpper();
                    this.filename = filename.Substring(0, index);
                }

                this.changed = false;

                this.startup.Initialize();
                this.initial.Initialize();
                this.function_key.Initialize();
                this.security.Initialize();
                this.symbology.Initialize();
                // This passes 19 code ID slots for ccd, against 15 for symbology. The count is
                // used only when ccd.codeid is still null.
                this.ccd.Initialize(19);
                this._2d.Initialize();

                for (int i = 0; i < 10; i++) // Initial Palses.
                {
                    this.data_file[i].Initialize();
                    this.menu[i].Initialize();
                    // lookup has only 3 entries, so only the first three iterations initialize
                    // one.
                    if (i < 3) { this.lookup[i].Initialize(); }
                    this.form[i].Initialize();
                }

                f = null;
            }

        }
        /// <summary> DATA PACKAGE structure used for retrieving the return ZAC files from the reader </summary>
        public struct ZAC_PACKAGE
        {
            public string name; // Name of which this package is having data as, examples: "startup" "zplus" "zplus2d" "zac"
            public byte[] data; // data being retrieved from the reader, and then put into this structure
            /// <summary>
            /// rawdata must be non-null. It is copied into a new array, so later changes to the
            /// caller's buffer do not show in data.
            /// </summary>
            public void Initialize(string symbol, byte[] rawdata)
            {
                data = new byte[rawdata.Length];
                Array.Copy(rawdata, 0, data, 0, rawdata.Length);
                name = symbol;
            }
        }

        // 2015/08/19 ZAC 20150809+
        /// <summary> Each barcode format individual structures </summary>
        /* These can be altered if necessary... */
        public struct Cipher_CODE39 { public Byte Enable; public Byte STSP; public Byte VCD; public Byte TCD; public Byte FullASCII; }

        public struct Cipher_ITALIAN { public Byte Enable; public Byte TCD; }

        public struct Cipher_FRENCH { public Byte Enable; public Byte TCD; }

        public struct Cipher_IND25 { public Byte Enable; public Byte VCD; public Byte TCD; public Byte STSP; public Byte Qualification; public Byte Max; public Byte Min; }

        public struct Cipher_INTER25 { public Byte Enable; public Byte VCD; public Byte TCD; public Byte STSP; public Byte Qualification; public Byte Max; public Byte Min; }

        public struct Cipher_MATRIX { public Byte Enable; public Byte VCD; public Byte TCD; public Byte STSP; public Byte Qualification; public Byte Max; public Byte Min; }

        public struct Cipher_COOP25 { public Byte Enable; public Byte VCD; public Byte TCD; }

        public struct Cipher_CODABAR { public Byte Enable; public Byte STSP; }

        public struct Cipher_MSI { public Byte Enable; public Byte VCD; public Byte TCD; public Byte Qualification; public Byte Max; public Byte Min; }

        public struct Cipher_PLESSEY { public Byte Enable; public Byte ConvertUK; public Byte TCD; }

        public struct Cipher_CODE93 { public Byte Enable; }

        /// <summary>
        /// One struct holds both UPC-A and UPC-E settings, as the comment on Symbology.Upce says.
        /// </summary>
        public struct Cipher_UPCE { public Byte Enable; public Byte Addon2; public Byte Addon5; public Byte Convert_UPCA; public Byte System_Number; public Byte TCD;
            public Byte UPC_E1_Enable; public Byte UPC_E1_Triple_Check; }

        public struct Cipher_EAN8 { public Byte Enable; public Byte Addon2; public Byte Addon5; public Byte ConvertEAN13; public Byte TCD; }

        public struct Cipher_EAN13A { public Byte Enable; public Byte Addon2; public Byte Addon5; public Byte ISBN; public Byte ISSN; public Byte TCD; public Byte System_Number;
            public Byte UPCA_TCD; public Byte Convert_UPCA_E13; public Byte GTIN; }

        public struct Cipher_TELEPEN { public Byte Enable; public Byte Orignal; }

        public struct Cipher_GS1_Expand { public Byte Enable; public Byte CID; public Byte AID; public Byte TCD; public Byte ECID; }

        public struct Cipher_GS1_Limit { public Byte Enable; public Byte CID; public Byte AID; public Byte TCD; }

        public struct Cipher_CODE128 { public Byte Enable; }

        public struct Cipher_EAN128 { public Byte Enable; public Byte CID; public Byte Separate; }

        public struct Cipher_ISBT128 { public Byte Enable; }
        #endregion

        #region VGA1300+ ZAC structures

        public struct _EAN
        {
            public bool EAN13_Enable;
            public bool EAN8_Enable;
            public bool EAN13_SendCheckDigit;
            public bool EAN8_SendCheckDigit;
        }

        public struct _CODE128
        {
            public bool Enable;
            public bool FNC2_Enable;
            public bool CheckDigitEnable;
            public bool SendCheckDigit;
            public byte Max;
            public byte Min;
        }

        public struct _CODE39
        {
            public bool Enable;
            public bool SendStartStopChar;
            public bool CheckDigitVerification;
            public bool SendCheckDigit;
            public bool FullCode39_Enable;
            public bool ITPRConversion;
            public bool ITPR_TransmitAChar;
            public bool ConcatenationEnable;
            public byte Max;
            public byte Min;
        }

        public struct _CODE93
        {
            public bool Enable;
            public bool CheckDigitEnable;
            public bool SendCheckDigit;
            public byte Max;
            public byte Min;
        }

        public struct _C11
        {
            public bool Enable;
            public bool SendCheckDigit;
            public byte OneTwoCheckDigit;
            public bool CheckDigitVerification;
            public byte Max;
            public byte Min;
        }

        public struct _INTERLEAVE25
        {
            public bool Enable;
            public bool SendCheckDigit;
            public bool CheckDigitVerification;
            public byte Max;
            public byte Min;
            public byte Fix1;
            public byte Fix2;
        }

        public struct _CODABAR
        {
            public bool Enable;
            public bool SendStartStopChar;
            public bool SendCheckDigit;
            public bool CheckDigitVerification;
            public byte STSP;
            public byte Max;
            public byte Min;
        }

        public struct _MSI
        {
            public bool Enable;
            public byte MSI_Flag;
            public byte Max;
            public byte Min;
        }

        public struct _INDUSTRY25
        {
            public bool Enable;
            public bool SendCheckDigit;
            public bool CheckDigitVerification;
            public byte Max;
            public byte Min;
        }

        public struct _RSS14
        {
            public bool Enable;
            public bool Limited_Enable;
            public bool Expanded_Enable;
            public byte RSS14E_Max;
            public byte RSS14E_Min;
        }

        public struct _CHINAPOST
        {
            public bool Enable;
            public byte Max;
            public byte Min;
        }

        public struct _MATRIX25
        {
            public bool Enable;
            public bool SendCheckDigit;
            public bool CheckDigitVerification;
            public byte Max;
            public byte Min;
        }
        #endregion

        #region FORM STAMP struct (Extracted from the Form Item structure, because it was such a bother)
        public struct FORM_STAMP
        {
            /// <summary> Date/Time Give/Get Stamp Separator Enable/Disable. </summary>
            public Byte dt_separate_enable;
            /// <summary> Date/Time Give/Get Stamp Separator Setting. </summary>
            public Byte dt_separate;
            /// <summary> Year Enable/Disable. </summary>
            public Byte year_enable;
            /// <summary> Year Format Exg. 1 = yyyy, 0 = yy. </summary>
            public Byte year_format;
            /// <summary> Month Enable/Disable. </summary>
            public Byte month_enable;
            /// <summary> Day Enable/Disable. </summary>
            public Byte day_enable;
            /// <summary> Date Separator Enable/Disable. </summary>
            public Byte date_separator_enable;
            /// <summary> Data Separator Format. </summary>
            public Byte date_separator;
            /// <summary> Date style. 0 = yyyy/mm/dd, 1 = mm/dd/yyyy, 2 = dd/mm/yyyy, 3 = dd/mm/yy, 4 = mm/dd/yy, 5 = yy/mm/dd. </summary>
            public Byte date_style;
            /// <summary> Hour Enable/Disable or Convert 12/24 Hour Mode. </summary>
            public Byte hour_enable;
            /// <summary> Minute Enable/Disable. </summary>
            public Byte minute_enable;
            /// <summary> Second Enable/Disable. </summary>
            public Byte second_enable;
            /// <summary> Time Separator Enable/Disable. </summary>
            public Byte time_separator_enable;
            /// <summary> Time Separator Format. </summary>
            public Byte time_separator;
        }
        #endregion
    }
}
