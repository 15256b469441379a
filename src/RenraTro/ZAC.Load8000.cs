/*
 * Builds a ZACFile from a raw byte image by reading values at fixed offsets in it. The object is
 * reset with Initialize, then filled in this order: 16- and 21-byte prompt text fragments (three
 * of them may be swapped for literal text), single-byte settings, security bytes with password
 * checks, data-file entries, and CCD and symbology flags unpacked from bit-packed bytes. The CCD
 * section then takes either fixed defaults, when initial is true, or values copied from the
 * symbology fields just parsed, so that parsing must run first. A loop at the end hands menu,
 * lookup and form blocks to three helper methods that receive an index and offset literals.
 */
namespace RenraTro
{
    public partial class ZAC 
    {
        /// <summary>
        /// rawdata is indexed directly up to offset 25810 (Aiming_Duration), so it must hold at
        /// least 25811 bytes; a shorter array throws IndexOutOfRangeException partway through,
        /// leaving zacFile partly filled. zacFile is passed by ref and changed in place. initial
        /// picks between fixed CCD defaults and values derived from the image.
        /// </summary>
        public bool LoadCipher8000_ToZACFile(string fn, byte[] rawdata, ref ZAC.ZACFile zacFile, bool initial)
        {
            byte[] data = new byte[0];
            // qdata holds whichever fragment is being compared against a replacement text; each
            // check reassigns it.
            byte[] qdata = new byte[0];
            // Nothing below reassigns this, so the method returns true whenever it runs to the
            // end.
            bool returnedBool = true;
            // sendString keeps the text of the fragment under test, so the comparison still works
            // after qdata is cleared.
            string sendString = "";

            // Initialize runs before every assignment below, so each field set here overrides
            // whatever Initialize left. The prompt lists are only appended to, so their contents
            // depend on what Initialize leaves in them.
            zacFile.Initialize(fn);
            zacFile.changed = true;

            // Application Definition

            // Start From
            zacFile.startup.start_form = rawdata[18575];

            // Prompt Formatting
            zacFile.startup.prompt_fontSize = 0;

            // Data/File Delimiter
            zacFile.startup.data_delimiter[0] = rawdata[18576];
            // Together with start_form these read three consecutive bytes, 18575 to 18577.
            zacFile.startup.data_delimiter[1] = rawdata[18577];

            // Like prompt_fontSize, this is a fixed value and is not read from rawdata.
            zacFile.startup.browse_fontSize = 0;

            // Collect Data

            zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 16115, 16));
            // Each Add appends one fragment, so an entry's index in a prompt's list comes from the
            // order of these calls and not from its offset. The offsets step by the fragment
            // length: 16115, 16131 and 16147 are three back-to-back 16-byte slices, ending at
            // 16163.
            zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 16131, 16));
            zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 16147, 16));

            // Direct Entry
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18328, 16));
            // The first eight Direct Entry fragments run from 18328 to 18440 in 16-byte steps
            // (18328 + 7×16 = 18440). List indexes 8 to 11 come from a second run at 25736 to
            // 25784.
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18344, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18360, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18376, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18392, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18408, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18424, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18440, 16));
            // 25736 is also where the Special Barcode run ends (25673 + 3×21), so these four
            // entries follow that block directly.
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 25736, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 25752, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 25768, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 25784, 16));

            // Browse Scan
            zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17686, 16));
            // Five 16-byte Browse Scan slices, 17686 to 17750. 17686 is where the Special Function
            // run ends (17638 + 3×16).
            zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17702, 16));
            zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17718, 16));
            zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17734, 16));
            zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17750, 16));

            // Menu
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16179, 21));
            // Menu entries are 21 bytes wide and start at 16179 + k×21. The run of eight ends at
            // 16179 + 8×21 = 16347, which is where Initial Formatting starts.
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16200, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16221, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16242, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16263, 21));
            // The sixth menu entry, at 16284 = 16179 + 5×21, is tested before it is added, so a
            // matching text can be swapped out.
            qdata = GetFragmentArray(rawdata, 16284, 21);
            sendString = ArrayToPrompting(qdata, 0, qdata.Length);
            // The comparison is exact and ordinal, so any extra character or different padding in
            // the string built from the 21 bytes makes it fail, and the stored fragment is then
            // kept as it is.
            if (sendString=="6.Load Program")
            {
                // qdata is cleared first, so every byte past the 16-character replacement text
                // stays zero. The same 21-byte array, now holding the new text, is what gets
                // appended.
                memset(ref qdata, 0, 0, qdata.Length);
                PromptingToArray("6.Load Applicati", ref qdata, false);
                zacFile.startup.prompt[3].data.Add(qdata);
            } else{
                // This reads the fragment again instead of adding qdata, so the list entry is a
                // separate array from the one that was compared.
                zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16284, 21));
            }

            // The last two menu entries continue the stride (16305, 16326), so the list holds
            // eight entries whichever branch ran above.
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16305, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16326, 21));

            // Option Setting
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16672, 21));
            // Option Setting takes 21-byte slices 16672 to 16777. The seventh entry comes from
            // 18745, outside that run, and the eighth is 16798 (16777 + 21). The list therefore
            // ends up ordered by these calls, not by offset.
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16693, 21));
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16714, 21));
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16735, 21));
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16756, 21));
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16777, 21));
            // 18745 sits between 18724 and 18766, which Initial Browse Menu reads below, inside
            // the 21-byte run that starts at 18724.
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 18745, 21));
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16798, 21));
            // The ninth Option Setting entry comes from 25642, which is 25621 + 21, the slot just
            // after the second Access Rights Selected entry.
            qdata = GetFragmentArray(rawdata, 25642, 21);
            // The length is passed as the literal 21, which equals qdata.Length because the
            // fragment was requested with length 21.
            sendString = ArrayToPrompting(qdata, 0, 21);
            if (sendString == "1.MobileLink")
            {
                // This overload returns a new entry built from the literal text at width 21, so
                // qdata is left unchanged.
                zacFile.startup.prompt[4].data.Add(PromptingToArray("1.Cousor Mode", 21));
            } else {
                zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 25642, 21));
            }
            
            // Initial Formatting
            zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16347, 16));
            zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16363, 16));
            zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16379, 16));
            zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16395, 16));

            // Init-Upload Setting
            zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16475, 16));
            zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16491, 16));
            zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16507, 16));
            zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16523, 16));

            // Init-Download Setting
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16539, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16555, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16571, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16587, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16603, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16619, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16635, 16));

            // Upload Setting
            zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16819, 21));
            // The first two Upload Setting slices, 16819 and 16840. 16819 is 16798 + 21, so this
            // block directly follows the Option Setting run.
            zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16840, 21));
            qdata = GetFragmentArray(rawdata, 16861, 21);
            sendString = ArrayToPrompting(qdata, 0, qdata.Length);
            // qdata is cleared after its text has been copied to sendString. The test below uses
            // sendString, and neither branch appends qdata, so the clearing does not change what
            // is stored.
            memset(ref qdata,0,0,qdata.Length);
            if (sendString == "1. Cradle-IR")
            {
                // When the third entry's text matches, a fresh 21-byte entry built from the
                // literal text takes its place in the list.
                zacFile.startup.prompt[8].data.Add(PromptingToArray("1. Cradle-USB", 21));
            } else {
                zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16861, 21));
            }
            // Three more 21-byte slices keep the stride, so Upload Setting holds six entries, the
            // last at 16924.
            zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16882, 21));
            zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16903, 21));
            zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16924, 21));

            // Download Setting
            zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 16945, 21));
            // Download Setting starts at 16945 = 16819 + 6×21, right after the Upload block, and
            // has the same replace-on-match step for its fourth entry.
            zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 16966, 21));
            zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 16987, 21));
            qdata = GetFragmentArray(rawdata, 17008, 21);
            sendString = ArrayToPrompting(qdata, 0, qdata.Length);
            // As in Upload Setting, the clearing comes after sendString is taken, so the branch
            // choice does not depend on it.
            memset(ref qdata, 0, 0, qdata.Length);
            if (sendString == "1. Cradle-IR")
            {
                zacFile.startup.prompt[9].data.Add(PromptingToArray("1. Cradle-USB", 21));
            } else {
                zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 17008, 21));
            }
            // The last two entries, 17029 and 17050, bring Download Setting to six entries.
            zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 17029, 21));
            zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 17050, 21));

            // Barcode-Pre
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17071, 21));
            // The five barcode prompt groups sit back to back in 21-byte slots. Barcode-Pre starts
            // at 17071 (16945 + 6×21), and Barcode-Post starts at 17071 + 5×21 = 17176.
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17092, 21));
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17113, 21));
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17134, 21));
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17155, 21));

            // Barcode-Post
            zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 17176, 21));
            // Barcode-Read Line starts at 17176 + 4×21 = 17260, right after these four.
            zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 17197, 21));
            zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 17218, 21));
            zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 17239, 21));

            // Barcode-Read Line
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17260, 21));
            // The fifth Read Line entry comes from 18842, outside this run. 18842 + 21 = 18863 is
            // where Access Rights Details starts.
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17281, 21));
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17302, 21));
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17323, 21));
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 18842, 21));

            // Barcode-New Tab
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17344, 21));
            // Barcode-New Tab starts at 17260 + 4×21 = 17344 and has six entries. Symbology
            // Options follows at 17344 + 6×21 = 17470.
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17365, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17386, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17407, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17428, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17449, 21));

            // Barcode-Symbology Options
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17470, 21));
            // Eight Symbology Options slices end at 17470 + 8×21 = 17638, where the 16-byte
            // Special Function slices begin.
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17491, 21));
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17512, 21));
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17533, 21));
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17554, 21));
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17575, 21));
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17596, 21));
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17617, 21));

            // Special Barcode
            zacFile.startup.prompt[15].data.Add(GetFragmentArray(rawdata, 25673, 21));
            // Special Barcode reads 25673, 25694 and 25715; the next slot, 25736, starts the
            // second Direct Entry run.
            zacFile.startup.prompt[15].data.Add(GetFragmentArray(rawdata, 25694, 21));
            zacFile.startup.prompt[15].data.Add(GetFragmentArray(rawdata, 25715, 21));

            // Function Key Setting
            zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17766, 21));
            // Function Key Setting starts at 17766 = 17686 + 5×16, the end of Browse Scan, and has
            // four 21-byte entries ending at 17850.
            zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17787, 21));
            zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17808, 21));
            zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17829, 21));

            // Data Collection Option
            zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16411, 16));
            // Data Collection Option starts at 16411 = 16347 + 4×16, right after Initial
            // Formatting. Init-Upload follows at 16475.
            zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16427, 16));
            zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16443, 16));
            zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16459, 16));

            // Special Function
            zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 17638, 16));
            // Special Function has three 16-byte entries, 17638 to 17670.
            zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 17654, 16));
            zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 17670, 16));

            // Search Field Definition
            zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 17850, 16));
            // Search Field Definition starts at 17850, right after Function Key Setting. From here
            // through Extended Field Option the 16-byte groups are contiguous: 17930, 18010,
            // 18058, 18090, 18154.
            zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 17866, 16));
            zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 17882, 16));
            zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 17898, 16));
            zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 17914, 16));

            // Default Field Settings
            zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 17930, 16));
            // Default Field Settings: 17930 = 17850 + 5×16.
            zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 17946, 16));
            zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 17962, 16));
            zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 17978, 16));
            zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 17994, 16));

            // Custom Field Info
            zacFile.startup.prompt[21].data.Add(GetFragmentArray(rawdata, 18010, 16));
            // Custom Field Info: 18010 = 17930 + 5×16.
            zacFile.startup.prompt[21].data.Add(GetFragmentArray(rawdata, 18026, 16));
            zacFile.startup.prompt[21].data.Add(GetFragmentArray(rawdata, 18042, 16));

            // Browse Priority
            zacFile.startup.prompt[22].data.Add(GetFragmentArray(rawdata, 18058, 16));
            // Browse Priority: 18058 = 18010 + 3×16.
            zacFile.startup.prompt[22].data.Add(GetFragmentArray(rawdata, 18074, 16));

            // Browse Fields
            zacFile.startup.prompt[23].data.Add(GetFragmentArray(rawdata, 18090, 16));
            // Browse Fields: 18090 = 18058 + 2×16, four entries ending at 18154.
            zacFile.startup.prompt[23].data.Add(GetFragmentArray(rawdata, 18106, 16));
            zacFile.startup.prompt[23].data.Add(GetFragmentArray(rawdata, 18122, 16));
            zacFile.startup.prompt[23].data.Add(GetFragmentArray(rawdata, 18138, 16));

            // Extended Field Option
            zacFile.startup.prompt[24].data.Add(GetFragmentArray(rawdata, 18154, 16));
            // Extended Field Option ends at 18154 + 3×16 = 18202, where the 21-byte Fixed-Position
            // slices begin.
            zacFile.startup.prompt[24].data.Add(GetFragmentArray(rawdata, 18170, 16));
            zacFile.startup.prompt[24].data.Add(GetFragmentArray(rawdata, 18186, 16));

            // Fixed-Length Field
            zacFile.startup.prompt[25].data.Add(GetFragmentArray(rawdata, 25159, 21));
            // Fixed-Length Field is a separate 21-byte run, 25159 to 25222.
            zacFile.startup.prompt[25].data.Add(GetFragmentArray(rawdata, 25180, 21));
            zacFile.startup.prompt[25].data.Add(GetFragmentArray(rawdata, 25201, 21));
            zacFile.startup.prompt[25].data.Add(GetFragmentArray(rawdata, 25222, 21));

            // Fixed-Position Field
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18202, 21));
            // Six Fixed-Position slices end at 18202 + 6×21 = 18328, the start of the first Direct
            // Entry run.
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18223, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18244, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18265, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18286, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18307, 21));

            // Access Rights Selected
            zacFile.startup.prompt[27].data.Add(GetFragmentArray(rawdata, 25600, 21));
            // 25600 and 25621 are followed by 25642, the slot the ninth Option Setting entry
            // reads.
            zacFile.startup.prompt[27].data.Add(GetFragmentArray(rawdata, 25621, 21));
            
            // Access Rights Details
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 18863, 21));
            // Eleven 21-byte Access Rights Details slices run from 18863 to 19073 (18863 + 10×21).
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

            // Initial Browse Menu
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18456, 21));
            // The first three Initial Browse Menu entries are consecutive (18456, 18477, 18498).
            // The next four come from 18724, 18766, 18787 and 18808, skipping 18745, which Option
            // Setting uses.
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18477, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18498, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18724, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18766, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18787, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18808, 21));
            // The eighth entry, 16051, equals 15685 + 3×122, the first byte after the three lookup
            // blocks handled by the loop at the end.
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 16051, 21));

            // Cursor Mode
            zacFile.startup.prompt[30].data.Add(PromptingToArray("1.Disable Cursor", 16));
            // Cursor Mode entries are built from literal text at width 16, not read from rawdata,
            // so this list is the same for every image.
            zacFile.startup.prompt[30].data.Add(PromptingToArray("2.Fixed   Cursor", 16));
            zacFile.startup.prompt[30].data.Add(PromptingToArray("3.Blink   Cursor", 16));

            // Initial Setup

            // Data Deletion
            zacFile.initial.Data_Deletion = rawdata[18605];

            // Collecttion format
            zacFile.initial.Entry_Options = rawdata[18606];

            // LCD Backlight
            zacFile.initial.Stay_LCD_ms = rawdata[18607]; // LCD Write
            // The four backlight-related bytes are not contiguous: 18607, 18711, 18603 and 18604.
            zacFile.initial.Key_Click = rawdata[18711]; // Key Press
            zacFile.initial.Backlight = rawdata[18603]; // Strike Key
            zacFile.initial.Backlight_Idle = rawdata[18604]; // F only

            // Warning Beep
            zacFile.initial.Warning_Beep = rawdata[18713];

            // GoodRead Beep
            zacFile.initial.Good_Read = rawdata[18712];

            // Upload
            zacFile.initial.Upload_Interface = rawdata[18579];
            // The upload dial number takes the 20 bytes 18580 to 18599. Download_Interface is read
            // from 18601, so 18600 is not read.
            zacFile.initial.Upload_DialNumber = ExtractByteArray(rawdata, 18580, 20);

            // Download
            zacFile.initial.Download_Interface = rawdata[18601];
            // The download dial number is 20 bytes, 18690 to 18709, right after Modem_Speed at
            // 18689.
            zacFile.initial.Download_DialNumber = ExtractByteArray(rawdata, 18690, 20);
            zacFile.initial.Baudrate = rawdata[18602];
            zacFile.initial.Modem_Speed = rawdata[18689];

            // Cursor Mode [0]Disable Cursor [1]Fixed Cursor [2]Blink Cursor
            zacFile.initial.Corsor_Mode = 2;

            // Function Key Setting
            zacFile.function_key.enable = rawdata[18656];
            // The seven function-key bytes are consecutive, 18632 to 18638. The enable byte is
            // read on its own from 18656.
            zacFile.function_key.fn[0] = rawdata[18632];
            zacFile.function_key.fn[1] = rawdata[18633];
            zacFile.function_key.fn[2] = rawdata[18634];
            zacFile.function_key.fn[3] = rawdata[18635];
            zacFile.function_key.fn[4] = rawdata[18636];
            zacFile.function_key.fn[5] = rawdata[18637];
            zacFile.function_key.fn[6] = rawdata[18638];

            // Security
            zacFile.security.Password10 = ExtractByteArray(rawdata, 18620, 10);
            // Each of the 10 bytes must be an ASCII digit (0x30–0x39) or zero. For example,
            // '4','7',0,0… keeps the extracted password. '4','A',… replaces Password10 with a new
            // 10-byte array cleared by memset, and the loop stops at the first bad byte. The test
            // reads rawdata, not the extracted copy, and zero bytes are accepted anywhere, even
            // between digits.
            for (int i = 0; i < 10; i++)
            {
                if ((rawdata[18620+i] < 0x30) || (rawdata[18620+i] > 0x39))
                { //Not 0-9
                    if (rawdata[18620+i] != 0)
                    { //But not 00
                        zacFile.security.Password10 = new byte[10];
                        memset(ref zacFile.security.Password10, 0, 0, 10);
                        break;
                    }
                }
            }
            // Settings through EntryOptions are twelve consecutive bytes, 18608 to 18619. They end
            // just before Password10 at 18620.
            zacFile.security.Settings = rawdata[18608];
            zacFile.security.EditData = rawdata[18609];
            zacFile.security.DeleteData = rawdata[18610];
            zacFile.security.SetDateTime = rawdata[18611];
            zacFile.security.LoadApplication = rawdata[18612];
            zacFile.security.LoadLookupFile = rawdata[18613];
            // The remaining security bytes are scattered: 18714 to 18716, 18722 and 18834.
            zacFile.security.KeyClick = rawdata[18714];
            zacFile.security.BarcodeGoodRead = rawdata[18715];
            zacFile.security.MobileLink = rawdata[18722];
            zacFile.security.UploadPort = rawdata[18614];
            zacFile.security.DownloadPort = rawdata[18615];
            zacFile.security.Baudrate = rawdata[18616];
            zacFile.security.Backlight = rawdata[18617];
            zacFile.security.DataDeletion = rawdata[18618];
            zacFile.security.EntryOptions = rawdata[18619];
            zacFile.security.WarningBeep = rawdata[18716];
            zacFile.security.AllowUploadAGX = rawdata[18834];
            // Password5 is the five bytes 18835 to 18839, right after AllowUploadAGX at 18834.
            zacFile.security.Password5 = ExtractByteArray(rawdata, 18835, 5);
            // This uses the same rule as Password10 over 5 bytes. Any byte that is neither '0'–'9'
            // nor zero swaps in a new 5-byte array cleared by memset.
            for (int i = 0; i < 5; i++)
            {
                if ((rawdata[18835 + i] < 0x30) || (rawdata[18835 + i] > 0x39))
                { //Not 0-9
                    if (rawdata[18835 + i] != 0)
                    { //But not 00
                        zacFile.security.Password5 = new byte[5];
                        memset(ref zacFile.security.Password5, 0, 0, 5);
                        break;
                    }
                }
            }

            // Data/File Handling

            // Save Scan Data
            zacFile.save_collect_data = rawdata[18578];

            // Data File
            zacFile.data_file[0].enable = rawdata[4570];
            // The ten enable bytes are 1215 apart: 4570 + k×1215, so k = 9 gives 15505. 1215 and
            // 3535 are also the literals passed to LoadCipher8000_FormInfo below, and 4570 = 3535
            // + 1035.
            zacFile.data_file[1].enable = rawdata[5785];
            zacFile.data_file[2].enable = rawdata[7000];
            zacFile.data_file[3].enable = rawdata[8215];
            zacFile.data_file[4].enable = rawdata[9430];
            zacFile.data_file[5].enable = rawdata[10645];
            zacFile.data_file[6].enable = rawdata[11860];
            zacFile.data_file[7].enable = rawdata[13075];
            zacFile.data_file[8].enable = rawdata[14290];
            zacFile.data_file[9].enable = rawdata[15505];

            // Each 16-byte filename starts one byte after its entry's enable byte, for example
            // 4571 after 4570.
            zacFile.data_file[0].filename = ExtractByteArray(rawdata, 4571, 16);
            zacFile.data_file[1].filename = ExtractByteArray(rawdata, 5786, 16);
            zacFile.data_file[2].filename = ExtractByteArray(rawdata, 7001, 16);
            zacFile.data_file[3].filename = ExtractByteArray(rawdata, 8216, 16);
            zacFile.data_file[4].filename = ExtractByteArray(rawdata, 9431, 16);
            zacFile.data_file[5].filename = ExtractByteArray(rawdata, 10646, 16);
            zacFile.data_file[6].filename = ExtractByteArray(rawdata, 11861, 16);
            zacFile.data_file[7].filename = ExtractByteArray(rawdata, 13076, 16);
            zacFile.data_file[8].filename = ExtractByteArray(rawdata, 14291, 16);
            zacFile.data_file[9].filename = ExtractByteArray(rawdata, 15506, 16);

            // CCD ==================================================================
            byte[] tempArray = new byte[] {4, 0, 4, 1, 2, 3, 4, 5, 4 };

            // Scan Mode
            zacFile.ccd.Scan_Mode = rawdata[32];
            // The mask keeps the upper nibble and the shift moves it to 0–15, which is then used
            // as a table index. Example: 0x35 → 0x30 → 3 → tempArray[3] = 1.
            zacFile.ccd.Scan_Mode &= 0xf0;
            zacFile.ccd.Scan_Mode = (byte)(zacFile.ccd.Scan_Mode >> 4);
            zacFile.ccd.Scan_Mode = tempArray[zacFile.ccd.Scan_Mode];

            // Redundancy
            zacFile.ccd.Read_Redundancy = rawdata[23];
            zacFile.ccd.Read_Redundancy &= 0x0C;
            zacFile.ccd.Read_Redundancy = (byte)(zacFile.ccd.Read_Redundancy >> 2);

            // Scan timeout
            zacFile.ccd.TimeOut = rawdata[33];

            // Aiming Duration
            zacFile.ccd.Aiming_Duration = rawdata[25810];

            // Symbology ============================================================

            // CodeID Enable
            zacFile.symbology.CodeID_Enable = rawdata[18658];

            // CodeID
            for (int x = 0; x < 15; x++)
            {
                // Fifteen two-byte ID pairs take 18659 to 18688. The last pair (x = 14) reads
                // 18687 and 18688, just before Modem_Speed at 18689.
                zacFile.symbology.codeid[x].ID[0] = rawdata[18659+(x*2)];
                zacFile.symbology.codeid[x].ID[1] = rawdata[18659+(x*2)+1];
            }

            // Code39
            zacFile.symbology.Code39.Enable = (byte)(Try_Bit(rawdata[12], 7) ? 1 : 0);
            // Byte 17 is shared: bits 7–4 go to Code39, bit 3 to Italian, bit 2 to French, and
            // bits 1–0 to Inter25.
            zacFile.symbology.Code39.STSP = (byte)(Try_Bit(rawdata[17], 7) ? 1 : 0);
            zacFile.symbology.Code39.VCD = (byte)(Try_Bit(rawdata[17], 6) ? 1 : 0);
            zacFile.symbology.Code39.TCD = (byte)(Try_Bit(rawdata[17], 5) ? 1 : 0);
            zacFile.symbology.Code39.FullASCII = (byte)(Try_Bit(rawdata[17], 4) ? 1 : 0);

            // Italian Pharm
            zacFile.symbology.Italian.Enable = (byte)(Try_Bit(rawdata[12], 6) ? 1 : 0);
            zacFile.symbology.Italian.TCD = (byte)(Try_Bit(rawdata[17], 3) ? 1 : 0);

            // French Pharm
            zacFile.symbology.French.Enable = (byte)(Try_Bit(rawdata[12], 5) ? 1 : 0);
            zacFile.symbology.French.TCD = (byte)(Try_Bit(rawdata[17], 2) ? 1 : 0);

            // Industrial 2 of 5

            zacFile.symbology.Ind25.Enable = (byte)(Try_Bit(rawdata[12], 4) ? 1 : 0);
            // Byte 18 is shared by four symbologies. For example, 0xC6 gives Ind25 VCD = 1 (bit
            // 7), TCD = 1 (bit 6) and STSP = 0xC6 & 3 = 2. Inter25 STSP below gets (0xC6 & 0x0C)
            // >> 2 = 1. Matrix25 takes bits 5 and 4.
            zacFile.symbology.Ind25.VCD = (byte)(Try_Bit(rawdata[18], 7) ? 1 : 0);
            zacFile.symbology.Ind25.TCD = (byte)(Try_Bit(rawdata[18], 6) ? 1 : 0);
            zacFile.symbology.Ind25.STSP = rawdata[18];
            zacFile.symbology.Ind25.STSP &= 3;
            
            // Qualification takes bit 7 of byte 24 before Clear_bit is applied to Max, which is
            // read from that same byte with bit 7 cleared. With 0xA0, Qualification is 1 and Max
            // is 0x20 (32). Min is the whole next byte.
            zacFile.symbology.Ind25.Qualification = (byte)(Try_Bit(rawdata[24], 7) ? 1 : 0);
            zacFile.symbology.Ind25.Max = rawdata[24];
            Clear_bit(ref zacFile.symbology.Ind25.Max, 7);
            zacFile.symbology.Ind25.Min = rawdata[25];

            // Inter 2 of 5

            zacFile.symbology.Inter25.Enable = (byte)(Try_Bit(rawdata[12], 3) ? 1 : 0);
            zacFile.symbology.Inter25.VCD = (byte)(Try_Bit(rawdata[17], 1) ? 1 : 0);
            zacFile.symbology.Inter25.TCD = (byte)(Try_Bit(rawdata[17], 0) ? 1 : 0);
            zacFile.symbology.Inter25.STSP = rawdata[18];
            // Inter25 STSP uses bits 2–3 of byte 18, next to Ind25's bits 0–1, so both values
            // range from 0 to 3.
            zacFile.symbology.Inter25.STSP &= 0x0c;
            zacFile.symbology.Inter25.STSP = (byte)(zacFile.symbology.Inter25.STSP >> 2);

            // This is the same flag/Max/Min split as Ind25, applied to bytes 26 and 27.
            zacFile.symbology.Inter25.Qualification = (byte)(Try_Bit(rawdata[26], 7) ? 1 : 0);
            zacFile.symbology.Inter25.Max = rawdata[26];
            Clear_bit(ref zacFile.symbology.Inter25.Max, 7);
            zacFile.symbology.Inter25.Min = rawdata[27];

            // Matrix 2 of 5
            zacFile.symbology.Matrix25.Enable = (byte)(Try_Bit(rawdata[12], 2) ? 1 : 0);
            zacFile.symbology.Matrix25.VCD = (byte)(Try_Bit(rawdata[18], 5) ? 1 : 0);
            zacFile.symbology.Matrix25.TCD = (byte)(Try_Bit(rawdata[18], 4) ? 1 : 0);
            // Matrix25 STSP is the top two bits of byte 19: 0xC0 → 3, 0x40 → 1.
            zacFile.symbology.Matrix25.STSP = rawdata[19];
            zacFile.symbology.Matrix25.STSP &= 0xc0;
            zacFile.symbology.Matrix25.STSP = (byte)(zacFile.symbology.Matrix25.STSP >> 6);

            // This is the same flag/Max/Min split, using bytes 28 and 29.
            zacFile.symbology.Matrix25.Qualification = (byte)(Try_Bit(rawdata[28], 7) ? 1 : 0);
            zacFile.symbology.Matrix25.Max = rawdata[28];
            Clear_bit(ref zacFile.symbology.Matrix25.Max, 7);
            zacFile.symbology.Matrix25.Min = rawdata[29];

            // Codabar

            byte[] codabarTable = new byte[] { 0x00, 0x01, 0x00, 0x02, 0x00, 0x03, 0x00, 0x04 };
            zacFile.symbology.Codabar.Enable = (byte)(Try_Bit(rawdata[12], 1) ? 1 : 0);
            zacFile.symbology.Codabar.STSP = rawdata[19];
            // 56 is 0x38, so only bits 3–5 of byte 19 remain, and the shift gives 0–7. Example:
            // 0x18 → 0x18 >> 3 = 3 → codabarTable[3] = 2.
            zacFile.symbology.Codabar.STSP &= 56;
            zacFile.symbology.Codabar.STSP = (byte)(zacFile.symbology.Codabar.STSP >> 3);
            zacFile.symbology.Codabar.STSP = codabarTable[zacFile.symbology.Codabar.STSP];

            // MSI-Plessy
            zacFile.symbology.Msi.Enable = (byte)(Try_Bit(rawdata[14], 5) ? 1 : 0);
            // Byte 21 packs several fields. For example, 0xB4 gives Msi VCD = (0x80 >> 6) = 2, Msi
            // TCD = (0x30 >> 4) = 3, Plessey TCD (bit 3) = 0, Plessey ConvertUK (bit 2) = 1, Upce
            // Convert_UPCA (bit 1) = 0 and Ean13a Convert_UPCA_E13 (bit 0) = 0.
            zacFile.symbology.Msi.VCD = rawdata[21];
            zacFile.symbology.Msi.VCD &= 192;
            zacFile.symbology.Msi.VCD = (byte)(zacFile.symbology.Msi.VCD >> 6);
            zacFile.symbology.Msi.TCD = rawdata[21];
            zacFile.symbology.Msi.TCD &= 48;
            zacFile.symbology.Msi.TCD = (byte)(zacFile.symbology.Msi.TCD >> 4);
            // This is the same flag/Max/Min split over bytes 30 and 31.
            zacFile.symbology.Msi.Qualification = (byte)(Try_Bit(rawdata[30], 7) ? 1 : 0);
            zacFile.symbology.Msi.Max = rawdata[30];
            Clear_bit(ref zacFile.symbology.Msi.Max, 7);
            zacFile.symbology.Msi.Min = rawdata[31];
            // The Plessey enable sits one bit below the Msi enable in byte 14.
            zacFile.symbology.Plessey.Enable = (byte)(Try_Bit(rawdata[14], 4) ? 1 : 0);
            zacFile.symbology.Plessey.ConvertUK = (byte)(Try_Bit(rawdata[21], 2) ? 1 : 0);
            zacFile.symbology.Plessey.TCD = (byte)(Try_Bit(rawdata[21], 3) ? 1 : 0);

            // Code93
            zacFile.symbology.Code93.Enable = (byte)(Try_Bit(rawdata[12], 0) ? 1 : 0);

            // UPC-E0/UPC-E1
            zacFile.symbology.Upce.Enable = (byte)(Try_Bit(rawdata[13], 6) ? 1 : 0);
            // UPC-E flags come from bytes 13, 16, 21, 22 and 23. Byte 13 bits 6–4 hold enable and
            // the two add-ons.
            zacFile.symbology.Upce.Addon2 = (byte)(Try_Bit(rawdata[13], 5) ? 1 : 0);
            zacFile.symbology.Upce.Addon5 = (byte)(Try_Bit(rawdata[13], 4) ? 1 : 0);
            zacFile.symbology.Upce.Convert_UPCA = (byte)(Try_Bit(rawdata[21], 1) ? 1 : 0);
            zacFile.symbology.Upce.System_Number = (byte)(Try_Bit(rawdata[22], 1) ? 1 : 0);
            zacFile.symbology.Upce.TCD = (byte)(Try_Bit(rawdata[22], 5) ? 1 : 0);
            zacFile.symbology.Upce.UPC_E1_Enable = (byte)(Try_Bit(rawdata[16], 6) ? 1 : 0);
            zacFile.symbology.Upce.UPC_E1_Triple_Check = (byte)(Try_Bit(rawdata[23], 1) ? 1 : 0);

            // EAN-8
            zacFile.symbology.Ean8.Enable = (byte)(Try_Bit(rawdata[13], 3) ? 1 : 0);
            // Byte 13 bits 3–1 hold the EAN-8 enable and add-ons. Bit 0 is the EAN-13 enable read
            // below.
            zacFile.symbology.Ean8.Addon2 = (byte)(Try_Bit(rawdata[13], 2) ? 1 : 0);
            zacFile.symbology.Ean8.Addon5 = (byte)(Try_Bit(rawdata[13], 1) ? 1 : 0);
            zacFile.symbology.Ean8.ConvertEAN13 = (byte)(Try_Bit(rawdata[23], 7) ? 1 : 0);
            zacFile.symbology.Ean8.TCD = (byte)(Try_Bit(rawdata[22], 3) ? 1 : 0);

            // EAN-13A/EAN-13B
            zacFile.symbology.Ean13a.Enable = (byte)(Try_Bit(rawdata[13], 0) ? 1 : 0);
            // EAN-13 flags are spread over bytes 13, 14, 21, 22 and 23. Byte 22 alone supplies
            // five of them (bits 7, 6, 4, 2 and 0).
            zacFile.symbology.Ean13a.Addon2 = (byte)(Try_Bit(rawdata[14], 7) ? 1 : 0);
            zacFile.symbology.Ean13a.Addon5 = (byte)(Try_Bit(rawdata[14], 6) ? 1 : 0);
            zacFile.symbology.Ean13a.ISBN = (byte)(Try_Bit(rawdata[22], 7) ? 1 : 0);
            zacFile.symbology.Ean13a.ISSN = (byte)(Try_Bit(rawdata[22], 6) ? 1 : 0);
            zacFile.symbology.Ean13a.TCD = (byte)(Try_Bit(rawdata[22], 2) ? 1 : 0);
            zacFile.symbology.Ean13a.System_Number = (byte)(Try_Bit(rawdata[22], 0) ? 1 : 0);
            zacFile.symbology.Ean13a.UPCA_TCD = (byte)(Try_Bit(rawdata[22], 4) ? 1 : 0);
            zacFile.symbology.Ean13a.Convert_UPCA_E13 = (byte)(Try_Bit(rawdata[21], 0) ? 1 : 0);
            zacFile.symbology.Ean13a.GTIN = (byte)(Try_Bit(rawdata[23], 5) ? 1 : 0);

            // Telepen
            zacFile.symbology.Telepen.Enable = (byte)(Try_Bit(rawdata[14], 2) ? 1 : 0);
            zacFile.symbology.Telepen.Orignal = (byte)(Try_Bit(rawdata[14], 1) ? 1 : 0);
            
            // GS1
            zacFile.symbology.Gs1_Expand.Enable = (byte)(Try_Bit(rawdata[15], 6) ? 1 : 0);
            // Byte 15 bits 6–3 hold GS1 Expanded flags and bits 2–0 hold GS1 Limited flags. The
            // Expanded ECID comes from byte 16 bit 7, and the Limited enable from byte 14 bit 0.
            zacFile.symbology.Gs1_Expand.CID = (byte)(Try_Bit(rawdata[15], 5) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.AID = (byte)(Try_Bit(rawdata[15], 4) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.TCD = (byte)(Try_Bit(rawdata[15], 3) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.ECID = (byte)(Try_Bit(rawdata[16], 7) ? 1 : 0);
            
            zacFile.symbology.Gs1_Limit.Enable = (byte)(Try_Bit(rawdata[14], 0) ? 1 : 0);
            zacFile.symbology.Gs1_Limit.CID = (byte)(Try_Bit(rawdata[15], 2) ? 1 : 0);
            zacFile.symbology.Gs1_Limit.AID = (byte)(Try_Bit(rawdata[15], 1) ? 1 : 0);
            zacFile.symbology.Gs1_Limit.TCD = (byte)(Try_Bit(rawdata[15], 0) ? 1 : 0);

            // Code128
            zacFile.symbology.Code128.Enable = (byte)(Try_Bit(rawdata[34], 7) ? 1 : 0);
            
            // EAN 128
            zacFile.symbology.Ean128.Enable = (byte)(Try_Bit(rawdata[34], 6) ? 1 : 0);
            // Byte 34 bits 7–4 hold the Code128 enable, the EAN 128 enable and CID, and the ISBT
            // 128 enable. Separate is a whole byte from 18830.
            zacFile.symbology.Ean128.CID = (byte)(Try_Bit(rawdata[34], 5) ? 1 : 0);
            zacFile.symbology.Ean128.Separate = rawdata[18830];

            // ISBT 128
            zacFile.symbology.Isbt128.Enable = (byte)(Try_Bit(rawdata[34], 4) ? 1 : 0);
            
            // COOP 2 of 5
            zacFile.symbology.Coop25.Enable = (byte)(Try_Bit(rawdata[14], 3) ? 1 : 0);
            // COOP 2 of 5 takes its enable from byte 14 bit 3 and its check-digit flags from byte
            // 16 bits 1 and 0.
            zacFile.symbology.Coop25.VCD = (byte)(Try_Bit(rawdata[16], 1) ? 1 : 0);
            zacFile.symbology.Coop25.TCD = (byte)(Try_Bit(rawdata[16], 0) ? 1 : 0);

            // Convert Tables
            zacFile.symbology.Negative_Barcode = (byte)(Try_Bit(rawdata[23], 4) ? 1 : 0);

            // temp is declared outside the branch but is only filled and used in the initial case.
            byte[] temp;
            #region Standard setup
            // ================ Standard Setup
            // CCD Scan_Code
            if (initial)
            {
                // The initial branch uses fixed values, and the else branches copy the symbology
                // fields parsed above. Moving this region above that parsing would copy unset
                // values.
                zacFile.ccd.CodeID_Enable = 0;
                // The table holds 38 bytes, that is 19 two-byte pairs. A pair whose second byte is
                // 0 holds a single letter. Pair 6 is 'F','F', and pairs 15–17 are 'R' followed by
                // 'S', 'L' and 'X'.
                temp = new byte[] { (byte)char.Parse("M"), 0, (byte)char.Parse("I"), 0, (byte)char.Parse("H"), 0,
                    (byte)char.Parse("E"), 0, (byte)char.Parse("A"), 0, (byte)char.Parse("F"), 0,
                    (byte)char.Parse("F"), (byte)char.Parse("F"), (byte)char.Parse("N"), 0,
                    (byte)char.Parse("K"), 0, (byte)char.Parse("L"), 0, (byte)char.Parse("P"), 0,
                    (byte)char.Parse("S"), 0, (byte)char.Parse("D"), 0, (byte)char.Parse("O"), 0, (byte)char.Parse("G"), 0,
                    (byte)char.Parse("R"), (byte)char.Parse("S"),(byte)char.Parse("R"), (byte)char.Parse("L"),
                    (byte)char.Parse("R"), (byte)char.Parse("X"), (byte)char.Parse("T"), 0 };
                // The loop runs over ccd.codeid.Length but indexes temp up to i×2+1, so ccd.codeid
                // must have at most 19 entries or temp is overrun.
                for (int i = 0; i < zacFile.ccd.codeid.Length; i++)
                {
                    zacFile.ccd.codeid[i].ID[0] = temp[i * 2];
                    zacFile.ccd.codeid[i].ID[1] = temp[i * 2 + 1];
                    // ModifyLength is called after both ID bytes of an entry are set, and the else
                    // branch does the same for every entry it touches.
                    zacFile.ccd.codeid[i].ModifyLength();
                }
            } else
            {
                // The CCD table order differs from the symbology table order, so the copies below
                // are not index-for-index. For example, ccd[1] takes symbology[4], ccd[3] takes
                // symbology[9] and ccd[7] takes symbology[6].
                zacFile.ccd.CodeID_Enable = zacFile.symbology.CodeID_Enable;

                // Code39
                zacFile.ccd.codeid[0].ID[0] = zacFile.symbology.codeid[0].ID[0];
                zacFile.ccd.codeid[0].ID[1] = zacFile.symbology.codeid[0].ID[1];
                zacFile.ccd.codeid[0].ModifyLength();

                //Italina pharmacy code Template_1
                zacFile.ccd.codeid[1].ID[0] = zacFile.symbology.codeid[4].ID[0];
                zacFile.ccd.codeid[1].ID[1] = zacFile.symbology.codeid[4].ID[1];
                zacFile.ccd.codeid[1].ModifyLength();

                // HIBC
                zacFile.ccd.codeid[2].ID[0] = (byte)char.Parse("H");
                // This entry and ccd[11], ccd[13] and ccd[15]–ccd[18] get fixed letters. Each one
                // matches the pair at the same index in the initial table, so both modes agree on
                // those entries.
                zacFile.ccd.codeid[2].ID[1] = 0;
                zacFile.ccd.codeid[2].ModifyLength();

                // French pharmacy
                zacFile.ccd.codeid[3].ID[0] = zacFile.symbology.codeid[9].ID[0];
                zacFile.ccd.codeid[3].ID[1] = zacFile.symbology.codeid[9].ID[1];
                zacFile.ccd.codeid[3].ModifyLength();

                // ccd[4] copies symbology[12], and ccd[9] below copies symbology[7].
                zacFile.ccd.codeid[4].ID[0] = zacFile.symbology.codeid[12].ID[0];
                zacFile.ccd.codeid[4].ID[1] = zacFile.symbology.codeid[12].ID[1];
                zacFile.ccd.codeid[4].ModifyLength();

                // Italian pharmacy code Template_3
                zacFile.ccd.codeid[5].ID[0] = zacFile.symbology.codeid[11].ID[0];
                zacFile.ccd.codeid[5].ID[1] = zacFile.symbology.codeid[11].ID[1];
                zacFile.ccd.codeid[5].ModifyLength();

                // Italian pharmacy code Template_2
                zacFile.ccd.codeid[6].ID[0] = zacFile.symbology.codeid[10].ID[0];
                zacFile.ccd.codeid[6].ID[1] = zacFile.symbology.codeid[10].ID[1];
                zacFile.ccd.codeid[6].ModifyLength();

                // Code93
                zacFile.ccd.codeid[7].ID[0] = zacFile.symbology.codeid[6].ID[0];
                zacFile.ccd.codeid[7].ID[1] = zacFile.symbology.codeid[6].ID[1];
                zacFile.ccd.codeid[7].ModifyLength();

                // Code128
                zacFile.ccd.codeid[8].ID[0] = zacFile.symbology.codeid[8].ID[0];
                zacFile.ccd.codeid[8].ID[1] = zacFile.symbology.codeid[8].ID[1];
                zacFile.ccd.codeid[8].ModifyLength();

                zacFile.ccd.codeid[9].ID[0] = zacFile.symbology.codeid[7].ID[0];
                zacFile.ccd.codeid[9].ID[1] = zacFile.symbology.codeid[7].ID[1];
                zacFile.ccd.codeid[9].ModifyLength();

                // Chinese 2 of 5
                zacFile.ccd.codeid[10].ID[0] = zacFile.symbology.codeid[13].ID[0];
                zacFile.ccd.codeid[10].ID[1] = zacFile.symbology.codeid[13].ID[1];
                zacFile.ccd.codeid[10].ModifyLength();

                // MSI
                zacFile.ccd.codeid[11].ID[0] = (byte)char.Parse("S");
                zacFile.ccd.codeid[11].ID[1] = 0 ;
                zacFile.ccd.codeid[11].ModifyLength();

                // Interleaved 2 of 5
                zacFile.ccd.codeid[12].ID[0] = zacFile.symbology.codeid[3].ID[0];
                zacFile.ccd.codeid[12].ID[1] = zacFile.symbology.codeid[3].ID[1];
                zacFile.ccd.codeid[12].ModifyLength();

                // Industrial 2 of 5
                zacFile.ccd.codeid[13].ID[0] = (byte)char.Parse("O");
                zacFile.ccd.codeid[13].ID[1] = 0;
                zacFile.ccd.codeid[13].ModifyLength();

                // Codabar
                zacFile.ccd.codeid[14].ID[0] = zacFile.symbology.codeid[5].ID[0];
                // Only the first byte comes from symbology[5]. The second is forced to 0, so the
                // Codabar ID is a single letter whatever the image holds.
                zacFile.ccd.codeid[14].ID[1] = 0;
                zacFile.ccd.codeid[14].ModifyLength();

                // RSS Stacked Code
                zacFile.ccd.codeid[15].ID[0] = (byte)char.Parse("R");
                zacFile.ccd.codeid[15].ID[1] = (byte)char.Parse("S");
                zacFile.ccd.codeid[15].ModifyLength();

                // RSS Limited
                zacFile.ccd.codeid[16].ID[0] = (byte)char.Parse("R");
                zacFile.ccd.codeid[16].ID[1] = (byte)char.Parse("L");
                zacFile.ccd.codeid[16].ModifyLength();

                // RSS Expanded
                zacFile.ccd.codeid[17].ID[0] = (byte)char.Parse("R");
                zacFile.ccd.codeid[17].ID[1] = (byte)char.Parse("X");
                zacFile.ccd.codeid[17].ModifyLength();

                // Telepen
                zacFile.ccd.codeid[18].ID[0] = (byte)char.Parse("T");
                zacFile.ccd.codeid[18].ID[1] = 0 ;
                zacFile.ccd.codeid[18].ModifyLength();
            }

            // CCD EAN Setting
            if (initial)
            {
                // Initial mode turns both EAN types and their check-digit sending on.
                zacFile.ccd.ean.EAN13_Enable = true;
                zacFile.ccd.ean.EAN8_Enable = true;
                zacFile.ccd.ean.EAN13_SendCheckDigit = true;
                zacFile.ccd.ean.EAN8_SendCheckDigit = true;
            } else {
                // Each parsed flag is 0 or 1, so comparing it with 1 turns it into a bool. A flag
                // read as 0 gives false.
                zacFile.ccd.ean.EAN13_Enable = (zacFile.symbology.Ean13a.Enable == 1);
                zacFile.ccd.ean.EAN8_Enable = (zacFile.symbology.Ean8.Enable == 1);
                zacFile.ccd.ean.EAN13_SendCheckDigit = (zacFile.symbology.Ean13a.TCD==1);
                zacFile.ccd.ean.EAN8_SendCheckDigit = (zacFile.symbology.Ean8.TCD == 1);
            }

            // CCD UPC Setting
            if (initial)
            {
                zacFile.ccd.upc.UPCA_Enable = true;
                zacFile.ccd.upc.UPCE_Enable = true;
                zacFile.ccd.upc.UPCA_LeadingZero = true;
                zacFile.ccd.upc.UPCA_SendCheckDigit = true;
                zacFile.ccd.upc.UPCE_LeadingZero = true;
                zacFile.ccd.upc.UPCE_SendCheckDigit = true;
            }
            else {
                // UPC-A enable follows the EAN-13 flag because the image has no separate UPC-A
                // enable here; its check-digit sending comes from the UPC-A bit. Leading zeros are
                // always set on in both modes.
                zacFile.ccd.upc.UPCA_Enable = (zacFile.symbology.Ean13a.Enable == 1);
                zacFile.ccd.upc.UPCE_Enable = (zacFile.symbology.Upce.Enable == 1);
                zacFile.ccd.upc.UPCA_LeadingZero=true;
                zacFile.ccd.upc.UPCA_SendCheckDigit = (zacFile.symbology.Ean13a.UPCA_TCD == 1);
                zacFile.ccd.upc.UPCE_LeadingZero = true;
                zacFile.ccd.upc.UPCE_SendCheckDigit = (zacFile.symbology.Upce.TCD == 1);
            }

            // CCD UPC E 
            if (initial)
            {
                // Initial mode turns every conversion and add-on off.
                zacFile.ccd.ue.UPCE2A_Enable = false;
                zacFile.ccd.ue.UPCA2E13_Enable = false;
                zacFile.ccd.ue.ISBN_ISSNConversion = false;
                zacFile.ccd.ue.AddOn2 = false;
                zacFile.ccd.ue.AddOn5 = false;
            } else {
                // Convert_UPCA comes from byte 21 bit 1, so it decides whether UPC-E to UPC-A
                // conversion is on.
                zacFile.ccd.ue.UPCE2A_Enable = (zacFile.symbology.Upce.Convert_UPCA==1);
                // UPCA2E13_Enable is set from Ean13a.Convert_UPCA_E13, and ISBN/ISSN conversion
                // follows only the ISSN flag. Add-ons are always off in both modes.
                zacFile.ccd.ue.UPCA2E13_Enable = (zacFile.symbology.Ean13a.Convert_UPCA_E13==1);
                zacFile.ccd.ue.ISBN_ISSNConversion = (zacFile.symbology.Ean13a.ISSN == 1);
                zacFile.ccd.ue.AddOn2 = false;
                zacFile.ccd.ue.AddOn5 = false;

            }

            // CCD Code 39
            if (initial)
            {
                // Initial mode enables Code 39 with every option off and a length range of 3 to
                // 62.
                zacFile.ccd.code39.Enable = true;
                zacFile.ccd.code39.SendStartStopChar = false;
                zacFile.ccd.code39.CheckDigitVerification = false;
                zacFile.ccd.code39.SendCheckDigit = false;
                zacFile.ccd.code39.FullCode39_Enable = false;
                zacFile.ccd.code39.ITPRConversion = false;
                zacFile.ccd.code39.ITPR_TransmitAChar = false;
                zacFile.ccd.code39.ConcatenationEnable = false;
                zacFile.ccd.code39.Min = 3;
                zacFile.ccd.code39.Max = 62;
            } else {
                zacFile.ccd.code39.Enable = (zacFile.symbology.Code39.Enable == 1);
                zacFile.ccd.code39.SendStartStopChar = (zacFile.symbology.Code39.STSP == 1);
                zacFile.ccd.code39.CheckDigitVerification = (zacFile.symbology.Code39.VCD == 1);
                zacFile.ccd.code39.SendCheckDigit = (zacFile.symbology.Code39.TCD == 1);
                zacFile.ccd.code39.FullCode39_Enable = (zacFile.symbology.Code39.FullASCII == 1);
                // The ITPR and concatenation options and the 3–62 length range are the same in
                // both modes, whatever the image contains.
                zacFile.ccd.code39.ITPRConversion = false;
                zacFile.ccd.code39.ITPR_TransmitAChar = false;
                zacFile.ccd.code39.ConcatenationEnable = false;
                zacFile.ccd.code39.Min = 3;
                zacFile.ccd.code39.Max = 62;
            }

            // CCD Code Bar
            zacFile.ccd.codabar.Enable = true;
            zacFile.ccd.codabar.SendStartStopChar = true;
            zacFile.ccd.codabar.SendCheckDigit = false;
            zacFile.ccd.codabar.CheckDigitVerification = false;
            zacFile.ccd.codabar.STSP = 6;
            zacFile.ccd.codabar.Min = 6;
            zacFile.ccd.codabar.Max = 32;

            // CCD Interleave 2 of 5
            if (initial)
            {
                // Initial mode enables Interleaved 2 of 5 with a length range of 4 to 32.
                zacFile.ccd.interleave25.Enable = true;
                zacFile.ccd.interleave25.SendCheckDigit = false;
                zacFile.ccd.interleave25.CheckDigitVerification = false;
                zacFile.ccd.interleave25.Min = 4;
                zacFile.ccd.interleave25.Max = 32;
                zacFile.ccd.interleave25.Fix1 = 0;
                zacFile.ccd.interleave25.Fix2 = 0;
            } else {
                zacFile.ccd.interleave25.Enable = (zacFile.symbology.Inter25.Enable == 1);
                zacFile.ccd.interleave25.SendCheckDigit = (zacFile.symbology.Inter25.TCD == 1);
                zacFile.ccd.interleave25.CheckDigitVerification = (zacFile.symbology.Inter25.VCD == 1);
                // Min and Max are copied as parsed. Max had bit 7 cleared, so it is at most 127.
                zacFile.ccd.interleave25.Min = zacFile.symbology.Inter25.Min;
                zacFile.ccd.interleave25.Max = zacFile.symbology.Inter25.Max;
                zacFile.ccd.interleave25.Fix1 = 0;
                zacFile.ccd.interleave25.Fix2 = 0;
            }

            // CCD Code 128
            if (initial)
            {
                // Only Enable differs between the two branches for Code 128; the check-digit
                // options and the 3–62 range are the same.
                zacFile.ccd.code128.Enable = true;
                zacFile.ccd.code128.FNC2_Enable = false;
                zacFile.ccd.code128.CheckDigitEnable = true;
                zacFile.ccd.code128.SendCheckDigit = false;
                zacFile.ccd.code128.Min = 3;
                zacFile.ccd.code128.Max = 62;

            } else {
                zacFile.ccd.code128.Enable = (zacFile.symbology.Code128.Enable == 1);
                zacFile.ccd.code128.FNC2_Enable = false;
                zacFile.ccd.code128.CheckDigitEnable = true;
                zacFile.ccd.code128.SendCheckDigit = false;
                zacFile.ccd.code128.Min = 3;
                zacFile.ccd.code128.Max = 62;
            }

            // CCD Code 93
            if (initial)
            {
                // The two modes set the Code 93 check-digit options the other way round. Initial
                // turns verification on and sending off; the else branch turns verification off
                // and sending on.
                zacFile.ccd.code93.Enable = true;
                zacFile.ccd.code93.CheckDigitEnable = true;
                zacFile.ccd.code93.SendCheckDigit = false;
                zacFile.ccd.code93.Min = 3;
                zacFile.ccd.code93.Max = 62;
            }
            else {
                zacFile.ccd.code93.Enable = (zacFile.symbology.Code93.Enable == 1);
                zacFile.ccd.code93.CheckDigitEnable = false;
                zacFile.ccd.code93.SendCheckDigit = true;
                zacFile.ccd.code93.Min = 3;
                zacFile.ccd.code93.Max = 62;
            }

            // CCD China 25
            zacFile.ccd.chinapost.Enable = false;
            zacFile.ccd.chinapost.Min = 10;
            zacFile.ccd.chinapost.Max = 16;

            // CCD MSI
            zacFile.ccd.msi.Enable = false;
            // This is a fixed flag value, set the same way regardless of the image.
            zacFile.ccd.msi.MSI_Flag = 0x82;
            zacFile.ccd.msi.Min = 4;
            zacFile.ccd.msi.Max = 32;

            // CCD standard 2 of 5
            zacFile.ccd.standard25.Enable = false;
            zacFile.ccd.standard25.ReadIATAEnable = false;
            zacFile.ccd.standard25.SendCheckDigit = false;
            zacFile.ccd.standard25.CheckDigitVerification = false;
            zacFile.ccd.standard25.Min = 6;
            zacFile.ccd.standard25.Max = 32;

            // CCD Industry 2 of 5
            if (initial)
            {
                // Initial mode disables Industrial 2 of 5 with a length range of 6 to 32. The else
                // branch copies the Ind25 flags and the Min/Max bytes from 24 and 25.
                zacFile.ccd.industry25.Enable = false;
                zacFile.ccd.industry25.SendCheckDigit = false;
                zacFile.ccd.industry25.CheckDigitVerification = false;
                zacFile.ccd.industry25.Min = 6;
                zacFile.ccd.industry25.Max = 32;
            } else {
                zacFile.ccd.industry25.Enable = (zacFile.symbology.Ind25.Enable == 1);
                zacFile.ccd.industry25.SendCheckDigit = (zacFile.symbology.Ind25.TCD == 1);
                zacFile.ccd.industry25.CheckDigitVerification = (zacFile.symbology.Ind25.VCD == 1);
                zacFile.ccd.industry25.Min = zacFile.symbology.Ind25.Min;
                zacFile.ccd.industry25.Max = zacFile.symbology.Ind25.Max;
            }

            // RSS-14
            zacFile.ccd.rss14.Enable = false;
            zacFile.ccd.rss14.Limited_Enable = false;
            zacFile.ccd.rss14.Expanded_Enable = false;
            zacFile.ccd.rss14.RSS14E_Min = 6;
            zacFile.ccd.rss14.RSS14E_Max = 48;

            // CCD Code 11
            zacFile.ccd.code11.Enable = false;
            zacFile.ccd.code11.SendCheckDigit = false;
            zacFile.ccd.code11.CheckDigitVerification = false;
            zacFile.ccd.code11.OneTwoCheckDigit = 1;
            zacFile.ccd.code11.Min = 6;
            zacFile.ccd.code11.Max = 32;

            // CCD Matrix 2 of 5
            if (initial)
            {
                // Initial mode disables Matrix 2 of 5. The else branch copies the Matrix25 flags
                // and the Min/Max bytes from 28 and 29.
                zacFile.ccd.matrix25.Enable = false;
                zacFile.ccd.matrix25.SendCheckDigit = false;
                zacFile.ccd.matrix25.CheckDigitVerification = false;
                zacFile.ccd.matrix25.Min = 6;
                zacFile.ccd.matrix25.Max = 32;
            } else {
                zacFile.ccd.matrix25.Enable = (zacFile.symbology.Matrix25.Enable == 1);
                zacFile.ccd.matrix25.SendCheckDigit = (zacFile.symbology.Matrix25.TCD == 1);
                zacFile.ccd.matrix25.CheckDigitVerification = (zacFile.symbology.Matrix25.VCD == 1);
                zacFile.ccd.matrix25.Min = zacFile.symbology.Matrix25.Min;
                zacFile.ccd.matrix25.Max = zacFile.symbology.Matrix25.Max;
            }

            // CCD Telepen
            zacFile.ccd.telepen.Enable = false;
            zacFile.ccd.telepen.Mode = false;
            zacFile.ccd.telepen.Min = 4;
            zacFile.ccd.telepen.Max = 32;

            // CCD UE
            if (initial)
            {
                // This block sets further ue fields; the earlier UPC-E block set the others. Only
                // EAN8_To_EAN13 depends on the mode, through byte 23 bit 7.
                zacFile.ccd.ue.EAN8_To_EAN13 = false;
                zacFile.ccd.ue.EAN13WithFirst0IDCode = true;
                zacFile.ccd.ue.EAN13First0CantTransmitted = false;
            } else {
                zacFile.ccd.ue.EAN8_To_EAN13 = (zacFile.symbology.Ean8.ConvertEAN13 == 1);
                zacFile.ccd.ue.EAN13WithFirst0IDCode = true;
                zacFile.ccd.ue.EAN13First0CantTransmitted = false;
            }

            // CCD Text

            memset(ref zacFile.ccd.text[0].text,0,0,10);
            zacFile.ccd.text[0].length = 0;
            memset(ref zacFile.ccd.text[1].text,0,0,10);
            zacFile.ccd.text[1].length = 0;
            #endregion
            #region Menu prompt,lookup, form

            // Each of the 10 indexes gets a menu call and a form call, and only indexes 0–2 get a
            // lookup call. The literals line up: 35 + 10×350 = 3535, the form call's first
            // literal, and 15685 + 3×122 = 16051, the offset read for the last Initial Browse Menu
            // entry.
            for (uint x = 0; x < 10; x++)
            {
                LoadCipher8000_MenuInfo(ref zacFile, x, rawdata, 0, 35, 350); 
                if (x < 3) { LoadCipher8000_LookupInfo(ref zacFile, x, rawdata, 0, 15685, 122); }
                LoadCipher8000_FormInfo(ref zacFile, x, rawdata, 0, 3535, 1215); 
            }

           #endregion
            // returnedBool is still the true it was set to at the start.
            return returnedBool;

        }
    }
}
