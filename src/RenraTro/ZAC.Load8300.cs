/*
 * Fills a ZACFile from a raw byte image by reading single bytes and byte records at fixed offsets
 * into its startup, initial, function key, security, data file, symbology and ccd sections.
 * Initialize resets the target first. The prompt lists are then built from image records mixed
 * with fixed text, and flag bits are unpacked into symbology. The ccd settings are next either set
 * to defaults or copied from that symbology, as the initial flag chooses. A final loop hands each
 * index to the menu, lookup and form loaders, which read the same image, and a few prompt bytes
 * are rewritten in rawdata itself before they run.
 */
using System.Linq;
using System.Windows.Forms;

namespace RenraTro
{
    public partial class ZAC
    {
        /// <summary>
        /// Reads rawdata and writes into zacFile; because arrays pass by reference, the caller's
        /// rawdata keeps the byte rewrites made in prompt lists 8 and 9. The furthest record
        /// requested starts at 25829 with length 16. The furthest direct index is 18839, so a
        /// shorter array makes the indexer throw IndexOutOfRangeException. initial picks, section
        /// by section, between fixed ccd defaults and values derived from the image's symbology
        /// bits. The result is bHitError.
        /// </summary>
        public bool LoadCipher8300_ToZACFile(string fn, byte[] rawdata, ref ZACFile zacFile, bool initial)
        {
            byte[] tempByte = new byte[0];
            string tempString = "";
            // Starts true and is not assigned again anywhere below, so every call that reaches the
            // return reports true.
            bool bHitError = true;

            // Initialize is called with the file name before any field is written, and changed is
            // set straight after, so the loaded object counts as modified from the start. Every
            // later assignment and every Add lands on the state Initialize leaves behind.
            zacFile.Initialize(fn);
            zacFile.changed = true;

            {
                //Begin form
                zacFile.startup.start_form = rawdata[18575];
                //prompt size
                zacFile.startup.prompt_fontSize = 0;
                //delimiter
                zacFile.startup.data_delimiter[0] = rawdata[18576];
                // The delimiter is the two bytes 18576 and 18577, right after the start form byte
                // at 18575. The two font sizes around them are not taken from the image and are
                // set to 0.
                zacFile.startup.data_delimiter[1] = rawdata[18577];
                //Browser size
                zacFile.startup.browse_fontSize = 0;

                //form 0 prompt
                //form 0 prompt 0
                zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 16115, 16));
                // Records in one list sit back to back, each start being the previous start plus
                // the length: 16115 + 16 = 16131, then 16147. The order of the Adds is the order
                // of the entries in the list, so a record added elsewhere shifts every later
                // entry.
                zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 16131, 16));
                zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 16147, 16));
                //form 0 prompt 1
                zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18328, 16));
                // Prompt 1 takes eight 16-byte records from 18328 to 18440 and four more from
                // 25781 to 25829, far beyond the first run. 25829 + 16 = 25845 is the furthest
                // reach of any record in this method.
                zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18344, 16));
                zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18360, 16));
                zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18376, 16));
                zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18392, 16));
                zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18408, 16));
                zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18424, 16));
                zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18440, 16));
                zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 25781, 16));
                zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 25797, 16));
                zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 25813, 16));
                zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 25829, 16));
                //form 0 prompt 2
                zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17686, 16));
                zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17702, 16));
                zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17718, 16));
                zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17734, 16));
                zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17750, 16));
                //form 0 prompt 3
                zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16179, 21));
                // From prompt 3 on, most records are 21 long and starts step by 21. The 16 bytes
                // from 16163, between prompt 0's last record (16147 + 16) and 16179, are not read
                // by any prompt here.
                zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16200, 21));
                zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16221, 21));
                zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16242, 21));
                zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16263, 21));
                tempByte = new byte[21];
                // The sixth record of prompt 3, at 16284, is turned into text first so it can be
                // compared. ArrayToPrompting is given the whole 21-byte length.
                tempByte = GetFragmentArray(rawdata, 16284, 21);
                tempString = ArrayToPrompting(tempByte, 0, tempByte.Length);
                // Only an exact, case-sensitive match on "6.Load Program" swaps in "6.Load
                // Applicati". Any other text is copied from the image as it is. Either way prompt
                // 3 ends up with eight entries.
                if (tempString == "6.Load Program")
                {
                    // The replacement reuses tempByte, the array just obtained for 16284, and
                    // clears it over its full length before the new text is written into it.
                    memset(ref tempByte, 0, 0, tempByte.Length);
                    PromptingToArray("6.Load Applicati", ref tempByte, false);
                    zacFile.startup.prompt[3].data.Add(tempByte);
                }
                else
                    zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16284, 21));
                zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16305, 21));
                zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16326, 21));
                //form 0 prompt 4
                tempByte = new byte[21];
                // Prompt 4 opens with three fixed lines built in code. It then takes five image
                // records out of address order, with 18745 placed between 16777 and 16798, and
                // closes with a fixed "1.Cousor Mode" line.
                memset(ref tempByte, 0, 0, tempByte.Length);
                PromptingToArray("1.Upload Port", ref tempByte, false);
                zacFile.startup.prompt[4].data.Add(tempByte);
                // Each fixed line gets its own new 21-byte array. If the list keeps the array
                // itself, writing the next line into a shared buffer would also change the entries
                // already added.
                tempByte = new byte[21];
                memset(ref tempByte, 0, 0, tempByte.Length);
                PromptingToArray("2.Download Port", ref tempByte, false);
                zacFile.startup.prompt[4].data.Add(tempByte);
                tempByte = new byte[21];
                memset(ref tempByte, 0, 0, tempByte.Length);
                PromptingToArray("3.Baud Rate", ref tempByte, false);
                zacFile.startup.prompt[4].data.Add(tempByte);
                zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16735, 21));
                zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16756, 21));
                zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16777, 21));
                zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 18745, 21));
                zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16798, 21));
                tempByte = new byte[21];
                memset(ref tempByte, 0, 0, tempByte.Length);
                PromptingToArray("1.Cousor Mode", ref tempByte, false);
                zacFile.startup.prompt[4].data.Add(tempByte);
                //form 0 prompt 5
                zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16347, 16));
                // Prompt 5 goes back to 16-byte records, starting right where prompt 3's last
                // 21-byte record ends: 16326 + 21 = 16347. It runs to 16395 + 16 = 16411, where
                // form 1 begins.
                zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16363, 16));
                zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16379, 16));
                zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16395, 16));
                //form 0 prompt 6
                tempByte = new byte[16];
                // The fixed "RAM:" line takes the place of the 16-byte record at 16475, which is
                // never read: form 1's run ends at 16459 + 16 = 16475, and the next record used
                // starts at 16491.
                memset(ref tempByte, 0, 0, tempByte.Length);
                PromptingToArray("RAM:", ref tempByte, false);
                zacFile.startup.prompt[6].data.Add(tempByte);
                zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16491, 16));
                zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16507, 16));
                zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16523, 16));
                //form 0 prompt 7
                zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16539, 16));
                // Prompt 7 is seven 16-byte records back to back, 16539 through 16635.
                zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16555, 16));
                zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16571, 16));
                zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16587, 16));
                zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16603, 16));
                zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16619, 16));
                zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16635, 16));
                //form 0 prompt 8
                zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16819, 21));
                // Prompt 8 is one image record, then a fixed "lookup file via:" line, then four
                // image records whose first byte may be rewritten. The 21-byte records at 16840
                // (16819 + 21) and 16903 (16882 + 21) are not added.
                tempByte = new byte[21];
                memset(ref tempByte, 0, 0, tempByte.Length);
                PromptingToArray("lookup file via:", ref tempByte, false);
                zacFile.startup.prompt[8].data.Add(tempByte);
                // Each check rewrites one byte of rawdata in place before that record is fetched,
                // so the fetched record carries the new byte and the caller's array keeps the
                // change. As ASCII, 50 to 49 turns a leading '2' into '1'. The next checks turn
                // '3' into '2', '5' into '3' and '6' into '4', so items numbered 2, 3, 5 and 6 in
                // the image come out as 1 to 4. Any other first byte is left as it is.
                if (rawdata[16861] == 50)
                    rawdata[16861] = 49;
                zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16861, 21));
                if (rawdata[16882] == 51)
                    rawdata[16882] = 50;
                zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16882, 21));
                if (rawdata[16924] == 53)
                    rawdata[16924] = 51;
                zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16924, 21));
                if (rawdata[18524] == 54)
                    rawdata[18524] = 52;
                zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 18524, 21));
                //form 0 prompt 9
                zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 16945, 21));
                // Prompt 9 keeps the record at 16945. It replaces the records at 16966 and 16987
                // with the fixed lines "or lookup file" and "via:". It then renumbers the next
                // three records the way prompt 8 does, '2', '3' and '4' becoming '1', '2' and '3'.
                tempByte = new byte[21];
                memset(ref tempByte, 0, 0, tempByte.Length);
                PromptingToArray("or lookup file", ref tempByte, false);
                zacFile.startup.prompt[9].data.Add(tempByte);
                tempByte = new byte[21];
                memset(ref tempByte, 0, 0, tempByte.Length);
                PromptingToArray("via:", ref tempByte, false);
                zacFile.startup.prompt[9].data.Add(tempByte);
                // These writes, like those in prompt 8, stay in rawdata. The menu, lookup and form
                // loaders called at the end therefore receive the rewritten bytes too.
                if (rawdata[17008] == 50)
                    rawdata[17008] = 49;
                zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 17008, 21));
                if (rawdata[17029] == 51)
                    rawdata[17029] = 50;
                zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 17029, 21));
                if (rawdata[17050] == 52)
                    rawdata[17050] = 51;
                zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 17050, 21));
                //form 0 prompt 10
                zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17071, 21));
                // Prompts 10 to 14 walk one unbroken run of 21-byte records from 17071, each list
                // continuing where the last stopped: 17155 + 21 = 17176 starts prompt 11. Prompt
                // 12 adds one record from outside the run, at 18887.
                zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17092, 21));
                zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17113, 21));
                zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17134, 21));
                zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17155, 21));
                //form 0 prompt 11
                zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 17176, 21));
                zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 17197, 21));
                zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 17218, 21));
                zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 17239, 21));
                //form 0 prompt 12
                zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17260, 21));
                zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17281, 21));
                zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17302, 21));
                zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17323, 21));
                zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 18887, 21));
                //form 0 prompt 13
                zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17344, 21));
                zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17365, 21));
                zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17386, 21));
                zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17407, 21));
                zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17428, 21));
                zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17449, 21));
                //form 0 prompt 14
                zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17470, 21));
                zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17491, 21));
                zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17512, 21));
                zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17533, 21));
                zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17554, 21));
                zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17575, 21));
                // The fixed "Prompt:" line stands where the record at 17575 + 21 = 17596 would be.
                // The run picks up again at 17617, which is 17596 + 21.
                tempByte = new byte[21];
                memset(ref tempByte, 0, 0, tempByte.Length);
                PromptingToArray("Prompt:", ref tempByte, false);
                zacFile.startup.prompt[14].data.Add(tempByte);
                zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17617, 21));
                //form 0 prompt 15
                zacFile.startup.prompt[15].data.Add(GetFragmentArray(rawdata, 25718, 21));
                // Prompt 15 ends exactly where prompt 1's second run starts: 25760 + 21 = 25781.
                zacFile.startup.prompt[15].data.Add(GetFragmentArray(rawdata, 25739, 21));
                zacFile.startup.prompt[15].data.Add(GetFragmentArray(rawdata, 25760, 21));
                //form 0 prompt 16
                zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17766, 21));
                // Prompt 16 starts right after prompt 2's last 16-byte record, 17750 + 16 = 17766,
                // but steps by 21. Form 3 picks up at 17829 + 21 = 17850.
                zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17787, 21));
                zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17808, 21));
                zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17829, 21));

                //form 1
                zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16411, 16));
                // From here the index into prompt no longer matches the numbers in the labels.
                // Forms 1 to 8 go to prompt[17] through prompt[24], and the later "form 0 prompt
                // 17" to "22" go to prompt[25] through prompt[30].
                zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16427, 16));
                zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16443, 16));
                zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16459, 16));

                //form 2
                zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 17638, 16));
                // Form 2's three 16-byte records end at 17670 + 16 = 17686, the first record of
                // prompt 2.
                zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 17654, 16));
                zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 17670, 16));

                //form 3
                zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 17850, 16));
                // Forms 3 to 8 read one continuous run of 16-byte records from 17850 to 18186.
                // That run ends at 18186 + 16 = 18202, where the records of prompt[26] begin.
                zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 17866, 16));
                zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 17882, 16));
                zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 17898, 16));
                zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 17914, 16));

                //form 4
                zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 17930, 16));
                zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 17946, 16));
                zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 17962, 16));
                zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 17978, 16));
                zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 17994, 16));

                //form 5
                zacFile.startup.prompt[21].data.Add(GetFragmentArray(rawdata, 18010, 16));
                zacFile.startup.prompt[21].data.Add(GetFragmentArray(rawdata, 18026, 16));
                zacFile.startup.prompt[21].data.Add(GetFragmentArray(rawdata, 18042, 16));

                //form 6
                zacFile.startup.prompt[22].data.Add(GetFragmentArray(rawdata, 18058, 16));
                zacFile.startup.prompt[22].data.Add(GetFragmentArray(rawdata, 18074, 16));

                //form 7
                zacFile.startup.prompt[23].data.Add(GetFragmentArray(rawdata, 18090, 16));
                zacFile.startup.prompt[23].data.Add(GetFragmentArray(rawdata, 18106, 16));
                zacFile.startup.prompt[23].data.Add(GetFragmentArray(rawdata, 18122, 16));
                zacFile.startup.prompt[23].data.Add(GetFragmentArray(rawdata, 18138, 16));

                //form 8
                zacFile.startup.prompt[24].data.Add(GetFragmentArray(rawdata, 18154, 16));
                zacFile.startup.prompt[24].data.Add(GetFragmentArray(rawdata, 18170, 16));
                zacFile.startup.prompt[24].data.Add(GetFragmentArray(rawdata, 18186, 16));

                //form 0 prompt 17
                zacFile.startup.prompt[25].data.Add(GetFragmentArray(rawdata, 25204, 21));
                // Four 21-byte records from 25204; this list and prompt[27] use the high area of
                // the image along with prompts 1 and 15.
                zacFile.startup.prompt[25].data.Add(GetFragmentArray(rawdata, 25225, 21));
                zacFile.startup.prompt[25].data.Add(GetFragmentArray(rawdata, 25246, 21));
                zacFile.startup.prompt[25].data.Add(GetFragmentArray(rawdata, 25267, 21));

                //form 0 prompt 18
                zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18202, 21));
                // Six 21-byte records ending at 18307 + 21 = 18328, the first record of prompt 1.
                zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18223, 21));
                zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18244, 21));
                zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18265, 21));
                zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18286, 21));
                zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18307, 21));

                //form0 prompt 19
                zacFile.startup.prompt[27].data.Add(GetFragmentArray(rawdata, 25645, 21));
                zacFile.startup.prompt[27].data.Add(GetFragmentArray(rawdata, 25666, 21));

                //form0 prompt 20
                zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 18908, 21));
                // prompt[28] holds six image records, a blank fixed line, the records at 19034 and
                // 19118, and two more blank fixed lines. The three records at 19055, 19076 and
                // 19097 between 19034 and 19118 are not read.
                zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 18929, 21));
                zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 18950, 21));
                zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 18971, 21));
                zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 18992, 21));
                zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 19013, 21));
                tempByte = new byte[21];
                memset(ref tempByte, 0, 0, tempByte.Length);
                PromptingToArray("", ref tempByte, false);
                zacFile.startup.prompt[28].data.Add(tempByte);
                zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 19034, 21));
                zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 19118, 21));
                tempByte = new byte[21];
                memset(ref tempByte, 0, 0, tempByte.Length);
                PromptingToArray("", ref tempByte, false);
                zacFile.startup.prompt[28].data.Add(tempByte);
                tempByte = new byte[21];
                memset(ref tempByte, 0, 0, tempByte.Length);
                PromptingToArray("", ref tempByte, false);
                zacFile.startup.prompt[28].data.Add(tempByte);

                //form 0 prompt 21
                tempByte = new byte[21];
                // The fixed "F8:Edit  F9:Del" line comes first, ahead of seven image records taken
                // from scattered offsets.
                memset(ref tempByte, 0, 0, tempByte.Length);
                PromptingToArray("F8:Edit  F9:Del", ref tempByte, false);
                zacFile.startup.prompt[29].data.Add(tempByte);
                zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18477, 21));
                zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18498, 21));
                zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18724, 21));
                zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18766, 21));
                zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18787, 21));
                zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18808, 21));
                // The record at 16051 lies below every other prompt offset. It equals 15685 + 3 ×
                // 122, the value the lookup loader call at the end reaches after its three steps.
                zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 16051, 21));

                //form 0 prompt 22
                zacFile.startup.prompt[30].data.Add(PromptingToArray("1.Disable Cursor", 16));
                // This list uses the overload that takes a length and returns the array that is
                // added, so no memset step is written out here.
                zacFile.startup.prompt[30].data.Add(PromptingToArray("2.Fixed   Cursor", 16));
                zacFile.startup.prompt[30].data.Add(PromptingToArray("3.Blink   Cursor", 16));
            }
            {
                //initial
                zacFile.initial.Data_Deletion = rawdata[18605];
                // Most initial fields are single bytes copied as they are, from 18603 to 18607 and
                // 18711 to 18713, and not in address order.
                zacFile.initial.Entry_Options = rawdata[18606];
                zacFile.initial.Stay_LCD_ms = rawdata[18607];
                zacFile.initial.Key_Click = rawdata[18711];
                zacFile.initial.Backlight = rawdata[18603];
                zacFile.initial.Backlight_Idle = rawdata[18604];
                zacFile.initial.Warning_Beep = rawdata[18713];
                zacFile.initial.Good_Read = rawdata[18712];
                // Corsor_Mode is not taken from the image; every load sets it to 2.
                zacFile.initial.Corsor_Mode = 2;
            }
            {
                //function key
                zacFile.function_key.enable = rawdata[18656];
                // fn[i] comes from byte 18632 + i for i from 0 to 6. The enable byte sits apart at
                // 18656.
                zacFile.function_key.fn[0] = rawdata[18632];
                zacFile.function_key.fn[1] = rawdata[18633];
                zacFile.function_key.fn[2] = rawdata[18634];
                zacFile.function_key.fn[3] = rawdata[18635];
                zacFile.function_key.fn[4] = rawdata[18636];
                zacFile.function_key.fn[5] = rawdata[18637];
                zacFile.function_key.fn[6] = rawdata[18638];
            }
            {
                //security
                zacFile.security.Password10 = ExtractByteArray(rawdata, 18620, 10);
                // Only ASCII digits 48 to 57 and zero bytes pass, and the test reads rawdata
                // rather than the extracted copy. The first byte that is neither makes the whole
                // password ten zero bytes and stops the loop. For example, '1','2','3','4'
                // followed by six zeros is kept, while '1','2','A',… is cleared in full. Zeros
                // count as valid anywhere, even between digits.
                for (int i = 0; i < 10; ++i)
                    if (rawdata[18620 + i] < 48 || rawdata[18620 + i] > 57)
                        if (rawdata[18620 + i] != 0)
                        {
                            // The extracted array is dropped, and a new 10-byte one is put in its
                            // place and then cleared.
                            zacFile.security.Password10 = new byte[10];
                            memset(ref zacFile.security.Password10, 0, 0, 10);
                            break;
                        }
                // Settings through EntryOptions are the consecutive bytes 18608 to 18619, and
                // Password10 starts right after, at 18620. KeyClick, BarcodeGoodRead and
                // WarningBeep are 18714 to 18716, and MobileLink is 18722.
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
                // AllowUploadAGX is the byte just before Password5, at 18834.
                zacFile.security.AllowUploadAGX = rawdata[18834];    //AGX
                zacFile.security.Password5 = ExtractByteArray(rawdata, 18835, 5);
                // Same rule as Password10 over the five bytes from 18835: any byte that is neither
                // zero nor an ASCII digit turns all five into zero bytes.
                for (int i = 0; i < 5; ++i)
                    if (rawdata[18835 + i] < 48 || rawdata[18835 + i] > 57)
                        if (rawdata[18835 + i] != 0)
                        {
                            zacFile.security.Password5 = new byte[5];
                            memset(ref zacFile.security.Password5, 0, 0, 5);
                            break;
                        }
            }
            //browse
            zacFile.save_collect_data = rawdata[18578];
            //data file
            zacFile.data_file[0].enable = rawdata[4570];
            // Each data file's enable byte lies 1215 bytes after the previous one: 4570 + 9 × 1215
            // = 15505 for data_file[9].
            zacFile.data_file[1].enable = rawdata[5785];
            zacFile.data_file[2].enable = rawdata[7000];
            zacFile.data_file[3].enable = rawdata[8215];
            zacFile.data_file[4].enable = rawdata[9430];
            zacFile.data_file[5].enable = rawdata[10645];
            zacFile.data_file[6].enable = rawdata[11860];
            zacFile.data_file[7].enable = rawdata[13075];
            zacFile.data_file[8].enable = rawdata[14290];
            zacFile.data_file[9].enable = rawdata[15505];

            // Each 16-byte filename starts at the byte after that file's enable byte: 4571 for
            // file 0 and 15506 for file 9.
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

            // The table has nine entries, so it covers high nibbles 0 to 8. For example, 0x35
            // keeps 0x30, shifts to 3 and gives scan_mode[3] = 1, while nibbles 0, 2 and 8 all
            // give 4. A nibble of 9 or more is outside the table, and the indexer throws
            // IndexOutOfRangeException.
            byte[] scan_mode = new byte[9] { 4, 0, 4, 1, 2, 3, 4, 5, 4 };
            //symbology
            {
                //ccd
                zacFile.ccd.Scan_Mode = rawdata[32];
                zacFile.ccd.Scan_Mode &= 0xF0;
                zacFile.ccd.Scan_Mode = (byte)(zacFile.ccd.Scan_Mode >> 4);
                zacFile.ccd.Scan_Mode = scan_mode[zacFile.ccd.Scan_Mode];

                // Bits 2 and 3 of byte 23 give a value from 0 to 3: 0x0E & 0x0C = 0x0C, and
                // shifting right by 2 gives 3. Byte 23 also feeds single flags to UPC-E1, EAN-8,
                // GTIN and Negative_Barcode below.
                zacFile.ccd.Read_Redundancy = rawdata[23];
                zacFile.ccd.Read_Redundancy &= 0x0C;
                zacFile.ccd.Read_Redundancy = (byte)(zacFile.ccd.Read_Redundancy >> 2);

                zacFile.ccd.TimeOut = rawdata[33];
                // TimeOut is byte 33 copied as it is. Aiming_Duration is not in the image and is
                // fixed at 3.
                zacFile.ccd.Aiming_Duration = 3;
            }
            {
                //codeid
                zacFile.symbology.CodeID_Enable = rawdata[18658];
                // Fifteen two-byte code ID pairs start at 18659, so pair i sits at 18659 + 2i. The
                // last pair ends at byte 18688.
                for (int i = 0; i < 15; ++i)
                {
                    zacFile.symbology.codeid[i].ID[0] = rawdata[18659 + (i * 2)];
                    zacFile.symbology.codeid[i].ID[1] = rawdata[18659 + (i * 2) + 1];
                }
                //code39
                zacFile.symbology.Code39.Enable = (byte)(Try_Bit(rawdata[12],7) ? 1 : 0);
                // Each flag turns Try_Bit's bool into a byte 1 or 0. Byte 12 gives one index each
                // to eight symbologies, from 7 for Code39 down to 0 for Code93. Byte 17 holds
                // Code39's four options plus the check-digit flags of Italian, French and Inter25.
                zacFile.symbology.Code39.STSP = (byte)(Try_Bit(rawdata[17],7) ? 1 : 0);
                zacFile.symbology.Code39.VCD = (byte)(Try_Bit(rawdata[17],6) ? 1 : 0);
                zacFile.symbology.Code39.TCD = (byte)(Try_Bit(rawdata[17],5) ? 1 : 0);
                zacFile.symbology.Code39.FullASCII = (byte)(Try_Bit(rawdata[17],4) ? 1 : 0);
                //italian
                zacFile.symbology.Italian.Enable = (byte)(Try_Bit(rawdata[12],6) ? 1 : 0);
                zacFile.symbology.Italian.TCD = (byte)(Try_Bit(rawdata[17],3) ? 1 : 0);
                
                //french
                zacFile.symbology.French.Enable = (byte)(Try_Bit(rawdata[12],5) ? 1 : 0);
                zacFile.symbology.French.TCD = (byte)(Try_Bit(rawdata[17],2) ? 1 : 0);
                
                //ind25
                zacFile.symbology.Ind25.Enable = (byte)(Try_Bit(rawdata[12],4) ? 1 : 0);
                zacFile.symbology.Ind25.VCD = (byte)(Try_Bit(rawdata[18],7) ? 1 : 0);
                zacFile.symbology.Ind25.TCD = (byte)(Try_Bit(rawdata[18],6) ? 1 : 0);
                // Ind25's STSP is the low two bits of byte 18, a value from 0 to 3. The same byte
                // also gives Ind25's VCD and TCD, Inter25's STSP at bits 2 and 3, and Matrix25's
                // two check-digit flags.
                zacFile.symbology.Ind25.STSP = rawdata[18];
                zacFile.symbology.Ind25.STSP &= 0x03;
                // Byte 24 serves twice: Try_Bit at index 7 gives Qualification, and the same byte
                // after Clear_bit at index 7 becomes Max. Min is the next byte, 25. Inter25,
                // Matrix25 and Msi follow the same pattern at bytes 26/27, 28/29 and 30/31.
                zacFile.symbology.Ind25.Qualification = (byte)(Try_Bit(rawdata[24],7) ? 1 : 0);
                zacFile.symbology.Ind25.Max = rawdata[24];
                Clear_bit(ref zacFile.symbology.Ind25.Max,7);
                zacFile.symbology.Ind25.Min = rawdata[25];

                //inter25
                zacFile.symbology.Inter25.Enable = (byte)(Try_Bit(rawdata[12],3) ? 1 : 0);
                zacFile.symbology.Inter25.VCD = (byte)(Try_Bit(rawdata[17],1) ? 1 : 0);
                zacFile.symbology.Inter25.TCD = (byte)(Try_Bit(rawdata[17],0) ? 1 : 0);
                zacFile.symbology.Inter25.STSP = rawdata[18];
                zacFile.symbology.Inter25.STSP &= 0x0C;
                // For example, byte 18 = 0x0D gives 0x0D & 0x0C = 0x0C, which shifts right by 2 to
                // give STSP 3.
                zacFile.symbology.Inter25.STSP = (byte)(zacFile.symbology.Inter25.STSP>>2);
                zacFile.symbology.Inter25.Qualification = (byte)(Try_Bit(rawdata[26],7) ? 1 : 0);
                zacFile.symbology.Inter25.Max = rawdata[26];
                Clear_bit(ref zacFile.symbology.Inter25.Max,7);
                zacFile.symbology.Inter25.Min = rawdata[27];

                //matrix
                zacFile.symbology.Matrix25.Enable = (byte)(Try_Bit(rawdata[12],2) ? 1 : 0);
                zacFile.symbology.Matrix25.VCD = (byte)(Try_Bit(rawdata[18],5) ? 1 : 0);
                zacFile.symbology.Matrix25.TCD = (byte)(Try_Bit(rawdata[18],4) ? 1 : 0);
                zacFile.symbology.Matrix25.STSP = rawdata[19];
                // Matrix25's STSP is the top two bits of byte 19: 0xC8 & 0xC0 = 0xC0, which shifts
                // right by 6 to give 3. Codabar reads bits 3 to 5 of the same byte.
                zacFile.symbology.Matrix25.STSP &= 0xC0;
                zacFile.symbology.Matrix25.STSP = (byte)(zacFile.symbology.Matrix25.STSP>>6);
                zacFile.symbology.Matrix25.Qualification = (byte)(Try_Bit(rawdata[28],7) ? 1 : 0);
                zacFile.symbology.Matrix25.Max = rawdata[28];
                Clear_bit(ref zacFile.symbology.Matrix25.Max,7);
                zacFile.symbology.Matrix25.Min = rawdata[29];

                //codabar
                byte[] Start_Chr = new byte[8] { 0x00, 0x01, 0x00, 0x02, 0x00, 0x03, 0x00, 0x04 };
                // Codabar's three-bit field, 0 to 7, always has an entry in Start_Chr. Odd values
                // map to 1 to 4 and even values to 0. For example, 0x1A & 0x38 = 0x18, which
                // shifts right by 3 to 3, and Start_Chr[3] = 0x02.
                zacFile.symbology.Codabar.Enable = (byte)(Try_Bit(rawdata[12],1) ? 1 : 0);
                zacFile.symbology.Codabar.STSP = rawdata[19];
                zacFile.symbology.Codabar.STSP &= 0x38;
                zacFile.symbology.Codabar.STSP = (byte)(zacFile.symbology.Codabar.STSP>>3);
                zacFile.symbology.Codabar.STSP = Start_Chr[zacFile.symbology.Codabar.STSP];

                //msi
                zacFile.symbology.Msi.Enable = (byte)(Try_Bit(rawdata[14],5) ? 1 : 0);
                // Msi's VCD is bits 6 and 7 and its TCD bits 4 and 5 of byte 21, each a value from
                // 0 to 3 rather than a one-bit flag. For example, 0x9C gives VCD 2 and TCD 1.
                // Indices 3 to 0 of the same byte go to Plessey, UPC-E and EAN-13.
                zacFile.symbology.Msi.VCD = rawdata[21];
                zacFile.symbology.Msi.VCD &= 0xC0;
                zacFile.symbology.Msi.VCD = (byte)(zacFile.symbology.Msi.VCD>>6);
                zacFile.symbology.Msi.TCD = rawdata[21];
                zacFile.symbology.Msi.TCD &= 0x30;
                zacFile.symbology.Msi.TCD = (byte)(zacFile.symbology.Msi.TCD >> 4);
                zacFile.symbology.Msi.Qualification = (byte)(Try_Bit(rawdata[30],7) ? 1 : 0);
                zacFile.symbology.Msi.Max = rawdata[30];
                Clear_bit(ref zacFile.symbology.Msi.Max,7);
                zacFile.symbology.Msi.Min = rawdata[31];


                //plessey
                zacFile.symbology.Plessey.Enable = (byte)(Try_Bit(rawdata[14],4) ? 1 : 0);
                zacFile.symbology.Plessey.ConvertUK = (byte)(Try_Bit(rawdata[21],2) ? 1 : 0);
                zacFile.symbology.Plessey.TCD = (byte)(Try_Bit(rawdata[21],3) ? 1 : 0);

                //code93
                zacFile.symbology.Code93.Enable = (byte)(Try_Bit(rawdata[12],0) ? 1 : 0);

                //upce
                zacFile.symbology.Upce.Enable = (byte)(Try_Bit(rawdata[13],6) ? 1 : 0);
                // UPC-E options are gathered from bytes 13, 16, 21, 22 and 23, so changing one of
                // those bytes can affect several symbologies.
                zacFile.symbology.Upce.Addon2 = (byte)(Try_Bit(rawdata[13],5) ? 1 : 0);
                zacFile.symbology.Upce.Addon5 = (byte)(Try_Bit(rawdata[13],4) ? 1 : 0);
                zacFile.symbology.Upce.Convert_UPCA = (byte)(Try_Bit(rawdata[21],1) ? 1 : 0);
                zacFile.symbology.Upce.System_Number = (byte)(Try_Bit(rawdata[22],1) ? 1 : 0);
                zacFile.symbology.Upce.TCD = (byte)(Try_Bit(rawdata[22],5) ? 1 : 0);
                zacFile.symbology.Upce.UPC_E1_Enable = (byte)(Try_Bit(rawdata[16],6) ? 1 : 0);
                zacFile.symbology.Upce.UPC_E1_Triple_Check = (byte)(Try_Bit(rawdata[23],1) ? 1 : 0);

                //ean8
                zacFile.symbology.Ean8.Enable = (byte)(Try_Bit(rawdata[13],3) ? 1 : 0);
                zacFile.symbology.Ean8.Addon2 = (byte)(Try_Bit(rawdata[13],2) ? 1 : 0);
                zacFile.symbology.Ean8.Addon5 = (byte)(Try_Bit(rawdata[13],1) ? 1 : 0);
                zacFile.symbology.Ean8.ConvertEAN13 = (byte)(Try_Bit(rawdata[23],7) ? 1 : 0);
                zacFile.symbology.Ean8.TCD = (byte)(Try_Bit(rawdata[22],3) ? 1 : 0);

                //ean13
                zacFile.symbology.Ean13a.Enable = (byte)(Try_Bit(rawdata[13],0) ? 1 : 0);
                // Byte 22 feeds all eight of its indices to EAN-13, EAN-8 and UPC-E fields: ISBN
                // 7, ISSN 6, Upce TCD 5, UPCA_TCD 4, Ean8 TCD 3, Ean13a TCD 2, Upce System_Number
                // 1 and Ean13a System_Number 0.
                zacFile.symbology.Ean13a.Addon2 = (byte)(Try_Bit(rawdata[14],7) ? 1 : 0);
                zacFile.symbology.Ean13a.Addon5 = (byte)(Try_Bit(rawdata[14],6)? 1 : 0);
                zacFile.symbology.Ean13a.ISBN = (byte)(Try_Bit(rawdata[22],7) ? 1 : 0);
                zacFile.symbology.Ean13a.ISSN = (byte)(Try_Bit(rawdata[22],6) ? 1 : 0);
                zacFile.symbology.Ean13a.TCD = (byte)(Try_Bit(rawdata[22],2) ? 1 : 0);
                zacFile.symbology.Ean13a.System_Number = (byte)(Try_Bit(rawdata[22],0) ? 1 : 0);
                zacFile.symbology.Ean13a.UPCA_TCD = (byte)(Try_Bit(rawdata[22],4) ? 1 : 0);
                zacFile.symbology.Ean13a.Convert_UPCA_E13 = (byte)(Try_Bit(rawdata[21],0) ? 1 : 0);
                zacFile.symbology.Ean13a.GTIN = (byte)(Try_Bit(rawdata[23],5) ? 1 : 0);

                //telepen
                zacFile.symbology.Telepen.Enable = (byte)(Try_Bit(rawdata[14],2) ? 1 : 0);
                zacFile.symbology.Telepen.Orignal = (byte)(Try_Bit(rawdata[14],1) ? 1 : 0);

                //gs1_expand
                zacFile.symbology.Gs1_Expand.Enable = (byte)(Try_Bit(rawdata[15],6) ? 1 : 0);
                zacFile.symbology.Gs1_Expand.CID = (byte)(Try_Bit(rawdata[15],5) ? 1 : 0);
                zacFile.symbology.Gs1_Expand.AID = (byte)(Try_Bit(rawdata[15],4) ? 1 : 0);
                zacFile.symbology.Gs1_Expand.TCD = (byte)(Try_Bit(rawdata[15],3) ? 1 : 0);
                zacFile.symbology.Gs1_Expand.ECID = (byte)(Try_Bit(rawdata[16],7) ? 1 : 0);

                //gs1_limited
                zacFile.symbology.Gs1_Limit.Enable = (byte)(Try_Bit(rawdata[14],0) ? 1 : 0);
                zacFile.symbology.Gs1_Limit.CID = (byte)(Try_Bit(rawdata[15],2) ? 1 : 0);
                zacFile.symbology.Gs1_Limit.AID = (byte)(Try_Bit(rawdata[15],1) ? 1 : 0);
                zacFile.symbology.Gs1_Limit.TCD = (byte)(Try_Bit(rawdata[15],0) ? 1 : 0);

                //code128
                zacFile.symbology.Code128.Enable = (byte)(Try_Bit(rawdata[34],7) ? 1 : 0);

                //ean128
                zacFile.symbology.Ean128.Enable = (byte)(Try_Bit(rawdata[34],6) ? 1 : 0);
                zacFile.symbology.Ean128.CID = (byte)(Try_Bit(rawdata[34],5) ? 1 : 0);
                // Separate is a whole byte from 18830, not a bit.
                zacFile.symbology.Ean128.Separate = rawdata[18830];

                //isbt128
                zacFile.symbology.Isbt128.Enable = (byte)(Try_Bit(rawdata[34], 4) ? 1 : 0);

                //coop25
                zacFile.symbology.Coop25.Enable = (byte)(Try_Bit(rawdata[14],3) ? 1 : 0);
                // Coop25 takes its enable from byte 14 and its two check-digit flags from byte 16.
                zacFile.symbology.Coop25.VCD = (byte)(Try_Bit(rawdata[16],1) ? 1 : 0);
                zacFile.symbology.Coop25.TCD = (byte)(Try_Bit(rawdata[16],0) ? 1 : 0);

                //negative_barcode
                zacFile.symbology.Negative_Barcode = (byte)(Try_Bit(rawdata[23], 4) ? 1 : 0);
            }

            // ccd_codeid is filled and used only in the initial branch.
            byte[] ccd_codeid;
            // When initial is true, the ccd code IDs come from the fixed table and CodeID_Enable
            // is 0. Otherwise they are remapped from symbology.codeid, which must therefore
            // already have been read from the image above.
            if (initial == true)
            {
                //ccd code id
                {
                    zacFile.ccd.CodeID_Enable = 0;//default disable
                    // Nineteen two-byte pairs make 38 bytes. (byte)char.Parse turns each
                    // one-letter string into its character code, and 0x00 fills the second byte of
                    // one-letter IDs. Pair i feeds ccd.codeid[i], so entry 0 gets 'M',0 and entry
                    // 15 gets 'R','S'.
                    ccd_codeid = new byte[38] {   (byte)char.Parse("M"),   0x00,
                                                  (byte)char.Parse("I"),   0x00,
                                                  (byte)char.Parse("H"),   0x00,
                                                  (byte)char.Parse("E"),   0x00,
                                                  (byte)char.Parse("A"),   0x00,
                                                  (byte)char.Parse("F"),   0x00,
                                                  (byte)char.Parse("F"),(byte)char.Parse("F"),
                                                  (byte)char.Parse("N"),   0x00,
                                                  (byte)char.Parse("K"),   0x00,
                                                  (byte)char.Parse("L"),   0x00,
                                                  (byte)char.Parse("P"),   0x00,
                                                  (byte)char.Parse("S"),   0x00,
                                                  (byte)char.Parse("D"),   0x00,
                                                  (byte)char.Parse("O"),   0x00,
                                                  (byte)char.Parse("G"),   0x00,
                                                  (byte)char.Parse("R"),   (byte)char.Parse("S"),
                                                  (byte)char.Parse("R"),   (byte)char.Parse("L"),
                                                  (byte)char.Parse("R"),   (byte)char.Parse("X"),
                                                  (byte)char.Parse("T"),   0x00                    };
                    // The bound is ccd.codeid.Length, so that array can hold at most 19 entries
                    // before i * 2 runs past the 38-byte table. The else branch writes entries 0
                    // to 18, the same 19.
                    for (int i = 0; i < zacFile.ccd.codeid.Length; ++i)
                    {
                        zacFile.ccd.codeid[i].ID[0] = ccd_codeid[i * 2];
                        zacFile.ccd.codeid[i].ID[1] = ccd_codeid[(i * 2) + 1];
                        // ModifyLength is called once per entry, after both ID bytes are in place,
                        // in both branches.
                        zacFile.ccd.codeid[i].ModifyLength();
                    }
                }
            }
            else
            {
                //ccd code id
                {
                    // CodeID_Enable follows the image byte at 18658, read into symbology above.
                    zacFile.ccd.CodeID_Enable = zacFile.symbology.CodeID_Enable;

                    // The ccd order differs from the image order, so each entry is copied from a
                    // chosen image entry: ccd 0 from 0, 1 from 4, 3 from 9, 4 from 12, 5 from 11,
                    // 6 from 10, 7 from 6, 8 from 8, 9 from 7, 10 from 13, 12 from 3 and 14 from
                    // 5. Entries 2, 11, 13 and 15 to 18 get the same fixed letters as the default
                    // table, and image entries 1, 2 and 14 are not used.
                    zacFile.ccd.codeid[0].ID[0] = zacFile.symbology.codeid[0].ID[0];
                    zacFile.ccd.codeid[0].ID[1] = zacFile.symbology.codeid[0].ID[1];
                    zacFile.ccd.codeid[0].ModifyLength();

                    zacFile.ccd.codeid[1].ID[0] = zacFile.symbology.codeid[4].ID[0];
                    zacFile.ccd.codeid[1].ID[1] = zacFile.symbology.codeid[4].ID[1];
                    zacFile.ccd.codeid[1].ModifyLength();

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

                    // Only the first byte comes from image entry 5. The second byte is forced to
                    // 0x00, so a two-character ID there keeps just its first character.
                    zacFile.ccd.codeid[14].ID[0] = zacFile.symbology.codeid[5].ID[0];
                    zacFile.ccd.codeid[14].ID[1] = 0x00;
                    zacFile.ccd.codeid[14].ModifyLength();

                    // Entries 15 to 18 get the same fixed pairs whatever the image holds.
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
            }

            //ccd ean
            if (initial)
            {
                // On an initial load every EAN-8 and EAN-13 option here is on.
                zacFile.ccd.ean.EAN13_Enable = true;    //default enable
                zacFile.ccd.ean.EAN8_Enable = true;     //default enable
                zacFile.ccd.ean.EAN13_SendCheckDigit = true;        //default send
                zacFile.ccd.ean.EAN8_SendCheckDigit = true; //default send
            }
            else
            {
                // Each bool is true only when the byte read earlier is exactly 1. Those bytes come
                // from Try_Bit ? 1 : 0, so they are always 0 or 1.
                zacFile.ccd.ean.EAN13_Enable = (zacFile.symbology.Ean13a.Enable == 1) ? true : false;
                zacFile.ccd.ean.EAN8_Enable = (zacFile.symbology.Ean8.Enable == 1) ? true : false;
                zacFile.ccd.ean.EAN13_SendCheckDigit = (zacFile.symbology.Ean13a.TCD == 1) ? true : false;
                zacFile.ccd.ean.EAN8_SendCheckDigit = (zacFile.symbology.Ean8.TCD == 1) ? true : false;
            }
            //ccd upc
            if (initial)
            {
                zacFile.ccd.upc.UPCA_Enable = true; //default enable
                zacFile.ccd.upc.UPCE_Enable = true; //default enable
                zacFile.ccd.upc.UPCA_LeadingZero = true;    //default send
                zacFile.ccd.upc.UPCA_SendCheckDigit = true; //default send
                zacFile.ccd.upc.UPCE_LeadingZero = true;    //default send
                zacFile.ccd.upc.UPCE_SendCheckDigit = true; //default send
            }
            else
            {
                // UPC-A has no enable flag of its own in the image, so the EAN-13 enable flag
                // stands in for it. The leading zero is always sent.
                zacFile.ccd.upc.UPCA_Enable = (zacFile.symbology.Ean13a.Enable == 1) ? true : false;
                zacFile.ccd.upc.UPCE_Enable = (zacFile.symbology.Upce.Enable == 1) ? true : false;
                zacFile.ccd.upc.UPCA_LeadingZero = true;    //default send
                // UPC-A's check-digit sending follows Ean13a.UPCA_TCD, index 4 of byte 22. UPC-E
                // uses its own TCD at index 5.
                zacFile.ccd.upc.UPCA_SendCheckDigit = (zacFile.symbology.Ean13a.UPCA_TCD == 1) ? true : false;
                zacFile.ccd.upc.UPCE_LeadingZero = true;    //default send
                zacFile.ccd.upc.UPCE_SendCheckDigit = (zacFile.symbology.Upce.TCD == 1) ? true : false;
            }
            
            //ccd ue
            {
                if (initial)
                {
                    zacFile.ccd.ue.UPCE2A_Enable = false;   //default disable
                    zacFile.ccd.ue.UPCA2E13_Enable = false; //default disable
                    zacFile.ccd.ue.ISBN_ISSNConversion = false; //default disable
                    zacFile.ccd.ue.AddOn2 = false;      //default disable
                    zacFile.ccd.ue.AddOn5 = false;      //default disable
                    zacFile.ccd.ue.EAN8_To_EAN13 = false;       //default disable
                    // EAN13WithFirst0IDCode is the only ue setting that starts out true.
                    zacFile.ccd.ue.EAN13WithFirst0IDCode = true;        //default enable
                    zacFile.ccd.ue.EAN13First0CantTransmitted = false;  //default disable
                }
                else
                {
                    zacFile.ccd.ue.UPCE2A_Enable = (zacFile.symbology.Upce.Convert_UPCA == 1) ? true : false;
                    // The UPC-A to EAN-13 switch is taken from the EAN-13 "Convert_UPCA_E13" bit.
                    // ISBN/ISSN conversion follows only the ISSN bit.
                    zacFile.ccd.ue.UPCA2E13_Enable = (zacFile.symbology.Ean13a.Convert_UPCA_E13 == 1) ? true : false;
                    zacFile.ccd.ue.ISBN_ISSNConversion = (zacFile.symbology.Ean13a.ISSN == 1) ? true : false;
                    zacFile.ccd.ue.AddOn2 = false;      //cannot find this setting in previous version
                    zacFile.ccd.ue.AddOn5 = false;      //cannot find this setting in previous version
                    zacFile.ccd.ue.EAN8_To_EAN13 = (zacFile.symbology.Ean8.ConvertEAN13 == 1) ? true : false;   
                    // AddOn2, AddOn5, EAN13WithFirst0IDCode and EAN13First0CantTransmitted get the
                    // same fixed values in both branches.
                    zacFile.ccd.ue.EAN13WithFirst0IDCode = true;     //cannot find this setting in previous version  
                    zacFile.ccd.ue.EAN13First0CantTransmitted = false;    //cannot find this setting in previous version  
                }
            }
            
            //ccd code39
            if (initial)
            {
                zacFile.ccd.code39.Enable = true;   //default enable
                zacFile.ccd.code39.SendStartStopChar = false;   //default disable
                zacFile.ccd.code39.CheckDigitVerification = false;  //default disable
                zacFile.ccd.code39.SendCheckDigit = false; //default disable
                zacFile.ccd.code39.FullCode39_Enable = false;  //default disable
                zacFile.ccd.code39.ITPRConversion = false;  //default disable
                zacFile.ccd.code39.ITPR_TransmitAChar = false;  //default disable
                zacFile.ccd.code39.ConcatenationEnable = false;  //default disable
                zacFile.ccd.code39.Min = 3; //default 3
                zacFile.ccd.code39.Max = 62; //default 62
            }
            else
            {
                // Five Code39 options come from image bits. The ITPR and concatenation flags and
                // the 3 to 62 length range are the same fixed values in both branches.
                zacFile.ccd.code39.Enable = (zacFile.symbology.Code39.Enable == 1) ? true : false;
                zacFile.ccd.code39.SendStartStopChar = (zacFile.symbology.Code39.STSP == 1) ? true : false;
                zacFile.ccd.code39.CheckDigitVerification = (zacFile.symbology.Code39.VCD == 1) ? true : false;
                zacFile.ccd.code39.SendCheckDigit = (zacFile.symbology.Code39.TCD == 1) ? true : false;
                zacFile.ccd.code39.FullCode39_Enable = (zacFile.symbology.Code39.FullASCII == 1) ? true : false;
                zacFile.ccd.code39.ITPRConversion = false;//cannot find this setting
                zacFile.ccd.code39.ITPR_TransmitAChar = false;//cannot find this setting
                zacFile.ccd.code39.ConcatenationEnable = false;//cannot find this setting
                zacFile.ccd.code39.Min = 3; //default 3
                zacFile.ccd.code39.Max = 62; //default 62
            }

            //ccd codabar
            zacFile.ccd.codabar.Enable = true; //default enable
            // Codabar settings are fixed whatever initial is. The Codabar Enable and STSP unpacked
            // from the image above are not copied into ccd.codabar here.
            zacFile.ccd.codabar.SendStartStopChar = true; //default for send
            zacFile.ccd.codabar.SendCheckDigit = false; //default for non-send
            zacFile.ccd.codabar.CheckDigitVerification = false; //default disable
            zacFile.ccd.codabar.STSP = 6;//default for ABCD/DTNN
            zacFile.ccd.codabar.Min = 6;       //default setting
            zacFile.ccd.codabar.Max = 32;       //default setting

            //ccd interleave25
            if (initial)
            {
                zacFile.ccd.interleave25.Enable = true; //default enable
                zacFile.ccd.interleave25.SendCheckDigit = false; //default for non-send
                zacFile.ccd.interleave25.CheckDigitVerification = false; //default disable
                zacFile.ccd.interleave25.Min = 4;       //default setting
                zacFile.ccd.interleave25.Max = 32;       //default setting
                zacFile.ccd.interleave25.Fix1 = 0;  //default setting
                zacFile.ccd.interleave25.Fix2 = 0;  //default setting
            }
            else
            {
                // Min and Max are taken as read from bytes 27 and 26 (Max after Clear_bit), with
                // no range check on this path, unlike the fixed 4 and 32 of the initial path.
                zacFile.ccd.interleave25.Enable = (zacFile.symbology.Inter25.Enable == 1) ? true : false;
                zacFile.ccd.interleave25.SendCheckDigit = (zacFile.symbology.Inter25.TCD == 1) ? true : false;
                zacFile.ccd.interleave25.CheckDigitVerification = (zacFile.symbology.Inter25.VCD == 1) ? true : false;
                zacFile.ccd.interleave25.Min = zacFile.symbology.Inter25.Min;
                zacFile.ccd.interleave25.Max = zacFile.symbology.Inter25.Max;
                zacFile.ccd.interleave25.Fix1 = 0;
                zacFile.ccd.interleave25.Fix2 = 0;
            }

            //ccd code128
            if (initial)
            {
                zacFile.ccd.code128.Enable = true; //default enable
                zacFile.ccd.code128.FNC2_Enable = false; //default disable
                zacFile.ccd.code128.CheckDigitEnable = true; //default enable
                zacFile.ccd.code128.SendCheckDigit = false; //default for disable
                zacFile.ccd.code128.Min = 3;       //default setting
                zacFile.ccd.code128.Max = 62;       //default setting
            }
            else
            {
                // Only Enable comes from the image. The other Code128 values are the same as the
                // initial defaults.
                zacFile.ccd.code128.Enable = (zacFile.symbology.Code128.Enable == 1) ? true : false;
                zacFile.ccd.code128.FNC2_Enable = false; //default disable
                zacFile.ccd.code128.CheckDigitEnable = true; //default enable
                zacFile.ccd.code128.SendCheckDigit = false; //default for disable
                zacFile.ccd.code128.Min = 3;       //default setting
                zacFile.ccd.code128.Max = 62;       //default setting
            }

            //ccd code93
            if (initial)
            {
                zacFile.ccd.code93.Enable = true; //default enable
                zacFile.ccd.code93.CheckDigitEnable = true; //default enable
                zacFile.ccd.code93.SendCheckDigit = false; //default for non-send
                zacFile.ccd.code93.Min = 3;       //default setting
                zacFile.ccd.code93.Max = 62;       //default setting
            }
            else
            {
                // With initial false, CheckDigitEnable is false and SendCheckDigit is true, the
                // reverse of the initial defaults.
                zacFile.ccd.code93.Enable = (zacFile.symbology.Code93.Enable == 1) ? true : false;
                zacFile.ccd.code93.CheckDigitEnable = false; //default false
                zacFile.ccd.code93.SendCheckDigit = true;
                zacFile.ccd.code93.Min = 3;       //default setting
                zacFile.ccd.code93.Max = 62;       //default setting
            }

            //ccd chinapost
            zacFile.ccd.chinapost.Enable = false; //default disable
            // China Post settings are fixed; nothing from the image reaches them.
            zacFile.ccd.chinapost.Min = 10;     //default setting
            zacFile.ccd.chinapost.Max = 16;     //default setting

            //ccd msi
            zacFile.ccd.msi.Enable = false; //default disable
            // ccd.msi is fixed. The Msi fields unpacked from byte 21 above are not copied into it.
            zacFile.ccd.msi.MSI_Flag = 130;     //default setting
            zacFile.ccd.msi.Min = 4;     //default setting
            zacFile.ccd.msi.Max = 32;     //default setting

            //ccd standard
            zacFile.ccd.standard25.Enable = false; //default disable
            // Standard25 is fixed; Ind25 is the only 2-of-5 type here read from the image besides
            // Inter25 and Matrix25.
            zacFile.ccd.standard25.ReadIATAEnable = false;  //default setting
            zacFile.ccd.standard25.SendCheckDigit = false; //default for non-send
            zacFile.ccd.standard25.CheckDigitVerification = false; //default disable
            zacFile.ccd.standard25.Min = 6;       //default setting
            zacFile.ccd.standard25.Max = 32;       //default setting

            //ccd industry
            if (initial)
            {
                zacFile.ccd.industry25.Enable = false; //default disable
                zacFile.ccd.industry25.SendCheckDigit = false; //default for non-send
                zacFile.ccd.industry25.CheckDigitVerification = false; //default disable
                zacFile.ccd.industry25.Min = 6;       //default setting
                zacFile.ccd.industry25.Max = 32;       //default setting
            }
            else
            {
                // Same pattern as Inter25, using the Ind25 flags and the bytes 25 and 24 for Min
                // and Max.
                zacFile.ccd.industry25.Enable = (zacFile.symbology.Ind25.Enable == 1) ? true : false;
                zacFile.ccd.industry25.SendCheckDigit = (zacFile.symbology.Ind25.TCD == 1) ? true : false;
                zacFile.ccd.industry25.CheckDigitVerification = (zacFile.symbology.Ind25.VCD == 1) ? true : false;
                zacFile.ccd.industry25.Min = zacFile.symbology.Ind25.Min;
                zacFile.ccd.industry25.Max = zacFile.symbology.Ind25.Max;
            }

            //ccd rss14
            zacFile.ccd.rss14.Enable = false; //default disable
            // RSS14 settings are fixed. The Gs1_Expand and Gs1_Limit flags read above do not reach
            // them.
            zacFile.ccd.rss14.Limited_Enable = false; //default disable
            zacFile.ccd.rss14.Expanded_Enable = false; //default disable
            zacFile.ccd.rss14.RSS14E_Min = 6;   //default setting
            zacFile.ccd.rss14.RSS14E_Max = 48;   //default setting

            //ccd code11
            zacFile.ccd.code11.Enable = false; //default disable
            // Code11 is fixed in both cases.
            zacFile.ccd.code11.SendCheckDigit = false; //default for non-send
            zacFile.ccd.code11.CheckDigitVerification = false; //default disable
            zacFile.ccd.code11.OneTwoCheckDigit = 1; //default setting
            zacFile.ccd.code11.Min = 6;       //default setting
            zacFile.ccd.code11.Max = 32;       //default setting

            //ccd matrix25
            if (initial)
            {
                zacFile.ccd.matrix25.Enable = false; //default disable
                zacFile.ccd.matrix25.SendCheckDigit = false; //default for non-send
                zacFile.ccd.matrix25.CheckDigitVerification = false; //default disable
                zacFile.ccd.matrix25.Min = 6;       //default setting
                zacFile.ccd.matrix25.Max = 32;       //default setting
            }
            else
            {
                // Min and Max are taken as read from bytes 29 and 28 (Max after Clear_bit).
                zacFile.ccd.matrix25.Enable = (zacFile.symbology.Matrix25.Enable == 1) ? true : false;
                zacFile.ccd.matrix25.SendCheckDigit = (zacFile.symbology.Matrix25.TCD == 1) ? true : false;
                zacFile.ccd.matrix25.CheckDigitVerification = (zacFile.symbology.Matrix25.VCD == 1) ? true : false;
                zacFile.ccd.matrix25.Min = zacFile.symbology.Matrix25.Min;
                zacFile.ccd.matrix25.Max = zacFile.symbology.Matrix25.Max;
            }

            //ccd telepen
            zacFile.ccd.telepen.Enable = false; //default disable
            // Telepen is fixed; the Telepen flags from byte 14 are not copied here.
            zacFile.ccd.telepen.Mode = false; //default setting
            zacFile.ccd.telepen.Min = 4;     //default setting
            zacFile.ccd.telepen.Max = 32;     //default setting

            //ccd text
            {
                // The first two text entries are cleared over 10 bytes each and get length 0.
                memset(ref zacFile.ccd.text[0].text, 0, 0, 10);
                zacFile.ccd.text[0].length = 0;
                memset(ref zacFile.ccd.text[1].text, 0, 0, 10);
                zacFile.ccd.text[1].length = 0;
            }

            //menu
            for (uint i = 0; i < 10; ++i)
            {
                //menu
                LoadCipher8000_MenuInfo(ref zacFile, i, rawdata, 0, 35, 350);

                //lookup
                if (i < 3)
                {
                    // Only indices 0 to 2 get lookup info, while menu and form info run for all
                    // ten. The numbers passed chain together: 35 + 10 × 350 = 3535, the form
                    // value; 3535 + 10 × 1215 = 15685, the lookup value; 15685 + 3 × 122 = 16051,
                    // the last record of prompt[29]. 1215 also matches the data_file enable
                    // spacing, with 4570 = 3535 + 1035.
                    LoadCipher8000_LookupInfo(ref zacFile, i, rawdata, 0, 15685, 122);
                }

                //form
                LoadCipher8000_FormInfo(ref zacFile, i, rawdata, 0, 3535, 1215);
            }

            // bHitError still holds the true it started with, so the method reports true whenever
            // it gets this far.
            return bHitError;
        }
    }

}
