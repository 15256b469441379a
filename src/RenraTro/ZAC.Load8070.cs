/*
 * Fills a ZACFile from a raw byte image whose settings sit at fixed byte offsets. Reading is done
 * either directly by index or through helpers that cut out slices, test bits or convert between
 * text and bytes. The order is startup prompts, device options, function keys, passwords and
 * permissions, data file names, scanner symbology flags, and then the ccd block. The ccd block
 * either takes fixed defaults when initial is true or is rebuilt from the symbology values decoded
 * just before it, so the symbology must be loaded first. Menus, lookups and forms are left to
 * LoadCipher8000_* helpers at the end, and all results go into the one zacFile passed by ref.
 */
using System;
using System.Linq;

namespace RenraTro
{
    partial class ZAC
    {
        /// <summary>
        /// Needs a rawdata image long enough for every fixed offset: direct reads go up to index
        /// 18839, and the last prompt slice starts at 25784 and spans 16 bytes. fn is used only by
        /// Initialize. initial picks fixed ccd defaults over values taken from the image. A short
        /// or malformed image is not checked here, so it surfaces as an exception from the indexing
        /// rather than as a false return.
        /// </summary>
        public bool LoadCipher8070_ToZACFile(string fn, byte[] rawdata, ref ZACFile zacFile, bool initial)
        {
            // buffer and tm are scratch for the three text substitutions below. buffer is pointed
            // at a fresh array before each array is added to a prompt list, so an entry already
            // stored is never changed by a later substitution.
            byte[] buffer = new byte[0];
            // state starts true and nothing below assigns it, so a call that runs to the end
            // returns true.
            bool state = true;
            string tm = "";
            // Initialize runs before any field is written, so none of the values loaded below can
            // be overwritten by it.
            zacFile.Initialize(fn);

            // The result is flagged as changed whatever the image contains.
            zacFile.changed = true;
            // The start form and the two delimiter bytes come from the consecutive offsets 18575
            // to 18577. The two font sizes are fixed at zero and not read from the image.
            zacFile.startup.start_form = rawdata[18575];
            zacFile.startup.prompt_fontSize = 0x00;
            zacFile.startup.data_delimiter[0] = rawdata[18576];
            zacFile.startup.data_delimiter[1] = rawdata[18577];
            zacFile.startup.browse_fontSize = 0x00;

            // Each prompt list gets its entries in the order of the Add calls, and that order is
            // the entry order. 16-byte entries step by 16, as in 16115, 16131 and 16147, and
            // 21-byte entries step by 21.
            zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 16115, 16)); 
	        zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 16131, 16)); 
	        zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 16147, 16)); 

	        zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18328, 16)); 
	        zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18344, 16)); 
	        zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18360, 16)); 
	        zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18376, 16)); 
	        zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18392, 16)); 
	        zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18408, 16)); 
	        zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18424, 16)); 
	        zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18440, 16)); 
	        // The last four entries of prompt[1] come from a separate run starting at 25736, not
	        // from the 16-byte run that ends at 18440.
	        zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 25736, 16)); 
	        zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 25752, 16)); 
	        zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 25768, 16)); 
	        zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 25784, 16)); 

	        zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17686, 16)); 
	        zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17702, 16)); 
	        zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17718, 16)); 
	        zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17734, 16)); 
	        zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17750, 16)); 
	        
	        // Entries from here on are 21 bytes wide, so consecutive offsets differ by 21. For
	        // example, 16179 + 21 = 16200.
	        zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16179 , 21)); 
	        zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16200, 21)); 
	        zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16221, 21)); 
	        zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16242, 21)); 
	        zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16263, 21)); 
            buffer = new byte[21];
            buffer = GetFragmentArray(rawdata, 16284, 21);
            // The sixth entry of prompt[3] is read into buffer first so its text can be checked.
            // If it reads back exactly as "6.Load Program", a replacement is stored in its place.
            // Otherwise the original 21 bytes are taken again from the same offset.
            tm = ArrayToPrompting(buffer, 0, buffer.Length);
            if (tm == "6.Load Program")
            {
                // buffer is cleared before the replacement text is written, so every byte the
                // shorter text does not reach stays 0x00.
                memset(ref buffer, 0x00, 0, buffer.Length);
                PromptingToArray("6.Load Applicati", ref buffer, false);
                zacFile.startup.prompt[3].data.Add(buffer);
            } else {
                zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16284, 21)); 
            }
	        zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16305, 21)); 
	        zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16326, 21)); 

	        zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16672, 21)); 
	        zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16693, 21)); 
	        zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16714, 21)); 
	        zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16735, 21)); 
	        zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16756, 21)); 
	        zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16777, 21)); 
	        // The entry at 18745 is out of sequence and lands seventh in prompt[4], between the
	        // ones at 16777 and 16798.
	        zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 18745, 21)); 
	        zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16798, 21)); 
            // A ninth entry built from the literal "1.Cousor Mode" is always appended to
            // prompt[4], whatever the image holds. It uses its own fresh 21-byte array.
            buffer = new byte[21];
            memset(ref buffer, 0x00, 0, buffer.Length);
            PromptingToArray("1.Cousor Mode", ref buffer, false);
            zacFile.startup.prompt[4].data.Add(buffer);

	        zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16347, 16)); 
	        zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16363, 16)); 
	        zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16379, 16)); 
	        zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16395, 16)); 
	        
	        zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16475, 16)); 
	        zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16491, 16)); 
	        zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16507, 16)); 
	        zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16523, 16)); 
	        
	        zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16539, 16)); 
	        zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16555, 16)); 
	        zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16571, 16)); 
	        zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16587, 16)); 
	        zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16603, 16)); 
	        zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16619, 16)); 
	        zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16635, 16)); 
	        
	        zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16819, 21)); 
	        zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16840, 21)); 
            // The third entry of prompt[8] is checked in place in rawdata, without copying it
            // first. An entry reading "1. Cradle-IR" is stored as "1. Cradle-USB", and any other
            // text is copied unchanged.
            tm = ArrayToPrompting(rawdata, 16861, 21);
            if (tm == "1. Cradle-IR")
            {
                buffer = new byte[21];
                memset(ref buffer, 0x00, 0, buffer.Length);
                PromptingToArray("1. Cradle-USB", ref buffer, false);
                zacFile.startup.prompt[8].data.Add(buffer);
            } else {
                zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16861, 21)); 
            }
	        zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16882, 21)); 
	        zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16903, 21)); 
	        zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16924, 21)); 
	        
	        zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 16945, 21)); 
	        zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 16966, 21)); 
	        zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 16987, 21)); 
            // The same Cradle-IR to Cradle-USB substitution as for prompt[8], applied to the
            // fourth entry of prompt[9] at 17008.
            tm = ArrayToPrompting(rawdata, 17008, 21);
            if (tm == "1. Cradle-IR")
            {
                buffer = new byte[21];
                memset(ref buffer, 0x00, 0, buffer.Length);
                PromptingToArray("1. Cradle-USB", ref buffer, false);
                zacFile.startup.prompt[9].data.Add(buffer);
            } else {
                zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 17008, 21)); 
            }
	        zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 17029, 21)); 
	        zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 17050, 21)); 
	        
	        zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17071, 21)); 
	        zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17092, 21)); 
	        zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17113, 21)); 
	        zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17134, 21)); 
	        zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17155, 21)); 
	        
	        zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 17176, 21)); 
	        zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 17197, 21)); 
	        zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 17218, 21)); 
	        zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 17239, 21)); 
	        
	        zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17260, 21)); 
	        zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17281, 21)); 
	        zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17302, 21)); 
	        zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17323, 21));
            // The fifth entry of prompt[12] comes from 18842, apart from the run of four that ends
            // at 17323.
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 18842, 21));
             
	        zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17344, 21)); 
	        zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17365, 21)); 
	        zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17386, 21)); 
	        zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17407, 21)); 
	        zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17428, 21)); 
	        zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17449, 21)); 
	        
	        zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17470, 21)); 
	        zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17491, 21)); 
	        zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17512, 21)); 
	        zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17533, 21)); 
	        zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17554, 21)); 
	        zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17575, 21)); 
	        zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17596, 21)); 
	        zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17617, 21)); 
	        
	        // prompt[15] is read from the high region at 25673, stepping 21 bytes to 25715.
	        zacFile.startup.prompt[15].data.Add(GetFragmentArray(rawdata, 25673, 21)); 
	        zacFile.startup.prompt[15].data.Add(GetFragmentArray(rawdata, 25694, 21)); 
	        zacFile.startup.prompt[15].data.Add(GetFragmentArray(rawdata, 25715, 21)); 
             
	        zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17766, 21)); 
	        zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17787, 21)); 
	        zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17808, 21)); 
	        zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17829, 21)); 

	        zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16411, 16)); 
	        zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16427, 16)); 
	        zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16443, 16)); 
	        zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16459, 16)); 
	        
	        zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 17638, 16)); 
	        zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 17654, 16)); 
	        zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 17670, 16)); 
	        
	        zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 17850, 16)); 
	        zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 17866, 16)); 
	        zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 17882, 16)); 
	        zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 17898, 16)); 
	        zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 17914, 16)); 
	        
	        zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 17930, 16)); 
	        zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 17946, 16)); 
	        zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 17962, 16)); 
	        zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 17978, 16)); 
	        zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 17994, 16)); 
	        
	        zacFile.startup.prompt[21].data.Add(GetFragmentArray(rawdata, 18010, 16)); 
	        zacFile.startup.prompt[21].data.Add(GetFragmentArray(rawdata, 18026, 16)); 
	        zacFile.startup.prompt[21].data.Add(GetFragmentArray(rawdata, 18042, 16)); 
	        
	        zacFile.startup.prompt[22].data.Add(GetFragmentArray(rawdata, 18058, 16)); 
	        zacFile.startup.prompt[22].data.Add(GetFragmentArray(rawdata, 18074, 16)); 

	        zacFile.startup.prompt[23].data.Add(GetFragmentArray(rawdata, 18090, 16)); 
	        zacFile.startup.prompt[23].data.Add(GetFragmentArray(rawdata, 18106, 16)); 
	        zacFile.startup.prompt[23].data.Add(GetFragmentArray(rawdata, 18122, 16)); 
	        zacFile.startup.prompt[23].data.Add(GetFragmentArray(rawdata, 18138, 16)); 
	        
	        zacFile.startup.prompt[24].data.Add(GetFragmentArray(rawdata, 18154, 16)); 
	        zacFile.startup.prompt[24].data.Add(GetFragmentArray(rawdata, 18170, 16)); 
	        zacFile.startup.prompt[24].data.Add(GetFragmentArray(rawdata, 18186, 16)); 
	        
	        // prompt[25] also lives in the high region, four 21-byte entries from 25159 to 25222.
	        zacFile.startup.prompt[25].data.Add(GetFragmentArray(rawdata, 25159, 21)); 
	        zacFile.startup.prompt[25].data.Add(GetFragmentArray(rawdata, 25180, 21)); 
	        zacFile.startup.prompt[25].data.Add(GetFragmentArray(rawdata, 25201, 21)); 
	        zacFile.startup.prompt[25].data.Add(GetFragmentArray(rawdata, 25222, 21)); 
	        
	        zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18202, 21)); 
	        zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18223, 21)); 
	        zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18244, 21)); 
	        zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18265, 21)); 
	        zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18286, 21)); 
	        zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18307, 21)); 
	        
	        // prompt[27] has two entries, at 25600 and 25621.
	        zacFile.startup.prompt[27].data.Add(GetFragmentArray(rawdata, 25600, 21)); 
	        zacFile.startup.prompt[27].data.Add(GetFragmentArray(rawdata, 25621, 21)); 
	        
	        zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 18863, 21)); 
	        zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 18884, 21)); 
	        zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 18905, 21)); 
	        zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 18926, 21)); 
	        zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 18947, 21)); 
	        zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 18968, 21)); 
	        zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 18989, 21)); 
	        zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 19010, 21)); 
	        zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 19031, 21)); 
	        zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 19052, 21)); 
	        zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 19073, 21)); 
	        
	        // prompt[29] has eight entries gathered from separate places. Three step by 21 from
	        // 18456, then one at 18724, three step by 21 from 18766, and the last at 16051.
	        zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18456, 21)); 
	        zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18477, 21)); 
	        zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18498, 21)); 
	        zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18724, 21)); 
	        zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18766, 21)); 
	        zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18787, 21)); 
	        zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18808, 21)); 
	        zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 16051, 21)); 

	        // prompt[30] is built entirely from literals, each turned into a 16-byte array.
	        // Nothing is read from rawdata for it.
	        zacFile.startup.prompt[30].data.Add(PromptingToArray("1.Disable Cursor", 16));
	        zacFile.startup.prompt[30].data.Add(PromptingToArray("2.Fixed   Cursor", 16));
	        zacFile.startup.prompt[30].data.Add(PromptingToArray("3.Blink   Cursor", 16));

            // Device options come from single bytes at 18603 to 18607 and 18711 to 18713, each
            // copied as stored.
            zacFile.initial.Data_Deletion = rawdata[18605];
            zacFile.initial.Entry_Options = rawdata[18606];
            zacFile.initial.Stay_LCD_ms = rawdata[18607];
            zacFile.initial.Key_Click = rawdata[18711];
            zacFile.initial.Backlight = rawdata[18603];
            zacFile.initial.Backlight_Idle = rawdata[18604];
            zacFile.initial.Warning_Beep = rawdata[18713];
            zacFile.initial.Good_Read = rawdata[18712];
            // The cursor mode is fixed at 2 and not read from the image.
            zacFile.initial.Corsor_Mode = 0x02;

            // The enable byte is at 18656. The seven key bytes are consecutive, fn[n] at 18632 +
            // n, so fn[6] is at 18638.
            zacFile.function_key.enable = rawdata[18656];
            zacFile.function_key.fn[0] = rawdata[18632];
            zacFile.function_key.fn[1] = rawdata[18633];
            zacFile.function_key.fn[2] = rawdata[18634];
            zacFile.function_key.fn[3] = rawdata[18635];
            zacFile.function_key.fn[4] = rawdata[18636];
            zacFile.function_key.fn[5] = rawdata[18637];
            zacFile.function_key.fn[6] = rawdata[18638]; 
            
            // The ten password bytes at 18620 are kept only if each is an ASCII digit (0x30 to
            // 0x39) or 0x00. For example, "4711" followed by six 0x00 bytes is kept. A single 0xFF
            // anywhere replaces the whole field with ten zero bytes, and the loop stops at that
            // byte. The check reads rawdata itself, not the extracted copy.
            zacFile.security.Password10 = ExtractByteArray(rawdata, 18620, 10);
            for (int c = 0; c < 10; c++)
            {
                if (rawdata[18620 + c] < 0x30 || rawdata[18620 + c] > 0x39)
                {
                    if (rawdata[18620 + c] != 0x00)
                    {
                        zacFile.security.Password10 = new byte[10];
                        memset(ref zacFile.security.Password10, 0, 0, 10);
                        break;
                    }
                }
            }
            // The permission bytes sit one after another from 18608 to 18619, directly before the
            // ten-byte password at 18620.
            zacFile.security.Settings=rawdata[18608];
            zacFile.security.EditData=rawdata[18609];
            zacFile.security.DeleteData=rawdata[18610];
            zacFile.security.SetDateTime=rawdata[18611];
            zacFile.security.LoadApplication=rawdata[18612];
            zacFile.security.LoadLookupFile=rawdata[18613]; 
            // KeyClick, BarcodeGoodRead and WarningBeep come from 18714 to 18716. That is directly
            // after the matching device options Key_Click, Good_Read and Warning_Beep at 18711 to
            // 18713, and in the same order.
            zacFile.security.KeyClick=rawdata[18714];
            zacFile.security.BarcodeGoodRead = rawdata[18715];
            zacFile.security.MobileLink=rawdata[18722];
            zacFile.security.UploadPort=rawdata[18614];
            zacFile.security.DownloadPort=rawdata[18615];
            zacFile.security.Baudrate=rawdata[18616];
            zacFile.security.Backlight=rawdata[18617];
            zacFile.security.DataDeletion=rawdata[18618];
            zacFile.security.EntryOptions=rawdata[18619];
            zacFile.security.WarningBeep=rawdata[18716];
            zacFile.security.AllowUploadAGX=rawdata[18834];

            // The five-byte password at 18835 follows AllowUploadAGX at 18834. It is checked by
            // the same digit-or-zero rule, and any other byte resets all five to zero.
            zacFile.security.Password5 = ExtractByteArray(rawdata, 18835, 5); 
            for (int c = 0; c < 5; c++)
            {
                if (rawdata[18835 + c] < 0x30 || rawdata[18835 + c] > 0x39)
                {
                    if (rawdata[18835 + c] != 0x00)
                    {
                        zacFile.security.Password5 = new byte[5];
                        memset(ref zacFile.security.Password5, 0, 0, 5);
                        break;
                    }
                }
            }



            // A single byte at 18578, right after the two delimiter bytes, copied as stored.
            zacFile.save_collect_data = rawdata[18578];

            int fileCount;
            byte[] filename = new byte[16];

            // Ten data file records are 1215 bytes apart. Each has an enable byte followed by a
            // 16-byte name. 4570 is 3535 + 1035, so these fields line up with the 3535 base and
            // 1215 stride given to LoadCipher8000_FormInfo below, 1035 bytes into each step.
            for (fileCount = 0; fileCount < 10; fileCount++)
            {
                filename = new byte[16];
                // Example: for fileCount 2 the enable byte is at 4570 + 2430 = 7000 and the name
                // covers 7001 to 7016.
                zacFile.data_file[fileCount].enable = rawdata[4570 + 1215 * fileCount];
                zacFile.data_file[fileCount].filename = new byte[16];
                memset(ref zacFile.data_file[fileCount].filename, 0, 0, 16);
                filename = ExtractByteArray(rawdata, 4571 + 1215 * fileCount, 16);
                // The name array is cleared first and then receives exactly 16 bytes. Array.Copy
                // throws if the extracted array holds fewer than 16.
                System.Array.Copy(filename, 0, zacFile.data_file[fileCount].filename, 0, 16);
            }

            // Lookup table for Scan_Mode, indexed by the high nibble of byte 32. It has nine
            // entries, so that nibble has to be 0 to 8 for the lookup to succeed.
            byte[] buffer116 = { 4, 0, 4, 1, 2, 3, 4, 5, 4};

            zacFile.ccd.Scan_Mode = rawdata[32];
            // Example: rawdata[32] = 0x35 masks to 0x30, shifts to 3, and buffer116[3] gives 1.
            // The low nibble plays no part.
            zacFile.ccd.Scan_Mode &= 0xF0; zacFile.ccd.Scan_Mode = (byte)(zacFile.ccd.Scan_Mode >> 4);
            zacFile.ccd.Scan_Mode = (byte)buffer116[zacFile.ccd.Scan_Mode];
            zacFile.ccd.Read_Redundancy = rawdata[23];
            // Read_Redundancy takes bits 2 and 3 of byte 23. For example, 0x0E masks to 0x0C and
            // shifts to 3. The other bits of byte 23 feed separate symbology flags further down.
            zacFile.ccd.Read_Redundancy &= 0x0C; zacFile.ccd.Read_Redundancy = (byte)(zacFile.ccd.Read_Redundancy >> 2);
            zacFile.ccd.TimeOut = rawdata[33];
            zacFile.ccd.Aiming_Duration = 0x03;

            // CodeID_Enable at 18658 sits right before the code ID table, which ends at 18688.
            zacFile.symbology.CodeID_Enable = rawdata[18658];
            int IDcount;
            // Fifteen 2-byte code IDs start at 18659. Entry n takes bytes 18659+2n and 18660+2n.
            for (IDcount = 0; IDcount < 15; IDcount++)
            {
                zacFile.symbology.codeid[IDcount].ID[0] = rawdata[18659 + IDcount * 2 + 0];
                zacFile.symbology.codeid[IDcount].ID[1] = rawdata[18659 + IDcount * 2 + 1];
            }

            // Symbology on/off flags are single bits spread over bytes 12 to 17, 21 to 24 and 34,
            // each stored as a byte holding 1 or 0 from Try_Bit. Byte 12 alone carries eight
            // enables, bit 7 (Code39) down to bit 0 (Code93).
            zacFile.symbology.Code39.Enable = (byte)(Try_Bit(rawdata[12], 7) ? 1 : 0);
            zacFile.symbology.Code39.STSP = (byte)(Try_Bit(rawdata[17], 7) ? 1 : 0);
            zacFile.symbology.Code39.VCD = (byte)(Try_Bit(rawdata[17], 6) ? 1 : 0);
            zacFile.symbology.Code39.TCD = (byte)(Try_Bit(rawdata[17], 5) ? 1 : 0);
            zacFile.symbology.Code39.FullASCII = (byte)(Try_Bit(rawdata[17], 4) ? 1 : 0);
            zacFile.symbology.Italian.Enable = (byte)(Try_Bit(rawdata[12], 6) ? 1 : 0);
            zacFile.symbology.Italian.TCD = (byte)(Try_Bit(rawdata[17], 3) ? 1 : 0);
            zacFile.symbology.French.Enable = (byte)(Try_Bit(rawdata[12], 5) ? 1 : 0);
            zacFile.symbology.French.TCD = (byte)(Try_Bit(rawdata[17], 2) ? 1 : 0);
            zacFile.symbology.Ind25.Enable = (byte)(Try_Bit(rawdata[12], 4) ? 1 : 0);
            zacFile.symbology.Ind25.VCD = (byte)(Try_Bit(rawdata[18], 7) ? 1 : 0);
            zacFile.symbology.Ind25.TCD = (byte)(Try_Bit(rawdata[18], 6) ? 1 : 0);
            // Byte 18 is shared. Bits 7 and 6 go to Ind25 VCD and TCD, bits 5 and 4 to Matrix25,
            // bits 3 and 2 to Inter25.STSP, and bits 1 and 0 to Ind25.STSP. Masking with 0x03
            // keeps only the last pair, so 0xF6 gives 2.
            zacFile.symbology.Ind25.STSP = rawdata[18];
            zacFile.symbology.Ind25.STSP &= 0x03;
            // Byte 24 feeds both fields. Bit 7 goes to Qualification through Try_Bit, and Max is
            // the same byte after Clear_bit on bit 7. Min is the whole of byte 25.
            zacFile.symbology.Ind25.Qualification = (byte)(Try_Bit(rawdata[24], 7) ? 1 : 0);
            zacFile.symbology.Ind25.Max = rawdata[24];
            Clear_bit(ref zacFile.symbology.Ind25.Max, 7);
            zacFile.symbology.Ind25.Min = rawdata[25];
            zacFile.symbology.Inter25.Enable = (byte)(Try_Bit(rawdata[12], 3) ? 1 : 0);
            zacFile.symbology.Inter25.VCD = (byte)(Try_Bit(rawdata[17], 1) ? 1 : 0);
            zacFile.symbology.Inter25.TCD = (byte)(Try_Bit(rawdata[17], 0) ? 1 : 0);
            zacFile.symbology.Inter25.STSP = rawdata[18];
            // Example: rawdata[18] = 0x06 masks with 0x0C to 0x04 and shifts to 1.
            zacFile.symbology.Inter25.STSP &= 0x0C; zacFile.symbology.Inter25.STSP = (byte)(zacFile.symbology.Inter25.STSP >> 2);
            // Inter25 repeats the Ind25 pattern one byte pair further on: byte 26 gives
            // Qualification and Max, and byte 27 gives Min.
            zacFile.symbology.Inter25.Qualification = (byte)(Try_Bit(rawdata[26], 7) ? 1 : 0);
            zacFile.symbology.Inter25.Max = rawdata[26];
            Clear_bit(ref zacFile.symbology.Inter25.Max, 7);
            zacFile.symbology.Inter25.Min = rawdata[27];
            zacFile.symbology.Matrix25.Enable = (byte)(Try_Bit(rawdata[12], 2) ? 1 : 0);
            zacFile.symbology.Matrix25.VCD = (byte)(Try_Bit(rawdata[18], 5) ? 1 : 0);
            zacFile.symbology.Matrix25.TCD = (byte)(Try_Bit(rawdata[18], 4) ? 1 : 0);
            zacFile.symbology.Matrix25.STSP = rawdata[19];
            // Matrix25.STSP is the top two bits of byte 19. For example, 0x9A masks to 0x80 and
            // shifts to 2. Byte 28 and byte 29 give the Qualification/Max and Min pair.
            zacFile.symbology.Matrix25.STSP &= 0xC0; zacFile.symbology.Matrix25.STSP = (byte)(zacFile.symbology.Matrix25.STSP >> 6);
            zacFile.symbology.Matrix25.Qualification = (byte)(Try_Bit(rawdata[28], 7) ? 1 : 0);
            zacFile.symbology.Matrix25.Max = rawdata[28];
            Clear_bit(ref zacFile.symbology.Matrix25.Max, 7);
            zacFile.symbology.Matrix25.Min = rawdata[29];

            // Table for Codabar.STSP, indexed by a three-bit field and so by 0 to 7. All eight
            // indices exist.
            byte[] buffer21 = {
                0x00, 0x01,
                0x00, 0x02,
	            0x00, 0x03,
	            0x00, 0x04
};

            zacFile.symbology.Codabar.Enable = (byte)(Try_Bit(rawdata[12], 1) ? 1 : 0); 
            zacFile.symbology.Codabar.STSP = rawdata[19];
            // Bits 3 to 5 of byte 19 index buffer21. For example, 0x9A masks with 0x38 to 0x18,
            // shifts to 3, and buffer21[3] gives 0x02. Any even index yields 0, and 1, 3, 5 and 7
            // yield 1 to 4.
            zacFile.symbology.Codabar.STSP &= 0x38; zacFile.symbology.Codabar.STSP = (byte)(zacFile.symbology.Codabar.STSP >> 3);
            zacFile.symbology.Codabar.STSP = buffer21[zacFile.symbology.Codabar.STSP];
            zacFile.symbology.Msi.Enable = (byte)(Try_Bit(rawdata[14], 5) ? 1 : 0);
            zacFile.symbology.Msi.VCD = rawdata[21];
            // Msi takes two-bit values rather than flags. With rawdata[21] = 0xB4, VCD is (0xB4 &
            // 0xC0) >> 6 = 2 and TCD is (0xB4 & 0x30) >> 4 = 3. Byte 30 gives Qualification and
            // Max, and byte 31 gives Min.
            zacFile.symbology.Msi.VCD &= 0xC0; zacFile.symbology.Msi.VCD = (byte)(zacFile.symbology.Msi.VCD >> 6);
            zacFile.symbology.Msi.TCD = rawdata[21];
            zacFile.symbology.Msi.TCD &= 0x30; zacFile.symbology.Msi.TCD = (byte)(zacFile.symbology.Msi.TCD >> 4);
            zacFile.symbology.Msi.Qualification = (byte)(Try_Bit(rawdata[30], 7) ? 1 : 0);
            zacFile.symbology.Msi.Max = rawdata[30];
            Clear_bit(ref zacFile.symbology.Msi.Max, 7);
            zacFile.symbology.Msi.Min = rawdata[31];
            zacFile.symbology.Plessey.Enable = (byte)(Try_Bit(rawdata[14], 4) ? 1 : 0);
            // The low four bits of byte 21 go to separate flags: bits 3 and 2 to Plessey, bit 1 to
            // the UPC-E to UPC-A conversion, and bit 0 to the EAN-13 conversion.
            zacFile.symbology.Plessey.ConvertUK = (byte)(Try_Bit(rawdata[21], 2) ? 1 : 0);
            zacFile.symbology.Plessey.TCD = (byte)(Try_Bit(rawdata[21], 3) ? 1 : 0);
            zacFile.symbology.Code93.Enable = (byte)(Try_Bit(rawdata[12], 0) ? 1 : 0);
            // Byte 13 carries the UPC-E, EAN-8 and EAN-13 enable and add-on bits, from bit 6 down
            // to bit 0. Bit 7 is not read.
            zacFile.symbology.Upce.Enable = (byte)(Try_Bit(rawdata[13], 6) ? 1 : 0);
            zacFile.symbology.Upce.Addon2 = (byte)(Try_Bit(rawdata[13], 5) ? 1 : 0);
            zacFile.symbology.Upce.Addon5 = (byte)(Try_Bit(rawdata[13], 4) ? 1 : 0);
            zacFile.symbology.Upce.Convert_UPCA = (byte)(Try_Bit(rawdata[21], 1) ? 1 : 0);
            // Byte 22 is used in full: bit 0 EAN-13 system number, bit 1 UPC-E system number, bit
            // 2 EAN-13 TCD, bit 3 EAN-8 TCD, bit 4 UPCA_TCD, bit 5 UPC-E TCD, bit 6 ISSN and bit 7
            // ISBN.
            zacFile.symbology.Upce.System_Number = (byte)(Try_Bit(rawdata[22], 1) ? 1 : 0);
            zacFile.symbology.Upce.TCD = (byte)(Try_Bit(rawdata[22], 5) ? 1 : 0);
            zacFile.symbology.Upce.UPC_E1_Enable = (byte)(Try_Bit(rawdata[16], 6) ? 1 : 0);
            zacFile.symbology.Upce.UPC_E1_Triple_Check = (byte)(Try_Bit(rawdata[23], 1) ? 1 : 0);
            zacFile.symbology.Ean8.Enable = (byte)(Try_Bit(rawdata[13], 3) ? 1 : 0);
            zacFile.symbology.Ean8.Addon2 = (byte)(Try_Bit(rawdata[13], 2) ? 1 : 0);
            zacFile.symbology.Ean8.Addon5 = (byte)(Try_Bit(rawdata[13], 1) ? 1 : 0);
            zacFile.symbology.Ean8.ConvertEAN13 = (byte)(Try_Bit(rawdata[23], 7) ? 1 : 0);
            zacFile.symbology.Ean8.TCD = (byte)(Try_Bit(rawdata[22], 3) ? 1 : 0);
            zacFile.symbology.Ean13a.Enable = (byte)(Try_Bit(rawdata[13], 0) ? 1 : 0);
            zacFile.symbology.Ean13a.Addon2 = (byte)(Try_Bit(rawdata[14], 7) ? 1 : 0);
            zacFile.symbology.Ean13a.Addon5 = (byte)(Try_Bit(rawdata[14], 6) ? 1 : 0);
            zacFile.symbology.Ean13a.ISBN = (byte)(Try_Bit(rawdata[22], 7) ? 1 : 0);
            zacFile.symbology.Ean13a.ISSN = (byte)(Try_Bit(rawdata[22], 6) ? 1 : 0);
            zacFile.symbology.Ean13a.TCD = (byte)(Try_Bit(rawdata[22], 2) ? 1 : 0);
            zacFile.symbology.Ean13a.System_Number = (byte)(Try_Bit(rawdata[22], 0) ? 1 : 0);
            zacFile.symbology.Ean13a.UPCA_TCD = (byte)(Try_Bit(rawdata[22], 4) ? 1 : 0);
            zacFile.symbology.Ean13a.Convert_UPCA_E13 = (byte)(Try_Bit(rawdata[21], 0) ? 1 : 0);
            zacFile.symbology.Ean13a.GTIN = (byte)(Try_Bit(rawdata[23], 5) ? 1 : 0);
            zacFile.symbology.Telepen.Enable = (byte)(Try_Bit(rawdata[14], 2) ? 1 : 0);
            zacFile.symbology.Telepen.Orignal = (byte)(Try_Bit(rawdata[14], 1) ? 1 : 0);
            // Byte 15 bits 6 to 0 hold the GS1 expanded and limited flags. ECID alone comes from
            // byte 16 bit 7, and the limited enable from byte 14 bit 0.
            zacFile.symbology.Gs1_Expand.Enable = (byte)(Try_Bit(rawdata[15], 6) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.CID = (byte)(Try_Bit(rawdata[15], 5) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.AID = (byte)(Try_Bit(rawdata[15], 4) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.TCD = (byte)(Try_Bit(rawdata[15], 3) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.ECID = (byte)(Try_Bit(rawdata[16], 7) ? 1 : 0);
            zacFile.symbology.Gs1_Limit.Enable = (byte)(Try_Bit(rawdata[14], 0) ? 1 : 0);
            zacFile.symbology.Gs1_Limit.CID = (byte)(Try_Bit(rawdata[15], 2) ? 1 : 0);
            zacFile.symbology.Gs1_Limit.AID = (byte)(Try_Bit(rawdata[15], 1) ? 1 : 0);
            zacFile.symbology.Gs1_Limit.TCD = (byte)(Try_Bit(rawdata[15], 0) ? 1 : 0);
            // Byte 34 bits 7 to 4 give the Code128, Ean128 and Isbt128 flags. Ean128.Separate is a
            // whole byte from 18830.
            zacFile.symbology.Code128.Enable = (byte)(Try_Bit(rawdata[34], 7) ? 1 : 0);
            zacFile.symbology.Ean128.Enable = (byte)(Try_Bit(rawdata[34], 6) ? 1 : 0);
            zacFile.symbology.Ean128.CID = (byte)(Try_Bit(rawdata[34], 5) ? 1 : 0);
            zacFile.symbology.Ean128.Separate=rawdata[18830];
            zacFile.symbology.Isbt128.Enable = (byte)(Try_Bit(rawdata[34], 4) ? 1 : 0);
            zacFile.symbology.Coop25.Enable = (byte)(Try_Bit(rawdata[14], 3) ? 1 : 0);
            zacFile.symbology.Coop25.VCD = (byte)(Try_Bit(rawdata[16], 1) ? 1 : 0); 
            zacFile.symbology.Coop25.TCD = (byte)(Try_Bit(rawdata[16], 0) ? 1 : 0);
            zacFile.symbology.Negative_Barcode = (byte)(Try_Bit(rawdata[23], 4) ? 1 : 0);

            // The ccd block is built in two ways. When initial is true it takes the fixed defaults
            // below. Otherwise it is rebuilt from the symbology values decoded above, so this
            // section has to follow them.
            if (initial)
            {
                zacFile.ccd.CodeID_Enable = 0x00;
                // Default code IDs as 19 two-byte pairs, with 0x00 as the second byte of
                // single-letter IDs. The loop reads two bytes per ccd entry, so ccd.codeid may
                // hold at most 19 entries.
                byte[] buffer0 = {
                    (byte)char.Parse("M"), 0x00, 
                    (byte)char.Parse("I"), 0x00,
                    (byte)char.Parse("H"), 0x00,
                    (byte)char.Parse("E"), 0x00,
                    (byte)char.Parse("A"), 0x00,
                    (byte)char.Parse("F"), 0x00,
                    (byte)char.Parse("F"), (byte)char.Parse("F"),
                    (byte)char.Parse("N"), 0x00,
                    (byte)char.Parse("K"), 0x00,
                    (byte)char.Parse("L"), 0x00,
                    (byte)char.Parse("P"), 0x00,
                    (byte)char.Parse("S"), 0x00,
                    (byte)char.Parse("D"), 0x00,
                    (byte)char.Parse("O"), 0x00,
                    (byte)char.Parse("G"), 0x00,
                    (byte)char.Parse("R"), (byte)char.Parse("S"),
                    (byte)char.Parse("R"), (byte)char.Parse("L"),
                    (byte)char.Parse("R"), (byte)char.Parse("X"),
                    (byte)char.Parse("T"), 0x00

};
                for (int i = 0; i < zacFile.ccd.codeid.Length; i++)
                {
                    zacFile.ccd.codeid[i].ID[0] = buffer0[i * 2 + 0];
                    zacFile.ccd.codeid[i].ID[1] = buffer0[i * 2 + 1];
                    // ModifyLength is called on each entry only after both ID bytes are set.
                    zacFile.ccd.codeid[i].ModifyLength();
                }
            } else {
                // Most entries copy a symbology code ID in a fixed order: ccd 0 from 0, 1 from 4,
                // 3 from 9, 4 from 12, 5 from 11, 6 from 10, 7 from 6, 8 from 8, 9 from 7, 10 from
                // 13 and 12 from 3. Symbology entries 1, 2 and 14 are not copied.
                zacFile.ccd.CodeID_Enable = zacFile.symbology.CodeID_Enable;
                zacFile.ccd.codeid[0].ID[0] = zacFile.symbology.codeid[0].ID[0];
                zacFile.ccd.codeid[0].ID[1] = zacFile.symbology.codeid[0].ID[1];
                zacFile.ccd.codeid[0].ModifyLength();
                zacFile.ccd.codeid[1].ID[0] = zacFile.symbology.codeid[4].ID[0];
                zacFile.ccd.codeid[1].ID[1] = zacFile.symbology.codeid[4].ID[1];
                zacFile.ccd.codeid[1].ModifyLength();
                // Entries 2, 11, 13 and 15 to 18 get fixed letters. They match what the initial
                // branch sets at the same positions in buffer0.
                zacFile.ccd.codeid[2].ID[0] = (byte)char.Parse("H");
                zacFile.ccd.codeid[2].ID[1] = 0x00;
                zacFile.ccd.codeid[2].ModifyLength();
                zacFile.ccd.codeid[3].ID[0] = zacFile.symbology.codeid[9].ID[0];
                zacFile.ccd.codeid[3].ID[1] = zacFile.symbology.codeid[9].ID[1];
                zacFile.ccd.codeid[3].ModifyLength();
                zacFile.ccd.codeid[4].ID[0] = zacFile.symbology.codeid[12].ID[0];
                zacFile.ccd.codeid[4].ID[1] = zacFile.symbology.codeid[12].ID[1];
                zacFile.ccd.codeid[4].ModifyLength();
                zacFile.ccd.codeid[5].ID[0] = zacFile.symbology.codeid[11].ID[0];
                zacFile.ccd.codeid[5].ID[1] = zacFile.symbology.codeid[11].ID[1];
                zacFile.ccd.codeid[5].ModifyLength();
                zacFile.ccd.codeid[6].ID[0] = zacFile.symbology.codeid[10].ID[0];
                zacFile.ccd.codeid[6].ID[1] = zacFile.symbology.codeid[10].ID[1];
                zacFile.ccd.codeid[6].ModifyLength();
                zacFile.ccd.codeid[7].ID[0] = zacFile.symbology.codeid[6].ID[0];
                zacFile.ccd.codeid[7].ID[1] = zacFile.symbology.codeid[6].ID[1];
                zacFile.ccd.codeid[7].ModifyLength();
                zacFile.ccd.codeid[8].ID[0] = zacFile.symbology.codeid[8].ID[0];
                zacFile.ccd.codeid[8].ID[1] = zacFile.symbology.codeid[8].ID[1];
                zacFile.ccd.codeid[8].ModifyLength();
                zacFile.ccd.codeid[9].ID[0] = zacFile.symbology.codeid[7].ID[0];
                zacFile.ccd.codeid[9].ID[1] = zacFile.symbology.codeid[7].ID[1];
                zacFile.ccd.codeid[9].ModifyLength();
                zacFile.ccd.codeid[10].ID[0] = zacFile.symbology.codeid[13].ID[0];
                zacFile.ccd.codeid[10].ID[1] = zacFile.symbology.codeid[13].ID[1];
                zacFile.ccd.codeid[10].ModifyLength();
                zacFile.ccd.codeid[11].ID[0] = (byte)char.Parse("S");
                zacFile.ccd.codeid[11].ID[1] = 0x00;
                zacFile.ccd.codeid[11].ModifyLength();
                zacFile.ccd.codeid[12].ID[0] = zacFile.symbology.codeid[3].ID[0];
                zacFile.ccd.codeid[12].ID[1] = zacFile.symbology.codeid[3].ID[1];
                zacFile.ccd.codeid[12].ModifyLength();
                zacFile.ccd.codeid[13].ID[0] = (byte)char.Parse("O");
                zacFile.ccd.codeid[13].ID[1] = 0x00;
                zacFile.ccd.codeid[13].ModifyLength();
                // Entry 14 takes only the first byte of symbology entry 5. Its second byte is
                // forced to 0x00.
                zacFile.ccd.codeid[14].ID[0] = zacFile.symbology.codeid[5].ID[0];
                zacFile.ccd.codeid[14].ID[1] = 0x00;
                zacFile.ccd.codeid[14].ModifyLength();
                zacFile.ccd.codeid[15].ID[0] = (byte)char.Parse("R");
                zacFile.ccd.codeid[15].ID[1] = (byte)char.Parse("S");
                zacFile.ccd.codeid[15].ModifyLength();
                zacFile.ccd.codeid[16].ID[0] = (byte)char.Parse("R");
                zacFile.ccd.codeid[16].ID[1] = (byte)char.Parse("L");
                zacFile.ccd.codeid[16].ModifyLength();
                zacFile.ccd.codeid[17].ID[0] = (byte)char.Parse("R");
                zacFile.ccd.codeid[17].ID[1] = (byte)char.Parse("X");
                zacFile.ccd.codeid[17].ModifyLength();
                zacFile.ccd.codeid[18].ID[0] = (byte)char.Parse("T");
                zacFile.ccd.codeid[18].ID[1] = 0x00;
                zacFile.ccd.codeid[18].ModifyLength();
            }
            // EAN settings are all true by default. Otherwise each is true only when the matching
            // decoded symbology flag equals 1.
            if (initial)
            {
                zacFile.ccd.ean.EAN13_Enable = true;
                zacFile.ccd.ean.EAN8_Enable = true;
                zacFile.ccd.ean.EAN13_SendCheckDigit = true;
                zacFile.ccd.ean.EAN8_SendCheckDigit = true;
            } else {
                zacFile.ccd.ean.EAN13_Enable = (zacFile.symbology.Ean13a.Enable == 1);
                zacFile.ccd.ean.EAN8_Enable = (zacFile.symbology.Ean8.Enable == 1);
                zacFile.ccd.ean.EAN13_SendCheckDigit = (zacFile.symbology.Ean13a.TCD == 1);
                zacFile.ccd.ean.EAN8_SendCheckDigit = (zacFile.symbology.Ean8.TCD == 1);
            }
            // Both leading-zero flags stay true on either branch. Only enables and check-digit
            // sending follow the image.
            if (initial)
            {
                zacFile.ccd.upc.UPCA_Enable = true;
                zacFile.ccd.upc.UPCE_Enable = true;
                zacFile.ccd.upc.UPCA_LeadingZero = true;
                zacFile.ccd.upc.UPCA_SendCheckDigit = true;
                zacFile.ccd.upc.UPCE_LeadingZero = true;
                zacFile.ccd.upc.UPCE_SendCheckDigit = true;
            } else {
                zacFile.ccd.upc.UPCA_Enable = (zacFile.symbology.Ean13a.Enable == 1);
                zacFile.ccd.upc.UPCE_Enable = (zacFile.symbology.Upce.Enable == 1);
                zacFile.ccd.upc.UPCA_LeadingZero = true;
                zacFile.ccd.upc.UPCA_SendCheckDigit = (zacFile.symbology.Ean13a.UPCA_TCD == 1);
                zacFile.ccd.upc.UPCE_LeadingZero = true;
                zacFile.ccd.upc.UPCE_SendCheckDigit = (zacFile.symbology.Upce.TCD == 1);
            }
            // AddOn2 and AddOn5 are false on both branches. Only the three conversion flags can
            // follow the image.
            if (initial)
            {
                zacFile.ccd.ue.UPCE2A_Enable = false;
                zacFile.ccd.ue.UPCA2E13_Enable = false;
                zacFile.ccd.ue.ISBN_ISSNConversion = false;
                zacFile.ccd.ue.AddOn2 = false;
                zacFile.ccd.ue.AddOn5 = false;
            } else {
                zacFile.ccd.ue.UPCE2A_Enable = (zacFile.symbology.Upce.Convert_UPCA == 1);
                // UPCA2E13 is taken from the EAN-13 Convert_UPCA_E13 bit, and the ISBN/ISSN conversion
                // follows only the ISSN bit.
                zacFile.ccd.ue.UPCA2E13_Enable = (zacFile.symbology.Ean13a.Convert_UPCA_E13 == 1);
                zacFile.ccd.ue.ISBN_ISSNConversion = (zacFile.symbology.Ean13a.ISSN == 1);
                zacFile.ccd.ue.AddOn2 = false;
                zacFile.ccd.ue.AddOn5 = false;
            }
            // Code39 Min 3 and Max 62 and the three ITPR and concatenation flags are the same on
            // both branches. Only the five flags decoded from bytes 12 and 17 can differ.
            if (initial)
            {
                zacFile.ccd.code39.Enable = true;
                zacFile.ccd.code39.SendStartStopChar = false;
                zacFile.ccd.code39.CheckDigitVerification = false;
                zacFile.ccd.code39.SendCheckDigit = false;
                zacFile.ccd.code39.FullCode39_Enable = false;
                zacFile.ccd.code39.ITPRConversion = false;
                zacFile.ccd.code39.ITPR_TransmitAChar = false;
                zacFile.ccd.code39.ConcatenationEnable = false;
                zacFile.ccd.code39.Min=3;
                zacFile.ccd.code39.Max=62;
            } else {
                zacFile.ccd.code39.Enable = (zacFile.symbology.Code39.Enable == 1);
                zacFile.ccd.code39.SendStartStopChar = (zacFile.symbology.Code39.STSP == 1);
                zacFile.ccd.code39.CheckDigitVerification = (zacFile.symbology.Code39.VCD == 1);
                zacFile.ccd.code39.SendCheckDigit = (zacFile.symbology.Code39.TCD == 1);
                zacFile.ccd.code39.FullCode39_Enable = (zacFile.symbology.Code39.FullASCII == 1);
                zacFile.ccd.code39.ITPRConversion = false;
                zacFile.ccd.code39.ITPR_TransmitAChar = false;
                zacFile.ccd.code39.ConcatenationEnable = false;
                zacFile.ccd.code39.Min=3;
                zacFile.ccd.code39.Max=62;
            }
            // Codabar settings are fixed whatever initial is. The Codabar values decoded into
            // symbology above are not consulted here.
            zacFile.ccd.codabar.Enable = true;
            zacFile.ccd.codabar.SendStartStopChar = true;
            zacFile.ccd.codabar.SendCheckDigit = false;
            zacFile.ccd.codabar.CheckDigitVerification = false;
            zacFile.ccd.codabar.STSP = 6;
            zacFile.ccd.codabar.Min = 6;
            zacFile.ccd.codabar.Max = 32;
            // When taken from the image, Interleaved 2 of 5 uses the decoded enable, TCD and VCD
            // bits. Fix1 and Fix2 stay 0 in both cases.
            if (initial)
            {
                zacFile.ccd.interleave25.Enable = true;
                zacFile.ccd.interleave25.SendCheckDigit = false;
                zacFile.ccd.interleave25.CheckDigitVerification = false;
                zacFile.ccd.interleave25.Min=4;
                zacFile.ccd.interleave25.Max=32;
                zacFile.ccd.interleave25.Fix1=0;
                zacFile.ccd.interleave25.Fix2=0;
            } else {
                zacFile.ccd.interleave25.Enable = (zacFile.symbology.Inter25.Enable == 1);
                zacFile.ccd.interleave25.SendCheckDigit = (zacFile.symbology.Inter25.TCD == 1);
                zacFile.ccd.interleave25.CheckDigitVerification = (zacFile.symbology.Inter25.VCD == 1);
                // Min and Max are copied from the symbology fields, so Max is byte 26 after
                // Clear_bit on bit 7, not the raw byte.
                zacFile.ccd.interleave25.Min = zacFile.symbology.Inter25.Min;
                zacFile.ccd.interleave25.Max = zacFile.symbology.Inter25.Max;
                zacFile.ccd.interleave25.Fix1 = 0;
                zacFile.ccd.interleave25.Fix2 = 0;
            }
            // Code128 differs between branches only in Enable. Check digit, FNC2 and the 3 to 62
            // length range are the same either way.
            if (initial)
            {
                zacFile.ccd.code128.Enable = true;
                zacFile.ccd.code128.FNC2_Enable = false;
                zacFile.ccd.code128.CheckDigitEnable = true;
                zacFile.ccd.code128.SendCheckDigit=false;
                zacFile.ccd.code128.Min=3;
                zacFile.ccd.code128.Max=62;
            } else {
                zacFile.ccd.code128.Enable = (zacFile.symbology.Code128.Enable == 1);
                zacFile.ccd.code128.FNC2_Enable = false;
                zacFile.ccd.code128.CheckDigitEnable = true;
                zacFile.ccd.code128.SendCheckDigit = false;
                zacFile.ccd.code128.Min = 3;
                zacFile.ccd.code128.Max = 62;
            }
            // Code93 takes its enable from byte 12 bit 0 when not initial. Its check digit flags
            // and 3 to 62 range are set directly rather than read.
            if (initial)
            {
                zacFile.ccd.code93.Enable = true;
                zacFile.ccd.code93.CheckDigitEnable = true;
                zacFile.ccd.code93.SendCheckDigit = false;
                zacFile.ccd.code93.Min=3;
                zacFile.ccd.code93.Max=62;
            } else {
                zacFile.ccd.code93.Enable = (zacFile.symbology.Code93.Enable == 1);
                zacFile.ccd.code93.CheckDigitEnable = false;
                zacFile.ccd.code93.SendCheckDigit = true;
                zacFile.ccd.code93.Min = 3;
                zacFile.ccd.code93.Max = 62;
            }
            // China Post, MSI and Standard 2 of 5 are set to fixed values on both branches. The
            // Msi fields decoded from bytes 14, 21, 30 and 31 are not used for ccd.msi.
            zacFile.ccd.chinapost.Enable = false;
            zacFile.ccd.chinapost.Min = 10;
            zacFile.ccd.chinapost.Max = 16;
            zacFile.ccd.msi.Enable = false;
            zacFile.ccd.msi.MSI_Flag = 130;
            zacFile.ccd.msi.Min = 4;
            zacFile.ccd.msi.Max = 32;
            zacFile.ccd.standard25.Enable = false;
            zacFile.ccd.standard25.ReadIATAEnable = false;
            zacFile.ccd.standard25.SendCheckDigit = false;
            zacFile.ccd.standard25.CheckDigitVerification = false;
            zacFile.ccd.standard25.Min=6;
            zacFile.ccd.standard25.Max=32;
            // Industrial 2 of 5 copies Min and Max from bytes 25 and 24, Max again without its bit
            // 7. The defaults are disabled with a 6 to 32 range.
            if (initial)
            {
                zacFile.ccd.industry25.Enable = false;
                zacFile.ccd.industry25.SendCheckDigit = false;
                zacFile.ccd.industry25.CheckDigitVerification = false;
                zacFile.ccd.industry25.Min=6;
                zacFile.ccd.industry25.Max=32;
            } else {
                zacFile.ccd.industry25.Enable = (zacFile.symbology.Ind25.Enable == 1);
                zacFile.ccd.industry25.SendCheckDigit = (zacFile.symbology.Ind25.TCD == 1);
                zacFile.ccd.industry25.CheckDigitVerification = (zacFile.symbology.Ind25.VCD == 1);
                zacFile.ccd.industry25.Min = zacFile.symbology.Ind25.Min;
                zacFile.ccd.industry25.Max = zacFile.symbology.Ind25.Max;
            }
            // RSS-14 and Code11 settings are fixed whatever initial is. The GS1 flags decoded from
            // bytes 15 and 16 are not used here.
            zacFile.ccd.rss14.Enable = false;
            zacFile.ccd.rss14.Limited_Enable = false;
            zacFile.ccd.rss14.Expanded_Enable = false;
            zacFile.ccd.rss14.RSS14E_Min=6;
            zacFile.ccd.rss14.RSS14E_Max = 48;
            zacFile.ccd.code11.Enable = false;
            zacFile.ccd.code11.SendCheckDigit = false;
            zacFile.ccd.code11.CheckDigitVerification = false;
            zacFile.ccd.code11.OneTwoCheckDigit=1;
            zacFile.ccd.code11.Min=6;
            zacFile.ccd.code11.Max=32;
            // Matrix 2 of 5 follows the same pattern as Industrial 2 of 5. Its Min and Max come
            // from bytes 29 and 28.
            if (initial)
            {
                zacFile.ccd.matrix25.Enable = false;
                zacFile.ccd.matrix25.SendCheckDigit = false;
                zacFile.ccd.matrix25.CheckDigitVerification = false;
                zacFile.ccd.matrix25.Min=6;
                zacFile.ccd.matrix25.Max=32;
            } else {
                zacFile.ccd.matrix25.Enable = (zacFile.symbology.Matrix25.Enable == 1);
                zacFile.ccd.matrix25.SendCheckDigit = (zacFile.symbology.Matrix25.TCD == 1);
                zacFile.ccd.matrix25.CheckDigitVerification = (zacFile.symbology.Matrix25.VCD == 1);
                zacFile.ccd.matrix25.Min=zacFile.symbology.Matrix25.Min;
                zacFile.ccd.matrix25.Max=zacFile.symbology.Matrix25.Max;
            }
            // Telepen settings are fixed. The Telepen bits decoded from byte 14 are not consulted.
            zacFile.ccd.telepen.Enable = false;
            zacFile.ccd.telepen.Mode = false;
            zacFile.ccd.telepen.Min = 4;
            zacFile.ccd.telepen.Max = 32;
            // Only EAN8_To_EAN13 can come from the image, from byte 23 bit 7. The two EAN-13
            // leading-zero flags are the same on both branches.
            if (initial)
            {
                zacFile.ccd.ue.EAN8_To_EAN13 = false;
                zacFile.ccd.ue.EAN13WithFirst0IDCode = true;
                zacFile.ccd.ue.EAN13First0CantTransmitted = false;
            } else {
                zacFile.ccd.ue.EAN8_To_EAN13 = (zacFile.symbology.Ean8.ConvertEAN13 == 1);
                zacFile.ccd.ue.EAN13WithFirst0IDCode = true;
                zacFile.ccd.ue.EAN13First0CantTransmitted = false;
            }

            // Both ccd text slots are cleared to ten zero bytes with length 0, so no text is
            // carried over from the image.
            memset(ref zacFile.ccd.text[0].text, 0, 0, 10);
            zacFile.ccd.text[0].length = 0x00;
            memset(ref zacFile.ccd.text[1].text, 0, 0, 10);
            zacFile.ccd.text[1].length = 0x00;
            // Ten passes hand each index to the LoadCipher8000 helpers with a base and a stride.
            // Menu info uses base 35 and stride 350, so index 9 starts at 3185. Form info uses
            // base 3535 and stride 1215. Lookup info runs only for indices 0 to 2, at 15685 +
            // 122c.
            for (uint c = 0; c < 10; c++)
            {
                LoadCipher8000_MenuInfo(ref zacFile, c, rawdata, 0, 35, 350);
                if (c < 3) LoadCipher8000_LookupInfo(ref zacFile, c, rawdata, 0, 15685, 122);
                LoadCipher8000_FormInfo(ref zacFile, c, rawdata, 0, 3535, 1215);
            }

            // Returns the unchanged state, so a finished call reports true.
            return state;

        }


    }
}
