/*
 * Builds a ZACFile from a raw configuration image held in a byte array, reading every value at a
 * fixed offset. The method first resets the target through Initialize. It then fills the startup
 * prompt lists, mixing 16- or 21-byte fragments of the image with literal text. Terminal settings,
 * function keys, security flags, data-file names and per-symbology bit fields follow. Those parsed
 * symbology values are copied into the ccd section unless initial is true, in which case ccd gets
 * fixed defaults, and the menu, lookup and form records are loaded last through the
 * LoadCipher8000_* helpers. A few bytes of the image array itself are edited while it is read.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RenraTro
{
    public partial class ZAC
    {
        /// <summary>
        /// fn is used only as the argument to Initialize, rawdata is the image, and initial chooses
        /// between image-derived and fixed ccd settings. zacFile is never reassigned; every change
        /// goes through its members. retValue is never changed, so a call either returns true or
        /// throws, for instance an IndexOutOfRangeException when rawdata is shorter than one of the
        /// offsets read here.
        /// </summary>
        public bool LoadCipher8200_ToZACFile(string fn, byte[] rawdata, ref ZACFile zacFile, bool initial)
        {
            bool retValue = true;

            // x indexes code-ID slots, n counts password bytes and data-file slots, and y is the
            // record index handed to the LoadCipher8000_* helpers at the end.
            int x, n;
            UInt32 y;
            // Each literal prompt gets a freshly allocated buffer because data.Add keeps the array
            // reference. Filling one shared buffer instead would leave every literal entry
            // pointing at the last text written.
            byte[] arrBuff = new byte[0];
            string strCheckFirstMenuItem;

            // Initialize runs before any field is set, so every value below is written over its
            // result. The data.Add calls that follow append, so an entry's position within its
            // prompt list comes purely from call order, and moving or inserting a line shifts
            // every later entry of that list.
            zacFile.Initialize(fn);
            // changed is set before any read can fail, so it is already true even if a later
            // offset throws.
            zacFile.changed = true;

            // The start form and the two data-delimiter bytes come from the consecutive bytes
            // 18900-18902. Both font sizes are forced to 0 rather than read from the image.
            zacFile.startup.start_form = rawdata[18900];
            zacFile.startup.prompt_fontSize = 0;
            zacFile.startup.data_delimiter[0] = rawdata[18901];
            zacFile.startup.data_delimiter[1] = rawdata[18902];
            zacFile.startup.browse_fontSize = 0;

            // Image prompts sit in 21-byte slots, which is why consecutive offsets differ by 21
            // (16135, 16156, 16177). Groups read with a length of 16 keep only the first 16 bytes
            // of each slot, and groups read with 21 take the whole slot.
            zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 16135, 16));
            zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 16156, 16));
            zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 16177, 16));

            // Prompt 1 takes eight slots from 18613 to 18760 and two more from the 26659 block,
            // then two literal lines, giving twelve entries.
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18613, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18634, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18655, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18676, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18697, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18718, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18739, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18760, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 26659, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 26680, 16));
            // Literal lines go into a zeroed 21-byte buffer filled by PromptingToArray, the same
            // size as the full image slots read elsewhere.
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("File(s) failed", ref arrBuff);
            zacFile.startup.prompt[1].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("to transfer", ref arrBuff);
            zacFile.startup.prompt[1].data.Add(arrBuff);

            // Prompt 2 starts with two literal lines and then takes three 16-byte fragments at the
            // 21-byte step from 17878.
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("All(1 by 1)", ref arrBuff);
            zacFile.startup.prompt[2].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("All(append)", ref arrBuff);
            zacFile.startup.prompt[2].data.Add(arrBuff);
            zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17878, 16));
            zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17899, 16));
            zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17920, 16));

            // Prompt 3 takes eight consecutive 21-byte slots from 16219 to 16366, except that the
            // sixth slot, at 16324, may be swapped for literal text.
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16219, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16240, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16261, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16282, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16303, 21));
            // The sixth slot is turned into text with ArrayToPrompting and compared with one fixed
            // string. Only an exact match replaces it with the 16-character literal below; any
            // other content is copied from the image unchanged.
            strCheckFirstMenuItem = ArrayToPrompting(GetFragmentArray(rawdata, 16324, 21), 0, 21);
            if (strCheckFirstMenuItem == "6.Load Program")
            {
                // The replacement is built in a fresh zeroed buffer of 21 bytes, the length the
                // slot is read at in the other branch.
                arrBuff = new byte[21];
                memset(ref arrBuff, 0, 0, arrBuff.Length);
                PromptingToArray("6.Load Applicati", ref arrBuff);
                zacFile.startup.prompt[3].data.Add(arrBuff);
            }
            else
            {
                // No match: the same 21 bytes at 16324 are read a second time and added as they
                // are.
                zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16324, 21));
            }
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16345, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16366, 21));

            // Prompt 4 has nine entries: three literal lines, five image slots and a closing
            // literal.
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("1.Upload Port", ref arrBuff);
            zacFile.startup.prompt[4].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("2.Download Port", ref arrBuff);
            zacFile.startup.prompt[4].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("3.Baud Rate", ref arrBuff);
            zacFile.startup.prompt[4].data.Add(arrBuff);
            // Before each of the next five slots is read, its first byte is checked for one
            // specific ASCII digit and lowered by one, so 53 ('5') becomes 52 ('4'). The write
            // goes into the caller's rawdata array, so the change outlives this call. A second
            // load of the same array leaves the byte alone because it no longer equals the checked
            // value. Any other first byte is kept as it is.
            if (rawdata[16870] == 53) rawdata[16870] = 52;
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16870, 21));
            if (rawdata[16891] == 54) rawdata[16891] = 53;
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16891, 21));
            if (rawdata[16912] == 55) rawdata[16912] = 54;
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16912, 21));
            // The fourth slot of this group is at 19070, outside the 16870-16933 run. It is
            // checked and read between 16912 and 16933 so that it stays fourth in the list.
            if (rawdata[19070] == 56) rawdata[19070] = 55;
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 19070, 21));
            if (rawdata[16933] == 57) rawdata[16933] = 56;
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16933, 21));
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("1.Cousor Mode", ref arrBuff);
            zacFile.startup.prompt[4].data.Add(arrBuff);

            // Prompts 5 and 7 are pure image reads: four and seven 16-byte fragments on the
            // 21-byte step.
            zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16387, 16));
            zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16408, 16));
            zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16429, 16));
            zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16450, 16));

            // Prompt 6 opens with a literal in a 16-byte buffer, matching the 16-byte fragments
            // read after it, whereas most literal lines use 21 bytes.
            arrBuff = new byte[16]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("RAM:", ref arrBuff);
            zacFile.startup.prompt[6].data.Add(arrBuff);
            zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16576, 16));
            zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16597, 16));
            zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16618, 16));

            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16639, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16660, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16681, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16702, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16723, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16744, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16765, 16));

            // Prompts 8 and 9 are built entirely from literal text, six lines each, so nothing in
            // the image affects them.
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("Upload data or", ref arrBuff);
            zacFile.startup.prompt[8].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("lookup file via:", ref arrBuff);
            zacFile.startup.prompt[8].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("1. Cradle-USB", ref arrBuff);
            zacFile.startup.prompt[8].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("2. IrDA", ref arrBuff);
            zacFile.startup.prompt[8].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("3. Modem", ref arrBuff);
            zacFile.startup.prompt[8].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("4. Ethernet", ref arrBuff);
            zacFile.startup.prompt[8].data.Add(arrBuff);

            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("Download Program", ref arrBuff);
            zacFile.startup.prompt[9].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("or lookup file", ref arrBuff);
            zacFile.startup.prompt[9].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("via:", ref arrBuff);
            zacFile.startup.prompt[9].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("1. Cradle-USB", ref arrBuff);
            zacFile.startup.prompt[9].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("2. IrDA", ref arrBuff);
            zacFile.startup.prompt[9].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("3. Modem", ref arrBuff);
            zacFile.startup.prompt[9].data.Add(arrBuff);

            // Prompt 10 takes five whole 21-byte slots from 17206 to 17290. Prompt 11 starts with
            // two literals and then reads 17353 and 17374; the slots at 17311 and 17332 are not
            // read here.
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17206, 21));
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17227, 21));
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17248, 21));
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17269, 21));
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17290, 21));
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("1.Turn B/L OFF", ref arrBuff);
            zacFile.startup.prompt[11].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("2.Turn B/L ON", ref arrBuff);
            zacFile.startup.prompt[11].data.Add(arrBuff);
            zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 17353, 21));
            zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 17374, 21));
            // Prompt 12 reads four slots from 17395 and a fifth from 19172, five entries in all.
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17395, 21));
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17416, 21));
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17437, 21));
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17458, 21));
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 19172, 21));

            // Prompt 13 takes six consecutive 21-byte slots from 17479 to 17584.
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17479, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17500, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17521, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17542, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17563, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17584, 21));

            // Prompt 14 has eight entries. Literals take the second and seventh positions, and the
            // image slots at 17626 and 17731, which would fall in those positions, are not read.
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17605, 21));
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("Download:", ref arrBuff);
            zacFile.startup.prompt[14].data.Add(arrBuff);
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17647, 21));
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17668, 21));
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17689, 21));
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17710, 21));
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("Prompt:", ref arrBuff);
            zacFile.startup.prompt[14].data.Add(arrBuff);
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17752, 21));

            // Prompts 15 and 16 read three slots from 26596 and four from 17941, all at the full
            // 21-byte length.
            zacFile.startup.prompt[15].data.Add(GetFragmentArray(rawdata, 26596, 21));
            zacFile.startup.prompt[15].data.Add(GetFragmentArray(rawdata, 26617, 21));
            zacFile.startup.prompt[15].data.Add(GetFragmentArray(rawdata, 26638, 21));

            zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17941, 21));
            zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17962, 21));
            zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17983, 21));
            zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 18004, 21));

            // Prompts 17 to 19 go back to 16-byte fragments: four from 16471, three from 17773 and
            // five from 18025 to 18109.
            zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16471, 16));
            zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16492, 16));
            zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16513, 16));
            zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16534, 16));

            zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 17773, 16));
            zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 17794, 16));
            zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 17815, 16));

            zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 18025, 16));
            zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 18046, 16));
            zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 18067, 16));
            zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 18088, 16));

            // The fifth prompt 19 entry continues the same 21-byte run from 18025.
            zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 18109, 16));

            // Prompt 20 alternates image fragments at 18130, 18172 and 18214 with two literal
            // lines, which take the positions of the unread slots at 18151 and 18193.
            zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 18130, 16));
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("7>Yes 9>No", ref arrBuff);
            zacFile.startup.prompt[20].data.Add(arrBuff);
            zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 18172, 16));
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("1>Yes 3>No", ref arrBuff);
            zacFile.startup.prompt[20].data.Add(arrBuff);
            zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 18214, 16));

            // Prompts 21 and 22 read three and two 16-byte fragments on the same 21-byte step.
            zacFile.startup.prompt[21].data.Add(GetFragmentArray(rawdata, 18235, 16));
            zacFile.startup.prompt[21].data.Add(GetFragmentArray(rawdata, 18256, 16));
            zacFile.startup.prompt[21].data.Add(GetFragmentArray(rawdata, 18277, 16));

            zacFile.startup.prompt[22].data.Add(GetFragmentArray(rawdata, 18298, 16));
            zacFile.startup.prompt[22].data.Add(GetFragmentArray(rawdata, 18319, 16));

            // Prompt 23 has two image fragments followed by two literal lines. The literals are
            // built in 16-byte buffers, matching the 16-byte fragment length.
            zacFile.startup.prompt[23].data.Add(GetFragmentArray(rawdata, 18340, 16));
            zacFile.startup.prompt[23].data.Add(GetFragmentArray(rawdata, 18361, 16));
            arrBuff = new byte[16]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("Press ESC to", ref arrBuff);
            zacFile.startup.prompt[23].data.Add(arrBuff);
            arrBuff = new byte[16]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("cancel", ref arrBuff);
            zacFile.startup.prompt[23].data.Add(arrBuff);

            // Prompt 24 reads three 16-byte fragments from 18424 to 18466.
            zacFile.startup.prompt[24].data.Add(GetFragmentArray(rawdata, 18424, 16));
            zacFile.startup.prompt[24].data.Add(GetFragmentArray(rawdata, 18445, 16));
            zacFile.startup.prompt[24].data.Add(GetFragmentArray(rawdata, 18466, 16));

            // Prompt 25 is four literal lines with no image data.
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("Invalid", ref arrBuff);
            zacFile.startup.prompt[25].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("Phone Number", ref arrBuff);
            zacFile.startup.prompt[25].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("Press any key", ref arrBuff);
            zacFile.startup.prompt[25].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("to exit!!", ref arrBuff);
            zacFile.startup.prompt[25].data.Add(arrBuff);

            // Prompts 26 and 27 read six full slots from 18487 and two from 26523.
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18487, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18508, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18529, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18550, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18571, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18592, 21));

            zacFile.startup.prompt[27].data.Add(GetFragmentArray(rawdata, 26523, 21));
            zacFile.startup.prompt[27].data.Add(GetFragmentArray(rawdata, 26544, 21));

            // Prompt 28 has eleven entries. It holds five image slots from 19261, two literals,
            // the slot at 19387 and one more literal. Two further literal entries built from empty
            // text still occupy list positions.
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 19261, 21));
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 19282, 21));
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 19303, 21));
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 19324, 21));
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 19345, 21));
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("has been", ref arrBuff);
            zacFile.startup.prompt[28].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("reformatted!", ref arrBuff);
            zacFile.startup.prompt[28].data.Add(arrBuff);
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 19387, 21));
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("Please any key", ref arrBuff);
            zacFile.startup.prompt[28].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("", ref arrBuff);
            zacFile.startup.prompt[28].data.Add(arrBuff);
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("", ref arrBuff);
            zacFile.startup.prompt[28].data.Add(arrBuff);

            // Prompt 29 takes its first entry from 18781, a literal second line and then six image
            // slots between 16051 and 19133, eight entries in all.
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18781, 21));
            arrBuff = new byte[21]; memset(ref arrBuff, 0, 0, arrBuff.Length); PromptingToArray("[Enter]: Select", ref arrBuff);
            zacFile.startup.prompt[29].data.Add(arrBuff);
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18823, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 19049, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 19091, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 19112, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 19133, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 16051, 21));

            // Prompt 30 uses the PromptingToArray overload that takes a length and returns the
            // array, 16 bytes each, instead of filling a buffer made here.
            zacFile.startup.prompt[30].data.Add(PromptingToArray("1.Disable Cursor", 16));
            zacFile.startup.prompt[30].data.Add(PromptingToArray("2.Fixed   Cursor", 16));
            zacFile.startup.prompt[30].data.Add(PromptingToArray("3.Blink   Cursor", 16));

            // Terminal settings are single bytes copied unchanged. Most come from the 18928-18932
            // run and three from 19036-19038. Corsor_Mode is not read from the image and is always
            // 2.
            zacFile.initial.Data_Deletion = rawdata[18930];
            zacFile.initial.Entry_Options = rawdata[18931];
            zacFile.initial.Stay_LCD_ms = rawdata[18932];
            zacFile.initial.Key_Click = rawdata[19036];
            zacFile.initial.Backlight = rawdata[18928];
            zacFile.initial.Backlight_Idle = rawdata[18929];
            zacFile.initial.Warning_Beep = rawdata[19038];
            zacFile.initial.Good_Read = rawdata[19037];
            zacFile.initial.Corsor_Mode = 2;

            // The function-key enable byte sits at 18981, apart from the seven key bytes at
            // 18957-18963 that go to fn[0] through fn[6].
            zacFile.function_key.enable = rawdata[18981];
            zacFile.function_key.fn[0] = rawdata[18957];
            zacFile.function_key.fn[1] = rawdata[18958];
            zacFile.function_key.fn[2] = rawdata[18959];
            zacFile.function_key.fn[3] = rawdata[18960];
            zacFile.function_key.fn[4] = rawdata[18961];
            zacFile.function_key.fn[5] = rawdata[18962];
            zacFile.function_key.fn[6] = rawdata[18963];

            // The ten password bytes are copied first and checked afterwards. Each byte must be an
            // ASCII digit (48-57) or zero. A single other byte, for example 65 at position 3,
            // discards the whole copy and leaves ten zero bytes, so a partly valid password is
            // never kept.
            zacFile.security.Password10 = ExtractByteArray(rawdata, 18945, 10);
            for (n = 0; n < 10; n++)
            {
                if (((rawdata[18945 + n] < 48) || (rawdata[18945 + n] > 57)) && (rawdata[18945 + n] != 0))
                {
                    zacFile.security.Password10 = new byte[10];
                    memset(ref zacFile.security.Password10, 0, 0, 10);
                    break;
                }
            }
            // Each permission flag is one byte copied unchanged, mostly from 18933-18944, with the
            // rest taken from 19039-19158.
            zacFile.security.Settings = rawdata[18933];
            zacFile.security.EditData = rawdata[18934];
            zacFile.security.DeleteData = rawdata[18935];
            zacFile.security.SetDateTime = rawdata[18936];
            zacFile.security.LoadApplication = rawdata[18937];
            zacFile.security.LoadLookupFile = rawdata[18938];
            zacFile.security.KeyClick = rawdata[19039];
            zacFile.security.BarcodeGoodRead = rawdata[19040];
            zacFile.security.MobileLink = rawdata[19047];
            zacFile.security.UploadPort = rawdata[18939];
            zacFile.security.DownloadPort = rawdata[18940];
            zacFile.security.Baudrate = rawdata[18941];
            zacFile.security.Backlight = rawdata[18942];
            zacFile.security.DataDeletion = rawdata[18943];
            zacFile.security.EntryOptions = rawdata[18944];
            zacFile.security.WarningBeep = rawdata[19041];
            zacFile.security.AllowUploadAGX = rawdata[19158];
            // The five-byte password follows the same rule as the ten-byte one. Any byte outside
            // 48-57 other than zero resets all five bytes to zero.
            zacFile.security.Password5 = ExtractByteArray(rawdata, 19159, 5);
            for (n = 0; n < 5; n++)
            {
                if (((rawdata[19159 + n] < 48) || (rawdata[19159 + n] > 57)) && (rawdata[19159 + n] != 0))
                {
                    zacFile.security.Password5 = new byte[5];
                    memset(ref zacFile.security.Password5, 0, 0, 5);
                    break;
                }
            }

            zacFile.save_collect_data = rawdata[18903];

            // Ten data-file records are spaced 1215 bytes apart. The enable byte is at 4570 +
            // 1215n and an 8-byte name follows it; for n = 2 that is byte 7000 and name bytes
            // 7001-7008.
            for (n = 0; n < 10; n++)
            {
                byte[] arrBuffer = new byte[8];

                zacFile.data_file[n].enable = rawdata[4570 + 1215 * n];

                // The name field is 16 bytes. It is zeroed first and only its first 8 bytes are
                // filled from the image, so bytes 8-15 stay zero.
                zacFile.data_file[n].filename = new byte[16];
                memset(ref zacFile.data_file[n].filename, 0, 0, 16);
                arrBuffer = ExtractByteArray(rawdata, 4571 + 1215 * n, 8);
                Array.Copy(arrBuffer, 0, zacFile.data_file[n].filename, 0, 8);
            }

            // Scan_Mode is the high nibble of byte 32 mapped through this nine-entry table. For
            // byte 32 = 0x35, 0x35 & 0xF0 = 0x30, a right shift by 4 gives 3, and entry 3 is 1. A
            // nibble above 8 has no entry, and the lookup throws IndexOutOfRangeException.
            byte[] ccd_Scan_Mode_Parser = new byte[] { 4, 0, 4, 1, 2, 3, 4, 5, 4 };
            zacFile.ccd.Scan_Mode = rawdata[32];
            zacFile.ccd.Scan_Mode = (byte)(zacFile.ccd.Scan_Mode & 0xf0);
            zacFile.ccd.Scan_Mode = (byte)(zacFile.ccd.Scan_Mode >> 4);
            zacFile.ccd.Scan_Mode = ccd_Scan_Mode_Parser[zacFile.ccd.Scan_Mode];
            // Read_Redundancy is bits 2-3 of byte 23, so it ranges from 0 to 3: 0x0E & 0x0C =
            // 0x0C, and >> 2 gives 3. Bits 1, 4, 5 and 7 of the same byte are read further down as
            // separate flags.
            zacFile.ccd.Read_Redundancy = rawdata[23];
            zacFile.ccd.Read_Redundancy = (byte)(zacFile.ccd.Read_Redundancy & 0x0c);
            zacFile.ccd.Read_Redundancy = (byte)(zacFile.ccd.Read_Redundancy >> 2);
            // TimeOut is copied raw, and Aiming_Duration is fixed at 3.
            zacFile.ccd.TimeOut = rawdata[33];
            zacFile.ccd.Aiming_Duration = 3;

            // Fifteen two-byte code IDs follow the enable byte, at 18984 + 2x and 18984 + 2x + 1,
            // so the last pair is bytes 19012-19013.
            zacFile.symbology.CodeID_Enable = rawdata[18983];
            for (x = 0; x < 15; x++)
            {
                zacFile.symbology.codeid[x].ID[0] = rawdata[18984 + x * 2];
                zacFile.symbology.codeid[x].ID[1] = rawdata[18984 + x * 2 + 1];
            }

            // Each flag below is one bit of a packed image byte, stored as 1 or 0 from Try_Bit.
            // Enable bits come from bytes 12, 13, 14, 15 and 34. Option bits come mostly from 16,
            // 17, 18, 21, 22 and 23, so a single image byte often feeds fields of several
            // symbologies.
            zacFile.symbology.Code39.Enable = (byte)((Try_Bit(rawdata[12], 7)) ? 1 : 0);
            zacFile.symbology.Code39.STSP = (byte)((Try_Bit(rawdata[17], 7)) ? 1 : 0);
            zacFile.symbology.Code39.VCD = (byte)((Try_Bit(rawdata[17], 6)) ? 1 : 0);
            zacFile.symbology.Code39.TCD = (byte)((Try_Bit(rawdata[17], 5)) ? 1 : 0);
            zacFile.symbology.Code39.FullASCII = (byte)((Try_Bit(rawdata[17], 4)) ? 1 : 0);
            zacFile.symbology.Italian.Enable = (byte)((Try_Bit(rawdata[12], 6)) ? 1 : 0);
            zacFile.symbology.Italian.TCD = (byte)((Try_Bit(rawdata[17], 3)) ? 1 : 0);
            zacFile.symbology.French.Enable = (byte)((Try_Bit(rawdata[12], 5)) ? 1 : 0);
            zacFile.symbology.French.TCD = (byte)((Try_Bit(rawdata[17], 2)) ? 1 : 0);
            zacFile.symbology.Ind25.Enable = (byte)((Try_Bit(rawdata[12], 4)) ? 1 : 0);
            zacFile.symbology.Ind25.VCD = (byte)((Try_Bit(rawdata[18], 7)) ? 1 : 0);
            zacFile.symbology.Ind25.TCD = (byte)((Try_Bit(rawdata[18], 6)) ? 1 : 0);
            // Byte 18 is split four ways. Bits 0-1 give Ind25.STSP (0x03 mask, no shift), bits 2-3
            // give Inter25.STSP, bits 4-5 give the Matrix25 check-digit flags and bits 6-7 give
            // the Ind25 check-digit flags.
            zacFile.symbology.Ind25.STSP = rawdata[18];
            zacFile.symbology.Ind25.STSP = (byte)(zacFile.symbology.Ind25.STSP & 0x03);
            // Byte 24 serves two fields. Bit 7 is Qualification, and the same byte passed through
            // Clear_bit with 7 becomes Max, while Min is the next byte. Inter25, Matrix25 and Msi
            // repeat this pattern with bytes 26/27, 28/29 and 30/31.
            zacFile.symbology.Ind25.Qualification = (byte)((Try_Bit(rawdata[24], 7)) ? 1 : 0);
            zacFile.symbology.Ind25.Max = rawdata[24];
            Clear_bit(ref zacFile.symbology.Ind25.Max, 7);
            zacFile.symbology.Ind25.Min = rawdata[25];
            zacFile.symbology.Inter25.Enable = (byte)((Try_Bit(rawdata[12], 3)) ? 1 : 0);
            zacFile.symbology.Inter25.VCD = (byte)((Try_Bit(rawdata[17], 1)) ? 1 : 0);
            zacFile.symbology.Inter25.TCD = (byte)((Try_Bit(rawdata[17], 0)) ? 1 : 0);
            zacFile.symbology.Inter25.STSP = rawdata[18];
            // Inter25.STSP takes bits 2-3 of byte 18: for 0x0D, 0x0D & 0x0C = 0x0C, and >> 2 gives
            // 3.
            zacFile.symbology.Inter25.STSP = (byte)(zacFile.symbology.Inter25.STSP & 0x0c);
            zacFile.symbology.Inter25.STSP = (byte)(zacFile.symbology.Inter25.STSP >> 2);
            zacFile.symbology.Inter25.Qualification = (byte)((Try_Bit(rawdata[26], 7)) ? 1 : 0);
            zacFile.symbology.Inter25.Max = rawdata[26];
            Clear_bit(ref zacFile.symbology.Inter25.Max, 7);
            zacFile.symbology.Inter25.Min = rawdata[27];
            zacFile.symbology.Matrix25.Enable = (byte)((Try_Bit(rawdata[12], 2)) ? 1 : 0);
            zacFile.symbology.Matrix25.VCD = (byte)((Try_Bit(rawdata[18], 5)) ? 1 : 0);
            zacFile.symbology.Matrix25.TCD = (byte)((Try_Bit(rawdata[18], 4)) ? 1 : 0);
            // Matrix25.STSP is the top two bits of byte 19, masked with 0xC0 and shifted right by
            // 6, so 0x80 gives 2.
            zacFile.symbology.Matrix25.STSP = rawdata[19];
            zacFile.symbology.Matrix25.STSP = (byte)(zacFile.symbology.Matrix25.STSP & 0xc0);
            zacFile.symbology.Matrix25.STSP = (byte)(zacFile.symbology.Matrix25.STSP >> 6);
            zacFile.symbology.Matrix25.Qualification = (byte)((Try_Bit(rawdata[28], 7)) ? 1 : 0);
            zacFile.symbology.Matrix25.Max = rawdata[28];
            Clear_bit(ref zacFile.symbology.Matrix25.Max, 7);
            zacFile.symbology.Matrix25.Min = rawdata[29];
            // Codabar.STSP is bits 3-5 of byte 19, a value from 0 to 7, mapped through this
            // eight-entry table, so every value has an entry. Odd values 1, 3, 5 and 7 become 1,
            // 2, 3 and 4, and even values become 0. For byte 19 = 0x18, 0x18 & 0x38 = 0x18, >> 3 =
            // 3, and entry 3 is 2.
            byte[] ccd_Codabar_STSP_Parser = new byte[] { 0, 1, 0, 2, 0, 3, 0, 4 };
            zacFile.symbology.Codabar.Enable = (byte)((Try_Bit(rawdata[12], 1)) ? 1 : 0);
            zacFile.symbology.Codabar.STSP = rawdata[19];
            zacFile.symbology.Codabar.STSP = (byte)(zacFile.symbology.Codabar.STSP & 0x38);
            zacFile.symbology.Codabar.STSP = (byte)(zacFile.symbology.Codabar.STSP >> 3);
            zacFile.symbology.Codabar.STSP = ccd_Codabar_STSP_Parser[zacFile.symbology.Codabar.STSP];
            // Msi.VCD and Msi.TCD are two-bit fields of byte 21, bits 6-7 and 4-5, each from 0 to
            // 3 rather than a 0/1 flag. Bits 3, 2, 1 and 0 of the same byte are read below as
            // Plessey and UPC/EAN flags.
            zacFile.symbology.Msi.Enable = (byte)((Try_Bit(rawdata[14], 5)) ? 1 : 0);
            zacFile.symbology.Msi.VCD = rawdata[21];
            zacFile.symbology.Msi.VCD = (byte)((zacFile.symbology.Msi.VCD & 0xc0) >> 6);
            zacFile.symbology.Msi.TCD = rawdata[21];
            zacFile.symbology.Msi.TCD = (byte)(zacFile.symbology.Msi.TCD & 0x30);
            zacFile.symbology.Msi.TCD = (byte)(zacFile.symbology.Msi.TCD >> 4);
            zacFile.symbology.Msi.Qualification = (byte)((Try_Bit(rawdata[30], 7)) ? 1 : 0);
            zacFile.symbology.Msi.Max = rawdata[30];
            Clear_bit(ref zacFile.symbology.Msi.Max, 7);
            zacFile.symbology.Msi.Min = rawdata[31];
            zacFile.symbology.Plessey.Enable = (byte)((Try_Bit(rawdata[14], 4)) ? 1 : 0);
            zacFile.symbology.Plessey.ConvertUK = (byte)((Try_Bit(rawdata[21], 2)) ? 1 : 0);
            zacFile.symbology.Plessey.TCD = (byte)((Try_Bit(rawdata[21], 3)) ? 1 : 0);
            zacFile.symbology.Code93.Enable = (byte)((Try_Bit(rawdata[12], 0)) ? 1 : 0);
            // UPC-E flags are spread over bytes 13, 16, 21, 22 and 23. EAN-13 likewise draws on
            // bytes 13, 14, 21, 22 and 23.
            zacFile.symbology.Upce.Enable = (byte)((Try_Bit(rawdata[13], 6)) ? 1 : 0);
            zacFile.symbology.Upce.Addon2 = (byte)((Try_Bit(rawdata[13], 5)) ? 1 : 0);
            zacFile.symbology.Upce.Addon5 = (byte)((Try_Bit(rawdata[13], 4)) ? 1 : 0);
            zacFile.symbology.Upce.Convert_UPCA = (byte)((Try_Bit(rawdata[21], 1)) ? 1 : 0);
            zacFile.symbology.Upce.System_Number = (byte)((Try_Bit(rawdata[22], 1)) ? 1 : 0);
            zacFile.symbology.Upce.TCD = (byte)((Try_Bit(rawdata[22], 5)) ? 1 : 0);
            zacFile.symbology.Upce.UPC_E1_Enable = (byte)((Try_Bit(rawdata[16], 6)) ? 1 : 0);
            zacFile.symbology.Upce.UPC_E1_Triple_Check = (byte)((Try_Bit(rawdata[23], 1)) ? 1 : 0);
            zacFile.symbology.Ean8.Enable = (byte)((Try_Bit(rawdata[13], 3)) ? 1 : 0);
            zacFile.symbology.Ean8.Addon2 = (byte)((Try_Bit(rawdata[13], 2)) ? 1 : 0);
            zacFile.symbology.Ean8.Addon5 = (byte)((Try_Bit(rawdata[13], 1)) ? 1 : 0);
            zacFile.symbology.Ean8.ConvertEAN13 = (byte)((Try_Bit(rawdata[23], 7)) ? 1 : 0);
            zacFile.symbology.Ean8.TCD = (byte)((Try_Bit(rawdata[22], 3)) ? 1 : 0);
            zacFile.symbology.Ean13a.Enable = (byte)((Try_Bit(rawdata[13], 0)) ? 1 : 0);
            zacFile.symbology.Ean13a.Addon2 = (byte)((Try_Bit(rawdata[14], 7)) ? 1 : 0);
            zacFile.symbology.Ean13a.Addon5 = (byte)((Try_Bit(rawdata[14], 6)) ? 1 : 0);
            zacFile.symbology.Ean13a.ISBN = (byte)((Try_Bit(rawdata[22], 7)) ? 1 : 0);
            zacFile.symbology.Ean13a.ISSN = (byte)((Try_Bit(rawdata[22], 6)) ? 1 : 0);
            zacFile.symbology.Ean13a.TCD = (byte)((Try_Bit(rawdata[22], 2)) ? 1 : 0);
            zacFile.symbology.Ean13a.System_Number = (byte)((Try_Bit(rawdata[22], 0)) ? 1 : 0);
            zacFile.symbology.Ean13a.UPCA_TCD = (byte)((Try_Bit(rawdata[22], 4)) ? 1 : 0);
            zacFile.symbology.Ean13a.Convert_UPCA_E13 = (byte)((Try_Bit(rawdata[21], 0)) ? 1 : 0);
            zacFile.symbology.Ean13a.GTIN = (byte)((Try_Bit(rawdata[23], 5)) ? 1 : 0);
            zacFile.symbology.Telepen.Enable = (byte)((Try_Bit(rawdata[14], 2)) ? 1 : 0);
            zacFile.symbology.Telepen.Orignal = (byte)((Try_Bit(rawdata[14], 1)) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.Enable = (byte)((Try_Bit(rawdata[15], 6)) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.CID = (byte)((Try_Bit(rawdata[15], 5)) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.AID = (byte)((Try_Bit(rawdata[15], 4)) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.TCD = (byte)((Try_Bit(rawdata[15], 3)) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.ECID = (byte)((Try_Bit(rawdata[16], 7)) ? 1 : 0);
            zacFile.symbology.Gs1_Limit.Enable = (byte)((Try_Bit(rawdata[14], 0)) ? 1 : 0);
            zacFile.symbology.Gs1_Limit.CID = (byte)((Try_Bit(rawdata[15], 2)) ? 1 : 0);
            zacFile.symbology.Gs1_Limit.AID = (byte)((Try_Bit(rawdata[15], 1)) ? 1 : 0);
            zacFile.symbology.Gs1_Limit.TCD = (byte)((Try_Bit(rawdata[15], 0)) ? 1 : 0);
            zacFile.symbology.Code128.Enable = (byte)((Try_Bit(rawdata[34], 7)) ? 1 : 0);
            zacFile.symbology.Ean128.Enable = (byte)((Try_Bit(rawdata[34], 6)) ? 1 : 0);
            zacFile.symbology.Ean128.CID = (byte)((Try_Bit(rawdata[34], 5)) ? 1 : 0);
            // Ean128.Separate is the only value in this block copied as a whole byte, from 18830,
            // rather than as a single bit.
            zacFile.symbology.Ean128.Separate = rawdata[18830];
            zacFile.symbology.Isbt128.Enable = (byte)((Try_Bit(rawdata[34], 4)) ? 1 : 0);
            zacFile.symbology.Coop25.Enable = (byte)((Try_Bit(rawdata[14], 3)) ? 1 : 0);
            zacFile.symbology.Coop25.VCD = (byte)((Try_Bit(rawdata[16], 1)) ? 1 : 0);
            zacFile.symbology.Coop25.TCD = (byte)((Try_Bit(rawdata[16], 0)) ? 1 : 0);
            // Negative_Barcode is bit 4 of byte 23, the same byte that also supplies
            // Read_Redundancy, UPC_E1_Triple_Check, GTIN and ConvertEAN13.
            zacFile.symbology.Negative_Barcode = (byte)((Try_Bit(rawdata[23], 4)) ? 1 : 0);

            // From here on, initial chooses the ccd values. When it is true, ccd gets fixed
            // defaults and what was just parsed into symbology is not read; when it is false, ccd
            // gets the parsed settings. The symbology fields above are filled from the image in
            // both cases.
            if (initial)
            {
                zacFile.ccd.CodeID_Enable = 0;
                // The default table holds 19 two-byte pairs, read as codeid_def[2x] and
                // codeid_def[2x + 1]. The loop bound is ccd.codeid.Length, so if that array had
                // more than 19 slots the table read would throw.
                byte[] codeid_def = new byte[] { (byte)char.Parse("M"), 0, (byte)char.Parse("I"), 0, (byte)char.Parse("H"), 0,
                                                 (byte)char.Parse("E"), 0, (byte)char.Parse("A"), 0, (byte)char.Parse("F"), 0, (byte)char.Parse("F"),(byte)char.Parse("F"),
                                                 (byte)char.Parse("N"), 0, (byte)char.Parse("K"), 0, (byte)char.Parse("L"), 0, (byte)char.Parse("P"), 0, (byte)char.Parse("S"),
                                                 0, (byte)char.Parse("D"), 0, (byte)char.Parse("O"), 0, (byte)char.Parse("G"), 0, (byte)char.Parse("R"),(byte)char.Parse("S"),
                                                 (byte)char.Parse("R"),(byte)char.Parse("L"),(byte)char.Parse("R"),(byte)char.Parse("X"),(byte)char.Parse("T"), 0
                                               };
                for (x = 0; x < zacFile.ccd.codeid.Length; x++)
                {
                    zacFile.ccd.codeid[x].ID[0] = codeid_def[x * 2];
                    zacFile.ccd.codeid[x].ID[1] = codeid_def[x * 2 + 1];
                    // ModifyLength is called on each slot right after both of its ID bytes are
                    // set, the same order the other branch follows.
                    zacFile.ccd.codeid[x].ModifyLength();
                }
            }
            else
            {
                // On the image-derived path, the 15 symbology code IDs are copied into the 19 ccd
                // slots in a different order: ccd 1 from symbology 4, ccd 3 from 9, ccd 12 from 3,
                // and so on. Slots 2, 11, 13, 15, 16, 17 and 18 get fixed letters equal to the
                // default table at the same positions. Symbology slots 1, 2 and 14 are not copied
                // anywhere.
                zacFile.ccd.CodeID_Enable = zacFile.symbology.CodeID_Enable;

                zacFile.ccd.codeid[0].ID[0] = zacFile.symbology.codeid[0].ID[0];
                zacFile.ccd.codeid[0].ID[1] = zacFile.symbology.codeid[0].ID[1];
                zacFile.ccd.codeid[0].ModifyLength();

                zacFile.ccd.codeid[1].ID[0] = zacFile.symbology.codeid[4].ID[0];
                zacFile.ccd.codeid[1].ID[1] = zacFile.symbology.codeid[4].ID[1];
                zacFile.ccd.codeid[1].ModifyLength();

                zacFile.ccd.codeid[2].ID[0] = (byte)char.Parse("H"); zacFile.ccd.codeid[2].ID[1] = 0;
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

                zacFile.ccd.codeid[11].ID[0] = (byte)char.Parse("S"); zacFile.ccd.codeid[11].ID[1] = 0;
                zacFile.ccd.codeid[11].ModifyLength();

                zacFile.ccd.codeid[12].ID[0] = zacFile.symbology.codeid[3].ID[0];
                zacFile.ccd.codeid[12].ID[1] = zacFile.symbology.codeid[3].ID[1];
                zacFile.ccd.codeid[12].ModifyLength();

                zacFile.ccd.codeid[13].ID[0] = (byte)char.Parse("O"); zacFile.ccd.codeid[13].ID[1] = 0;
                zacFile.ccd.codeid[13].ModifyLength();

                // Slot 14 copies only the first byte of symbology slot 5 and sets its second byte
                // to 0.
                zacFile.ccd.codeid[14].ID[0] = zacFile.symbology.codeid[5].ID[0]; zacFile.ccd.codeid[14].ID[1] = 0;
                zacFile.ccd.codeid[14].ModifyLength();

                zacFile.ccd.codeid[15].ID[0] = (byte)char.Parse("R"); zacFile.ccd.codeid[15].ID[1] = (byte)char.Parse("S");
                zacFile.ccd.codeid[15].ModifyLength();

                zacFile.ccd.codeid[16].ID[0] = (byte)char.Parse("R"); zacFile.ccd.codeid[16].ID[1] = (byte)char.Parse("L");
                zacFile.ccd.codeid[16].ModifyLength();

                zacFile.ccd.codeid[17].ID[0] = (byte)char.Parse("R"); zacFile.ccd.codeid[17].ID[1] = (byte)char.Parse("X");
                zacFile.ccd.codeid[17].ModifyLength();

                zacFile.ccd.codeid[18].ID[0] = (byte)char.Parse("T"); zacFile.ccd.codeid[18].ID[1] = 0;
                zacFile.ccd.codeid[18].ModifyLength();
            }

            if (initial)
            {
                // With initial set, both EAN types and their check-digit sending are turned on
                // without reading the image.
                zacFile.ccd.ean.EAN13_Enable = true;
                zacFile.ccd.ean.EAN8_Enable = true;
                zacFile.ccd.ean.EAN13_SendCheckDigit = true;
                zacFile.ccd.ean.EAN8_SendCheckDigit = true;
            }
            else
            {
                // Each bool is true only when the parsed value is exactly 1. The Try_Bit results
                // were stored as 0 or 1, so this line only converts them.
                zacFile.ccd.ean.EAN13_Enable = (zacFile.symbology.Ean13a.Enable == 1) ? true : false;
                zacFile.ccd.ean.EAN8_Enable = (zacFile.symbology.Ean8.Enable == 1) ? true : false;
                zacFile.ccd.ean.EAN13_SendCheckDigit = (zacFile.symbology.Ean13a.TCD == 1) ? true : false;
                zacFile.ccd.ean.EAN8_SendCheckDigit = (zacFile.symbology.Ean8.TCD == 1) ? true : false;
            }

            if (initial)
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
                // UPC-A has no enable bit of its own in the image, so it takes its enable setting
                // from EAN-13. Its check-digit setting comes from the UPC-A check-digit bit.
                // Leading zero is always on.
                zacFile.ccd.upc.UPCA_Enable = (zacFile.symbology.Ean13a.Enable == 1) ? true : false;
                zacFile.ccd.upc.UPCE_Enable = (zacFile.symbology.Upce.Enable == 1) ? true : false;
                zacFile.ccd.upc.UPCA_LeadingZero = true;
                zacFile.ccd.upc.UPCA_SendCheckDigit = (zacFile.symbology.Ean13a.UPCA_TCD == 1) ? true : false;
                zacFile.ccd.upc.UPCE_LeadingZero = true;
                zacFile.ccd.upc.UPCE_SendCheckDigit = (zacFile.symbology.Upce.TCD == 1) ? true : false;
            }

            if (initial)
            {
                zacFile.ccd.ue.UPCE2A_Enable = false;
                zacFile.ccd.ue.UPCA2E13_Enable = false;
                zacFile.ccd.ue.ISBN_ISSNConversion = false;
                zacFile.ccd.ue.AddOn2 = false;
                zacFile.ccd.ue.AddOn5 = false;
            }
            else
            {
                // UPCA2E13_Enable is taken from the UPC-A-to-EAN-13 convert bit. The ISBN/ISSN
                // conversion follows only the ISSN bit.
                zacFile.ccd.ue.UPCE2A_Enable = (zacFile.symbology.Upce.Convert_UPCA == 1) ? true : false;
                zacFile.ccd.ue.UPCA2E13_Enable = (zacFile.symbology.Ean13a.Convert_UPCA_E13 == 1) ? true : false;
                zacFile.ccd.ue.ISBN_ISSNConversion = (zacFile.symbology.Ean13a.ISSN == 1) ? true : false;
                zacFile.ccd.ue.AddOn2 = false;
                zacFile.ccd.ue.AddOn5 = false;
            }

            if (initial)
            {
                // The Code 39 defaults enable the symbology with every option off. The image path
                // copies the five parsed flags but keeps the ITPR and concatenation settings and
                // the 3-to-62 length range fixed.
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
                zacFile.ccd.code39.Enable = (zacFile.symbology.Code39.Enable == 1) ? true : false;
                zacFile.ccd.code39.SendStartStopChar = (zacFile.symbology.Code39.STSP == 1) ? true : false;
                zacFile.ccd.code39.CheckDigitVerification = (zacFile.symbology.Code39.VCD == 1) ? true : false;
                zacFile.ccd.code39.SendCheckDigit = (zacFile.symbology.Code39.TCD == 1) ? true : false;
                zacFile.ccd.code39.FullCode39_Enable = (zacFile.symbology.Code39.FullASCII == 1) ? true : false;
                zacFile.ccd.code39.ITPRConversion = false;
                zacFile.ccd.code39.ITPR_TransmitAChar = false;
                zacFile.ccd.code39.ConcatenationEnable = false;
                zacFile.ccd.code39.Min = 3;
                zacFile.ccd.code39.Max = 62;
            }

            // Codabar, and further down China Post, MSI, Standard 2 of 5, RSS-14, Code 11 and
            // Telepen, get the same fixed values whichever way initial is set.
            zacFile.ccd.codabar.Enable = true;
            zacFile.ccd.codabar.SendStartStopChar = true;
            zacFile.ccd.codabar.SendCheckDigit = false;
            zacFile.ccd.codabar.CheckDigitVerification = false;
            zacFile.ccd.codabar.STSP = 6;
            zacFile.ccd.codabar.Min = 6;
            zacFile.ccd.codabar.Max = 32;
            if (initial)
            {
                zacFile.ccd.interleave25.Enable = true;
                zacFile.ccd.interleave25.SendCheckDigit = false;
                zacFile.ccd.interleave25.CheckDigitVerification = false;
                zacFile.ccd.interleave25.Min = 4;
                zacFile.ccd.interleave25.Max = 32;
                zacFile.ccd.interleave25.Fix1 = 0;
                zacFile.ccd.interleave25.Fix2 = 0;
            }
            else
            {
                // Interleaved 2 of 5 takes Min and Max straight from the values parsed above, so
                // Max is byte 26 after Clear_bit and Min is byte 27. Fix1 and Fix2 are 0 in both
                // branches.
                zacFile.ccd.interleave25.Enable = (zacFile.symbology.Inter25.Enable == 1) ? true : false;
                zacFile.ccd.interleave25.SendCheckDigit = (zacFile.symbology.Inter25.TCD == 1) ? true : false;
                zacFile.ccd.interleave25.CheckDigitVerification = (zacFile.symbology.Inter25.VCD == 1) ? true : false;
                zacFile.ccd.interleave25.Min = zacFile.symbology.Inter25.Min;
                zacFile.ccd.interleave25.Max = zacFile.symbology.Inter25.Max;
                zacFile.ccd.interleave25.Fix1 = 0;
                zacFile.ccd.interleave25.Fix2 = 0;
            }
            if (initial)
            {
                zacFile.ccd.code128.Enable = true;
                zacFile.ccd.code128.FNC2_Enable = false;
                zacFile.ccd.code128.CheckDigitEnable = true;
                zacFile.ccd.code128.SendCheckDigit = false;
                zacFile.ccd.code128.Min = 3;
                zacFile.ccd.code128.Max = 62;
            }
            else
            {
                // Code 128 takes only its enable bit from the image; its check-digit and length
                // settings are identical in both branches.
                zacFile.ccd.code128.Enable = (zacFile.symbology.Code128.Enable == 1) ? true : false;
                zacFile.ccd.code128.FNC2_Enable = false;
                zacFile.ccd.code128.CheckDigitEnable = true;
                zacFile.ccd.code128.SendCheckDigit = false;
                zacFile.ccd.code128.Min = 3;
                zacFile.ccd.code128.Max = 62;
            }
            if (initial)
            {
                zacFile.ccd.code93.Enable = true;
                zacFile.ccd.code93.CheckDigitEnable = true;
                zacFile.ccd.code93.SendCheckDigit = false;
                zacFile.ccd.code93.Min = 3;
                zacFile.ccd.code93.Max = 62;
            }
            else
            {
                // Code 93 defaults to check digit enabled and not sent, while this branch sets the
                // opposite pair. Changing initial therefore changes these two flags as well as
                // Enable.
                zacFile.ccd.code93.Enable = (zacFile.symbology.Code93.Enable == 1) ? true : false;
                zacFile.ccd.code93.CheckDigitEnable = false;
                zacFile.ccd.code93.SendCheckDigit = true;
                zacFile.ccd.code93.Min = 3;
                zacFile.ccd.code93.Max = 62;
            }

            zacFile.ccd.chinapost.Enable = false;
            zacFile.ccd.chinapost.Min = 10;
            zacFile.ccd.chinapost.Max = 16;
            zacFile.ccd.msi.Enable = false;
            zacFile.ccd.msi.MSI_Flag = 0x82;
            zacFile.ccd.msi.Min = 4;
            zacFile.ccd.msi.Max = 32;
            zacFile.ccd.standard25.Enable = false;
            zacFile.ccd.standard25.ReadIATAEnable = false;
            zacFile.ccd.standard25.SendCheckDigit = false;
            zacFile.ccd.standard25.CheckDigitVerification = false;
            zacFile.ccd.standard25.Min = 6;
            zacFile.ccd.standard25.Max = 32;
            if (initial)
            {
                zacFile.ccd.industry25.Enable = false;
                zacFile.ccd.industry25.SendCheckDigit = false;
                zacFile.ccd.industry25.CheckDigitVerification = false;
                zacFile.ccd.industry25.Min = 6;
                zacFile.ccd.industry25.Max = 32;
            }
            else
            {
                // Industrial 2 of 5 takes Min from byte 25 and Max from byte 24 after Clear_bit;
                // the defaults are 6 and 32.
                zacFile.ccd.industry25.Enable = (zacFile.symbology.Ind25.Enable == 1) ? true : false;
                zacFile.ccd.industry25.SendCheckDigit = (zacFile.symbology.Ind25.TCD == 1) ? true : false;
                zacFile.ccd.industry25.CheckDigitVerification = (zacFile.symbology.Ind25.VCD == 1) ? true : false;
                zacFile.ccd.industry25.Min = zacFile.symbology.Ind25.Min;
                zacFile.ccd.industry25.Max = zacFile.symbology.Ind25.Max;
            }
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
            if (initial)
            {
                zacFile.ccd.matrix25.Enable = false;
                zacFile.ccd.matrix25.SendCheckDigit = false;
                zacFile.ccd.matrix25.CheckDigitVerification = false;
                zacFile.ccd.matrix25.Min = 6;
                zacFile.ccd.matrix25.Max = 32;
            }
            else
            {
                // Matrix 2 of 5 follows the same pattern, with Min from byte 29 and Max from byte
                // 28 after Clear_bit.
                zacFile.ccd.matrix25.Enable = (zacFile.symbology.Matrix25.Enable == 1) ? true : false;
                zacFile.ccd.matrix25.SendCheckDigit = (zacFile.symbology.Matrix25.TCD == 1) ? true : false;
                zacFile.ccd.matrix25.CheckDigitVerification = (zacFile.symbology.Matrix25.VCD == 1) ? true : false;
                zacFile.ccd.matrix25.Min = zacFile.symbology.Matrix25.Min;
                zacFile.ccd.matrix25.Max = zacFile.symbology.Matrix25.Max;
            }
            zacFile.ccd.telepen.Enable = false;
            zacFile.ccd.telepen.Mode = false;
            zacFile.ccd.telepen.Min = 4;
            zacFile.ccd.telepen.Max = 32;

            if (initial)
            {
                zacFile.ccd.ue.EAN8_To_EAN13 = false;
                zacFile.ccd.ue.EAN13WithFirst0IDCode = true;
                zacFile.ccd.ue.EAN13First0CantTransmitted = false;
            }
            else
            {
                // Only EAN8_To_EAN13 depends on the image; the two leading-zero flags are the same
                // in both branches.
                zacFile.ccd.ue.EAN8_To_EAN13 = (zacFile.symbology.Ean8.ConvertEAN13 == 1) ? true : false;
                zacFile.ccd.ue.EAN13WithFirst0IDCode = true;
                zacFile.ccd.ue.EAN13First0CantTransmitted = false;
            }

            // Both ccd text entries are cleared: their first ten bytes are zeroed and their length
            // is set to 0.
            memset(ref zacFile.ccd.text[0].text, 0, 0, 10);
            zacFile.ccd.text[0].length = 0;

            memset(ref zacFile.ccd.text[1].text, 0, 0, 10);
            zacFile.ccd.text[1].length = 0;

            // Load Form & Database File Information
            for (y = 0; y < 10; y++)
            {
                // Each of the ten records is loaded with the same y for menu and form data, and
                // the last three arguments of each helper stay the same on every pass.
                LoadCipher8000_MenuInfo(ref zacFile, y, rawdata, 0, 35, 350);

                if (y < 3)
                {
                    // Lookup information is loaded only for records 0, 1 and 2.
                    LoadCipher8000_LookupInfo(ref zacFile, y, rawdata, 0, 15685, 122);
                }
                LoadCipher8000_FormInfo(ref zacFile, y, rawdata, 0, 3535, 1215);
            }

            // retValue still holds its starting value of true here.
            return (retValue);
        }
    }
}
