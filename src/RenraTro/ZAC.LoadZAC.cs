/*
 * Reads a settings file into a ZACFile by decoding a list of named byte packages. Before anything
 * is reset, it records the shape of each existing prompt list. It then calls
 * zacFile.Initialize(fn) and has QueryData_ToZAC fill a package list from the same file. A switch
 * on each package name hands that package's bytes to a decoder for one settings area. Most
 * decoders walk a running offset through consecutive fields. The CCD/Laser case reads fixed byte
 * positions instead, and the 2D Engine case reads at addresses stored with each setting. Any other
 * name is split into a form type and a two-digit, one-based slot number.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RenraTro
{
    unsafe public partial class ZAC
    {
        /// <summary>
        /// Fills zacFile from the file fn, decoding packages in the order QueryData_ToZAC returns
        /// them. A repeated package overwrites the fields an earlier one set, except Prompt, which
        /// appends. Data that is too short or badly named does not produce a false result. It
        /// throws instead: IndexOutOfRangeException for a byte index, ArgumentException from
        /// Array.Copy, and FormatException or ArgumentOutOfRangeException from the slot-number
        /// parsing.
        /// </summary>
        unsafe public bool LoadZAC_ToZAC(string fn, ref ZACFile zacFile)
        {
            List<ZAC_PACKAGE> zac = new List<ZAC_PACKAGE>();
            // tmpL holds, for each prompt slot, the byte length of one prompt entry. cnt holds how
            // many entries that slot had. The Prompt case cuts its package into pieces of exactly
            // these sizes.
            int[] tmpL = new int[zacFile.startup.prompt.Length];
            int[] cnt = new int[zacFile.startup.prompt.Length];
            // Reassigned to a fresh array for every prompt entry, so each list element gets its
            // own buffer rather than sharing one.
            byte[] data = new byte[0];
            string form_name = "";
            bool result = true;

            int offset = 0;
            // Zero-based slot in the menu, lookup or form arrays, derived from the last two
            // characters of a package name.
            int form_index = 0;

            // The shapes are read before Initialize runs, so the Prompt case slices by the counts
            // and lengths the caller's zacFile had on entry. Every prompt slot must hold at least
            // one entry, or data[0] throws.
            for (int i = 0; i < zacFile.startup.prompt.Length; i++)
            {
                cnt[i] = zacFile.startup.prompt[i].data.Count;
                tmpL[i] = zacFile.startup.prompt[i].data[0].Length;
            }

            // Runs after the prompt shapes are captured and before any package is decoded, so
            // every value read below is written over whatever Initialize leaves.
            zacFile.Initialize(fn);
            // Collects the file's packages into zac. Each package has a name that selects a case
            // below and a data array that the case decodes.
            QueryData_ToZAC(fn, ref zac);
            // Default language when the file has no Lang package. A Lang package replaces it.
            zacFile.lang = "English";

            // Each case restarts offset at zero or uses absolute positions, so no cursor state
            // carries over from one package to the next.
            for (int j = 0; j < zac.Count; j++)
            {
                switch (zac[j].name)
                {
                    case "StartUp":
                        // StartUp takes five consecutive bytes: start form, prompt font size, two
                        // delimiter bytes, and browse font size.
                        offset = 0;
                        zacFile.startup.start_form = zac[j].data[offset++];
                        zacFile.startup.prompt_fontSize = zac[j].data[offset++];
                        zacFile.startup.data_delimiter[0] = zac[j].data[offset++];
                        zacFile.startup.data_delimiter[1] = zac[j].data[offset++];
                        zacFile.startup.browse_fontSize = zac[j].data[offset++];
                        break;
                    case "Prompt":
                        // Prompt data is one flat run of fixed-size entries, grouped slot by slot.
                        // For example, two slots with cnt 3 and tmpL 21 each consume 2 × 3 × 21 =
                        // 126 bytes. Slot 1 starts at offset 63.
                        offset = 0;
                        for (int i = 0; i < zacFile.startup.prompt.Length; i++)
                        {
                            for (int k = 0; k < cnt[i]; k++)
                            {
                                data = new byte[tmpL[i]];
                                Array.Copy(zac[j].data, offset, data, 0, data.Length);
                                // Add appends to the list, so the entries land after whatever the
                                // list already held once Initialize has run.
                                zacFile.startup.prompt[i].data.Add(data);
                                offset += data.Length;
                            }
                        }
                        break;
                    case "Initial":
                        // The Initial layout totals 53 bytes: nine single bytes, a 20-byte upload
                        // number, one byte, a 20-byte download number, then three bytes. A shorter
                        // package throws partway through and leaves the earlier fields already
                        // set.
                        offset = 0;
                        zacFile.initial.Data_Deletion = zac[j].data[offset++];
                        zacFile.initial.Entry_Options = zac[j].data[offset++];
                        zacFile.initial.Stay_LCD_ms = zac[j].data[offset++];
                        zacFile.initial.Key_Click = zac[j].data[offset++];
                        zacFile.initial.Backlight = zac[j].data[offset++];
                        zacFile.initial.Backlight_Idle = zac[j].data[offset++];
                        zacFile.initial.Warning_Beep = zac[j].data[offset++];
                        zacFile.initial.Good_Read = zac[j].data[offset++];
                        zacFile.initial.Upload_Interface = zac[j].data[offset++];
                        // The 20-byte field is copied into the existing Upload_DialNumber array.
                        // The destination must hold at least 20 bytes, or Array.Copy throws.
                        Array.Copy(zac[j].data, offset, zacFile.initial.Upload_DialNumber, 0, 20);
                        offset += 20;
                        zacFile.initial.Download_Interface = zac[j].data[offset++];
                        Array.Copy(zac[j].data, offset, zacFile.initial.Download_DialNumber, 0, 20);
                        offset += 20;
                        zacFile.initial.Baudrate = zac[j].data[offset++];
                        zacFile.initial.Modem_Speed = zac[j].data[offset++];
                        zacFile.initial.Corsor_Mode = zac[j].data[offset++];
                        break;
                    case "Function_Key":
                        offset = 0;
                        // One enable byte comes first, then one byte per entry of function_key.fn.
                        // So the package needs 1 + fn.Length bytes.
                        zacFile.function_key.enable = zac[j].data[offset++];
                        for (int i = 0; i < zacFile.function_key.fn.Length; i++)
                        {
                            zacFile.function_key.fn[i] = zac[j].data[offset++];
                        }
                        break;
                    case "Security":
                        offset = 0;
                        // The Security layout is a 10-byte block, then 17 single-byte flags, then
                        // a 5-byte block at offset 27, for 32 bytes in all.
                        Array.Copy(zac[j].data, offset, zacFile.security.Password10, 0, 10);
                        offset += 10;
                        zacFile.security.Settings = zac[j].data[offset++];
                        zacFile.security.EditData = zac[j].data[offset++];
                        zacFile.security.DeleteData = zac[j].data[offset++];
                        zacFile.security.SetDateTime = zac[j].data[offset++];
                        zacFile.security.LoadApplication = zac[j].data[offset++];
                        zacFile.security.LoadLookupFile = zac[j].data[offset++];
                        zacFile.security.KeyClick = zac[j].data[offset++];
                        zacFile.security.BarcodeGoodRead = zac[j].data[offset++];
                        zacFile.security.MobileLink = zac[j].data[offset++];
                        zacFile.security.UploadPort = zac[j].data[offset++];
                        zacFile.security.DownloadPort = zac[j].data[offset++];
                        zacFile.security.Baudrate = zac[j].data[offset++];
                        zacFile.security.Backlight = zac[j].data[offset++];
                        zacFile.security.DataDeletion = zac[j].data[offset++];
                        zacFile.security.EntryOptions = zac[j].data[offset++];
                        zacFile.security.WarningBeep = zac[j].data[offset++];
                        zacFile.security.AllowUploadAGX = zac[j].data[offset++];
                        Array.Copy(zac[j].data, offset, zacFile.security.Password5, 0, 5);
                        offset += 5;
                        break;
                    case "DataFile":
                        offset = 0;
                        // One leading byte, then a record per data file. Each record is an enable
                        // byte followed by exactly as many bytes as that file's filename array
                        // holds. The destination array's length sets how much is read.
                        zacFile.save_collect_data = zac[j].data[offset++];
                        for (int i = 0; i < zacFile.data_file.Length; i++)
                        {
                            zacFile.data_file[i].enable = zac[j].data[offset++];
                            Array.Copy(zac[j].data, offset, zacFile.data_file[i].filename, 0, zacFile.data_file[i].filename.Length);
                            offset += zacFile.data_file[i].filename.Length;
                        }
                        break;
                    case "Symbology":
                        offset = 0;
                        // Symbology is one long sequential run. Each symbology's fields follow the
                        // previous one's, so inserting or removing a read here shifts every later
                        // field, including the ccd and code-ID bytes at the end.
                        zacFile.symbology.Code39.Enable = zac[j].data[offset++];
                        zacFile.symbology.Code39.STSP = zac[j].data[offset++];
                        zacFile.symbology.Code39.VCD = zac[j].data[offset++];
                        zacFile.symbology.Code39.TCD = zac[j].data[offset++];
                        zacFile.symbology.Code39.FullASCII = zac[j].data[offset++];

                        zacFile.symbology.Italian.Enable = zac[j].data[offset++];
                        zacFile.symbology.Italian.TCD = zac[j].data[offset++];

                        zacFile.symbology.French.Enable = zac[j].data[offset++];
                        zacFile.symbology.French.TCD = zac[j].data[offset++];

                        zacFile.symbology.Ind25.Enable = zac[j].data[offset++];
                        zacFile.symbology.Ind25.VCD = zac[j].data[offset++];
                        zacFile.symbology.Ind25.TCD = zac[j].data[offset++];
                        zacFile.symbology.Ind25.STSP = zac[j].data[offset++];
                        zacFile.symbology.Ind25.Qualification = zac[j].data[offset++];
                        zacFile.symbology.Ind25.Max = zac[j].data[offset++];
                        zacFile.symbology.Ind25.Min = zac[j].data[offset++];

                        zacFile.symbology.Inter25.Enable = zac[j].data[offset++];
                        zacFile.symbology.Inter25.VCD = zac[j].data[offset++];
                        zacFile.symbology.Inter25.TCD = zac[j].data[offset++];
                        zacFile.symbology.Inter25.STSP = zac[j].data[offset++];
                        zacFile.symbology.Inter25.Qualification = zac[j].data[offset++];
                        zacFile.symbology.Inter25.Max = zac[j].data[offset++];
                        zacFile.symbology.Inter25.Min = zac[j].data[offset++];

                        zacFile.symbology.Matrix25.Enable = zac[j].data[offset++];
                        zacFile.symbology.Matrix25.VCD = zac[j].data[offset++];
                        zacFile.symbology.Matrix25.TCD = zac[j].data[offset++];
                        zacFile.symbology.Matrix25.STSP = zac[j].data[offset++];
                        zacFile.symbology.Matrix25.Qualification = zac[j].data[offset++];
                        zacFile.symbology.Matrix25.Max = zac[j].data[offset++];
                        zacFile.symbology.Matrix25.Min = zac[j].data[offset++];

                        zacFile.symbology.Codabar.Enable = zac[j].data[offset++];
                        zacFile.symbology.Codabar.STSP = zac[j].data[offset++];

                        zacFile.symbology.Msi.Enable = zac[j].data[offset++];
                        zacFile.symbology.Msi.VCD = zac[j].data[offset++];
                        zacFile.symbology.Msi.TCD = zac[j].data[offset++];
                        zacFile.symbology.Msi.Qualification = zac[j].data[offset++];
                        zacFile.symbology.Msi.Max = zac[j].data[offset++];
                        zacFile.symbology.Msi.Min = zac[j].data[offset++];

                        zacFile.symbology.Plessey.Enable = zac[j].data[offset++];
                        zacFile.symbology.Plessey.ConvertUK = zac[j].data[offset++];
                        zacFile.symbology.Plessey.TCD = zac[j].data[offset++];

                        zacFile.symbology.Code93.Enable = zac[j].data[offset++];

                        zacFile.symbology.Upce.Enable = zac[j].data[offset++];
                        zacFile.symbology.Upce.Addon2 = zac[j].data[offset++];
                        zacFile.symbology.Upce.Addon5 = zac[j].data[offset++];
                        zacFile.symbology.Upce.Convert_UPCA = zac[j].data[offset++];
                        zacFile.symbology.Upce.System_Number = zac[j].data[offset++];
                        zacFile.symbology.Upce.TCD = zac[j].data[offset++];
                        zacFile.symbology.Upce.UPC_E1_Enable = zac[j].data[offset++];
                        zacFile.symbology.Upce.UPC_E1_Triple_Check = zac[j].data[offset++];

                        zacFile.symbology.Ean8.Enable = zac[j].data[offset++];
                        zacFile.symbology.Ean8.Addon2 = zac[j].data[offset++];
                        zacFile.symbology.Ean8.Addon5 = zac[j].data[offset++];
                        zacFile.symbology.Ean8.ConvertEAN13 = zac[j].data[offset++];
                        zacFile.symbology.Ean8.TCD = zac[j].data[offset++];


                        zacFile.symbology.Ean13a.Enable = zac[j].data[offset++];
                        zacFile.symbology.Ean13a.Addon2 = zac[j].data[offset++];
                        zacFile.symbology.Ean13a.Addon5 = zac[j].data[offset++];
                        zacFile.symbology.Ean13a.ISBN = zac[j].data[offset++];
                        zacFile.symbology.Ean13a.ISSN = zac[j].data[offset++];
                        zacFile.symbology.Ean13a.TCD = zac[j].data[offset++];
                        zacFile.symbology.Ean13a.System_Number = zac[j].data[offset++];
                        zacFile.symbology.Ean13a.UPCA_TCD = zac[j].data[offset++];
                        zacFile.symbology.Ean13a.Convert_UPCA_E13 = zac[j].data[offset++];
                        zacFile.symbology.Ean13a.GTIN = zac[j].data[offset++];

                        zacFile.symbology.Telepen.Enable = zac[j].data[offset++];
                        zacFile.symbology.Telepen.Orignal = zac[j].data[offset++];

                        zacFile.symbology.Gs1_Expand.Enable = zac[j].data[offset++];
                        zacFile.symbology.Gs1_Expand.CID = zac[j].data[offset++];
                        zacFile.symbology.Gs1_Expand.AID = zac[j].data[offset++];
                        zacFile.symbology.Gs1_Expand.TCD = zac[j].data[offset++];
                        zacFile.symbology.Gs1_Expand.ECID = zac[j].data[offset++];

                        zacFile.symbology.Gs1_Limit.Enable = zac[j].data[offset++];
                        zacFile.symbology.Gs1_Limit.CID = zac[j].data[offset++];
                        zacFile.symbology.Gs1_Limit.AID = zac[j].data[offset++];
                        zacFile.symbology.Gs1_Limit.TCD = zac[j].data[offset++];

                        zacFile.symbology.Code128.Enable = zac[j].data[offset++];

                        zacFile.symbology.Ean128.Enable = zac[j].data[offset++];
                        zacFile.symbology.Ean128.CID = zac[j].data[offset++];
                        zacFile.symbology.Ean128.Separate = zac[j].data[offset++];

                        zacFile.symbology.Isbt128.Enable = zac[j].data[offset++];

                        zacFile.symbology.Coop25.Enable = zac[j].data[offset++];
                        zacFile.symbology.Coop25.VCD = zac[j].data[offset++];
                        zacFile.symbology.Coop25.TCD = zac[j].data[offset++];

                        // Lookup table indexed by the raw Scan_Mode byte read two lines below.
                        // Only raw values 0 to 8 have an entry. Any larger value throws
                        // IndexOutOfRangeException.
                        byte[] b = new byte[] { 4, 0, 4, 1, 2, 3, 4, 5, 4 };

                        zacFile.symbology.Negative_Barcode = zac[j].data[offset++];

                        zacFile.ccd.Scan_Mode = zac[j].data[offset++];
                        // The raw byte is replaced by the table entry at that index. For example,
                        // a stored 5 becomes b[5], which is 3.
                        zacFile.ccd.Scan_Mode = b[zacFile.ccd.Scan_Mode];

                        zacFile.ccd.Read_Redundancy = zac[j].data[offset++];
                        zacFile.ccd.TimeOut = zac[j].data[offset++];
                        zacFile.ccd.Aiming_Duration = zac[j].data[offset++];

                        // After the enable byte, each code-ID entry takes two consecutive bytes.
                        zacFile.symbology.CodeID_Enable = zac[j].data[offset++];
                        for (int i = 0; i < zacFile.symbology.codeid.Length; i++)
                        {
                            zacFile.symbology.codeid[i].ID[0] = zac[j].data[offset++];
                            zacFile.symbology.codeid[i].ID[1] = zac[j].data[offset++];
                        }
                        break;
                    case "CCD/Laser":
                        {
                            // Unlike the other cases, CCD/Laser reads absolute byte positions, and
                            // several positions are read more than once for different bits. Each
                            // flag is one bit of a byte, chosen by the number passed to Try_Bit.
                            zacFile.ccd.ean.EAN13_Enable = Try_Bit(zac[j].data[2], 0);
                            zacFile.ccd.ean.EAN8_Enable = Try_Bit(zac[j].data[2], 1);
                            zacFile.ccd.ean.EAN13_SendCheckDigit = Try_Bit(zac[j].data[2], 5);
                            zacFile.ccd.ean.EAN8_SendCheckDigit = Try_Bit(zac[j].data[2], 7);

                            zacFile.ccd.upc.UPCA_Enable = Try_Bit(zac[j].data[3], 0);
                            zacFile.ccd.upc.UPCE_Enable = Try_Bit(zac[j].data[3], 1);
                            zacFile.ccd.upc.UPCA_LeadingZero = Try_Bit(zac[j].data[3], 4);
                            zacFile.ccd.upc.UPCA_SendCheckDigit = Try_Bit(zac[j].data[3], 5);
                            zacFile.ccd.upc.UPCE_LeadingZero = Try_Bit(zac[j].data[3], 6);
                            zacFile.ccd.upc.UPCE_SendCheckDigit = Try_Bit(zac[j].data[3], 7);

                            zacFile.ccd.ue.AddOn2 = Try_Bit(zac[j].data[2], 2);
                            zacFile.ccd.ue.AddOn5 = Try_Bit(zac[j].data[2], 3);
                            zacFile.ccd.ue.UPCE2A_Enable = Try_Bit(zac[j].data[4], 0);
                            zacFile.ccd.ue.UPCA2E13_Enable = Try_Bit(zac[j].data[4], 1);
                            zacFile.ccd.ue.ISBN_ISSNConversion = Try_Bit(zac[j].data[4], 2);

                            zacFile.ccd.code39.Enable = Try_Bit(zac[j].data[5], 0);
                            zacFile.ccd.code39.SendStartStopChar = Try_Bit(zac[j].data[5], 1);
                            zacFile.ccd.code39.CheckDigitVerification = Try_Bit(zac[j].data[5], 2);
                            zacFile.ccd.code39.SendCheckDigit = Try_Bit(zac[j].data[5], 3);
                            zacFile.ccd.code39.FullCode39_Enable = Try_Bit(zac[j].data[5], 4);
                            zacFile.ccd.code39.ITPRConversion = Try_Bit(zac[j].data[5], 5);
                            zacFile.ccd.code39.ITPR_TransmitAChar = Try_Bit(zac[j].data[5], 6);
                            zacFile.ccd.code39.ConcatenationEnable = Try_Bit(zac[j].data[5], 7);
                            // Min and Max lengths are whole bytes, not bits.
                            zacFile.ccd.code39.Min = zac[j].data[6];
                            zacFile.ccd.code39.Max = zac[j].data[7];

                            zacFile.ccd.codabar.Enable = Try_Bit(zac[j].data[8], 0);
                            zacFile.ccd.codabar.SendStartStopChar = Try_Bit(zac[j].data[8], 1);
                            zacFile.ccd.codabar.SendCheckDigit = Try_Bit(zac[j].data[8], 2);
                            zacFile.ccd.codabar.CheckDigitVerification = Try_Bit(zac[j].data[8], 3);
                            // STSP takes the whole byte 8, and the shift then keeps only its high
                            // four bits. For example, 0x35 gives 3. The low bits are the separate
                            // flags read just above.
                            zacFile.ccd.codabar.STSP = zac[j].data[8];
                            zacFile.ccd.codabar.STSP >>= 4;
                            zacFile.ccd.codabar.Min = zac[j].data[9];
                            zacFile.ccd.codabar.Max = zac[j].data[10];

                            zacFile.ccd.interleave25.Enable = Try_Bit(zac[j].data[11], 0);
                            zacFile.ccd.interleave25.SendCheckDigit = Try_Bit(zac[j].data[11], 6);
                            zacFile.ccd.interleave25.CheckDigitVerification = Try_Bit(zac[j].data[11], 7);
                            zacFile.ccd.interleave25.Min = zac[j].data[12];
                            zacFile.ccd.interleave25.Max = zac[j].data[13];
                            zacFile.ccd.interleave25.Fix1 = zac[j].data[14];
                            zacFile.ccd.interleave25.Fix2 = zac[j].data[15];

                            zacFile.ccd.code128.Enable = Try_Bit(zac[j].data[16], 0);
                            zacFile.ccd.code128.FNC2_Enable = Try_Bit(zac[j].data[16], 4);
                            zacFile.ccd.code128.CheckDigitEnable = Try_Bit(zac[j].data[16], 6);
                            zacFile.ccd.code128.SendCheckDigit = Try_Bit(zac[j].data[16], 7);
                            zacFile.ccd.code128.Min = zac[j].data[17];
                            zacFile.ccd.code128.Max = zac[j].data[18];

                            zacFile.ccd.code93.Enable = Try_Bit(zac[j].data[19], 0);
                            zacFile.ccd.code93.CheckDigitEnable = Try_Bit(zac[j].data[19], 2);
                            zacFile.ccd.code93.SendCheckDigit = Try_Bit(zac[j].data[19], 3);
                            zacFile.ccd.code93.Min = zac[j].data[20];
                            zacFile.ccd.code93.Max = zac[j].data[21];

                            zacFile.ccd.chinapost.Enable = Try_Bit(zac[j].data[22], 0);
                            zacFile.ccd.chinapost.Min = zac[j].data[23];
                            zacFile.ccd.chinapost.Max = zac[j].data[24];

                            zacFile.ccd.msi.Enable = Try_Bit(zac[j].data[25], 0);
                            // When the enable bit is set, the whole byte 25 is kept as the flag.
                            // When it is clear, the fixed value 0x82 is stored instead of the
                            // file's byte.
                            if (zacFile.ccd.msi.Enable) zacFile.ccd.msi.MSI_Flag = zac[j].data[25];
                            else zacFile.ccd.msi.MSI_Flag = 0x82;
                            zacFile.ccd.msi.Min = zac[j].data[26];
                            zacFile.ccd.msi.Max = zac[j].data[27];

                            zacFile.ccd.standard25.ReadIATAEnable = Try_Bit(zac[j].data[29], 0);
                            zacFile.ccd.standard25.Enable = Try_Bit(zac[j].data[29], 1);
                            zacFile.ccd.standard25.SendCheckDigit = Try_Bit(zac[j].data[29], 6);
                            zacFile.ccd.standard25.CheckDigitVerification = Try_Bit(zac[j].data[29], 7);
                            zacFile.ccd.standard25.Min = zac[j].data[30];
                            zacFile.ccd.standard25.Max = zac[j].data[31];

                            zacFile.ccd.industry25.Enable = Try_Bit(zac[j].data[32], 0);
                            zacFile.ccd.industry25.SendCheckDigit = Try_Bit(zac[j].data[32], 6);
                            zacFile.ccd.industry25.CheckDigitVerification = Try_Bit(zac[j].data[32], 7);
                            zacFile.ccd.industry25.Min = zac[j].data[33];
                            zacFile.ccd.industry25.Max = zac[j].data[34];

                            zacFile.ccd.rss14.Enable = Try_Bit(zac[j].data[35], 0);
                            zacFile.ccd.rss14.Limited_Enable = Try_Bit(zac[j].data[35], 1);
                            zacFile.ccd.rss14.Expanded_Enable = Try_Bit(zac[j].data[35], 2);
                            zacFile.ccd.rss14.RSS14E_Min = zac[j].data[37];
                            zacFile.ccd.rss14.RSS14E_Max = zac[j].data[38];

                            zacFile.ccd.code11.Enable = Try_Bit(zac[j].data[42], 0);
                            zacFile.ccd.code11.SendCheckDigit = Try_Bit(zac[j].data[42], 1);
                            zacFile.ccd.code11.CheckDigitVerification = Try_Bit(zac[j].data[42], 4);
                            // The one-or-two value comes from bits 2 and 3 of byte 42, and only
                            // when bit 4 is set. For example, 0x18 has bit 4 set, and (0x18 & 0xC)
                            // >> 2 = 2. 0x08 has bit 4 clear, so the result is 0.
                            if (!zacFile.ccd.code11.CheckDigitVerification)
                                zacFile.ccd.code11.OneTwoCheckDigit = 0;
                            else
                                zacFile.ccd.code11.OneTwoCheckDigit = (byte)((zac[j].data[42] & 0xC) >> 2);
                            zacFile.ccd.code11.Min = zac[j].data[43];
                            zacFile.ccd.code11.Max = zac[j].data[44];

                            zacFile.ccd.matrix25.Enable = Try_Bit(zac[j].data[45], 0);
                            zacFile.ccd.matrix25.SendCheckDigit = Try_Bit(zac[j].data[45], 6);
                            zacFile.ccd.matrix25.CheckDigitVerification = Try_Bit(zac[j].data[45], 7);
                            zacFile.ccd.matrix25.Min = zac[j].data[46];
                            zacFile.ccd.matrix25.Max = zac[j].data[47];

                            zacFile.ccd.telepen.Enable = Try_Bit(zac[j].data[48], 0);
                            zacFile.ccd.telepen.Mode = Try_Bit(zac[j].data[48], 1);
                            zacFile.ccd.telepen.Min = zac[j].data[49];
                            zacFile.ccd.telepen.Max = zac[j].data[50];

                            zacFile.ccd.ue.EAN8_To_EAN13 = Try_Bit(zac[j].data[51], 1);
                            zacFile.ccd.ue.EAN13WithFirst0IDCode = Try_Bit(zac[j].data[51], 2);
                            zacFile.ccd.ue.EAN13First0CantTransmitted = Try_Bit(zac[j].data[51], 3);

                            // Two text entries sit at fixed positions. Each is a length byte
                            // followed by 10 text bytes, at 200 and 201 for the first and at 212
                            // and 213 for the second. The package must therefore be at least 223
                            // bytes long.
                            zacFile.ccd.text[0].length = zac[j].data[200];
                            Array.Copy(zac[j].data, 201, zacFile.ccd.text[0].text, 0, 10);

                            zacFile.ccd.text[1].length = zac[j].data[212];
                            Array.Copy(zac[j].data, 213, zacFile.ccd.text[1].text, 0, 10);

                            // Code-ID entries begin at byte 111, three bytes each: length, then
                            // two ID bytes. Entry l starts at 111 + 3l, so entry 2 starts at 117.
                            zacFile.ccd.CodeID_Enable = zac[j].data[110];
                            offset = 111;
                            for (int l = 0; l < zacFile.ccd.codeid.Length; l++)
                            {
                                zacFile.ccd.codeid[l].length = zac[j].data[offset++];
                                zacFile.ccd.codeid[l].ID[0] = zac[j].data[offset++];
                                zacFile.ccd.codeid[l].ID[1] = zac[j].data[offset++];
                            }
                        }
                        break;
                    case "Lang":
                        // The whole package is decoded as UTF-8 text with no trimming. Any
                        // trailing bytes stay in the string and would make the comparison below
                        // fail.
                        zacFile.lang = Encoding.UTF8.GetString(zac[j].data);
                        // Only this exact lowercase spelling is recapitalized. Other values are
                        // kept as decoded.
                        if (zacFile.lang == "português")
                            zacFile.lang = "Português";
                        break;
                    case "2D Engine":
                        // A 2D Engine package shorter than 1024 bytes is skipped entirely, and
                        // none of the _2d values are changed by this method. Each setting is read
                        // at the addr stored in its own field, so the layout comes from those
                        // addresses rather than from read order.
                        if (zac[j].data.Length >= 1024)
                        {
                            // Each value is one raw byte taken from the package at its setting's
                            // addr. Bits are not split out as they are in the CCD/Laser case.
                            zacFile._2d.UE.UPCA_Enable.value = zac[j].data[zacFile._2d.UE.UPCA_Enable.addr];
                            zacFile._2d.UE.UPCE_Enable.value = zac[j].data[zacFile._2d.UE.UPCE_Enable.addr];
                            zacFile._2d.UE.UPCE1_Enable.value = zac[j].data[zacFile._2d.UE.UPCE1_Enable.addr];
                            zacFile._2d.UE.EAN8_Enable.value = zac[j].data[zacFile._2d.UE.EAN8_Enable.addr];
                            zacFile._2d.UE.EAN13_Enable.value = zac[j].data[zacFile._2d.UE.EAN13_Enable.addr];
                            zacFile._2d.UE.Bookland_EAN.value = zac[j].data[zacFile._2d.UE.Bookland_EAN.addr];
                            zacFile._2d.UE.ISBN.value = zac[j].data[zacFile._2d.UE.ISBN.addr];
                            zacFile._2d.UE.Supplementals.value = zac[j].data[zacFile._2d.UE.Supplementals.addr];
                            zacFile._2d.UE.Redundancy.value = zac[j].data[zacFile._2d.UE.Redundancy.addr];
                            zacFile._2d.UE.AIM_ID.value = zac[j].data[zacFile._2d.UE.AIM_ID.addr];
                            zacFile._2d.UE.UPCA_SendCheckDigit.value = zac[j].data[zacFile._2d.UE.UPCA_SendCheckDigit.addr];
                            zacFile._2d.UE.UPCE_SendCheckDigit.value = zac[j].data[zacFile._2d.UE.UPCE_SendCheckDigit.addr];
                            zacFile._2d.UE.UPCE1_SendCheckDigit.value = zac[j].data[zacFile._2d.UE.UPCE1_SendCheckDigit.addr];
                            zacFile._2d.UE.UPCA_Preamble.value = zac[j].data[zacFile._2d.UE.UPCA_Preamble.addr];
                            zacFile._2d.UE.UPCE_Preamble.value = zac[j].data[zacFile._2d.UE.UPCE_Preamble.addr];
                            zacFile._2d.UE.UPCE1_Preamble.value = zac[j].data[zacFile._2d.UE.UPCE1_Preamble.addr];
                            zacFile._2d.UE.UPCE_A.value = zac[j].data[zacFile._2d.UE.UPCE_A.addr];
                            zacFile._2d.UE.UPCE1_A.value = zac[j].data[zacFile._2d.UE.UPCE1_A.addr];
                            zacFile._2d.UE.EAN8_Extend.value = zac[j].data[zacFile._2d.UE.EAN8_Extend.addr];
                            zacFile._2d.UE.UCC_Coupon_Extended.value = zac[j].data[zacFile._2d.UE.UCC_Coupon_Extended.addr];
                            zacFile._2d.UE.Coupon_Report.value = zac[j].data[zacFile._2d.UE.Coupon_Report.addr];
                            zacFile._2d.UE.ISSN_EAN.value = zac[j].data[zacFile._2d.UE.ISSN_EAN.addr];

                            zacFile._2d.Code128.Enable.value = zac[j].data[zacFile._2d.Code128.Enable.addr];
                            zacFile._2d.Code128.GS1_128.value = zac[j].data[zacFile._2d.Code128.GS1_128.addr];
                            zacFile._2d.Code128.ISBT.value = zac[j].data[zacFile._2d.Code128.ISBT.addr];
                            zacFile._2d.Code128.ISBT_Concatenation.value = zac[j].data[zacFile._2d.Code128.ISBT_Concatenation.addr];
                            zacFile._2d.Code128.Check_ISBT_Table.value = zac[j].data[zacFile._2d.Code128.Check_ISBT_Table.addr];
                            zacFile._2d.Code128.ISBT_Redundancy.value = zac[j].data[zacFile._2d.Code128.ISBT_Redundancy.addr];
                            zacFile._2d.Code128.Min.value = zac[j].data[zacFile._2d.Code128.Min.addr];
                            zacFile._2d.Code128.Max.value = zac[j].data[zacFile._2d.Code128.Max.addr];

                            zacFile._2d.Code39.Enable.value = zac[j].data[zacFile._2d.Code39.Enable.addr];
                            zacFile._2d.Code39.Trioptic.value = zac[j].data[zacFile._2d.Code39.Trioptic.addr];
                            zacFile._2d.Code39.Convert_Code32.value = zac[j].data[zacFile._2d.Code39.Convert_Code32.addr];
                            zacFile._2d.Code39.Code32_Prefix.value = zac[j].data[zacFile._2d.Code39.Code32_Prefix.addr];
                            zacFile._2d.Code39.CheckDigitVerification.value = zac[j].data[zacFile._2d.Code39.CheckDigitVerification.addr];
                            zacFile._2d.Code39.SendCheckDigit.value = zac[j].data[zacFile._2d.Code39.SendCheckDigit.addr];
                            zacFile._2d.Code39.Full_ASCII.value = zac[j].data[zacFile._2d.Code39.Full_ASCII.addr];
                            zacFile._2d.Code39.Buffer.value = zac[j].data[zacFile._2d.Code39.Buffer.addr];
                            zacFile._2d.Code39.Min.value = zac[j].data[zacFile._2d.Code39.Min.addr];
                            zacFile._2d.Code39.Max.value = zac[j].data[zacFile._2d.Code39.Max.addr];

                            zacFile._2d.Code93.Enable.value = zac[j].data[zacFile._2d.Code93.Enable.addr];
                            zacFile._2d.Code93.Min.value = zac[j].data[zacFile._2d.Code93.Min.addr];
                            zacFile._2d.Code93.Max.value = zac[j].data[zacFile._2d.Code93.Max.addr];

                            zacFile._2d.Code11.Enable.value = zac[j].data[zacFile._2d.Code11.Enable.addr];
                            zacFile._2d.Code11.CheckDigitVerification.value = zac[j].data[zacFile._2d.Code11.CheckDigitVerification.addr];
                            zacFile._2d.Code11.SendCheckDigit.value = zac[j].data[zacFile._2d.Code11.SendCheckDigit.addr];
                            zacFile._2d.Code11.Min.value = zac[j].data[zacFile._2d.Code11.Min.addr];
                            zacFile._2d.Code11.Max.value = zac[j].data[zacFile._2d.Code11.Max.addr];

                            zacFile._2d.Interleaved25.Enable.value = zac[j].data[zacFile._2d.Interleaved25.Enable.addr];
                            zacFile._2d.Interleaved25.CheckDigitVerification.value = zac[j].data[zacFile._2d.Interleaved25.CheckDigitVerification.addr];
                            zacFile._2d.Interleaved25.SendCheckDigit.value = zac[j].data[zacFile._2d.Interleaved25.SendCheckDigit.addr];
                            zacFile._2d.Interleaved25.Convert_EAN13.value = zac[j].data[zacFile._2d.Interleaved25.Convert_EAN13.addr];
                            zacFile._2d.Interleaved25.Min.value = zac[j].data[zacFile._2d.Interleaved25.Min.addr];
                            zacFile._2d.Interleaved25.Max.value = zac[j].data[zacFile._2d.Interleaved25.Max.addr];

                            zacFile._2d.Discrete25.Enable.value = zac[j].data[zacFile._2d.Discrete25.Enable.addr];
                            zacFile._2d.Discrete25.Min.value = zac[j].data[zacFile._2d.Discrete25.Min.addr];
                            zacFile._2d.Discrete25.Max.value = zac[j].data[zacFile._2d.Discrete25.Max.addr];

                            zacFile._2d.Codabar.Enable.value = zac[j].data[zacFile._2d.Codabar.Enable.addr];
                            zacFile._2d.Codabar.CLSI.value = zac[j].data[zacFile._2d.Codabar.CLSI.addr];
                            zacFile._2d.Codabar.NOTIS.value = zac[j].data[zacFile._2d.Codabar.NOTIS.addr];
                            zacFile._2d.Codabar.STSP.value = zac[j].data[zacFile._2d.Codabar.STSP.addr];
                            zacFile._2d.Codabar.Min.value = zac[j].data[zacFile._2d.Codabar.Min.addr];
                            zacFile._2d.Codabar.Max.value = zac[j].data[zacFile._2d.Codabar.Max.addr];

                            zacFile._2d.MSI.Enable.value = zac[j].data[zacFile._2d.MSI.Enable.addr];
                            zacFile._2d.MSI.CheckDigits.value = zac[j].data[zacFile._2d.MSI.CheckDigits.addr];
                            zacFile._2d.MSI.SendCheckDigit.value = zac[j].data[zacFile._2d.MSI.SendCheckDigit.addr];
                            zacFile._2d.MSI.CheckDigitAlgorithm.value = zac[j].data[zacFile._2d.MSI.CheckDigitAlgorithm.addr];
                            zacFile._2d.MSI.Min.value = zac[j].data[zacFile._2d.MSI.Min.addr];
                            zacFile._2d.MSI.Max.value = zac[j].data[zacFile._2d.MSI.Max.addr];

                            zacFile._2d.Chinese25.Enable.value = zac[j].data[zacFile._2d.Chinese25.Enable.addr];

                            zacFile._2d.Matrix25.Enable.value = zac[j].data[zacFile._2d.Matrix25.Enable.addr];
                            zacFile._2d.Matrix25.CheckDigit.value = zac[j].data[zacFile._2d.Matrix25.CheckDigit.addr];
                            zacFile._2d.Matrix25.SendCheckDigit.value = zac[j].data[zacFile._2d.Matrix25.SendCheckDigit.addr];
                            zacFile._2d.Matrix25.Min.value = zac[j].data[zacFile._2d.Matrix25.Min.addr];
                            zacFile._2d.Matrix25.Max.value = zac[j].data[zacFile._2d.Matrix25.Max.addr];

                            zacFile._2d.Korean35.Enable.value = zac[j].data[zacFile._2d.Korean35.Enable.addr];

                            zacFile._2d.Postal.US_Postnet.value = zac[j].data[zacFile._2d.Postal.US_Postnet.addr];
                            zacFile._2d.Postal.US_Planet.value = zac[j].data[zacFile._2d.Postal.US_Planet.addr];
                            zacFile._2d.Postal.US_SendCheckDigit.value = zac[j].data[zacFile._2d.Postal.US_SendCheckDigit.addr];
                            zacFile._2d.Postal.UK_Postal.value = zac[j].data[zacFile._2d.Postal.UK_Postal.addr];
                            zacFile._2d.Postal.UK_SendCheckDigit.value = zac[j].data[zacFile._2d.Postal.UK_SendCheckDigit.addr];
                            zacFile._2d.Postal.Japan_Postal.value = zac[j].data[zacFile._2d.Postal.Japan_Postal.addr];
                            zacFile._2d.Postal.Australia_Post.value = zac[j].data[zacFile._2d.Postal.Australia_Post.addr];
                            zacFile._2d.Postal.Australia_Post_Format.value = zac[j].data[zacFile._2d.Postal.Australia_Post_Format.addr];
                            zacFile._2d.Postal.Netherlands_KIX_Code.value = zac[j].data[zacFile._2d.Postal.Netherlands_KIX_Code.addr];
                            zacFile._2d.Postal.USPS_4CB.value = zac[j].data[zacFile._2d.Postal.USPS_4CB.addr];
                            zacFile._2d.Postal.UPU_FICS_Postal.value = zac[j].data[zacFile._2d.Postal.UPU_FICS_Postal.addr];

                            zacFile._2d.GS1.Enable.value = zac[j].data[zacFile._2d.GS1.Enable.addr];
                            zacFile._2d.GS1.Limited.value = zac[j].data[zacFile._2d.GS1.Limited.addr];
                            zacFile._2d.GS1.Limited_Security_Level.value = zac[j].data[zacFile._2d.GS1.Limited_Security_Level.addr];
                            zacFile._2d.GS1.Expanded.value = zac[j].data[zacFile._2d.GS1.Expanded.addr];
                            zacFile._2d.GS1.Convert_UPC_EAN.value = zac[j].data[zacFile._2d.GS1.Convert_UPC_EAN.addr];

                            zacFile._2d.Composite.CC_C.value = zac[j].data[zacFile._2d.Composite.CC_C.addr];
                            zacFile._2d.Composite.CC_AB.value = zac[j].data[zacFile._2d.Composite.CC_AB.addr];
                            zacFile._2d.Composite.TLC_39.value = zac[j].data[zacFile._2d.Composite.TLC_39.addr];
                            zacFile._2d.Composite.UPC_Composite_Mode.value = zac[j].data[zacFile._2d.Composite.UPC_Composite_Mode.addr];
                            zacFile._2d.Composite.Beep_Mode.value = zac[j].data[zacFile._2d.Composite.Beep_Mode.addr];
                            zacFile._2d.Composite.GS1_128_Emulation.value = zac[j].data[zacFile._2d.Composite.GS1_128_Emulation.addr];

                            zacFile._2d.PDF417.Enable.value = zac[j].data[zacFile._2d.PDF417.Enable.addr];
                            zacFile._2d.PDF417.MicroPDF417.value = zac[j].data[zacFile._2d.PDF417.MicroPDF417.addr];

                            zacFile._2d.Code128_2D.Emulation.value = zac[j].data[zacFile._2d.Code128_2D.Emulation.addr];

                            zacFile._2d.DataMatrix.Enable.value = zac[j].data[zacFile._2d.DataMatrix.Enable.addr];
                            zacFile._2d.DataMatrix.Inverse.value = zac[j].data[zacFile._2d.DataMatrix.Inverse.addr];
                            zacFile._2d.DataMatrix.MirrorImages.value = zac[j].data[zacFile._2d.DataMatrix.MirrorImages.addr];

                            zacFile._2d.Maxicode.Enable.value = zac[j].data[zacFile._2d.Maxicode.Enable.addr];

                            zacFile._2d.QR.Enable.value = zac[j].data[zacFile._2d.QR.Enable.addr];
                            zacFile._2d.QR.Inverse.value = zac[j].data[zacFile._2d.QR.Inverse.addr];
                            zacFile._2d.QR.MicroQR.value = zac[j].data[zacFile._2d.QR.MicroQR.addr];

                            zacFile._2d.Aztec.Enable.value = zac[j].data[zacFile._2d.Aztec.Enable.addr];
                            zacFile._2d.Aztec.Inverse.value = zac[j].data[zacFile._2d.Aztec.Inverse.addr];

                            zacFile._2d.Other.Inverse_1D.value = zac[j].data[zacFile._2d.Other.Inverse_1D.addr];
                        }
                        break;
                    default:
                        // continue moves straight to the next package. Names shorter than five
                        // characters cannot hold a form type plus a two-digit number and are
                        // ignored.
                        if (zac[j].name.Length < 5) continue;

                        // Everything except the last two characters is the form type. For example,
                        // "Menu03" gives "Menu", and "Form_2014_01_29_Ext05" gives
                        // "Form_2014_01_29_Ext".
                        form_name = zac[j].name.Substring(0, zac[j].name.Length - 2);
                        // The last two characters are parsed as a decimal number and made
                        // zero-based. "03" gives slot 2. "00" gives -1, which throws when the slot
                        // array is indexed. Non-digit suffixes make int.Parse throw
                        // FormatException. A well-formed name whose type matches no case below is
                        // ignored.
                        form_index = int.Parse(zac[j].name.Substring(zac[j].name.Length - 2, 2)) - 1;
                        switch (form_name)
                        {
                            case "Menu":
                                offset = 0;
                                zacFile.menu[form_index].caption_enable = zac[j].data[offset++];
                                zacFile.menu[form_index].font_size = zac[j].data[offset++];
                                // A menu header is 27 bytes: two single bytes, a 21-byte caption,
                                // then four single bytes. The 21 bytes are copied into the
                                // existing caption array.
                                Array.Copy(zac[j].data, offset, zacFile.menu[form_index].caption, 0, 21);
                                offset += 21;
                                zacFile.menu[form_index].esc = zac[j].data[offset++];
                                zacFile.menu[form_index].save_caption = zac[j].data[offset++];
                                zacFile.menu[form_index].save_selected_item = zac[j].data[offset++];
                                zacFile.menu[form_index].pass_down = zac[j].data[offset++];

                                // Each menu item is a 21-byte prompt plus one next byte, 22 bytes
                                // in all. Item i starts at 27 + 22i, so item 1 starts at 49.
                                for (int i = 0; i < zacFile.menu[form_index].item.Length; i++)
                                {
                                    Array.Copy(zac[j].data, offset, zacFile.menu[form_index].item[i].prompt, 0, 21);
                                    offset += 21;
                                    zacFile.menu[form_index].item[i].next = zac[j].data[offset++];
                                }
                                break;
                            case "LookUp":
                                offset = 0;
                                // Seven single bytes, then a two-byte length at offset 7, then
                                // key_field at offset 9.
                                zacFile.lookup[form_index].number_of_field = zac[j].data[offset++];
                                zacFile.lookup[form_index].delimiter = zac[j].data[offset++];
                                zacFile.lookup[form_index].can_be_uploaded = zac[j].data[offset++];
                                zacFile.lookup[form_index].input_no_match = zac[j].data[offset++];
                                zacFile.lookup[form_index].record_wrong = zac[j].data[offset++];
                                zacFile.lookup[form_index].only_read_data_once = zac[j].data[offset++];
                                zacFile.lookup[form_index].trim_space = zac[j].data[offset++];
                                // BitConverter uses the machine's byte order. On little-endian
                                // hosts, bytes 0x10 0x02 give 0x0210, which is 528.
                                zacFile.lookup[form_index].length = BitConverter.ToUInt16(zac[j].data, offset);
                                offset += 2;
                                zacFile.lookup[form_index].key_field = zac[j].data[offset++];
                                // Each lookup item is three bytes: a two-byte offset, then a
                                // one-byte length. Item i starts at 10 + 3i.
                                for (int i = 0; i < zacFile.lookup[form_index].item.Length; i++)
                                {
                                    zacFile.lookup[form_index].item[i].offset = BitConverter.ToUInt16(zac[j].data, offset);
                                    offset += 2;
                                    zacFile.lookup[form_index].item[i].length = zac[j].data[offset++];
                                }
                                break;
                            case "Form":
                                offset = 0;
                                // The form header is six single bytes, then one byte per fn entry,
                                // then 14 stamp bytes. Items therefore start at 20 + fn.Length.
                                zacFile.form[form_index].font_size = zac[j].data[offset++];
                                zacFile.form[form_index].esc = zac[j].data[offset++];
                                zacFile.form[form_index].next = zac[j].data[offset++];
                                zacFile.form[form_index].record = zac[j].data[offset++];
                                zacFile.form[form_index].lookup = zac[j].data[offset++];

                                zacFile.form[form_index].stamp_index = zac[j].data[offset++];

                                for (int i = 0; i < zacFile.form[form_index].fn.Length; i++)
                                    zacFile.form[form_index].fn[i] = zac[j].data[offset++];

                                zacFile.form[form_index].stamp.dt_separate_enable = zac[j].data[offset++];
                                zacFile.form[form_index].stamp.dt_separate = zac[j].data[offset++];
                                zacFile.form[form_index].stamp.year_enable = zac[j].data[offset++];
                                zacFile.form[form_index].stamp.year_format = zac[j].data[offset++];
                                zacFile.form[form_index].stamp.month_enable = zac[j].data[offset++];
                                zacFile.form[form_index].stamp.day_enable = zac[j].data[offset++];
                                zacFile.form[form_index].stamp.date_separator_enable = zac[j].data[offset++];
                                zacFile.form[form_index].stamp.date_separator = zac[j].data[offset++];
                                zacFile.form[form_index].stamp.date_style = zac[j].data[offset++];
                                zacFile.form[form_index].stamp.hour_enable = zac[j].data[offset++];
                                zacFile.form[form_index].stamp.minute_enable = zac[j].data[offset++];
                                zacFile.form[form_index].stamp.second_enable = zac[j].data[offset++];
                                zacFile.form[form_index].stamp.time_separator_enable = zac[j].data[offset++];
                                zacFile.form[form_index].stamp.time_separator = zac[j].data[offset++];

                                // Each form item is 75 bytes. The fixed blocks are a 21-byte
                                // prompt, three 10-byte blocks for initial value, prefix and
                                // suffix, and a 6-byte leading-check code. Fifteen single bytes
                                // around them make up the rest. Item i starts at 20 + fn.Length +
                                // 75i.
                                for (int i = 0; i < zacFile.form[form_index].item.Length; i++)
                                {
                                    zacFile.form[form_index].item[i].variable = zac[j].data[offset++];
                                    zacFile.form[form_index].item[i].data_type = zac[j].data[offset++];
                                    Array.Copy(zac[j].data, offset, zacFile.form[form_index].item[i].prompt, 0, 21);
                                    offset += 21;
                                    zacFile.form[form_index].item[i].input_type = zac[j].data[offset++];
                                    zacFile.form[form_index].item[i].min = zac[j].data[offset++];
                                    zacFile.form[form_index].item[i].max = zac[j].data[offset++];
                                    zacFile.form[form_index].item[i].fix_data_enable = zac[j].data[offset++];
                                    zacFile.form[form_index].item[i].fix_data_length = zac[j].data[offset++];
                                    zacFile.form[form_index].item[i].aligns = zac[j].data[offset++];
                                    zacFile.form[form_index].item[i].init_value_enable = zac[j].data[offset++];
                                    // Each of these enable-plus-block pairs reads its enable byte
                                    // first, then copies exactly 10 bytes whatever the enable
                                    // value is, so the offset advances the same way every time.
                                    Array.Copy(zac[j].data, offset, zacFile.form[form_index].item[i].init_value, 0, 10);
                                    offset += 10;
                                    zacFile.form[form_index].item[i].add_prefix_enable = zac[j].data[offset++];
                                    Array.Copy(zac[j].data, offset, zacFile.form[form_index].item[i].add_prefix_code, 0, 10);
                                    offset += 10;
                                    zacFile.form[form_index].item[i].add_suffix_enable = zac[j].data[offset++];
                                    Array.Copy(zac[j].data, offset, zacFile.form[form_index].item[i].add_suffix_code, 0, 10);
                                    offset += 10;
                                    zacFile.form[form_index].item[i].input_mask = zac[j].data[offset++];
                                    zacFile.form[form_index].item[i].read_partial_barcode = zac[j].data[offset++];
                                    zacFile.form[form_index].item[i].start_position = zac[j].data[offset++];
                                    zacFile.form[form_index].item[i].max_length = zac[j].data[offset++];
                                    zacFile.form[form_index].item[i].check_leading_enable = zac[j].data[offset++];
                                    // The leading-check code block is 6 bytes, not the 10 used by
                                    // the initial value, prefix and suffix blocks.
                                    Array.Copy(zac[j].data, offset, zacFile.form[form_index].item[i].check_leading_code, 0, 6);
                                    offset += 6;
                                    zacFile.form[form_index].item[i].cdv = zac[j].data[offset++];
                                    zacFile.form[form_index].item[i].auto_enter = zac[j].data[offset++];
                                }
                                break;
                            case "Form_2014_01_29_Ext":
                                // This extension data uses fixed positions per item. The 72-byte
                                // minimum equals its layout for eight items: 32 bytes of acc_base,
                                // 32 bytes of acc_number, then 8 single bytes.
                                if (zac[j].data.Length >= 72)
                                {
                                    for (int i = 0; i < zacFile.form[form_index].item.Length; i++)
                                    {
                                        // acc_base for item i is the four bytes at i × 4.
                                        // acc_number is at i × 4 + 32, and acc_save_field is the
                                        // single byte at 64 + i. Item 3, for example, uses bytes
                                        // 12, 44 and 67.
                                        zacFile.form[form_index].item[i].acc_base = BitConverter.ToInt32(zac[j].data, i * 4);
                                        zacFile.form[form_index].item[i].acc_number = BitConverter.ToInt32(zac[j].data, i * 4 + 32);
                                        zacFile.form[form_index].item[i].acc_save_field = zac[j].data[64 + i];
                                    }
                                }
                                break;
                            case "Form_2014_02_26_Ext":
                                // One byte per item, with item i at byte i.
                                if (zac[j].data.Length >= 8)
                                {
                                    for (int i = 0; i < zacFile.form[form_index].item.Length; i++)
                                        zacFile.form[form_index].item[i].show_time_on_display = zac[j].data[i];
                                }
                                break;
                            case "Form_2014_09_25_Ext":
                                // Each item takes a 7-byte record starting at i × 7, so item 2
                                // uses bytes 14 to 20. The length check here accepts any package
                                // of at least 8 bytes.
                                if (zac[j].data.Length >= 8)
                                {
                                    for (int i = 0; i < zacFile.form[form_index].item.Length; i++)
                                    {
                                        // Within each record, the order is compare flag, operator,
                                        // match-message byte, two CompareMax bytes, then two
                                        // CompareMin bytes.
                                        zacFile.form[form_index].item[i].Compare = zac[j].data[i * 7];
                                        zacFile.form[form_index].item[i].CompareOperators = zac[j].data[i * 7 + 1];
                                        zacFile.form[form_index].item[i].CompareMatchMessage = zac[j].data[i * 7 + 2];
                                        zacFile.form[form_index].item[i].CompareMax[0] = zac[j].data[i * 7 + 3];
                                        zacFile.form[form_index].item[i].CompareMax[1] = zac[j].data[i * 7 + 4];
                                        zacFile.form[form_index].item[i].CompareMin[0] = zac[j].data[i * 7 + 5];
                                        zacFile.form[form_index].item[i].CompareMin[1] = zac[j].data[i * 7 + 6];
                                    }
                                }
                                break;
                        }
                        break;
                }
            }
            // Reached only when every package decoded without an exception, and result is still
            // its initial true at this point.
            return result;
        }
    }
}
