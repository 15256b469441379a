/*
 * Converts an in-memory ZACFile settings model into a list of named byte packages and passes them,
 * in build order, to AddData_ToZAC for the same file path. Before building anything, it creates
 * the file if it is missing and checks that DBS can open it, returning false if not. Most packages
 * are built in one reused List<byte> that is cleared before each section, with fields appended in
 * a fixed order that a reader must follow byte for byte. The CCD/Laser and 2D Engine packages are
 * instead fixed-size images written at set offsets: the first starts from a bundled resource
 * template, the second from a zeroed 1024-byte buffer. Menus, lookups and forms each produce one
 * package per entry, and every form also gets three extension packages that reuse its index.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RenraTro
{
    public partial class ZAC
    {
        /// <summary>
        /// Builds every package and writes them to zacFile.fullname in a single AddData_ToZAC call
        /// at the end. It returns false only when the file cannot be opened as a database.
        /// Exceptions from out-of-range indexes, short arrays or null fields are not caught here
        /// and reach the caller. The true result is not derived from anything AddData_ToZAC
        /// reports.
        /// </summary>
        public bool SaveZAC_ToFile(ZACFile zacFile)
        {
            // Collects the named packages in the order they are handed to AddData_ToZAC.
            // tmpPackage is initialized again for each section before it is added.
            List<ZAC_PACKAGE> package = new List<ZAC_PACKAGE>();
            ZAC_PACKAGE tmpPackage = new ZAC_PACKAGE();
            // Single scratch buffer shared by all the byte-list sections. Each section clears it
            // first, so bytes from the previous section never run into the next one.
            List<byte> b = new List<byte>();
            // Receives the output of BitConverter.GetBytes for multi-byte numbers and, at the end,
            // the UTF-8 language bytes.
            Byte[] tmpdata = new Byte[0];
            DBS dbs = new DBS();
            bool result = true;
            // Write cursor for the code-ID table inside the CCD/Laser image.
            int index = 0;

            // A missing file is created first so that the open check below has something to open.
            if (!File.Exists(zacFile.fullname))
            {
                CreateZAC_File(zacFile.fullname);
            }
            // The database is opened only to prove it can be opened, then closed straight away.
            // The real write happens later through AddData_ToZAC using the path, not this DBS
            // instance.
            result = dbs.OpenDB(zacFile.fullname);
            dbs.CloseDB();
            dbs = null;
            if (!(result))
            {
                // Nothing is built or written when the open check fails.
                return false;
            }

            // startup
            package.Clear();
            // The StartUp package is five bytes in this order: start form, prompt font size, two
            // delimiter bytes, browse font size. data_delimiter needs at least two elements, or
            // the indexing throws.
            b.Clear();
            b.Add(zacFile.startup.start_form);
            b.Add(zacFile.startup.prompt_fontSize);
            b.Add(zacFile.startup.data_delimiter[0]);
            b.Add(zacFile.startup.data_delimiter[1]);
            b.Add(zacFile.startup.browse_fontSize);
            // Initialize receives the package name and a new array from b.ToArray, so the b.Clear
            // calls in later sections do not alter bytes already taken.
            tmpPackage.Initialize("StartUp", b.ToArray());
            package.Add(tmpPackage);

            // Prompt
            b.Clear();
            // The Prompt package flattens the three-level prompt structure in the order prompt,
            // data entry, byte. No counts or separators are written, so the package length is just
            // the sum of all inner array lengths. For example, two prompts each holding one
            // 16-byte entry give 32 bytes.
            for (var i = 0; i < zacFile.startup.prompt.Length; i++)
                for (var j = 0; j < zacFile.startup.prompt[i].data.Count; j++)
                    for (var z = 0; z < zacFile.startup.prompt[i].data[j].Length; z++)
                        b.Add(zacFile.startup.prompt[i].data[j][z]);
            tmpPackage.Initialize("Prompt", b.ToArray());
            package.Add(tmpPackage);

            // Initial
            b.Clear();
            // The Initial package holds single-byte settings, with each dial-number array copied
            // in full right after its interface byte. Download_Interface, Baudrate and the bytes
            // after them therefore sit at offsets that depend on the dial-number array lengths.
            b.Add(zacFile.initial.Data_Deletion);
            b.Add(zacFile.initial.Entry_Options);
            b.Add(zacFile.initial.Stay_LCD_ms);
            b.Add(zacFile.initial.Key_Click);
            b.Add(zacFile.initial.Backlight);
            b.Add(zacFile.initial.Backlight_Idle);
            b.Add(zacFile.initial.Warning_Beep);
            b.Add(zacFile.initial.Good_Read);
            b.Add(zacFile.initial.Upload_Interface);
            for (var i = 0; i < zacFile.initial.Upload_DialNumber.Length; i++) { b.Add(zacFile.initial.Upload_DialNumber[i]); }
            b.Add(zacFile.initial.Download_Interface);
            for (var i = 0; i < zacFile.initial.Download_DialNumber.Length; i++) { b.Add(zacFile.initial.Download_DialNumber[i]); }
            b.Add(zacFile.initial.Baudrate);
            b.Add(zacFile.initial.Modem_Speed);
            b.Add(zacFile.initial.Corsor_Mode);
            tmpPackage.Initialize("Initial", b.ToArray());
            package.Add(tmpPackage);
            
            // Function_Key
            b.Clear();
            // The Function_Key package is the enable byte followed by every fn byte in array
            // order.
            b.Add(zacFile.function_key.enable);
            for (var i = 0; i < zacFile.function_key.fn.Length; i++) { b.Add(zacFile.function_key.fn[i]); }
            tmpPackage.Initialize("Function_Key", b.ToArray());
            package.Add(tmpPackage);

            // Security
            b.Clear();
            // The Security package starts with all Password10 bytes, continues with seventeen
            // single-byte permission flags from Settings to AllowUploadAGX, and ends with all
            // Password5 bytes.
            for (var i = 0; i < zacFile.security.Password10.Length; i++) { b.Add(zacFile.security.Password10[i]); }
            b.Add(zacFile.security.Settings);
            b.Add(zacFile.security.EditData);
            b.Add(zacFile.security.DeleteData);
            b.Add(zacFile.security.SetDateTime);
            b.Add(zacFile.security.LoadApplication);
            b.Add(zacFile.security.LoadLookupFile);
            b.Add(zacFile.security.KeyClick);
            b.Add(zacFile.security.BarcodeGoodRead);
            b.Add(zacFile.security.MobileLink);
            b.Add(zacFile.security.UploadPort);
            b.Add(zacFile.security.DownloadPort);
            b.Add(zacFile.security.Baudrate);
            b.Add(zacFile.security.Backlight);
            b.Add(zacFile.security.DataDeletion);
            b.Add(zacFile.security.EntryOptions);
            b.Add(zacFile.security.WarningBeep);
            b.Add(zacFile.security.AllowUploadAGX);
            for (var i = 0; i < zacFile.security.Password5.Length; i++) { b.Add(zacFile.security.Password5[i]); }
            tmpPackage.Initialize("Security", b.ToArray());
            package.Add(tmpPackage);

            // DataFile
            b.Clear();
            // The DataFile package is one save_collect_data byte, then for each data file its
            // enable byte immediately followed by its filename bytes. Entries are interleaved
            // rather than grouped by field.
            b.Add(zacFile.save_collect_data);
            for (var i = 0; i < zacFile.data_file.Length; i++)
            {
                b.Add(zacFile.data_file[i].enable);
                for (var j = 0; j < zacFile.data_file[i].filename.Length; j++) { b.Add(zacFile.data_file[i].filename[j]); }
            }
            tmpPackage.Initialize("DataFile", b.ToArray());
            package.Add(tmpPackage);

            // Symbology
            b.Clear();
            // The Symbology package lists per-symbology options in a fixed sequence that is read
            // back by position. Inserting, removing or reordering any line here shifts every later
            // byte, including the CCD fields and code-ID pairs that follow.
            b.Add(zacFile.symbology.Code39.Enable);
            b.Add(zacFile.symbology.Code39.STSP);
            b.Add(zacFile.symbology.Code39.VCD);
            b.Add(zacFile.symbology.Code39.TCD);
            b.Add(zacFile.symbology.Code39.FullASCII);
            b.Add(zacFile.symbology.Italian.Enable);
            b.Add(zacFile.symbology.Italian.TCD);
            b.Add(zacFile.symbology.French.Enable);
            b.Add(zacFile.symbology.French.TCD);
            b.Add(zacFile.symbology.Ind25.Enable);
            b.Add(zacFile.symbology.Ind25.VCD);
            b.Add(zacFile.symbology.Ind25.TCD);
            b.Add(zacFile.symbology.Ind25.STSP);
            b.Add(zacFile.symbology.Ind25.Qualification);
            b.Add(zacFile.symbology.Ind25.Max);
            b.Add(zacFile.symbology.Ind25.Min);
            b.Add(zacFile.symbology.Inter25.Enable);
            b.Add(zacFile.symbology.Inter25.VCD);
            b.Add(zacFile.symbology.Inter25.TCD);
            b.Add(zacFile.symbology.Inter25.STSP);
            b.Add(zacFile.symbology.Inter25.Qualification);
            b.Add(zacFile.symbology.Inter25.Max);
            b.Add(zacFile.symbology.Inter25.Min);
            b.Add(zacFile.symbology.Matrix25.Enable);
            b.Add(zacFile.symbology.Matrix25.VCD);
            b.Add(zacFile.symbology.Matrix25.TCD);
            b.Add(zacFile.symbology.Matrix25.STSP);
            b.Add(zacFile.symbology.Matrix25.Qualification);
            b.Add(zacFile.symbology.Matrix25.Max);
            b.Add(zacFile.symbology.Matrix25.Min);
            b.Add(zacFile.symbology.Codabar.Enable);
            b.Add(zacFile.symbology.Codabar.STSP);
            b.Add(zacFile.symbology.Msi.Enable);
            b.Add(zacFile.symbology.Msi.VCD);
            b.Add(zacFile.symbology.Msi.TCD);
            b.Add(zacFile.symbology.Msi.Qualification);
            b.Add(zacFile.symbology.Msi.Max);
            b.Add(zacFile.symbology.Msi.Min);
            b.Add(zacFile.symbology.Plessey.Enable);
            b.Add(zacFile.symbology.Plessey.ConvertUK);
            b.Add(zacFile.symbology.Plessey.TCD);
            b.Add(zacFile.symbology.Code93.Enable);
            b.Add(zacFile.symbology.Upce.Enable);
            b.Add(zacFile.symbology.Upce.Addon2);
            b.Add(zacFile.symbology.Upce.Addon5);
            b.Add(zacFile.symbology.Upce.Convert_UPCA);
            b.Add(zacFile.symbology.Upce.System_Number);
            b.Add(zacFile.symbology.Upce.TCD);
            b.Add(zacFile.symbology.Upce.UPC_E1_Enable);
            b.Add(zacFile.symbology.Upce.UPC_E1_Triple_Check);
            b.Add(zacFile.symbology.Ean8.Enable);
            b.Add(zacFile.symbology.Ean8.Addon2);
            b.Add(zacFile.symbology.Ean8.Addon5);
            b.Add(zacFile.symbology.Ean8.ConvertEAN13);
            b.Add(zacFile.symbology.Ean8.TCD);
            b.Add(zacFile.symbology.Ean13a.Enable);
            b.Add(zacFile.symbology.Ean13a.Addon2);
            b.Add(zacFile.symbology.Ean13a.Addon5);
            b.Add(zacFile.symbology.Ean13a.ISBN);
            b.Add(zacFile.symbology.Ean13a.ISSN);
            b.Add(zacFile.symbology.Ean13a.TCD);
            b.Add(zacFile.symbology.Ean13a.System_Number);
            b.Add(zacFile.symbology.Ean13a.UPCA_TCD);
            b.Add(zacFile.symbology.Ean13a.Convert_UPCA_E13);
            b.Add(zacFile.symbology.Ean13a.GTIN);
            b.Add(zacFile.symbology.Telepen.Enable);
            b.Add(zacFile.symbology.Telepen.Orignal);
            b.Add(zacFile.symbology.Gs1_Expand.Enable);
            b.Add(zacFile.symbology.Gs1_Expand.CID);
            b.Add(zacFile.symbology.Gs1_Expand.AID);
            b.Add(zacFile.symbology.Gs1_Expand.TCD);
            b.Add(zacFile.symbology.Gs1_Expand.ECID);
            b.Add(zacFile.symbology.Gs1_Limit.Enable);
            b.Add(zacFile.symbology.Gs1_Limit.CID);
            b.Add(zacFile.symbology.Gs1_Limit.AID);
            b.Add(zacFile.symbology.Gs1_Limit.TCD);
            b.Add(zacFile.symbology.Code128.Enable);
            b.Add(zacFile.symbology.Ean128.Enable);
            b.Add(zacFile.symbology.Ean128.CID);
            b.Add(zacFile.symbology.Ean128.Separate);
            b.Add(zacFile.symbology.Isbt128.Enable);
            b.Add(zacFile.symbology.Coop25.Enable);
            b.Add(zacFile.symbology.Coop25.VCD);
            b.Add(zacFile.symbology.Coop25.TCD);
            // CCD/Laser
            var b3 = new byte[] { 0x01, 0x03, 0x04, 0x05, 0x06, 0x07 };
            // Negative_Barcode and the following scan settings are stored inside the Symbology
            // package, not in the CCD/Laser image built below.
            b.Add(zacFile.symbology.Negative_Barcode);
            // Scan_Mode is used as an index into b3 to choose the stored byte. Scan_Mode 0 stores
            // 0x01, 1 stores 0x03, and 5 stores 0x07. Any value above 5, or below 0, throws
            // IndexOutOfRangeException.
            b.Add(b3[(int)zacFile.ccd.Scan_Mode]);
            b.Add(zacFile.ccd.Read_Redundancy);
            b.Add(zacFile.ccd.TimeOut);
            b.Add(zacFile.ccd.Aiming_Duration);
            // CodeID_Enable is followed by two ID bytes per code-ID entry, so every entry's ID
            // needs at least two elements.
            b.Add(zacFile.symbology.CodeID_Enable);
            for (var i = 0; i < zacFile.symbology.codeid.Length; i++) { b.Add(zacFile.symbology.codeid[i].ID[0]); b.Add(zacFile.symbology.codeid[i].ID[1]); }
            // Two zero bytes close the Symbology package after the code-ID pairs.
            b.Add(0);
            b.Add(0);
            tmpPackage.Initialize("Symbology", b.ToArray());
            package.Add(tmpPackage);

            // CCD/Laser
            var data = Properties.Resources.newSetting;
            // The CCD/Laser package is a fixed 0xFA (250) byte image. It starts as a copy of the
            // first 250 bytes of the newSetting resource, so every byte or bit this method does
            // not assign keeps the template value. Array.Copy throws if the resource is shorter
            // than 250 bytes.
            var data2 = new byte[0xFA];
            memset(ref data2, 0, 0, data2.Length);
            Array.Copy((Array)data, 0, (Array)data2, 0, data2.Length);
            // Each Change_Bit call names a byte offset in data2 and a bit position from 0 to 7 for
            // one boolean setting, leaving the other bits of that byte from the template. Byte 2
            // carries the EAN settings and byte 3 the UPC settings.
            Change_Bit(ref data2, 2, 0, zacFile.ccd.ean.EAN13_Enable);
            Change_Bit(ref data2, 2, 1, zacFile.ccd.ean.EAN8_Enable);
            Change_Bit(ref data2, 2, 5, zacFile.ccd.ean.EAN13_SendCheckDigit);
            Change_Bit(ref data2, 2, 7, zacFile.ccd.ean.EAN8_SendCheckDigit);

            Change_Bit(ref data2, 3, 0, zacFile.ccd.upc.UPCA_Enable);
            Change_Bit(ref data2, 3, 1, zacFile.ccd.upc.UPCE_Enable);
            Change_Bit(ref data2, 3, 4, zacFile.ccd.upc.UPCA_LeadingZero);
            Change_Bit(ref data2, 3, 5, zacFile.ccd.upc.UPCA_SendCheckDigit);
            Change_Bit(ref data2, 3, 6, zacFile.ccd.upc.UPCE_LeadingZero);
            Change_Bit(ref data2, 3, 7, zacFile.ccd.upc.UPCE_SendCheckDigit);

            Change_Bit(ref data2, 4, 0, zacFile.ccd.ue.UPCE2A_Enable);
            Change_Bit(ref data2, 4, 1, zacFile.ccd.ue.UPCA2E13_Enable);
            Change_Bit(ref data2, 4, 2, zacFile.ccd.ue.ISBN_ISSNConversion);
            // AddOn2 and AddOn5 belong to the ue group but are placed in byte 2, bits 2 and 3,
            // next to the EAN flags rather than in byte 4.
            Change_Bit(ref data2, 2, 2, zacFile.ccd.ue.AddOn2);
            Change_Bit(ref data2, 2, 3, zacFile.ccd.ue.AddOn5);

            Change_Bit(ref data2, 5, 0, zacFile.ccd.code39.Enable);
            Change_Bit(ref data2, 5, 1, zacFile.ccd.code39.SendStartStopChar);
            Change_Bit(ref data2, 5, 2, zacFile.ccd.code39.CheckDigitVerification);
            Change_Bit(ref data2, 5, 3, zacFile.ccd.code39.SendCheckDigit);
            Change_Bit(ref data2, 5, 4, zacFile.ccd.code39.FullCode39_Enable);
            Change_Bit(ref data2, 5, 5, zacFile.ccd.code39.ITPRConversion);
            Change_Bit(ref data2, 5, 6, zacFile.ccd.code39.ITPR_TransmitAChar);
            Change_Bit(ref data2, 5, 7, zacFile.ccd.code39.ConcatenationEnable);

            // Length limits are stored as whole bytes right after the flag byte they belong to.
            // For example, the Code 39 flags are in byte 5 and its Min/Max in bytes 6 and 7.
            data2[6] = zacFile.ccd.code39.Min;
            data2[7] = zacFile.ccd.code39.Max;

            Change_Bit(ref data2, 8, 0, zacFile.ccd.codabar.Enable);
            Change_Bit(ref data2, 8, 1, zacFile.ccd.codabar.SendStartStopChar);
            Change_Bit(ref data2, 8, 2, zacFile.ccd.codabar.SendCheckDigit);
            Change_Bit(ref data2, 8, 3, zacFile.ccd.codabar.CheckDigitVerification);

            // data[0] serves as scratch space for the Codabar start/stop value, shifted into the
            // high nibble. STSP 2 gives (2<<4)&0xF0 = 0x20, while STSP 0x13 gives 0x30 because the
            // mask keeps only four bits.
            data[0] = (byte)((zacFile.ccd.codabar.STSP << 4) & 0xF0);
            // These two steps must run in this order. Masking with 0x0F first keeps bits 0–3,
            // which the four Change_Bit calls above set, and the OR then adds the new high nibble.
            // For example, 0xA5 with STSP 2 becomes 0x05 and then 0x25.
            data2[8] &= 0x0F; // clear original bit
            data2[8] |= data[0]; // set the new bit
            
            // The Codabar length range follows in bytes 9 and 10.
            data2[9] = zacFile.ccd.codabar.Min;
            data2[10] = zacFile.ccd.codabar.Max;

            // Interleaved 2 of 5 uses bits 0, 6 and 7 of byte 11; bits 1–5 keep the template
            // value.
            Change_Bit(ref data2, 11, 0, zacFile.ccd.interleave25.Enable);
            Change_Bit(ref data2, 11, 6, zacFile.ccd.interleave25.SendCheckDigit);
            Change_Bit(ref data2, 11, 7, zacFile.ccd.interleave25.CheckDigitVerification);

            // Bytes 12–15 hold the Interleaved 2 of 5 length range followed by two fixed lengths.
            data2[12] = zacFile.ccd.interleave25.Min;
            data2[13] = zacFile.ccd.interleave25.Max;
            data2[14] = zacFile.ccd.interleave25.Fix1;
            data2[15] = zacFile.ccd.interleave25.Fix2;

            // Code 128 flags go in byte 16 (bits 0, 4, 6 and 7) with Min/Max in bytes 17 and 18.
            // Code 93 follows the same pattern at 19–21, and China Post at 22–24.
            Change_Bit(ref data2, 16, 0, zacFile.ccd.code128.Enable);
            Change_Bit(ref data2, 16, 4, zacFile.ccd.code128.FNC2_Enable);
            Change_Bit(ref data2, 16, 6, zacFile.ccd.code128.CheckDigitEnable);
            Change_Bit(ref data2, 16, 7, zacFile.ccd.code128.SendCheckDigit);

            data2[17] = zacFile.ccd.code128.Min;
            data2[18] = zacFile.ccd.code128.Max;

            Change_Bit(ref data2, 19, 0, zacFile.ccd.code93.Enable);
            Change_Bit(ref data2, 19, 2, zacFile.ccd.code93.CheckDigitEnable);
            Change_Bit(ref data2, 19, 3, zacFile.ccd.code93.SendCheckDigit);

            data2[20] = zacFile.ccd.code93.Min;
            data2[21] = zacFile.ccd.code93.Max;

            Change_Bit(ref data2, 22, 0, zacFile.ccd.chinapost.Enable);
            
            data2[23] = zacFile.ccd.chinapost.Min;
            data2[24] = zacFile.ccd.chinapost.Max;

            // MSI_Flag is written as a whole byte, replacing template byte 25 entirely instead of
            // being set bit by bit. MSI Min and Max follow in bytes 26 and 27.
            data2[25] = zacFile.ccd.msi.MSI_Flag;
            data2[26] = zacFile.ccd.msi.Min;
            data2[27] = zacFile.ccd.msi.Max;

            // Byte 28 is not assigned and keeps its template value. The Standard 2 of 5 flags
            // occupy byte 29, including the IATA flag in bit 0.
            Change_Bit(ref data2, 29, 0, zacFile.ccd.standard25.ReadIATAEnable);
            Change_Bit(ref data2, 29, 1, zacFile.ccd.standard25.Enable);
            Change_Bit(ref data2, 29, 6, zacFile.ccd.standard25.SendCheckDigit);
            Change_Bit(ref data2, 29, 7, zacFile.ccd.standard25.CheckDigitVerification);

            data2[30] = zacFile.ccd.standard25.Min;
            data2[31] = zacFile.ccd.standard25.Max;

            // Industrial 2 of 5 repeats the flag layout of bits 0, 6 and 7, in byte 32, with its
            // range in bytes 33 and 34.
            Change_Bit(ref data2, 32, 0, zacFile.ccd.industry25.Enable);
            Change_Bit(ref data2, 32, 6, zacFile.ccd.industry25.SendCheckDigit);
            Change_Bit(ref data2, 32, 7, zacFile.ccd.industry25.CheckDigitVerification);

            data2[33] = zacFile.ccd.industry25.Min;
            data2[34] = zacFile.ccd.industry25.Max;

            // The three RSS-14 enable flags share byte 35. Byte 36 is not assigned, the Expanded
            // length range goes to bytes 37 and 38, and bytes 39–41 keep the template.
            Change_Bit(ref data2, 35, 0, zacFile.ccd.rss14.Enable);
            Change_Bit(ref data2, 35, 1, zacFile.ccd.rss14.Limited_Enable);
            Change_Bit(ref data2, 35, 2, zacFile.ccd.rss14.Expanded_Enable);

            data2[37] = zacFile.ccd.rss14.RSS14E_Min;
            data2[38] = zacFile.ccd.rss14.RSS14E_Max;

            // Code 11 uses bits 0, 1 and 4 of byte 42; bits 2–3 then receive OneTwoCheckDigit
            // below.
            Change_Bit(ref data2, 42, 0, zacFile.ccd.code11.Enable);
            Change_Bit(ref data2, 42, 1, zacFile.ccd.code11.SendCheckDigit);
            Change_Bit(ref data2, 42, 4, zacFile.ccd.code11.CheckDigitVerification);

            // OneTwoCheckDigit is shifted into bits 2–3 and combined by OR with whatever byte 42
            // already holds there. Value 1 contributes 0x04 and value 2 contributes 0x08.
            data[0] = (byte)(zacFile.ccd.code11.OneTwoCheckDigit << 2);
            data2[42] |= data[0];

            data2[43] = zacFile.ccd.code11.Min;
            data2[44] = zacFile.ccd.code11.Max;

            // Matrix 2 of 5 uses byte 45 for flags with its range in bytes 46 and 47. Telepen
            // follows at bytes 48–50, with Mode as bit 1.
            Change_Bit(ref data2, 45, 0, zacFile.ccd.matrix25.Enable);
            Change_Bit(ref data2, 45, 6, zacFile.ccd.matrix25.SendCheckDigit);
            Change_Bit(ref data2, 45, 7, zacFile.ccd.matrix25.CheckDigitVerification);

            data2[46] = zacFile.ccd.matrix25.Min;
            data2[47] = zacFile.ccd.matrix25.Max;

            Change_Bit(ref data2, 48, 0, zacFile.ccd.telepen.Enable);
            Change_Bit(ref data2, 48, 1, zacFile.ccd.telepen.Mode);

            data2[49] = zacFile.ccd.telepen.Min;
            data2[50] = zacFile.ccd.telepen.Max;

            // These three ue flags go into byte 51, bits 1–3. Bytes 52–109 are not assigned here
            // and keep the template.
            Change_Bit(ref data2, 51, 1, zacFile.ccd.ue.EAN8_To_EAN13);
            Change_Bit(ref data2, 51, 2, zacFile.ccd.ue.EAN13WithFirst0IDCode);
            Change_Bit(ref data2, 51, 3, zacFile.ccd.ue.EAN13First0CantTransmitted);
 
            // There are two text slots, each a length byte (at 200 and 212) followed by exactly 10
            // text bytes (201–210 and 213–222). Each text array must have at least 10 elements or
            // Array.Copy throws; any extra elements are ignored.
            data2[200] = zacFile.ccd.text[0].length;
            Array.Copy((Array)zacFile.ccd.text[0].text, 0, (Array)data2, 201, 10);

            data2[212] = zacFile.ccd.text[1].length;
            Array.Copy((Array)zacFile.ccd.text[1].text, 0, (Array)data2, 213, 10);

            // The code-ID table starts with its enable byte at 110 and then uses three bytes per
            // entry from 111: length, ID[0], ID[1]. Entry 0 fills 111–113, entry 1 fills 114–116,
            // and entry k starts at 111 + 3k.
            data2[110] = zacFile.ccd.CodeID_Enable;
            index = 111;
            for (var i = 0; i < zacFile.ccd.codeid.Length; i++)
            {
                // The length is computed from the two ID bytes by Get_CodeID_Size and stored into
                // the model's entry before it is written, so the stored length is never taken from
                // whatever the entry held before.
                zacFile.ccd.codeid[i].length = Get_CodeID_Size(zacFile.ccd.codeid[i].ID[0], zacFile.ccd.codeid[i].ID[1]);

                data2[index++] = zacFile.ccd.codeid[i].length;
                data2[index++] = zacFile.ccd.codeid[i].ID[0];
                data2[index++] = zacFile.ccd.codeid[i].ID[1];
            }

            tmpPackage.Initialize("CCD/Laser", data2);
            package.Add(tmpPackage);

            // 2D Engine
            var data21 = new byte[1024];
            // The 2D Engine package is a 1024-byte image set to zero, so any offset not assigned
            // below stays 0.
            memset(ref data21, 0, 0, data21.Length);

            // Each 2D setting carries its own target offset (addr) and byte value. This block
            // therefore does not depend on line order, except where two settings share an addr, in
            // which case the later line wins. An addr of 1024 or more, or a negative one, throws
            // IndexOutOfRangeException.
            data21[zacFile._2d.UE.UPCA_Enable.addr] = zacFile._2d.UE.UPCA_Enable.value;
            data21[zacFile._2d.UE.UPCE_Enable.addr] = zacFile._2d.UE.UPCE_Enable.value;
            data21[zacFile._2d.UE.UPCE1_Enable.addr] = zacFile._2d.UE.UPCE1_Enable.value;
            data21[zacFile._2d.UE.EAN8_Enable.addr] = zacFile._2d.UE.EAN8_Enable.value;
            data21[zacFile._2d.UE.EAN13_Enable.addr] = zacFile._2d.UE.EAN13_Enable.value;
            data21[zacFile._2d.UE.Bookland_EAN.addr] = zacFile._2d.UE.Bookland_EAN.value;
            data21[zacFile._2d.UE.ISBN.addr] = zacFile._2d.UE.ISBN.value;
            data21[zacFile._2d.UE.Supplementals.addr] = zacFile._2d.UE.Supplementals.value;
            data21[zacFile._2d.UE.Redundancy.addr] = zacFile._2d.UE.Redundancy.value;
            data21[zacFile._2d.UE.AIM_ID.addr] = zacFile._2d.UE.AIM_ID.value;
            data21[zacFile._2d.UE.UPCA_SendCheckDigit.addr] = zacFile._2d.UE.UPCA_SendCheckDigit.value;
            data21[zacFile._2d.UE.UPCE_SendCheckDigit.addr] = zacFile._2d.UE.UPCE_SendCheckDigit.value;
            data21[zacFile._2d.UE.UPCE1_SendCheckDigit.addr] = zacFile._2d.UE.UPCE1_SendCheckDigit.value;
            data21[zacFile._2d.UE.UPCA_Preamble.addr] = zacFile._2d.UE.UPCA_Preamble.value;
            data21[zacFile._2d.UE.UPCE_Preamble.addr] = zacFile._2d.UE.UPCE_Preamble.value;
            data21[zacFile._2d.UE.UPCE1_Preamble.addr] = zacFile._2d.UE.UPCE1_Preamble.value;
            data21[zacFile._2d.UE.UPCE_A.addr] = zacFile._2d.UE.UPCE_A.value;
            data21[zacFile._2d.UE.UPCE1_A.addr] = zacFile._2d.UE.UPCE1_A.value;
            data21[zacFile._2d.UE.EAN8_Extend.addr] = zacFile._2d.UE.EAN8_Extend.value;
            data21[zacFile._2d.UE.UCC_Coupon_Extended.addr] = zacFile._2d.UE.UCC_Coupon_Extended.value;
            data21[zacFile._2d.UE.Coupon_Report.addr] = zacFile._2d.UE.Coupon_Report.value;
            data21[zacFile._2d.UE.ISSN_EAN.addr] = zacFile._2d.UE.ISSN_EAN.value;
            data21[zacFile._2d.Code128.Enable.addr] = zacFile._2d.Code128.Enable.value;
            data21[zacFile._2d.Code128.GS1_128.addr] = zacFile._2d.Code128.GS1_128.value;
            data21[zacFile._2d.Code128.ISBT.addr] = zacFile._2d.Code128.ISBT.value;
            data21[zacFile._2d.Code128.ISBT_Concatenation.addr] = zacFile._2d.Code128.ISBT_Concatenation.value;
            data21[zacFile._2d.Code128.Check_ISBT_Table.addr] = zacFile._2d.Code128.Check_ISBT_Table.value;
            data21[zacFile._2d.Code128.ISBT_Redundancy.addr] = zacFile._2d.Code128.ISBT_Redundancy.value;
            data21[zacFile._2d.Code128.Min.addr] = zacFile._2d.Code128.Min.value;
            data21[zacFile._2d.Code128.Max.addr] = zacFile._2d.Code128.Max.value;
            data21[zacFile._2d.Code39.Enable.addr] = zacFile._2d.Code39.Enable.value;
            data21[zacFile._2d.Code39.Trioptic.addr] = zacFile._2d.Code39.Trioptic.value;
            data21[zacFile._2d.Code39.Convert_Code32.addr] = zacFile._2d.Code39.Convert_Code32.value;
            data21[zacFile._2d.Code39.Code32_Prefix.addr] = zacFile._2d.Code39.Code32_Prefix.value;
            data21[zacFile._2d.Code39.CheckDigitVerification.addr] = zacFile._2d.Code39.CheckDigitVerification.value;
            data21[zacFile._2d.Code39.SendCheckDigit.addr] = zacFile._2d.Code39.SendCheckDigit.value;
            data21[zacFile._2d.Code39.Full_ASCII.addr] = zacFile._2d.Code39.Full_ASCII.value;
            data21[zacFile._2d.Code39.Buffer.addr] = zacFile._2d.Code39.Buffer.value;
            data21[zacFile._2d.Code39.Min.addr] = zacFile._2d.Code39.Min.value;
            data21[zacFile._2d.Code39.Max.addr] = zacFile._2d.Code39.Max.value;
            data21[zacFile._2d.Code93.Enable.addr] = zacFile._2d.Code93.Enable.value;
            data21[zacFile._2d.Code93.Min.addr] = zacFile._2d.Code93.Min.value;
            data21[zacFile._2d.Code93.Max.addr] = zacFile._2d.Code93.Max.value;
            data21[zacFile._2d.Code11.Enable.addr] = zacFile._2d.Code11.Enable.value;
            data21[zacFile._2d.Code11.CheckDigitVerification.addr] = zacFile._2d.Code11.CheckDigitVerification.value;
            data21[zacFile._2d.Code11.SendCheckDigit.addr] = zacFile._2d.Code11.SendCheckDigit.value;
            data21[zacFile._2d.Code11.Min.addr] = zacFile._2d.Code11.Min.value;
            data21[zacFile._2d.Code11.Max.addr] = zacFile._2d.Code11.Max.value;
            data21[zacFile._2d.Interleaved25.Enable.addr] = zacFile._2d.Interleaved25.Enable.value;
            data21[zacFile._2d.Interleaved25.CheckDigitVerification.addr] = zacFile._2d.Interleaved25.CheckDigitVerification.value;
            data21[zacFile._2d.Interleaved25.SendCheckDigit.addr] = zacFile._2d.Interleaved25.SendCheckDigit.value;
            data21[zacFile._2d.Interleaved25.Convert_EAN13.addr] = zacFile._2d.Interleaved25.Convert_EAN13.value;
            data21[zacFile._2d.Interleaved25.Min.addr] = zacFile._2d.Interleaved25.Min.value;
            data21[zacFile._2d.Interleaved25.Max.addr] = zacFile._2d.Interleaved25.Max.value;
            data21[zacFile._2d.Discrete25.Enable.addr] = zacFile._2d.Discrete25.Enable.value;
            data21[zacFile._2d.Discrete25.Min.addr] = zacFile._2d.Discrete25.Min.value;
            data21[zacFile._2d.Discrete25.Max.addr] = zacFile._2d.Discrete25.Max.value;
            data21[zacFile._2d.Codabar.Enable.addr] = zacFile._2d.Codabar.Enable.value;
            data21[zacFile._2d.Codabar.CLSI.addr] = zacFile._2d.Codabar.CLSI.value;
            data21[zacFile._2d.Codabar.NOTIS.addr] = zacFile._2d.Codabar.NOTIS.value;
            data21[zacFile._2d.Codabar.STSP.addr] = zacFile._2d.Codabar.STSP.value;
            data21[zacFile._2d.Codabar.Min.addr] = zacFile._2d.Codabar.Min.value;
            data21[zacFile._2d.Codabar.Max.addr] = zacFile._2d.Codabar.Max.value;
            data21[zacFile._2d.MSI.Enable.addr] = zacFile._2d.MSI.Enable.value;
            data21[zacFile._2d.MSI.CheckDigits.addr] = zacFile._2d.MSI.CheckDigits.value;
            data21[zacFile._2d.MSI.SendCheckDigit.addr] = zacFile._2d.MSI.SendCheckDigit.value;
            data21[zacFile._2d.MSI.CheckDigitAlgorithm.addr] = zacFile._2d.MSI.CheckDigitAlgorithm.value;
            data21[zacFile._2d.MSI.Min.addr] = zacFile._2d.MSI.Min.value;
            data21[zacFile._2d.MSI.Max.addr] = zacFile._2d.MSI.Max.value;
            data21[zacFile._2d.Chinese25.Enable.addr] = zacFile._2d.Chinese25.Enable.value;
            data21[zacFile._2d.Matrix25.Enable.addr] = zacFile._2d.Matrix25.Enable.value;
            data21[zacFile._2d.Matrix25.CheckDigit.addr] = zacFile._2d.Matrix25.CheckDigit.value;
            data21[zacFile._2d.Matrix25.SendCheckDigit.addr] = zacFile._2d.Matrix25.SendCheckDigit.value;
            data21[zacFile._2d.Matrix25.Min.addr] = zacFile._2d.Matrix25.Min.value;
            data21[zacFile._2d.Matrix25.Max.addr] = zacFile._2d.Matrix25.Max.value;
            data21[zacFile._2d.Korean35.Enable.addr] = zacFile._2d.Korean35.Enable.value;
            data21[zacFile._2d.Postal.US_Postnet.addr] = zacFile._2d.Postal.US_Postnet.value;
            data21[zacFile._2d.Postal.US_Planet.addr] = zacFile._2d.Postal.US_Planet.value;
            data21[zacFile._2d.Postal.US_SendCheckDigit.addr] = zacFile._2d.Postal.US_SendCheckDigit.value;
            data21[zacFile._2d.Postal.UK_Postal.addr] = zacFile._2d.Postal.UK_Postal.value;
            data21[zacFile._2d.Postal.UK_SendCheckDigit.addr] = zacFile._2d.Postal.UK_SendCheckDigit.value;
            data21[zacFile._2d.Postal.Japan_Postal.addr] = zacFile._2d.Postal.Japan_Postal.value;
            data21[zacFile._2d.Postal.Australia_Post.addr] = zacFile._2d.Postal.Australia_Post.value;
            data21[zacFile._2d.Postal.Australia_Post_Format.addr] = zacFile._2d.Postal.Australia_Post_Format.value;
            data21[zacFile._2d.Postal.Netherlands_KIX_Code.addr] = zacFile._2d.Postal.Netherlands_KIX_Code.value;
            data21[zacFile._2d.Postal.USPS_4CB.addr] = zacFile._2d.Postal.USPS_4CB.value;
            data21[zacFile._2d.Postal.UPU_FICS_Postal.addr] = zacFile._2d.Postal.UPU_FICS_Postal.value;
            data21[zacFile._2d.GS1.Enable.addr] = zacFile._2d.GS1.Enable.value;
            data21[zacFile._2d.GS1.Limited.addr] = zacFile._2d.GS1.Limited.value;
            data21[zacFile._2d.GS1.Limited_Security_Level.addr] = zacFile._2d.GS1.Limited_Security_Level.value;
            data21[zacFile._2d.GS1.Expanded.addr] = zacFile._2d.GS1.Expanded.value;
            data21[zacFile._2d.GS1.Convert_UPC_EAN.addr] = zacFile._2d.GS1.Convert_UPC_EAN.value;
            data21[zacFile._2d.Composite.CC_C.addr] = zacFile._2d.Composite.CC_C.value;
            data21[zacFile._2d.Composite.CC_AB.addr] = zacFile._2d.Composite.CC_AB.value;
            data21[zacFile._2d.Composite.TLC_39.addr] = zacFile._2d.Composite.TLC_39.value;
            data21[zacFile._2d.Composite.UPC_Composite_Mode.addr] = zacFile._2d.Composite.UPC_Composite_Mode.value;
            data21[zacFile._2d.Composite.Beep_Mode.addr] = zacFile._2d.Composite.Beep_Mode.value;
            data21[zacFile._2d.Composite.GS1_128_Emulation.addr] = zacFile._2d.Composite.GS1_128_Emulation.value;
            data21[zacFile._2d.PDF417.Enable.addr] = zacFile._2d.PDF417.Enable.value;
            data21[zacFile._2d.PDF417.MicroPDF417.addr] = zacFile._2d.PDF417.MicroPDF417.value;
            data21[zacFile._2d.Code128_2D.Emulation.addr] = zacFile._2d.Code128_2D.Emulation.value;
            data21[zacFile._2d.DataMatrix.Enable.addr] = zacFile._2d.DataMatrix.Enable.value;
            data21[zacFile._2d.DataMatrix.Inverse.addr] = zacFile._2d.DataMatrix.Inverse.value;
            data21[zacFile._2d.DataMatrix.MirrorImages.addr] = zacFile._2d.DataMatrix.MirrorImages.value;
            data21[zacFile._2d.Maxicode.Enable.addr] = zacFile._2d.Maxicode.Enable.value;
            data21[zacFile._2d.QR.Enable.addr] = zacFile._2d.QR.Enable.value;
            data21[zacFile._2d.QR.Inverse.addr] = zacFile._2d.QR.Inverse.value;
            data21[zacFile._2d.QR.MicroQR.addr] = zacFile._2d.QR.MicroQR.value;
            data21[zacFile._2d.Aztec.Enable.addr] = zacFile._2d.Aztec.Enable.value;
            data21[zacFile._2d.Aztec.Inverse.addr] = zacFile._2d.Aztec.Inverse.value;
            data21[zacFile._2d.Other.Inverse_1D.addr] = zacFile._2d.Other.Inverse_1D.value;

            // These fixed offsets are written after all the model-driven settings. If any
            // setting's addr coincides with one of them, the constant here replaces the value from
            // the model. The numbers are the same on every save and do not depend on zacFile.
            data21[45] = 0x02;
            data21[56] = 0x01;
            data21[77] = 0x01;
            data21[78] = 0x01;
            data21[93] = 0x00;
            data21[94] = 0x00;
            data21[104] = 13;
            data21[105] = 13;
            data21[106] = 13;
            data21[128] = 0x01;
            data21[136] = 99;
            data21[137] = 0x06;
            data21[138] = 0x00;
            data21[140] = 0x00;
            data21[144] = 0x02;
            data21[145] = 0x01;
            data21[146] = 17;
            data21[151] = 0x00;
            data21[154] = 0x00;
            data21[155] = 20;
            data21[156] = 11;
            data21[157] = 0x01;
            data21[158] = 0x04;
            data21[159] = 0x01;
            data21[188] = 0x04;
            data21[233] = 0x00;
            data21[235] = 0x00;
            data21[236] = 0x01;
            data21[238] = 0x01;
            data21[239] = 20;
            data21[256] = 0x00;
            data21[258] = 0x00;
            data21[259] = 0x00;
            data21[297] = 0x01;
            data21[298] = 0x01;
            data21[299] = 0x01;
            data21[300] = 0x01;
            data21[301] = 0x00;
            data21[302] = 0x00;
            data21[303] = 0x02;
            data21[304] = 0x01;
            data21[305] = 65+0;
            data21[306] = 0x02;
            data21[313] = 0x01;
            data21[314] = 0x02;
            data21[323] = 0x00;
            data21[324] = 0x00;
            data21[328] = 22;
            data21[329] = 17;
            data21[334] = 0x00;
            data21[335] = 0x00;
            data21[360] = 0x01;
            data21[361] = 0x01;
            data21[381] = 0x06;
            data21[390] = 180;
            data21[402] = 0x00;
            data21[421] = 65+0;
            data21[429] = 0x00;
            data21[564] = 0x01;
            data21[568] = 50;
            data21[609] = 0x01;
            data21[612] = 0x00;
            data21[621] = 0x00;
            data21[624] = 0x00;
            data21[625] = 0x00;
            data21[628] = 0x01;
            data21[647] = 0x00;
            data21[648] = 0x00;
            data21[649] = 0x00;
            data21[664] = 0x00;
            data21[665] = 0x00;
            data21[666] = 0x00;
            data21[667] = 0x03;
            data21[668] = 0x00;
            data21[669] = 0x0A;
            data21[674] = 0x00;
            data21[677] = 0x00;
            data21[692] = 0x00;
            data21[693] = 0x01;
            data21[716] = 0x00;
            data21[719] = 0x00;
            data21[721] = 0x00;
            data21[723] = 0x00;
            data21[744] = 0x02;
            data21[806] = 0x00;
            data21[810] = 0x00;
            data21[855] = 0x00;
            data21[859] = 0x00;
            data21[860] = 0x00;
            data21[866] = 0x00;
            data21[867] = 0x00;
            data21[868] = 0x00;
            data21[869] = 0x00;
            data21[870] = 0x01;
            data21[871] = 223;
            data21[872] = 0x02;
            data21[873] = 239;
            data21[874] = 0x01;
            data21[875] = 144;
            data21[876] = 0x00;
            data21[877] = 100;
            data21[898] = 0x00;
            data21[899] = 100;
            
            tmpPackage.Initialize("2D Engine", data21);
            package.Add(tmpPackage);

            // Menu
            for (var i = 0; i < zacFile.menu.Length; i++)
            {
                // Each menu becomes its own package. b is cleared per menu so that one menu's
                // bytes never carry into the next.
                b.Clear();
                // The menu layout is caption_enable and font_size, the caption bytes, then esc,
                // save_caption, save_selected_item and pass_down. After that, each item
                // contributes its prompt bytes followed by its next byte.
                b.Add(zacFile.menu[i].caption_enable);
                b.Add(zacFile.menu[i].font_size);
                for (var j = 0; j < zacFile.menu[i].caption.Length; j++) { b.Add(zacFile.menu[i].caption[j]); }
                b.Add(zacFile.menu[i].esc);
                b.Add(zacFile.menu[i].save_caption);
                b.Add(zacFile.menu[i].save_selected_item);
                b.Add(zacFile.menu[i].pass_down);
                for (var j = 0; j < zacFile.menu[i].item.Length; j++)
                {
                    for (var z = 0; z < zacFile.menu[i].item[j].prompt.Length; z++)
                        b.Add(zacFile.menu[i].item[j].prompt[z]);
                    b.Add(zacFile.menu[i].item[j].next);
                }
                // Package names use a 1-based, zero-padded index: menu[0] is "Menu01" and menu[9]
                // is "Menu10". From the hundredth entry, the "00" format yields three digits, for
                // example "Menu100".
                tmpPackage.Initialize("Menu" + ((i + 1).ToString("00")), b.ToArray());
                package.Add(tmpPackage);
            }

            // LookUp
            for (var i = 0; i < zacFile.lookup.Length; i++)
            {
                b.Clear();
                // The lookup layout is seven single-byte options, then length as raw bytes, then
                // key_field. After that, each item contributes its offset bytes followed by its
                // one-byte length.
                b.Add(zacFile.lookup[i].number_of_field);
                b.Add(zacFile.lookup[i].delimiter);
                b.Add(zacFile.lookup[i].can_be_uploaded);
                b.Add(zacFile.lookup[i].input_no_match);
                b.Add(zacFile.lookup[i].record_wrong);
                b.Add(zacFile.lookup[i].only_read_data_once);
                b.Add(zacFile.lookup[i].trim_space);
                // BitConverter.GetBytes emits length in the machine's byte order (little-endian on
                // x86/x64), and its size follows the field's declared type. If it is an int, a
                // length of 300 becomes 2C 01 00 00.
                tmpdata = BitConverter.GetBytes(zacFile.lookup[i].length);
                for (var j = 0; j < tmpdata.Length; j++) { b.Add(tmpdata[j]); }
                b.Add(zacFile.lookup[i].key_field);
                for (var j = 0; j < zacFile.lookup[i].item.Length; j++)
                {
                    // Each item offset is converted the same way, so an item occupies the offset's
                    // byte count plus one.
                    tmpdata = BitConverter.GetBytes(zacFile.lookup[i].item[j].offset);
                    for (var z = 0; z < tmpdata.Length; z++) { b.Add(tmpdata[z]); }
                    b.Add(zacFile.lookup[i].item[j].length);
                }
                tmpPackage.Initialize("LookUp" + ((i + 1).ToString("00")), b.ToArray());
                package.Add(tmpPackage);
            }

            // Form
            for (var i = 0; i < zacFile.form.Length; i++)
            {
                b.Clear();
                // The form header is six single-byte fields, then all fn bytes, then the fourteen
                // stamp bytes from dt_separate_enable to time_separator.
                b.Add(zacFile.form[i].font_size);
                b.Add(zacFile.form[i].esc);
                b.Add(zacFile.form[i].next);
                b.Add(zacFile.form[i].record);
                b.Add(zacFile.form[i].lookup);
                b.Add(zacFile.form[i].stamp_index);
                for (var j = 0; j < zacFile.form[i].fn.Length; j++) { b.Add(zacFile.form[i].fn[j]); }
                // Stamp
                b.Add(zacFile.form[i].stamp.dt_separate_enable);
                b.Add(zacFile.form[i].stamp.dt_separate);
                b.Add(zacFile.form[i].stamp.year_enable);
                b.Add(zacFile.form[i].stamp.year_format);
                b.Add(zacFile.form[i].stamp.month_enable);
                b.Add(zacFile.form[i].stamp.day_enable);
                b.Add(zacFile.form[i].stamp.date_separator_enable);
                b.Add(zacFile.form[i].stamp.date_separator);
                b.Add(zacFile.form[i].stamp.date_style);
                b.Add(zacFile.form[i].stamp.hour_enable);
                b.Add(zacFile.form[i].stamp.minute_enable);
                b.Add(zacFile.form[i].stamp.second_enable);
                b.Add(zacFile.form[i].stamp.time_separator_enable);
                b.Add(zacFile.form[i].stamp.time_separator);
                // Form Item
                for (var j = 0; j < zacFile.form[i].item.Length; j++)
                {
                    // For each item, this writes variable and data_type, the prompt bytes, then
                    // the input range, fixed-data and align bytes and init_value_enable, followed
                    // by the init_value bytes. Next come the prefix and suffix codes, each after
                    // its enable byte, then input_mask and the three partial-read bytes, the
                    // check_leading codes after their enable byte, and finally cdv and auto_enter.
                    // Arrays are copied in full, so each item's size depends on their lengths.
                    b.Add(zacFile.form[i].item[j].variable);
                    b.Add(zacFile.form[i].item[j].data_type);
                    for (var z = 0; z < zacFile.form[i].item[j].prompt.Length; z++) 
                        b.Add(zacFile.form[i].item[j].prompt[z]);
                    b.Add(zacFile.form[i].item[j].input_type);
                    b.Add(zacFile.form[i].item[j].min);
                    b.Add(zacFile.form[i].item[j].max);
                    b.Add(zacFile.form[i].item[j].fix_data_enable);
                    b.Add(zacFile.form[i].item[j].fix_data_length);
                    b.Add(zacFile.form[i].item[j].aligns);
                    b.Add(zacFile.form[i].item[j].init_value_enable);
                    for (var z = 0; z < zacFile.form[i].item[j].init_value.Length; z++ ) 
                        b.Add(zacFile.form[i].item[j].init_value[z]);
                    b.Add(zacFile.form[i].item[j].add_prefix_enable);
                    for (var z = 0; z < zacFile.form[i].item[j].add_prefix_code.Length; z++ ) 
                        b.Add(zacFile.form[i].item[j].add_prefix_code[z]);
                    b.Add(zacFile.form[i].item[j].add_suffix_enable);
                    for (var z = 0; z < zacFile.form[i].item[j].add_suffix_code.Length; z++ ) 
                        b.Add(zacFile.form[i].item[j].add_suffix_code[z]);
                    b.Add(zacFile.form[i].item[j].input_mask);
                    b.Add(zacFile.form[i].item[j].read_partial_barcode);
                    b.Add(zacFile.form[i].item[j].start_position);
                    b.Add(zacFile.form[i].item[j].max_length);
                    b.Add(zacFile.form[i].item[j].check_leading_enable);
                    for (var z = 0; z < zacFile.form[i].item[j].check_leading_code.Length; z++ ) 
                        b.Add(zacFile.form[i].item[j].check_leading_code[z]);
                    b.Add(zacFile.form[i].item[j].cdv);
                    b.Add(zacFile.form[i].item[j].auto_enter);
                }
                // Base form packages are named Form01, Form02 and so on. The three extension
                // packages below reuse the same two-digit index, so each one pairs with its base
                // form by number.
                tmpPackage.Initialize("Form" + ((i + 1).ToString("00")), b.ToArray()); 
                package.Add(tmpPackage);
            }
            #region "// 2014/01/29 Extend Version"

            // Form Account
            for (var i = 0; i < zacFile.form.Length; i++)
            {
                // The account extension writes one package per form. It groups by field rather
                // than by item: all acc_base values first, then all acc_number values, then one
                // acc_save_field byte per item. With 3 items and 4-byte values, that is 12 + 12 +
                // 3 = 27 bytes.
                b.Clear();
                for (var j = 0; j < zacFile.form[i].item.Length; j++)
                {
                    tmpdata = BitConverter.GetBytes(zacFile.form[i].item[j].acc_base);
                    for (var z = 0; z < tmpdata.Length; z++) { b.Add(tmpdata[z]);  }
                }
                for (var j = 0; j < zacFile.form[i].item.Length; j++) 
                {
                    tmpdata = BitConverter.GetBytes(zacFile.form[i].item[j].acc_number);
                    for (var z = 0; z < tmpdata.Length; z++) { b.Add(tmpdata[z]); }
                }
                for (var j = 0; j < zacFile.form[i].item.Length; j++) { b.Add(zacFile.form[i].item[j].acc_save_field); }
                tmpPackage.Initialize("Form_2014_01_29_Ext" + ((i + 1).ToString("00")), b.ToArray());
                package.Add(tmpPackage);
            }
            #endregion

            #region "// 2014/02/26 Extend Version"

            // Form Show Time
            for (var i = 0; i < zacFile.form.Length; i++)
            {
                // The show-time extension writes one show_time_on_display byte per form item, so
                // its length equals the item count.
                b.Clear();
                for (var j = 0; j < zacFile.form[i].item.Length; j++)
                {
                    b.Add(zacFile.form[i].item[j].show_time_on_display);
                }
                tmpPackage.Initialize("Form_2014_02_26_Ext" + ((i + 1).ToString("00")), b.ToArray());
                package.Add(tmpPackage);
            }
            #endregion

            #region "// 2014/09/25 Extend Version"

            // Form Compare Data
            for (var i = 0; i < zacFile.form.Length; i++)
            {
                // The compare extension writes one record per item, in the same item order as the
                // base form package.
                b.Clear();
                for (var j = 0; j < zacFile.form[i].item.Length; j++)
                {
                    // Items with data_type 32 get seven zero bytes in place of their compare
                    // fields. Other items write Compare, CompareOperators and CompareMatchMessage,
                    // followed by all CompareMax and then all CompareMin bytes. A reader must
                    // apply the same data_type test to step through the records.
                    if (zacFile.form[i].item[j].data_type != 32)
                    {
                        b.Add(zacFile.form[i].item[j].Compare);
                        b.Add(zacFile.form[i].item[j].CompareOperators);
                        b.Add(zacFile.form[i].item[j].CompareMatchMessage);
                        for (var z = 0; z < zacFile.form[i].item[j].CompareMax.Length; z++) { b.Add(zacFile.form[i].item[j].CompareMax[z]); }
                        for (var z = 0; z < zacFile.form[i].item[j].CompareMin.Length; z++) { b.Add(zacFile.form[i].item[j].CompareMin[z]); }
                    }
                    else
                    {
                        for (var z = 0; z < 7; z++) { b.Add(0); }
                    }
                }
                tmpPackage.Initialize("Form_2014_09_25_Ext" + ((i + 1).ToString("00")), b.ToArray());
                package.Add(tmpPackage);
            }
            #endregion

            Encoding encoding;
            encoding = Encoding.UTF8;
            // The Lang package is the language string encoded as UTF-8, with no length prefix or
            // terminator. GetBytes throws ArgumentNullException if lang is null, and an empty
            // string yields an empty package.
            tmpdata = encoding.GetBytes(zacFile.lang);
            tmpPackage.Initialize("Lang", tmpdata);
            package.Add(tmpPackage);

            // All packages are handed over together, in build order, to be stored in the file at
            // fullname.
            AddData_ToZAC(zacFile.fullname, package);
            // Reaching this line means the open check passed and every package was built without
            // an exception.
            return true;
        }
    }
}
