/*
 * Fills a ZAC.ZACFile from a raw settings image by reading bytes at fixed offsets, with no header
 * or length check. The file is reset first. Then the startup prompt groups are built from 16- and
 * 21-byte text slots mixed with fixed labels, followed by device, function-key, security and
 * data-file settings and bit-packed barcode options. Those decoded options drive the scanner (ccd)
 * section unless the initial flag asks for fixed factory values, so the symbology block must stay
 * ahead of the ccd block. Menu, lookup and form records are handed to helper loaders last, and a
 * few menu digits are rewritten in the caller's rawdata along the way.
 */
using System;

namespace RenraTro
{
    public partial class ZAC
    {
        /// <summary>
        /// fn is used only by Initialize, rawdata is read by absolute index, and zacFile is filled
        /// field by field. initial chooses between factory scanner defaults and scanner values
        /// derived from the file. Prompt, security and symbology fields come from rawdata in both
        /// modes; only the ccd section changes with initial. There is no early exit, so a failure
        /// appears only as an exception, and any fields already written stay written on the zacFile
        /// the caller passed by reference.
        /// </summary>
        public bool LoadCipher8370_ToZACFile(string fn, byte[] rawdata, ref ZAC.ZACFile zacFile, bool initial)
        {
            // Initialize runs first so every field set below overrides the defaults. Marking the
            // file as changed makes the loaded result count as unsaved.
            zacFile.Initialize(fn);
            zacFile.changed = true;

            // All offsets into rawdata are fixed positions in the terminal's settings block. The
            // highest read ends at 25844, so rawdata must be at least 25845 bytes or an
            // IndexOutOfRangeException is thrown.
            byte[] startForm = new byte[1];
            // The one-element array only holds the byte in passing. start_form receives byte 18575
            // unchanged, with no check on its value.
            startForm[0] = rawdata[18575];
            zacFile.startup.start_form = startForm[0];

            // The prompt font size here and the browse font size two lines down are both fixed at
            // 0 rather than read from rawdata, so whatever Initialize put there is replaced.
            zacFile.startup.prompt_fontSize = 0;

            // The delimiter is two bytes taken as stored.
            zacFile.startup.data_delimiter[0] = rawdata[18576];
            zacFile.startup.data_delimiter[1] = rawdata[18577];

            zacFile.startup.browse_fontSize = 0;

            //add prompt
            zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 16115, 16));
            // Prompt groups are read as consecutive fixed-size slots, either 16 or 21 bytes wide.
            // The order of the Add calls sets each line's position within its group.
            zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 16131, 16));
            zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 16147, 16));

            // Group 1 begins with eight 16-byte slots laid end to end. The last is 18328 + 16 × 7
            // = 18440, ending at 18455. With the four further slots below, the group holds twelve
            // lines.
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18328, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18344, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18360, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18376, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18392, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18408, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18424, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18440, 16));

            // These four lines come from a separate area of the block but continue the same prompt
            // group.
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 25781, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 25797, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 25813, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 25829, 16));

            // Fixed prompts are built in a zeroed 21-byte buffer, so text shorter than the slot is
            // followed by zero bytes. Each Add keeps a reference to the array, so a new array is
            // allocated before every fixed prompt instead of reusing the last one.
            byte[] tempArray = new byte[21];
            memset(ref tempArray, 0, 0, tempArray.Length);
            PromptingToArray("All(1 by 1)", ref tempArray, false);
            zacFile.startup.prompt[2].data.Add(tempArray);

            zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17702, 16));
            zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17718, 16));
            zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17734, 16));
            zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17750, 16));

            // Group 3 reads eight 21-byte slots in a row from 16179. The sixth, at 16179 + 21 × 5
            // = 16284, goes through the label check below before it is added, so the group keeps
            // its order whichever branch runs.
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16179, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16200, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16221, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16242, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16263, 21));

            tempArray = new byte[21];
            // The slot text is turned into a string only so it can be compared. The bytes kept in
            // the group come from one branch or the other below.
            tempArray = GetFragmentArray(rawdata, 16284, 21);
            string temp;
            temp = ArrayToPrompting(tempArray, 0, tempArray.Length);
            // An old menu label is replaced by the newer wording. The buffer is cleared first
            // because it still holds the bytes read from the file, and leftover characters would
            // otherwise follow the new text. The replacement is cut to 16 characters.
            if (temp == "6.Load Program")
            {
                memset(ref tempArray, 0, 0, tempArray.Length);
                PromptingToArray("6.Load Applicati", ref tempArray, false);
                zacFile.startup.prompt[3].data.Add(tempArray);
            }
            else
                zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16284, 21));


            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16305, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16326, 21));


            // Group 4 opens with three fixed port and rate labels. It then takes file slots 16735,
            // 16756 and 16777, one slot from 18745 and the slot at 16798, and ends with a fixed
            // cursor label, nine lines in all.
            tempArray = new byte[21];
            memset(ref tempArray, 0, 0, tempArray.Length);
            PromptingToArray("1.Upload Port", ref tempArray, false);
            zacFile.startup.prompt[4].data.Add(tempArray);

            tempArray = new byte[21];
            memset(ref tempArray, 0, 0, tempArray.Length);
            PromptingToArray("2.Download Port", ref tempArray, false);
            zacFile.startup.prompt[4].data.Add(tempArray);

            tempArray = new byte[21];
            memset(ref tempArray, 0, 0, tempArray.Length);
            PromptingToArray("3.Baud Rate", ref tempArray, false);
            zacFile.startup.prompt[4].data.Add(tempArray);

            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16735, 21));
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16756, 21));
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16777, 21));
            // This slot lies outside the 21-byte run around it but is added between 16777 and
            // 16798, so it becomes line index 6 of the group. Moving this Add would shift every
            // later line.
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 18745, 21));
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16798, 21));

            tempArray = new byte[21];
            memset(ref tempArray, 0, 0, tempArray.Length);
            // This fixed label closes group 4 as its ninth line, index 8.
            PromptingToArray("1.Cousor Mode", ref tempArray, false);
            zacFile.startup.prompt[4].data.Add(tempArray);


            // Group 5 is four 16-byte slots from 16347 to 16395, ending at 16410. Group 17 further
            // down starts at the very next byte, 16411.
            zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16347, 16));
            zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16363, 16));
            zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16379, 16));
            zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16395, 16));

            tempArray = new byte[21];
            memset(ref tempArray, 0, 0, tempArray.Length);
            PromptingToArray("RAM:", ref tempArray, false);
            // Group 6 has a fixed first line followed by three 16-byte slots at 16491, 16507 and
            // 16523.
            zacFile.startup.prompt[6].data.Add(tempArray);

            zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16491, 16));
            zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16507, 16));
            zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16523, 16));

            // Group 7 takes seven 16-byte slots from 16539 to 16635; the last one ends at 16650.
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16539, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16555, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16571, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16587, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16603, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16619, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16635, 16));


            // Group 8 starts with the file slot at 16819 and a fixed label; the 21-byte slots at
            // 16840 and 16903 are not read. When the tested digits are present, the rewrites below
            // make the remaining file entries read 1, 2 and 3, and the fixed 4. Ethernet line
            // follows them, six lines in all.
            zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16819, 21));

            tempArray = new byte[21];
            memset(ref tempArray, 0, 0, tempArray.Length);
            PromptingToArray("lookup file via:", ref tempArray, false);
            zacFile.startup.prompt[8].data.Add(tempArray);

            // The menu number is rewritten in rawdata itself before the text is compared. A "2.
            // Cradle-IR" entry therefore also matches the "1. Cradle-IR" test below. Because
            // arrays are passed by reference, this change is visible in the caller's buffer
            // afterwards.
            if (rawdata[16861] == '2')
                rawdata[16861] = (byte)'1';
            temp = ArrayToPrompting(rawdata, 16861, 21);
            // The match is on the whole string, so only that exact text is swapped for the fixed
            // USB label. A slot whose leading digit was neither 1 nor 2 fails the test and is
            // added as stored.
            if (temp == "1. Cradle-IR")
            {
                tempArray = new byte[21];
                memset(ref tempArray, 0, 0, tempArray.Length);
                PromptingToArray("1. Cradle-USB", ref tempArray, false);
                zacFile.startup.prompt[8].data.Add(tempArray);
            }
            else
                zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16861, 21));

            // This renumbers the entry by changing its leading digit in place. The 21 bytes copied
            // on the next line carry the new digit.
            if (rawdata[16882] == '3')
                rawdata[16882] = (byte)'2';
            zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16882, 21));

            // This renumbers the entry in place in rawdata before it is copied.
            if (rawdata[16924] == '5')
                rawdata[16924] = (byte)'3';
            zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16924, 21));

            tempArray = new byte[21];
            memset(ref tempArray, 0, 0, tempArray.Length);
            PromptingToArray("4. Ethernet", ref tempArray, false);
            // The last line of group 8 is fixed text, built in a new zeroed buffer like the other
            // labels.
            zacFile.startup.prompt[8].data.Add(tempArray);


            // Group 9 follows the pattern of group 8 using a second set of slots. 16945 and 16966
            // are read, and a fixed line built from an empty string takes the place of the slot at
            // 16987. The slots 17008, 17029 and 17050 follow once their leading digits are
            // checked.
            zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 16945, 21));
            zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 16966, 21));

            tempArray = new byte[21];
            memset(ref tempArray, 0, 0, tempArray.Length);
            PromptingToArray("", ref tempArray, false);
            // The empty label still occupies a line, which keeps the slots from 17008 onward at
            // line indices 3 to 5.
            zacFile.startup.prompt[9].data.Add(tempArray);

            // This uses the same renumber-then-compare step as the first lookup menu, on the
            // second copy of these entries.
            if (rawdata[17008] == '2')
                rawdata[17008] = (byte)'1';
            temp = ArrayToPrompting(rawdata, 17008, 21);
            if (temp == "1. Cradle-IR")
            {
                tempArray = new byte[21];
                memset(ref tempArray, 0, 0, tempArray.Length);
                PromptingToArray("1. Cradle-USB", ref tempArray, false);
                zacFile.startup.prompt[9].data.Add(tempArray);
            }
            else
                zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 17008, 21));

            // This renumbers the entry in place in rawdata before it is copied.
            if (rawdata[17029] == '3')
                rawdata[17029] = (byte)'2';
            zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 17029, 21));

            // The third entry of group 8 tests for 5, but this one tests for 4, so a 4 in byte
            // 17050 becomes 3 before the slot is added.
            if (rawdata[17050] == '4')
                rawdata[17050] = (byte)'3';
            zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 17050, 21));


            // Group 10 is five consecutive 21-byte slots, 17071 to 17155.
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17071, 21));
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17092, 21));
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17113, 21));
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17134, 21));
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17155, 21));

            tempArray = new byte[21];
            memset(ref tempArray, 0, 0, tempArray.Length);
            PromptingToArray("1.Turn B/L OFF", ref tempArray, false);
            zacFile.startup.prompt[11].data.Add(tempArray);

            tempArray = new byte[21];
            memset(ref tempArray, 0, 0, tempArray.Length);
            PromptingToArray("2.Turn B/L ON", ref tempArray, false);
            zacFile.startup.prompt[11].data.Add(tempArray);

            zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 17218, 21));
            zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 17239, 21));

            // Group 12 reads four slots from 17260 to 17323, plus a fifth from the separate area
            // at 18887, which becomes its last line.
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17260, 21));
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17281, 21));
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17302, 21));
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17323, 21));
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 18887, 21));

            // Group 13 takes six consecutive 21-byte slots, 17344 to 17449.
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17344, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17365, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17386, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17407, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17428, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17449, 21));

            // Group 14 runs through 21-byte slots starting at 17470. The slot at 17596 is not
            // read; a fixed label takes its line, index 6, and then 17617 ends the group at eight
            // lines.
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17470, 21));
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17491, 21));
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17512, 21));
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17533, 21));
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17554, 21));
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17575, 21));
            tempArray = new byte[21];
            memset(ref tempArray, 0, 0, tempArray.Length);
            PromptingToArray("Prompt:", ref tempArray, false);
            zacFile.startup.prompt[14].data.Add(tempArray);
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17617, 21));

            // Group 15 reads three consecutive 21-byte slots starting at 25718 and ending at
            // 25780. The 16-byte slots read for group 1 begin at the next byte, 25781.
            zacFile.startup.prompt[15].data.Add(GetFragmentArray(rawdata, 25718, 21));
            zacFile.startup.prompt[15].data.Add(GetFragmentArray(rawdata, 25739, 21));
            zacFile.startup.prompt[15].data.Add(GetFragmentArray(rawdata, 25760, 21));

            // Group 16 reads four 21-byte slots, 17766 to 17829, ending at 17849. Group 19 starts
            // at the next byte, 17850.
            zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17766, 21));
            zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17787, 21));
            zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17808, 21));
            zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17829, 21));

            // Group 17 is four 16-byte slots from 16411, directly after the last slot of group 5.
            zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16411, 16));
            zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16427, 16));
            zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16443, 16));
            zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16459, 16));

            // Group 18 is three 16-byte slots, 17638 to 17670.
            zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 17638, 16));
            zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 17654, 16));
            zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 17670, 16));

            // Groups 19 to 24 together read one unbroken run of 16-byte slots from 17850 to 18201.
            // Only the split between groups decides which lines belong together. The 21-byte slots
            // of group 26 begin at the next byte, 18202.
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

            // Group 25 reads four 21-byte slots from 25204 to 25267, in the same separate area as
            // groups 15 and 27.
            zacFile.startup.prompt[25].data.Add(GetFragmentArray(rawdata, 25204, 21));
            zacFile.startup.prompt[25].data.Add(GetFragmentArray(rawdata, 25225, 21));
            zacFile.startup.prompt[25].data.Add(GetFragmentArray(rawdata, 25246, 21));
            zacFile.startup.prompt[25].data.Add(GetFragmentArray(rawdata, 25267, 21));

            // Group 26 is six consecutive 21-byte slots, 18202 to 18307, ending at 18327. Group
            // 1's slots start at 18328.
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18202, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18223, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18244, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18265, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18286, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18307, 21));

            // Group 27 takes two 21-byte slots, 25645 and 25666.
            zacFile.startup.prompt[27].data.Add(GetFragmentArray(rawdata, 25645, 21));
            zacFile.startup.prompt[27].data.Add(GetFragmentArray(rawdata, 25666, 21));

            // Group 28 mixes six slots from 18908 to 19013, one blank fixed line, the slot at
            // 19034, the slot at 19118 and two more blank fixed lines, eleven lines in all. The
            // slots at 19055, 19076 and 19097 are not read.
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 18908, 21));
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 18929, 21));
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 18950, 21));
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 18971, 21));
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 18992, 21));
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 19013, 21));
            tempArray = new byte[21];
            memset(ref tempArray, 0, 0, tempArray.Length);
            PromptingToArray("", ref tempArray, false);
            zacFile.startup.prompt[28].data.Add(tempArray);
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 19034, 21));

            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 19118, 21));
            tempArray = new byte[21];
            memset(ref tempArray, 0, 0, tempArray.Length);
            PromptingToArray("", ref tempArray, false);
            zacFile.startup.prompt[28].data.Add(tempArray);
            tempArray = new byte[21];
            memset(ref tempArray, 0, 0, tempArray.Length);
            PromptingToArray("", ref tempArray, false);
            zacFile.startup.prompt[28].data.Add(tempArray);
            // From here the Adds go to group 29, not 28; this fixed key label becomes its first
            // line.
            tempArray = new byte[21];
            memset(ref tempArray, 0, 0, tempArray.Length);
            PromptingToArray("F8:Edit  F9:Del", ref tempArray, false);
            zacFile.startup.prompt[29].data.Add(tempArray);

            // The rest of group 29 comes from scattered offsets, and its line order is simply the
            // order of these Adds. That is why the slot at 16051 ends the group even though it has
            // the lowest offset.
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18477, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18498, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18724, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18766, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18787, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18808, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 16051, 21));

            // This overload returns its own array sized to 16 bytes, matching the 16-byte prompt
            // slots.
            zacFile.startup.prompt[30].data.Add(PromptingToArray("1.Disable Cursor", 16));
            // Group 30 is built only from these three fixed strings, each exactly 16 characters
            // long, so nothing in it depends on rawdata.
            zacFile.startup.prompt[30].data.Add(PromptingToArray("2.Fixed   Cursor", 16));
            zacFile.startup.prompt[30].data.Add(PromptingToArray("3.Blink   Cursor", 16));

            //initial
            zacFile.initial.Data_Deletion = rawdata[18605];
            zacFile.initial.Entry_Options = rawdata[18606];
            zacFile.initial.Stay_LCD_ms = rawdata[18607];
            zacFile.initial.Key_Click = rawdata[18711];
            zacFile.initial.Backlight = rawdata[18603];
            zacFile.initial.Backlight_Idle = rawdata[18604];
            zacFile.initial.Warning_Beep = rawdata[18713];
            zacFile.initial.Good_Read = rawdata[18712];
            // The cursor mode is fixed rather than read from the file.
            zacFile.initial.Corsor_Mode = 2;

            //fnKey
            zacFile.function_key.enable = rawdata[18656];

            // The seven function-key values are consecutive bytes 18632 to 18638, with fn[0]
            // first. The enable byte sits apart at 18656.
            zacFile.function_key.fn[0] = rawdata[18632];
            zacFile.function_key.fn[1] = rawdata[18633];
            zacFile.function_key.fn[2] = rawdata[18634];
            zacFile.function_key.fn[3] = rawdata[18635];
            zacFile.function_key.fn[4] = rawdata[18636];
            zacFile.function_key.fn[5] = rawdata[18637];
            zacFile.function_key.fn[6] = rawdata[18638];

            // The password is read first and then checked below; the check can replace it
            // entirely.
            zacFile.security.Password10 = ExtractByteArray(rawdata, 18620, 10);
            // The ten password bytes are kept only if each one is an ASCII digit or a zero byte,
            // with zero acting as padding. Any other byte discards the whole password and leaves
            // ten zero bytes. For example, "1234" followed by six zeros is kept, but "12A4" is
            // cleared.
            for (int i = 0; i < 10; i++)
            {
                // The test reads rawdata directly rather than the extracted Password10, so it
                // checks the same ten bytes that were just extracted.
                if (rawdata[18620 + i] < '0' || rawdata[18620 + i] > '9')
                {
                    if (rawdata[18620 + i] != 0)
                    {
                        zacFile.security.Password10 = new byte[10];
                        memset(ref zacFile.security.Password10, 0, 0, 10);
                        // One bad byte is enough to clear the whole password, so the loop stops at
                        // the first one and does not examine later bytes.
                        break;
                    }
                }
            }
            // The security flags are raw bytes. Twelve consecutive ones, 18608 to 18619, sit just
            // before the ten-byte password at 18620. The rest come from 18714 to 18716, 18722 and
            // 18834.
            zacFile.security.Settings = rawdata[18608];
            zacFile.security.EditData = rawdata[18609];
            zacFile.security.DeleteData = rawdata[18610];
            zacFile.security.SetDateTime = rawdata[18611];
            zacFile.security.LoadApplication = rawdata[18612];
            zacFile.security.LoadLookupFile = rawdata[18613];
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
            // The five-byte password occupies 18835 to 18839, directly after the AllowUploadAGX
            // byte.
            zacFile.security.Password5 = ExtractByteArray(rawdata, 18835, 5);
            // This applies the same digit-or-zero rule as the ten-byte password, over five bytes
            // starting at 18835.
            for (int i = 0; i < 5; i++)
            {
                if (rawdata[18835 + i] < '0' || rawdata[18835 + i] > '9')
                {
                    if (rawdata[18835 + i] != 0)
                    {
                        zacFile.security.Password5 = new byte[5];
                        memset(ref zacFile.security.Password5, 0, 0, 5);
                        break;
                    }
                }
            }
            // save_collect_data is one raw byte at 18578, just after the two delimiter bytes at
            // 18576 and 18577.
            zacFile.save_collect_data = rawdata[18578];

            // Data-file records start at 4570 and are 1215 bytes apart: one enable byte, then a
            // 16-byte name. For example, file 2 has its enable byte at 4570 + 2*1215 = 7000 and
            // its name at 7001..7016.
            int pg0 = 4570, pg1 = 1215;
            // data1 only holds each extracted name in passing. Its starting size does not matter,
            // because each pass assigns it a new array.
            byte[] data1 = new byte[16];

            for (int i = 0; i < 10; i++)
            {
                data1 = new byte[16];
                // The enable byte is taken as stored. For the last record, i = 9, it sits at 4570
                // + 9 × 1215 = 15505, and the name spans 15506 to 15521.
                zacFile.data_file[i].enable = rawdata[pg0 + pg1 * i];
                // The name buffer is freshly allocated and zeroed, so it never shares storage with
                // the extracted bytes. Exactly 16 bytes are copied into it.
                zacFile.data_file[i].filename = new byte[16];
                memset(ref zacFile.data_file[i].filename, 0, 0, 16);
                // Each name starts one byte after its record's enable byte. Only 16 bytes are
                // copied into the fresh array, so filename stays exactly 16 bytes long.
                data1 = ExtractByteArray(rawdata, pg0 + 1 + pg1 * i, 16);
                Array.Copy(data1, 0, zacFile.data_file[i].filename, 0, 16);
            }

            //ccd
            byte[] rssmode = new byte[9] { 4, 0, 4, 1, 2, 3, 4, 5, 4 };
            // rssmode is a nine-entry table, so the high nibble of byte 32 must be 0 to 8. A
            // nibble of 9 or more indexes past the table and throws IndexOutOfRangeException. For
            // example, 0x30 gives nibble 3 and Scan_Mode 1, while 0x00 and 0x80 both give 4.
            zacFile.ccd.Scan_Mode = rawdata[32];
            // Mask before shifting so only bits 7..4 survive. For example, 0x5A becomes 0x50, then
            // 5.
            zacFile.ccd.Scan_Mode &= 0xF0;
            zacFile.ccd.Scan_Mode >>= 4;
            zacFile.ccd.Scan_Mode = rssmode[zacFile.ccd.Scan_Mode];
            // Bits 3..2 of byte 23 give a redundancy of 0..3. For example, 0x0C gives 3 and 0x04
            // gives 1.
            zacFile.ccd.Read_Redundancy = rawdata[23];
            zacFile.ccd.Read_Redundancy &= 0x0C;
            zacFile.ccd.Read_Redundancy >>= 2;
            // TimeOut is byte 33 as stored. The aiming duration on the next line is fixed at 3 and
            // not read.
            zacFile.ccd.TimeOut = rawdata[33];
            zacFile.ccd.Aiming_Duration = 3;

            // CodeID_Enable is read here in both modes, but it reaches ccd.CodeID_Enable only in
            // the non-initial branch further down.
            zacFile.symbology.CodeID_Enable = rawdata[18658];
            // The fifteen code IDs are stored as consecutive byte pairs. For example, entry 14
            // reads bytes 18687 and 18688.
            for (int i = 0; i < 15; i++)
            {
                zacFile.symbology.codeid[i].ID[0] = rawdata[18659 + i * 2];
                zacFile.symbology.codeid[i].ID[1] = rawdata[18659 + i * 2 + 1];
            }
            // Each single-bit option becomes 0 or 1. Bytes 12..16 and 34 mostly hold enable flags,
            // while 17..23 hold check-digit and conversion flags.
            zacFile.symbology.Code39.Enable = (byte)(Try_Bit(rawdata[12], 7) == true ? 1 : 0);
            // Byte 17 is fully used. Bits 7..4 feed Code39.STSP, VCD, TCD and FullASCII, bit 3
            // Italian.TCD, bit 2 French.TCD, and bits 1..0 Inter25.VCD and Inter25.TCD.
            zacFile.symbology.Code39.STSP = (byte)(Try_Bit(rawdata[17], 7) == true ? 1 : 0);
            zacFile.symbology.Code39.VCD = (byte)(Try_Bit(rawdata[17], 6) == true ? 1 : 0);
            zacFile.symbology.Code39.TCD = (byte)(Try_Bit(rawdata[17], 5) == true ? 1 : 0);
            zacFile.symbology.Code39.FullASCII = (byte)(Try_Bit(rawdata[17], 4) == true ? 1 : 0);
            zacFile.symbology.Italian.Enable = (byte)(Try_Bit(rawdata[12], 6) == true ? 1 : 0);
            zacFile.symbology.Italian.TCD = (byte)(Try_Bit(rawdata[17], 3) == true ? 1 : 0);
            zacFile.symbology.French.Enable = (byte)(Try_Bit(rawdata[12], 5) == true ? 1 : 0);
            zacFile.symbology.French.TCD = (byte)(Try_Bit(rawdata[17], 2) == true ? 1 : 0);
            // Byte 12 supplies one enable bit per symbology, from bit 7 down: Code39, Italian,
            // French, Ind25, Inter25, Matrix25, Codabar and Code93. All eight bits are used.
            zacFile.symbology.Ind25.Enable = (byte)(Try_Bit(rawdata[12], 4) == true ? 1 : 0);
            zacFile.symbology.Ind25.VCD = (byte)(Try_Bit(rawdata[18], 7) == true ? 1 : 0);
            zacFile.symbology.Ind25.TCD = (byte)(Try_Bit(rawdata[18], 6) == true ? 1 : 0);
            // Byte 18 packs three start/stop fields: Ind25 uses bits 1..0, Inter25 bits 3..2, and
            // its top bits hold the Ind25 and Matrix25 check flags. Mask before shifting so
            // neighbouring fields do not leak in.
            zacFile.symbology.Ind25.STSP = rawdata[18]; zacFile.symbology.Ind25.STSP &= 0x03;
            // Bit 7 of this byte is the qualification flag and bits 6..0 are the maximum length.
            // For example, 0x9E gives Qualification 1 and Max 30. Max is read before its bit 7 is
            // cleared, so the two fields can share one byte.
            zacFile.symbology.Ind25.Qualification = (byte)(Try_Bit(rawdata[24], 7) == true ? 1 : 0);
            zacFile.symbology.Ind25.Max = rawdata[24];
            Clear_bit(ref zacFile.symbology.Ind25.Max, 7);
            // Min is the whole of byte 25. Unlike Max, it shares no bit with a flag, so it is not
            // masked. The same holds for bytes 27, 29 and 31 below.
            zacFile.symbology.Ind25.Min = rawdata[25];
            zacFile.symbology.Inter25.Enable = (byte)(Try_Bit(rawdata[12], 3) == true ? 1 : 0);
            zacFile.symbology.Inter25.VCD = (byte)(Try_Bit(rawdata[17], 1) == true ? 1 : 0);
            zacFile.symbology.Inter25.TCD = (byte)(Try_Bit(rawdata[17], 0) == true ? 1 : 0);
            // Inter25.STSP is bits 3..2 of byte 18. For example, 0x0C gives 3 and 0x08 gives 2.
            zacFile.symbology.Inter25.STSP = rawdata[18]; zacFile.symbology.Inter25.STSP &= 0x0C;
            zacFile.symbology.Inter25.STSP >>= 2;
            zacFile.symbology.Inter25.Qualification = (byte)(Try_Bit(rawdata[26], 7) == true ? 1 : 0);
            zacFile.symbology.Inter25.Max = rawdata[26];
            Clear_bit(ref zacFile.symbology.Inter25.Max, 7);
            zacFile.symbology.Inter25.Min = rawdata[27];
            zacFile.symbology.Matrix25.Enable = (byte)(Try_Bit(rawdata[12], 2) == true ? 1 : 0);
            zacFile.symbology.Matrix25.VCD = (byte)(Try_Bit(rawdata[18], 5) == true ? 1 : 0);
            zacFile.symbology.Matrix25.TCD = (byte)(Try_Bit(rawdata[18], 4) == true ? 1 : 0);
            // Matrix25 start/stop is the top two bits of byte 19. For example, 0x80 gives 2. Bits
            // 5..3 of the same byte belong to Codabar below.
            zacFile.symbology.Matrix25.STSP = rawdata[19]; zacFile.symbology.Matrix25.STSP &= 0xC0;
            zacFile.symbology.Matrix25.STSP >>= 6;

            // Matrix25's length bytes 28 and 29 follow the same layout as Ind25 at 24 and 25. The
            // flag is in bit 7 of the first byte, Max is its low seven bits, and Min is the whole
            // second byte.
            zacFile.symbology.Matrix25.Qualification = (byte)(Try_Bit(rawdata[28], 7) == true ? 1 : 0);
            zacFile.symbology.Matrix25.Max = rawdata[28];
            Clear_bit(ref zacFile.symbology.Matrix25.Max, 7);
            zacFile.symbology.Matrix25.Min = rawdata[29];
            //
            byte[] codabarmode = new byte[8] { 0, 1, 0, 2, 0, 3, 0, 4 };
            // codabarmode turns the three-bit field from bits 5..3 of byte 19 into a value: odd
            // field values 1, 3, 5 and 7 give 1 to 4, and even values give 0. For example, 0x18
            // masks to 0x18, shifts to 3 and maps to 2. The field can never exceed 7, so the
            // eight-entry table cannot be overrun.
            zacFile.symbology.Codabar.Enable = (byte)(Try_Bit(rawdata[12], 1) == true ? 1 : 0);
            zacFile.symbology.Codabar.STSP = rawdata[19];
            zacFile.symbology.Codabar.STSP &= 0x38;
            zacFile.symbology.Codabar.STSP >>= 3;
            zacFile.symbology.Codabar.STSP = codabarmode[zacFile.symbology.Codabar.STSP];

            // Byte 14 is fully used, from bit 7 down: Ean13a.Addon2, Ean13a.Addon5, Msi.Enable,
            // Plessey.Enable, Coop25.Enable, Telepen.Enable, Telepen.Orignal and Gs1_Limit.Enable.
            zacFile.symbology.Msi.Enable = (byte)(Try_Bit(rawdata[14], 5) == true ? 1 : 0);
            // Byte 21 holds MSI verify in bits 7..6 and transmit in bits 5..4, each 0..3. For
            // example, 0x90 gives VCD 2 and TCD 1. Its low bits are single flags for Plessey,
            // UPC-E and EAN-13.
            zacFile.symbology.Msi.VCD = rawdata[21];
            zacFile.symbology.Msi.VCD &= 0xC0;
            zacFile.symbology.Msi.VCD >>= 6;
            zacFile.symbology.Msi.TCD = rawdata[21];
            zacFile.symbology.Msi.TCD &= 0x30;
            zacFile.symbology.Msi.TCD >>= 4;
            zacFile.symbology.Msi.Qualification = (byte)(Try_Bit(rawdata[30], 7) == true ? 1 : 0);
            zacFile.symbology.Msi.Max = rawdata[30];
            Clear_bit(ref zacFile.symbology.Msi.Max, 7);
            zacFile.symbology.Msi.Min = rawdata[31];


            zacFile.symbology.Plessey.Enable = (byte)(Try_Bit(rawdata[14], 4) == true ? 1 : 0);
            zacFile.symbology.Plessey.ConvertUK = (byte)(Try_Bit(rawdata[21], 2) == true ? 1 : 0);
            // In byte 21, bit 3 is Plessey.TCD and bit 2 is Plessey.ConvertUK. Bit 1 feeds
            // Upce.Convert_UPCA and bit 0 feeds Ean13a.Convert_UPCA_E13.
            zacFile.symbology.Plessey.TCD = (byte)(Try_Bit(rawdata[21], 3) == true ? 1 : 0);
            zacFile.symbology.Code93.Enable = (byte)(Try_Bit(rawdata[12], 0) == true ? 1 : 0);
            // In byte 13, bits 6..4 belong to Upce, bits 3..1 to Ean8 and bit 0 to Ean13a.Enable.
            // Bit 7 is not read in this method.
            zacFile.symbology.Upce.Enable = (byte)(Try_Bit(rawdata[13], 6) == true ? 1 : 0);
            zacFile.symbology.Upce.Addon2 = (byte)(Try_Bit(rawdata[13], 5) == true ? 1 : 0);
            zacFile.symbology.Upce.Addon5 = (byte)(Try_Bit(rawdata[13], 4) == true ? 1 : 0);
            zacFile.symbology.Upce.Convert_UPCA = (byte)(Try_Bit(rawdata[21], 1) == true ? 1 : 0);
            // Byte 22 is fully used: bit 7 ISBN, 6 ISSN, 5 Upce.TCD, 4 UPCA_TCD, 3 Ean8.TCD, 2
            // Ean13a.TCD, 1 Upce.System_Number and 0 Ean13a.System_Number.
            zacFile.symbology.Upce.System_Number = (byte)(Try_Bit(rawdata[22], 1) == true ? 1 : 0);
            zacFile.symbology.Upce.TCD = (byte)(Try_Bit(rawdata[22], 5) == true ? 1 : 0);
            zacFile.symbology.Upce.UPC_E1_Enable = (byte)(Try_Bit(rawdata[16], 6) == true ? 1 : 0);
            // Byte 23 also holds Read_Redundancy in bits 3..2. Bit 7 is Ean8.ConvertEAN13, bit 5
            // GTIN, bit 4 Negative_Barcode and bit 1 UPC_E1_Triple_Check, so none of these flags
            // overlaps the redundancy value.
            zacFile.symbology.Upce.UPC_E1_Triple_Check = (byte)(Try_Bit(rawdata[23], 1) == true ? 1 : 0);
            zacFile.symbology.Ean8.Enable = (byte)(Try_Bit(rawdata[13], 3) == true ? 1 : 0);
            zacFile.symbology.Ean8.Addon2 = (byte)(Try_Bit(rawdata[13], 2) == true ? 1 : 0);
            zacFile.symbology.Ean8.Addon5 = (byte)(Try_Bit(rawdata[13], 1) == true ? 1 : 0);
            zacFile.symbology.Ean8.ConvertEAN13 = (byte)(Try_Bit(rawdata[23], 7) == true ? 1 : 0);
            zacFile.symbology.Ean8.TCD = (byte)(Try_Bit(rawdata[22], 3) == true ? 1 : 0);
            zacFile.symbology.Ean13a.Enable = (byte)(Try_Bit(rawdata[13], 0) == true ? 1 : 0);
            zacFile.symbology.Ean13a.Addon2 = (byte)(Try_Bit(rawdata[14], 7) == true ? 1 : 0);
            zacFile.symbology.Ean13a.Addon5 = (byte)(Try_Bit(rawdata[14], 6) == true ? 1 : 0);
            zacFile.symbology.Ean13a.ISBN = (byte)(Try_Bit(rawdata[22], 7) == true ? 1 : 0);
            zacFile.symbology.Ean13a.ISSN = (byte)(Try_Bit(rawdata[22], 6) == true ? 1 : 0);
            zacFile.symbology.Ean13a.TCD = (byte)(Try_Bit(rawdata[22], 2) == true ? 1 : 0);
            zacFile.symbology.Ean13a.System_Number = (byte)(Try_Bit(rawdata[22], 0) == true ? 1 : 0);
            zacFile.symbology.Ean13a.UPCA_TCD = (byte)(Try_Bit(rawdata[22], 4) == true ? 1 : 0);
            zacFile.symbology.Ean13a.Convert_UPCA_E13 = (byte)(Try_Bit(rawdata[21], 0) == true ? 1 : 0);
            zacFile.symbology.Ean13a.GTIN = (byte)(Try_Bit(rawdata[23], 5) == true ? 1 : 0);
            zacFile.symbology.Telepen.Enable = (byte)(Try_Bit(rawdata[14], 2) == true ? 1 : 0);
            zacFile.symbology.Telepen.Orignal = (byte)(Try_Bit(rawdata[14], 1) == true ? 1 : 0);
            // In byte 15, bits 6..3 belong to Gs1_Expand and bits 2..0 to Gs1_Limit. The remaining
            // Gs1_Expand flag, ECID, comes from bit 7 of byte 16.
            zacFile.symbology.Gs1_Expand.Enable = (byte)(Try_Bit(rawdata[15], 6) == true ? 1 : 0);
            zacFile.symbology.Gs1_Expand.CID = (byte)(Try_Bit(rawdata[15], 5) == true ? 1 : 0);
            zacFile.symbology.Gs1_Expand.AID = (byte)(Try_Bit(rawdata[15], 4) == true ? 1 : 0);
            zacFile.symbology.Gs1_Expand.TCD = (byte)(Try_Bit(rawdata[15], 3) == true ? 1 : 0);
            zacFile.symbology.Gs1_Expand.ECID = (byte)(Try_Bit(rawdata[16], 7) == true ? 1 : 0);
            zacFile.symbology.Gs1_Limit.Enable = (byte)(Try_Bit(rawdata[14], 0) == true ? 1 : 0);
            zacFile.symbology.Gs1_Limit.CID = (byte)(Try_Bit(rawdata[15], 2) == true ? 1 : 0);
            zacFile.symbology.Gs1_Limit.AID = (byte)(Try_Bit(rawdata[15], 1) == true ? 1 : 0);
            zacFile.symbology.Gs1_Limit.TCD = (byte)(Try_Bit(rawdata[15], 0) == true ? 1 : 0);

            // Bits 7..4 of byte 34 hold the Code128, Ean128, Ean128.CID and Isbt128 flags. The
            // Ean128 separator on the next lines is instead a whole byte from 18830.
            zacFile.symbology.Code128.Enable = (byte)(Try_Bit(rawdata[34], 7) == true ? 1 : 0);
            zacFile.symbology.Ean128.Enable = (byte)(Try_Bit(rawdata[34], 6) == true ? 1 : 0);
            zacFile.symbology.Ean128.CID = (byte)(Try_Bit(rawdata[34], 5) == true ? 1 : 0);
            zacFile.symbology.Ean128.Separate = (rawdata[18830]);
            zacFile.symbology.Isbt128.Enable = (byte)(Try_Bit(rawdata[34], 4) == true ? 1 : 0);
            zacFile.symbology.Coop25.Enable = (byte)(Try_Bit(rawdata[14], 3) == true ? 1 : 0);
            // Bits 1..0 of byte 16 are Coop25.VCD and TCD. Its bits 7 and 6 were read above for
            // Gs1_Expand.ECID and UPC_E1_Enable.
            zacFile.symbology.Coop25.VCD = (byte)(Try_Bit(rawdata[16], 1) == true ? 1 : 0);
            zacFile.symbology.Coop25.TCD = (byte)(Try_Bit(rawdata[16], 0) == true ? 1 : 0);

            // These bit reads fill only the symbology section. The ccd section below copies some
            // of them and ignores the rest.
            zacFile.symbology.Negative_Barcode = (byte)(Try_Bit(rawdata[23], 4) == true ? 1 : 0);

            ///////////////////////////////////////////////////////////////
            //starting the initialize.
            if (initial == true)
            {
                // In factory-default mode the scanner code IDs come from this fixed table, not
                // from the file. It is read two bytes per entry: entry i takes readdata[2i] and
                // readdata[2i+1], so the 38 bytes cover 19 entries. That matches indices 0..18,
                // which the else branch fills. If codeid.Length grows past 19, the loop reads past
                // the end of this table and throws.
                zacFile.ccd.CodeID_Enable = 0;
                byte[] readdata = {(byte)'M',0x00,(byte)'I',0x00,(byte)'H',0x00,(byte)'E',0x00,(byte)'A',0x00,(byte)'F',0x00,(byte)'F',
                                  (byte)'F',(byte)'N',0x00,(byte)'K',0x00,(byte)'L',0x00,(byte)'P',0x00,(byte)'S',0x00,
                                  (byte)'D',0x00,(byte)'O',0x00,(byte)'G',0x00,(byte)'R',(byte)'S',(byte)'R',(byte)'L',
                              (byte)'R',(byte)'X',(byte)'T',0x00};

                for (int i = 0; i < zacFile.ccd.codeid.Length; ++i)
                {
                    zacFile.ccd.codeid[i].ID[0] = readdata[i * 2];
                    zacFile.ccd.codeid[i].ID[1] = readdata[i * 2 + 1];
                    zacFile.ccd.codeid[i].ModifyLength();
                }
            }
            else
            {
                // Otherwise the scanner IDs are rebuilt from the terminal's own code IDs, but in
                // the scanner's order rather than the terminal's. For example, ccd slot 1 takes
                // symbology slot 4 and ccd slot 3 takes slot 9. Some slots (2, 11, 13, 15..18)
                // have no terminal counterpart and get fixed letters. Keep the index pairs
                // together when reordering.
                zacFile.ccd.CodeID_Enable = zacFile.symbology.CodeID_Enable;

                // Entry 0 is the only one copied index for index.
                zacFile.ccd.codeid[0].ID[0] = zacFile.symbology.codeid[0].ID[0];
                zacFile.ccd.codeid[0].ID[1] = zacFile.symbology.codeid[0].ID[1];
                // ModifyLength runs after each pair is written so the entry's length follows the
                // new bytes. Call it after both ID bytes are set.
                zacFile.ccd.codeid[0].ModifyLength();

                zacFile.ccd.codeid[1].ID[0] = zacFile.symbology.codeid[4].ID[0];
                zacFile.ccd.codeid[1].ID[1] = zacFile.symbology.codeid[4].ID[1];
                zacFile.ccd.codeid[1].ModifyLength();

                // Each fixed pair in this branch, here and at slots 11, 13 and 15 to 18, equals
                // the pair at the same index in the factory table above. Those slots therefore
                // read the same in both modes.
                zacFile.ccd.codeid[2].ID[0] = (byte)'H';
                zacFile.ccd.codeid[2].ID[1] = 0;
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

                zacFile.ccd.codeid[11].ID[0] = (byte)'S';
                zacFile.ccd.codeid[11].ID[1] = 0;
                zacFile.ccd.codeid[11].ModifyLength();

                // Slot 12 takes symbology entry 3. Symbology entries 1, 2 and 14 are not used
                // anywhere in this mapping.
                zacFile.ccd.codeid[12].ID[0] = zacFile.symbology.codeid[3].ID[0];
                zacFile.ccd.codeid[12].ID[1] = zacFile.symbology.codeid[3].ID[1];
                zacFile.ccd.codeid[12].ModifyLength();

                zacFile.ccd.codeid[13].ID[0] = (byte)'O';
                zacFile.ccd.codeid[13].ID[1] = 0;
                zacFile.ccd.codeid[13].ModifyLength();

                // Only the first character is carried over here; the second byte is forced to
                // zero.
                zacFile.ccd.codeid[14].ID[0] = zacFile.symbology.codeid[5].ID[0];
                zacFile.ccd.codeid[14].ID[1] = 0;
                zacFile.ccd.codeid[14].ModifyLength();

                zacFile.ccd.codeid[15].ID[0] = (byte)'R';
                zacFile.ccd.codeid[15].ID[1] = (byte)'S';
                zacFile.ccd.codeid[15].ModifyLength();

                zacFile.ccd.codeid[16].ID[0] = (byte)'R';
                zacFile.ccd.codeid[16].ID[1] = (byte)'L';
                zacFile.ccd.codeid[16].ModifyLength();

                zacFile.ccd.codeid[17].ID[0] = (byte)'R';
                zacFile.ccd.codeid[17].ID[1] = (byte)'X';
                zacFile.ccd.codeid[17].ModifyLength();

                zacFile.ccd.codeid[18].ID[0] = (byte)'T';
                zacFile.ccd.codeid[18].ID[1] = 0;
                zacFile.ccd.codeid[18].ModifyLength();

            }
            //////
            if (initial == true)
            {
                // In factory mode both EAN types are on and send their check digit. Otherwise each
                // follows the matching Enable and TCD value decoded above, where 1 gives true and
                // anything else gives false.
                zacFile.ccd.ean.EAN13_Enable = true;
                zacFile.ccd.ean.EAN8_Enable = true;
                zacFile.ccd.ean.EAN13_SendCheckDigit = true;
                zacFile.ccd.ean.EAN8_SendCheckDigit = true;
            }
            else
            {
                zacFile.ccd.ean.EAN13_Enable = zacFile.symbology.Ean13a.Enable == 1 ? true : false;
                zacFile.ccd.ean.EAN8_Enable = zacFile.symbology.Ean8.Enable == 1 ? true : false;
                zacFile.ccd.ean.EAN13_SendCheckDigit = zacFile.symbology.Ean13a.TCD == 1 ? true : false;
                zacFile.ccd.ean.EAN8_SendCheckDigit = zacFile.symbology.Ean8.TCD == 1 ? true : false;
            }
            //
            if (initial == true)
            {
                zacFile.ccd.upc.UPCA_Enable = true;
                zacFile.ccd.upc.UPCE_Enable = true;
                zacFile.ccd.upc.UPCA_LeadingZero = true;
                zacFile.ccd.upc.UPCA_SendCheckDigit = true;
                zacFile.ccd.upc.UPCE_LeadingZero = true;
                zacFile.ccd.upc.UPCE_SendCheckDigit = true;
            }
            else
            {
                // UPCA_Enable follows the Ean13a enable bit, so turning off Ean13a in the file
                // also turns off UPC-A here. UPCE_Enable has its own bit.
                zacFile.ccd.upc.UPCA_Enable = zacFile.symbology.Ean13a.Enable == 1 ? true : false;
                zacFile.ccd.upc.UPCE_Enable = zacFile.symbology.Upce.Enable == 1 ? true : false;
                // The leading-zero flags are true in both modes.
                zacFile.ccd.upc.UPCA_LeadingZero = true;
                zacFile.ccd.upc.UPCA_SendCheckDigit = zacFile.symbology.Ean13a.UPCA_TCD == 1 ? true : false;
                zacFile.ccd.upc.UPCE_LeadingZero = true;
                zacFile.ccd.upc.UPCE_SendCheckDigit = zacFile.symbology.Upce.TCD == 1 ? true : false;
            }
            //
            if (initial == true)
            {
                // Factory mode turns all five flags off.
                zacFile.ccd.ue.UPCE2A_Enable = false;
                zacFile.ccd.ue.UPCA2E13_Enable = false;
                zacFile.ccd.ue.ISBN_ISSNConversion = false;
                zacFile.ccd.ue.AddOn2 = false;
                zacFile.ccd.ue.AddOn5 = false;
            }
            else
            {
                // Add-ons are off in both modes; the three conversions follow the file.
                zacFile.ccd.ue.UPCE2A_Enable = zacFile.symbology.Upce.Convert_UPCA == 1 ? true : false;
                zacFile.ccd.ue.UPCA2E13_Enable = zacFile.symbology.Ean13a.Convert_UPCA_E13 == 1 ? true : false;
                // This flag takes only Ean13a.ISSN; the ISBN bit decoded from byte 22 is not
                // consulted.
                zacFile.ccd.ue.ISBN_ISSNConversion = zacFile.symbology.Ean13a.ISSN == 1 ? true : false;
                zacFile.ccd.ue.AddOn2 = false;
                zacFile.ccd.ue.AddOn5 = false;
            }
            //
            if (initial == true)
            {
                // Factory mode enables Code 39 with every option off. In both modes the length
                // limits are 3 and 62 and the ITPR and concatenation flags stay off, so only the
                // five flags in the else branch follow the file.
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
            }
            else
            {
                zacFile.ccd.code39.Enable = zacFile.symbology.Code39.Enable == 1 ? true : false;
                zacFile.ccd.code39.SendStartStopChar = zacFile.symbology.Code39.STSP == 1 ? true : false;
                zacFile.ccd.code39.CheckDigitVerification = zacFile.symbology.Code39.VCD == 1 ? true : false;
                zacFile.ccd.code39.SendCheckDigit = zacFile.symbology.Code39.TCD == 1 ? true : false;
                zacFile.ccd.code39.FullCode39_Enable = zacFile.symbology.Code39.FullASCII == 1 ? true : false;
                zacFile.ccd.code39.ITPRConversion = false;
                zacFile.ccd.code39.ITPR_TransmitAChar = false;
                zacFile.ccd.code39.ConcatenationEnable = false;
                zacFile.ccd.code39.Min = 3;
                zacFile.ccd.code39.Max = 62;
            }
            //
            zacFile.ccd.codabar.Enable = true;
            zacFile.ccd.codabar.SendStartStopChar = true;
            zacFile.ccd.codabar.SendCheckDigit = false;
            zacFile.ccd.codabar.CheckDigitVerification = false;
            zacFile.ccd.codabar.STSP = 6;
            zacFile.ccd.codabar.Min = 6;
            zacFile.ccd.codabar.Max = 32;
            //
            if (initial == true)
            {
                zacFile.ccd.interleave25.Enable = true; //let the i2of5 on
                zacFile.ccd.interleave25.SendCheckDigit = false;
                zacFile.ccd.interleave25.CheckDigitVerification = false;
                // Factory limits are 4 to 32. The else branch instead copies Inter25.Min and Max,
                // which can be any byte and 0 to 127 respectively.
                zacFile.ccd.interleave25.Min = 4;
                zacFile.ccd.interleave25.Max = 32;
                zacFile.ccd.interleave25.Fix1 = 0;
                zacFile.ccd.interleave25.Fix2 = 0;
            }
            else
            {
                zacFile.ccd.interleave25.Enable = zacFile.symbology.Inter25.Enable == 1 ? true : false;
                zacFile.ccd.interleave25.SendCheckDigit = zacFile.symbology.Inter25.TCD == 1 ? true : false;
                zacFile.ccd.interleave25.CheckDigitVerification = zacFile.symbology.Inter25.VCD == 1 ? true : false;
                // Lengths are copied as read. Max holds only the low seven bits because bit 7 was
                // cleared earlier.
                zacFile.ccd.interleave25.Min = zacFile.symbology.Inter25.Min;
                zacFile.ccd.interleave25.Max = zacFile.symbology.Inter25.Max;
                zacFile.ccd.interleave25.Fix1 = 0;
                zacFile.ccd.interleave25.Fix2 = 0;
            }
            //
            if (initial == true)
            {
                // The two Code 128 branches differ only in Enable. The FNC2, check-digit and
                // length settings are the same fixed values in both.
                zacFile.ccd.code128.Enable = true;
                zacFile.ccd.code128.FNC2_Enable = false;
                zacFile.ccd.code128.CheckDigitEnable = true;
                zacFile.ccd.code128.SendCheckDigit = false;
                zacFile.ccd.code128.Min = 3;
                zacFile.ccd.code128.Max = 62;
            }
            else
            {
                zacFile.ccd.code128.Enable = zacFile.symbology.Code128.Enable == 1 ? true : false;
                zacFile.ccd.code128.FNC2_Enable = false;
                zacFile.ccd.code128.CheckDigitEnable = true;
                zacFile.ccd.code128.SendCheckDigit = false;
                zacFile.ccd.code128.Min = 3;
                zacFile.ccd.code128.Max = 62;
            }
            //
            if (initial == true)
            {
                zacFile.ccd.code93.Enable = true;
                zacFile.ccd.code93.CheckDigitEnable = true;
                zacFile.ccd.code93.SendCheckDigit = false;
                zacFile.ccd.code93.Min = 3;
                zacFile.ccd.code93.Max = 62;
            }
            else
            {
                // In this branch the Code 93 check-digit values differ from the factory branch
                // above.
                zacFile.ccd.code93.Enable = zacFile.symbology.Code93.Enable == 1 ? true : false;
                zacFile.ccd.code93.CheckDigitEnable = false;
                zacFile.ccd.code93.SendCheckDigit = true;
                zacFile.ccd.code93.Min = 3;
                zacFile.ccd.code93.Max = 62;
            }
            //
            zacFile.ccd.chinapost.Enable = false;
            zacFile.ccd.chinapost.Min = 10;
            zacFile.ccd.chinapost.Max = 16;
            //
            zacFile.ccd.msi.Enable = false;
            // This is a fixed flag value, written as-is in both modes.
            zacFile.ccd.msi.MSI_Flag = 0x82;
            zacFile.ccd.msi.Min = 4;
            zacFile.ccd.msi.Max = 32;
            //
            zacFile.ccd.standard25.Enable = false;
            zacFile.ccd.standard25.ReadIATAEnable = false;
            zacFile.ccd.standard25.SendCheckDigit = false;
            zacFile.ccd.standard25.CheckDigitVerification = false;
            zacFile.ccd.standard25.Min = 6;
            zacFile.ccd.standard25.Max = 32;
            //
            if (initial == true)
            {
                // Factory mode turns industry25 off with limits 6 to 32. Otherwise the Ind25
                // enable, check flags and lengths are copied, with Max holding only bits 6..0 of
                // byte 24.
                zacFile.ccd.industry25.Enable = false;
                zacFile.ccd.industry25.SendCheckDigit = false;
                zacFile.ccd.industry25.CheckDigitVerification = false;
                zacFile.ccd.industry25.Min = 6;
                zacFile.ccd.industry25.Max = 32;
            }
            else
            {
                zacFile.ccd.industry25.Enable = zacFile.symbology.Ind25.Enable == 1 ? true : false;
                zacFile.ccd.industry25.SendCheckDigit = zacFile.symbology.Ind25.TCD == 1 ? true : false;
                zacFile.ccd.industry25.CheckDigitVerification = zacFile.symbology.Ind25.VCD == 1 ? true : false;
                zacFile.ccd.industry25.Min = zacFile.symbology.Ind25.Min;
                zacFile.ccd.industry25.Max = zacFile.symbology.Ind25.Max;
            }
            //
            zacFile.ccd.rss14.Enable = false;
            zacFile.ccd.rss14.Limited_Enable = false;
            zacFile.ccd.rss14.Expanded_Enable = false;
            zacFile.ccd.rss14.RSS14E_Min = 6;
            zacFile.ccd.rss14.RSS14E_Max = 48;
            zacFile.ccd.code11.Enable = false;
            zacFile.ccd.code11.SendCheckDigit = false;
            zacFile.ccd.code11.CheckDigitVerification = false;
            zacFile.ccd.code11.OneTwoCheckDigit = 1;
            zacFile.ccd.code11.Min = 6;
            zacFile.ccd.code11.Max = 32;
            //
            if (initial == true)
            {
                // matrix25 follows the same pattern as industry25, taking its values from the
                // Matrix25 fields read from bytes 12, 18, 28 and 29.
                zacFile.ccd.matrix25.Enable = false;
                zacFile.ccd.matrix25.SendCheckDigit = false;
                zacFile.ccd.matrix25.CheckDigitVerification = false;
                zacFile.ccd.matrix25.Min = 6;
                zacFile.ccd.matrix25.Max = 32;
            }
            else
            {
                zacFile.ccd.matrix25.Enable = zacFile.symbology.Matrix25.Enable == 1 ? true : false;
                zacFile.ccd.matrix25.SendCheckDigit = zacFile.symbology.Matrix25.TCD == 1 ? true : false;
                zacFile.ccd.matrix25.CheckDigitVerification = zacFile.symbology.Matrix25.VCD == 1 ? true : false;
                zacFile.ccd.matrix25.Min = zacFile.symbology.Matrix25.Min;
                zacFile.ccd.matrix25.Max = zacFile.symbology.Matrix25.Max;

            }

            // Telepen is off in both modes, so the Telepen bits of byte 14 stay only in the
            // symbology section.
            zacFile.ccd.telepen.Enable = false;
            zacFile.ccd.telepen.Mode = false;
            zacFile.ccd.telepen.Min = 4;
            zacFile.ccd.telepen.Max = 32;
            //
            if (initial == true)
            {
                // EAN13WithFirst0IDCode is true and EAN13First0CantTransmitted is false in both
                // modes. Only EAN8_To_EAN13 follows the file, from bit 7 of byte 23.
                zacFile.ccd.ue.EAN8_To_EAN13 = false;
                zacFile.ccd.ue.EAN13WithFirst0IDCode = true;
                zacFile.ccd.ue.EAN13First0CantTransmitted = false;
            }
            else
            {
                zacFile.ccd.ue.EAN8_To_EAN13 = zacFile.symbology.Ean8.ConvertEAN13 == 1 ? true : false;
                zacFile.ccd.ue.EAN13WithFirst0IDCode = true;
                zacFile.ccd.ue.EAN13First0CantTransmitted = false;
            }

            // Both ten-byte scanner text slots are cleared and their lengths set to zero. This
            // keeps stale text from an earlier load out of the new project.
            memset(ref zacFile.ccd.text[0].text, 0, 0, 10);
            zacFile.ccd.text[0].length = 0;
            memset(ref zacFile.ccd.text[1].text, 0, 0, 10);
            zacFile.ccd.text[1].length = 0;

            // Menu and form records are loaded for ten slots, lookup records only for the first
            // three. The base offsets and strides are 35/350, 15685/122 and 3535/1215.
            for (uint i = 0; i < 10; i++)
            {
                // For each slot the three loaders run in this order, after every field above has
                // been set. Anything they write to zacFile therefore takes precedence over values
                // set earlier in this method.
                LoadCipher8000_MenuInfo(ref zacFile, i, rawdata, 0, 35, 350);
                if (i < 3)
                    LoadCipher8000_LookupInfo(ref zacFile, i, rawdata, 0, 15685, 122);
                LoadCipher8000_FormInfo(ref zacFile, i, rawdata, 0, 3535, 1215);
            }

            // This always returns true. A rawdata that is too short throws instead of returning
            // false.
            return true;
        }
    }
}
