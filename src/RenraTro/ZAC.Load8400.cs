/*
 * Converts a raw configuration byte image into a ZACFile by reading each setting from a fixed
 * absolute offset in rawdata. The target is reset with Initialize first. Startup prompt lists are
 * then built by mixing text fragments cut from the image with fixed text, and single-byte
 * settings, passwords, data-file names and bit-packed symbology options are copied in. A second
 * stage fills the ccd scanner block either from built-in defaults (initial true) or from the
 * symbology fields just decoded, so that stage must run after the decoding. The menu, lookup and
 * form records are left to the LoadCipher8000 helpers, and a few menu bytes are rewritten inside
 * rawdata itself, so the caller's buffer comes back changed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using System.Management;
using Microsoft.VisualBasic.Logging;
using System.Windows.Forms.VisualStyles;

namespace RenraTro
{
    public partial class ZAC
    {
        /// <summary>
        /// Returns true on every path that completes, because nothing in the body ever sets result
        /// to false; a bad image can only show up as an exception, for example an index past the
        /// end of rawdata. Fragments are read up to offset 26680 with length 16, so rawdata has to
        /// reach at least that far. initial picks defaults or decoded values for the ccd block, and
        /// rawdata is patched in place before some fragments are copied.
        /// </summary>
        public bool LoadCipher8400_ToZACFile(string fn, byte[] rawdata, ref ZAC.ZACFile zacFile, bool initial)
        {
            // Each fixed prompt below gets a freshly allocated array before it is added. The lists
            // keep a reference to the array, so reusing one buffer would make every earlier entry
            // show the last text written.
            byte[] array = new byte[0];
            bool result = true;
            string str = "";
            // Initialize runs before any field is written. The prompt lists below are only ever
            // appended to, so their final contents depend on the state Initialize leaves them in.
            zacFile.Initialize(fn);
            // Marks the file as modified, so a file produced by conversion counts as changed even
            // though nothing was edited by hand.
            zacFile.changed = true;
            // Single start-up settings sit in one small run of bytes starting at 18900. The font
            // sizes are not taken from the image and are set to 0.
            zacFile.startup.start_form = rawdata[18900];
            zacFile.startup.prompt_fontSize = 0;
            // The delimiter is two bytes taken from the two offsets right after start_form.
            zacFile.startup.data_delimiter[0] = rawdata[18901];
            zacFile.startup.data_delimiter[1] = rawdata[18902];
            zacFile.startup.browse_fontSize = 0;
            // Prompt text slots in the image are 21 bytes apart (16135, 16156, 16177). Groups that
            // read 16 bytes take only the first 16 bytes of each 21-byte slot, while groups that
            // read 21 take the whole slot.
            zacFile.startup.prompt[0].data.Add(this.GetFragmentArray(rawdata, 16135u, 16u));
            zacFile.startup.prompt[0].data.Add(this.GetFragmentArray(rawdata, 16156u, 16u));
            zacFile.startup.prompt[0].data.Add(this.GetFragmentArray(rawdata, 16177u, 16u));
            // prompt[1] draws on two separate regions of the image: eight slots from 18613 to
            // 18760 and two from 26659 and 26680. It then closes with two fixed lines.
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 18613u, 16u));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 18634u, 16u));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 18655u, 16u));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 18676u, 16u));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 18697u, 16u));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 18718u, 16u));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 18739u, 16u));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 18760u, 16u));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 26659u, 16u));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 26680u, 16u));
            // The pattern for fixed text: allocate, clear with memset, then write the string with
            // PromptingToArray. The 21-byte size matches the slot width of the image fragments in
            // the same list.
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("File(s) failed", ref array, false);
            zacFile.startup.prompt[1].data.Add(array);
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("to transfer", ref array, false);
            zacFile.startup.prompt[1].data.Add(array);
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("All(1 by 1)", ref array, false);
            zacFile.startup.prompt[2].data.Add(array);
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("All(append)", ref array, false);
            zacFile.startup.prompt[2].data.Add(array);
            // The last three entries of prompt[2] are consecutive slots starting at 17878, added
            // after the two fixed lines.
            zacFile.startup.prompt[2].data.Add(this.GetFragmentArray(rawdata, 17878u, 16u));
            zacFile.startup.prompt[2].data.Add(this.GetFragmentArray(rawdata, 17899u, 16u));
            zacFile.startup.prompt[2].data.Add(this.GetFragmentArray(rawdata, 17920u, 16u));
            // prompt[3] takes full 21-byte slots. Five consecutive slots run from 16219 to 16303;
            // slot 16324 is special-cased below.
            zacFile.startup.prompt[3].data.Add(this.GetFragmentArray(rawdata, 16219u, 21u));
            zacFile.startup.prompt[3].data.Add(this.GetFragmentArray(rawdata, 16240u, 21u));
            zacFile.startup.prompt[3].data.Add(this.GetFragmentArray(rawdata, 16261u, 21u));
            zacFile.startup.prompt[3].data.Add(this.GetFragmentArray(rawdata, 16282u, 21u));
            zacFile.startup.prompt[3].data.Add(this.GetFragmentArray(rawdata, 16303u, 21u));
            array = new byte[21];
            // Slot 16324 is read on its own and converted to text, so its content can be compared
            // before it is stored.
            array = this.GetFragmentArray(rawdata, 16324u, 21u);
            str = this.ArrayToPrompting(array, 0, array.Length);
            // Only an exact match on the whole converted text triggers the swap. In that case the
            // fragment just read is cleared and reused to hold "6.Load Applicati", a 16-character
            // string. Otherwise a second copy of slot 16324 is fetched and added, and the compared
            // array is not stored.
            if (str == "6.Load Program")
            {
                memset(ref array, 0, 0, array.Length);
                this.PromptingToArray("6.Load Applicati", ref array, false);
                zacFile.startup.prompt[3].data.Add(array);
            }
            else
            {
                zacFile.startup.prompt[3].data.Add(this.GetFragmentArray(rawdata, 16324u, 21u));
            }
            // The list then continues with the next two slots, 16345 and 16366.
            zacFile.startup.prompt[3].data.Add(this.GetFragmentArray(rawdata, 16345u, 21u));
            zacFile.startup.prompt[3].data.Add(this.GetFragmentArray(rawdata, 16366u, 21u));
            // prompt[4] opens with three fixed lines, numbered 1 to 3, before any image fragment.
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("1.Upload Port", ref array, false);
            zacFile.startup.prompt[4].data.Add(array);
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("2.Download Port", ref array, false);
            zacFile.startup.prompt[4].data.Add(array);
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("3.Baud Rate", ref array, false);
            zacFile.startup.prompt[4].data.Add(array);
            // 53 and 52 are the ASCII codes of '5' and '4'. The patch rewrites the first byte of
            // the slot inside rawdata itself, so the caller's buffer changes, and it happens
            // before the fragment is taken.
            if (rawdata[16870] == 53)
            {
                rawdata[16870] = 52;
            }
            zacFile.startup.prompt[4].data.Add(this.GetFragmentArray(rawdata, 16870u, 21u));
            // The next slots are lowered by one in the same way: '6' becomes '5' here, then '7'
            // becomes '6' and '8' becomes '7'. The fourth patched slot comes from 19070, out of
            // sequence, and 16933 is added last with '9' lowered to '8'.
            if (rawdata[16891] == 54)
            {
                rawdata[16891] = 53;
            }
            zacFile.startup.prompt[4].data.Add(this.GetFragmentArray(rawdata, 16891u, 21u));
            if (rawdata[16912] == 55)
            {
                rawdata[16912] = 54;
            }
            zacFile.startup.prompt[4].data.Add(this.GetFragmentArray(rawdata, 16912u, 21u));
            if (rawdata[19070] == 56)
            {
                rawdata[19070] = 55;
            }
            zacFile.startup.prompt[4].data.Add(this.GetFragmentArray(rawdata, 19070u, 21u));
            if (rawdata[16933] == 57)
            {
                rawdata[16933] = 56;
            }
            zacFile.startup.prompt[4].data.Add(this.GetFragmentArray(rawdata, 16933u, 21u));
            // A fixed cursor-mode line closes prompt[4] after the five patched slots.
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("1.Cousor Mode", ref array, false);
            zacFile.startup.prompt[4].data.Add(array);
            // prompt[5] takes four consecutive 16-byte fragments from 16387 to 16450.
            zacFile.startup.prompt[5].data.Add(this.GetFragmentArray(rawdata, 16387u, 16u));
            zacFile.startup.prompt[5].data.Add(this.GetFragmentArray(rawdata, 16408u, 16u));
            zacFile.startup.prompt[5].data.Add(this.GetFragmentArray(rawdata, 16429u, 16u));
            zacFile.startup.prompt[5].data.Add(this.GetFragmentArray(rawdata, 16450u, 16u));
            // The fixed entry is 16 bytes, matching the 16-byte fragments that follow it in
            // prompt[6].
            array = new byte[16];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("RAM:", ref array, false);
            zacFile.startup.prompt[6].data.Add(array);
            zacFile.startup.prompt[6].data.Add(this.GetFragmentArray(rawdata, 16576u, 16u));
            zacFile.startup.prompt[6].data.Add(this.GetFragmentArray(rawdata, 16597u, 16u));
            zacFile.startup.prompt[6].data.Add(this.GetFragmentArray(rawdata, 16618u, 16u));
            // prompt[7] takes seven consecutive slots, 16639 through 16765, each 21 apart.
            zacFile.startup.prompt[7].data.Add(this.GetFragmentArray(rawdata, 16639u, 16u));
            zacFile.startup.prompt[7].data.Add(this.GetFragmentArray(rawdata, 16660u, 16u));
            zacFile.startup.prompt[7].data.Add(this.GetFragmentArray(rawdata, 16681u, 16u));
            zacFile.startup.prompt[7].data.Add(this.GetFragmentArray(rawdata, 16702u, 16u));
            zacFile.startup.prompt[7].data.Add(this.GetFragmentArray(rawdata, 16723u, 16u));
            zacFile.startup.prompt[7].data.Add(this.GetFragmentArray(rawdata, 16744u, 16u));
            zacFile.startup.prompt[7].data.Add(this.GetFragmentArray(rawdata, 16765u, 16u));
            // prompt[8] mixes one fragment, three fixed lines, a patched slot and a fixed fourth
            // option.
            zacFile.startup.prompt[8].data.Add(this.GetFragmentArray(rawdata, 16954u, 21u));
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("lookup file via:", ref array, false);
            zacFile.startup.prompt[8].data.Add(array);
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("1. Cradle-USB", ref array, false);
            zacFile.startup.prompt[8].data.Add(array);
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("2. IrDA", ref array, false);
            zacFile.startup.prompt[8].data.Add(array);
            // ASCII '4' (52) at the start of slot 17038 is lowered to '3' (51) in rawdata. The
            // slot then sits between the fixed "2. IrDA" and "4. Ethernet" lines.
            if (rawdata[17038] == 52)
            {
                rawdata[17038] = 51;
            }
            zacFile.startup.prompt[8].data.Add(this.GetFragmentArray(rawdata, 17038u, 21u));
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("4. Ethernet", ref array, false);
            zacFile.startup.prompt[8].data.Add(array);
            // prompt[9] repeats the same layout as prompt[8]: one fragment, fixed lines, then a
            // patched slot.
            zacFile.startup.prompt[9].data.Add(this.GetFragmentArray(rawdata, 17080u, 21u));
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("or lookup file", ref array, false);
            zacFile.startup.prompt[9].data.Add(array);
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("via:", ref array, false);
            zacFile.startup.prompt[9].data.Add(array);
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("1. Cradle-USB", ref array, false);
            zacFile.startup.prompt[9].data.Add(array);
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("2. IrDA", ref array, false);
            zacFile.startup.prompt[9].data.Add(array);
            // The same '4' to '3' rewrite is applied to slot 17185 before it is copied, again
            // changing the caller's rawdata.
            if (rawdata[17185] == 52)
            {
                rawdata[17185] = 51;
            }
            zacFile.startup.prompt[9].data.Add(this.GetFragmentArray(rawdata, 17185u, 21u));
            // prompt[10] takes five consecutive slots from 17206 to 17290.
            zacFile.startup.prompt[10].data.Add(this.GetFragmentArray(rawdata, 17206u, 21u));
            zacFile.startup.prompt[10].data.Add(this.GetFragmentArray(rawdata, 17227u, 21u));
            zacFile.startup.prompt[10].data.Add(this.GetFragmentArray(rawdata, 17248u, 21u));
            zacFile.startup.prompt[10].data.Add(this.GetFragmentArray(rawdata, 17269u, 21u));
            zacFile.startup.prompt[10].data.Add(this.GetFragmentArray(rawdata, 17290u, 21u));
            // prompt[11] starts with two fixed backlight lines, then two image slots at 17353 and
            // 17374.
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("1.Turn B/L OFF", ref array, false);
            zacFile.startup.prompt[11].data.Add(array);
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("2.Turn B/L ON", ref array, false);
            zacFile.startup.prompt[11].data.Add(array);
            zacFile.startup.prompt[11].data.Add(this.GetFragmentArray(rawdata, 17353u, 21u));
            zacFile.startup.prompt[11].data.Add(this.GetFragmentArray(rawdata, 17374u, 21u));
            // Four consecutive slots from 17395 come first, then one slot from the separate offset
            // 19172.
            zacFile.startup.prompt[12].data.Add(this.GetFragmentArray(rawdata, 17395u, 21u));
            zacFile.startup.prompt[12].data.Add(this.GetFragmentArray(rawdata, 17416u, 21u));
            zacFile.startup.prompt[12].data.Add(this.GetFragmentArray(rawdata, 17437u, 21u));
            zacFile.startup.prompt[12].data.Add(this.GetFragmentArray(rawdata, 17458u, 21u));
            zacFile.startup.prompt[12].data.Add(this.GetFragmentArray(rawdata, 19172u, 21u));
            // prompt[13] takes six consecutive slots from 17479 to 17584.
            zacFile.startup.prompt[13].data.Add(this.GetFragmentArray(rawdata, 17479u, 21u));
            zacFile.startup.prompt[13].data.Add(this.GetFragmentArray(rawdata, 17500u, 21u));
            zacFile.startup.prompt[13].data.Add(this.GetFragmentArray(rawdata, 17521u, 21u));
            zacFile.startup.prompt[13].data.Add(this.GetFragmentArray(rawdata, 17542u, 21u));
            zacFile.startup.prompt[13].data.Add(this.GetFragmentArray(rawdata, 17563u, 21u));
            zacFile.startup.prompt[13].data.Add(this.GetFragmentArray(rawdata, 17584u, 21u));
            // In prompt[14], image slots 17626 and 17731 are skipped: the jump from 17605 to 17647
            // and from 17710 to 17752 is 42, two slots. Fixed "Download:" and "Prompt:" take those
            // positions.
            zacFile.startup.prompt[14].data.Add(this.GetFragmentArray(rawdata, 17605u, 21u));
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("Download:", ref array, false);
            zacFile.startup.prompt[14].data.Add(array);
            zacFile.startup.prompt[14].data.Add(this.GetFragmentArray(rawdata, 17647u, 21u));
            zacFile.startup.prompt[14].data.Add(this.GetFragmentArray(rawdata, 17668u, 21u));
            zacFile.startup.prompt[14].data.Add(this.GetFragmentArray(rawdata, 17689u, 21u));
            zacFile.startup.prompt[14].data.Add(this.GetFragmentArray(rawdata, 17710u, 21u));
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("Prompt:", ref array, false);
            zacFile.startup.prompt[14].data.Add(array);
            zacFile.startup.prompt[14].data.Add(this.GetFragmentArray(rawdata, 17752u, 21u));
            // prompt[15] comes from the 265xx–266xx region, the same region as the last two
            // prompt[1] fragments.
            zacFile.startup.prompt[15].data.Add(this.GetFragmentArray(rawdata, 26596u, 21u));
            zacFile.startup.prompt[15].data.Add(this.GetFragmentArray(rawdata, 26617u, 21u));
            zacFile.startup.prompt[15].data.Add(this.GetFragmentArray(rawdata, 26638u, 21u));
            // prompt[16] takes four consecutive 21-byte slots from 17941 to 18004.
            zacFile.startup.prompt[16].data.Add(this.GetFragmentArray(rawdata, 17941u, 21u));
            zacFile.startup.prompt[16].data.Add(this.GetFragmentArray(rawdata, 17962u, 21u));
            zacFile.startup.prompt[16].data.Add(this.GetFragmentArray(rawdata, 17983u, 21u));
            zacFile.startup.prompt[16].data.Add(this.GetFragmentArray(rawdata, 18004u, 21u));
            // The 16-byte groups 17 to 19 each read consecutive slots: 16471–16534, 17773–17815
            // and 18025–18109.
            zacFile.startup.prompt[17].data.Add(this.GetFragmentArray(rawdata, 16471u, 16u));
            zacFile.startup.prompt[17].data.Add(this.GetFragmentArray(rawdata, 16492u, 16u));
            zacFile.startup.prompt[17].data.Add(this.GetFragmentArray(rawdata, 16513u, 16u));
            zacFile.startup.prompt[17].data.Add(this.GetFragmentArray(rawdata, 16534u, 16u));
            zacFile.startup.prompt[18].data.Add(this.GetFragmentArray(rawdata, 17773u, 16u));
            zacFile.startup.prompt[18].data.Add(this.GetFragmentArray(rawdata, 17794u, 16u));
            zacFile.startup.prompt[18].data.Add(this.GetFragmentArray(rawdata, 17815u, 16u));
            zacFile.startup.prompt[19].data.Add(this.GetFragmentArray(rawdata, 18025u, 16u));
            zacFile.startup.prompt[19].data.Add(this.GetFragmentArray(rawdata, 18046u, 16u));
            zacFile.startup.prompt[19].data.Add(this.GetFragmentArray(rawdata, 18067u, 16u));
            zacFile.startup.prompt[19].data.Add(this.GetFragmentArray(rawdata, 18088u, 16u));
            zacFile.startup.prompt[19].data.Add(this.GetFragmentArray(rawdata, 18109u, 16u));
            // Slots 18151 and 18193 are skipped (18130 to 18172 to 18214, steps of 42), and the
            // two fixed Yes/No lines fill those positions.
            zacFile.startup.prompt[20].data.Add(this.GetFragmentArray(rawdata, 18130u, 16u));
            array = new byte[16];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("7>Yes 9>No", ref array, false);
            zacFile.startup.prompt[20].data.Add(array);
            zacFile.startup.prompt[20].data.Add(this.GetFragmentArray(rawdata, 18172u, 16u));
            array = new byte[16];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("1>Yes 3>No", ref array, false);
            zacFile.startup.prompt[20].data.Add(array);
            zacFile.startup.prompt[20].data.Add(this.GetFragmentArray(rawdata, 18214u, 16u));
            // prompt[21] and prompt[22] take three and two consecutive 16-byte slots, 18235 to
            // 18277 and 18298 to 18319.
            zacFile.startup.prompt[21].data.Add(this.GetFragmentArray(rawdata, 18235u, 16u));
            zacFile.startup.prompt[21].data.Add(this.GetFragmentArray(rawdata, 18256u, 16u));
            zacFile.startup.prompt[21].data.Add(this.GetFragmentArray(rawdata, 18277u, 16u));
            zacFile.startup.prompt[22].data.Add(this.GetFragmentArray(rawdata, 18298u, 16u));
            zacFile.startup.prompt[22].data.Add(this.GetFragmentArray(rawdata, 18319u, 16u));
            // After 18361 the next read is 18424, so slots 18382 and 18403 are skipped. The two
            // fixed lines of prompt[23] take their place.
            zacFile.startup.prompt[23].data.Add(this.GetFragmentArray(rawdata, 18340u, 16u));
            zacFile.startup.prompt[23].data.Add(this.GetFragmentArray(rawdata, 18361u, 16u));
            array = new byte[16];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("Press ESC to", ref array, false);
            zacFile.startup.prompt[23].data.Add(array);
            array = new byte[16];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("cancel", ref array, false);
            zacFile.startup.prompt[23].data.Add(array);
            zacFile.startup.prompt[24].data.Add(this.GetFragmentArray(rawdata, 18424u, 16u));
            zacFile.startup.prompt[24].data.Add(this.GetFragmentArray(rawdata, 18445u, 16u));
            zacFile.startup.prompt[24].data.Add(this.GetFragmentArray(rawdata, 18466u, 16u));
            // prompt[25] is built entirely from fixed text, with no fragment from the image.
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("Invalid", ref array, false);
            zacFile.startup.prompt[25].data.Add(array);
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("Phone Number", ref array, false);
            zacFile.startup.prompt[25].data.Add(array);
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("Press any key", ref array, false);
            zacFile.startup.prompt[25].data.Add(array);
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("to exit!!", ref array, false);
            zacFile.startup.prompt[25].data.Add(array);
            // prompt[26] takes six consecutive slots from 18487 to 18592.
            zacFile.startup.prompt[26].data.Add(this.GetFragmentArray(rawdata, 18487u, 21u));
            zacFile.startup.prompt[26].data.Add(this.GetFragmentArray(rawdata, 18508u, 21u));
            zacFile.startup.prompt[26].data.Add(this.GetFragmentArray(rawdata, 18529u, 21u));
            zacFile.startup.prompt[26].data.Add(this.GetFragmentArray(rawdata, 18550u, 21u));
            zacFile.startup.prompt[26].data.Add(this.GetFragmentArray(rawdata, 18571u, 21u));
            zacFile.startup.prompt[26].data.Add(this.GetFragmentArray(rawdata, 18592u, 21u));
            zacFile.startup.prompt[27].data.Add(this.GetFragmentArray(rawdata, 26523u, 21u));
            zacFile.startup.prompt[27].data.Add(this.GetFragmentArray(rawdata, 26544u, 21u));
            // prompt[28] reads six slots from 19261 to 19366, with 19387 after a fixed entry.
            zacFile.startup.prompt[28].data.Add(this.GetFragmentArray(rawdata, 19261u, 21u));
            zacFile.startup.prompt[28].data.Add(this.GetFragmentArray(rawdata, 19282u, 21u));
            zacFile.startup.prompt[28].data.Add(this.GetFragmentArray(rawdata, 19303u, 21u));
            zacFile.startup.prompt[28].data.Add(this.GetFragmentArray(rawdata, 19324u, 21u));
            zacFile.startup.prompt[28].data.Add(this.GetFragmentArray(rawdata, 19345u, 21u));
            zacFile.startup.prompt[28].data.Add(this.GetFragmentArray(rawdata, 19366u, 21u));
            // Entries written from the empty string still take a list position, so the entries
            // after them keep their index within prompt[28].
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("", ref array, false);
            zacFile.startup.prompt[28].data.Add(array);
            zacFile.startup.prompt[28].data.Add(this.GetFragmentArray(rawdata, 19387u, 21u));
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("Please any key", ref array, false);
            zacFile.startup.prompt[28].data.Add(array);
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("", ref array, false);
            zacFile.startup.prompt[28].data.Add(array);
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("", ref array, false);
            zacFile.startup.prompt[28].data.Add(array);
            // prompt[29] begins with two fixed key-help lines, then six slots from scattered
            // offsets, the last one from 16051.
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("F8:Edit  F9:Del", ref array, false);
            zacFile.startup.prompt[29].data.Add(array);
            array = new byte[21];
            memset(ref array, 0, 0, array.Length);
            this.PromptingToArray("[Enter]: Select", ref array, false);
            zacFile.startup.prompt[29].data.Add(array);
            zacFile.startup.prompt[29].data.Add(this.GetFragmentArray(rawdata, 18823u, 21u));
            zacFile.startup.prompt[29].data.Add(this.GetFragmentArray(rawdata, 19049u, 21u));
            zacFile.startup.prompt[29].data.Add(this.GetFragmentArray(rawdata, 19091u, 21u));
            zacFile.startup.prompt[29].data.Add(this.GetFragmentArray(rawdata, 19112u, 21u));
            zacFile.startup.prompt[29].data.Add(this.GetFragmentArray(rawdata, 19133u, 21u));
            zacFile.startup.prompt[29].data.Add(this.GetFragmentArray(rawdata, 16051u, 21u));
            // This overload returns the array instead of filling one by reference. Each cursor
            // text is exactly 16 characters, the requested length; "1.Disable Cursor" counts 16.
            zacFile.startup.prompt[30].data.Add(this.PromptingToArray("1.Disable Cursor", 16u));
            zacFile.startup.prompt[30].data.Add(this.PromptingToArray("2.Fixed   Cursor", 16u));
            zacFile.startup.prompt[30].data.Add(this.PromptingToArray("3.Blink   Cursor", 16u));
            // These settings are single bytes that are not stored in field order: 18928 to 18932
            // and 19036 to 19038.
            zacFile.initial.Data_Deletion = rawdata[18930];
            zacFile.initial.Entry_Options = rawdata[18931];
            zacFile.initial.Stay_LCD_ms = rawdata[18932];
            zacFile.initial.Key_Click = rawdata[19036];
            zacFile.initial.Backlight = rawdata[18928];
            zacFile.initial.Backlight_Idle = rawdata[18929];
            zacFile.initial.Warning_Beep = rawdata[19038];
            zacFile.initial.Good_Read = rawdata[19037];
            // Cursor mode is not read from the image and is always set to 2.
            zacFile.initial.Corsor_Mode = 2;
            // The enable byte is at 18981, and the seven key bytes fn[0] to fn[6] are consecutive,
            // from 18957 to 18963.
            zacFile.function_key.enable = rawdata[18981];
            zacFile.function_key.fn[0] = rawdata[18957];
            zacFile.function_key.fn[1] = rawdata[18958];
            zacFile.function_key.fn[2] = rawdata[18959];
            zacFile.function_key.fn[3] = rawdata[18960];
            zacFile.function_key.fn[4] = rawdata[18961];
            zacFile.function_key.fn[5] = rawdata[18962];
            zacFile.function_key.fn[6] = rawdata[18963];
            // The ten password bytes at 18945 are copied first and then checked against rawdata.
            // If the check fails, the copied value is thrown away.
            zacFile.security.Password10 = this.ExtractByteArray(rawdata, 18945, 10);
            // A byte passes if it is an ASCII digit, 48 to 57 ('0' to '9'), or 0. The first byte
            // that fails replaces the whole password. For example, "1234" followed by six zero
            // bytes is kept, while "12A4…" fails at i = 2, since 'A' is 65.
            for (int i = 0; i < 10; i++)
            {
                if ((rawdata[18945 + i] < 48 || rawdata[18945 + i] > 57) && rawdata[18945 + i] != 0)
                {
                    // A new array replaces the extracted copy instead of changing it in place. Any
                    // other reference to the old array keeps the rejected bytes.
                    zacFile.security.Password10 = new byte[10];
                    memset(ref zacFile.security.Password10, 0, 0, 10);
                    break;
                }
            }
            // Access flags are single bytes from two runs: 18933 to 18944, and 19039 to 19047.
            // AllowUploadAGX comes from 19158, just before the short password.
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
            // The five-byte password at 19159 follows the same digit-or-zero rule as Password10.
            // Any other byte replaces it with a new zeroed 5-byte array.
            zacFile.security.Password5 = this.ExtractByteArray(rawdata, 19159, 5);
            for (int i = 0; i < 5; i++)
            {
                if ((rawdata[19159 + i] < 48 || rawdata[19159 + i] > 57) && rawdata[19159 + i] != 0)
                {
                    zacFile.security.Password5 = new byte[5];
                    memset(ref zacFile.security.Password5, 0, 0, 5);
                    break;
                }
            }
            // This is one byte copied as is.
            zacFile.save_collect_data = rawdata[18903];
            // Ten data-file records sit 1215 bytes apart: an enable byte, then 8 name bytes. For i
            // = 2, enable is at 4570 + 2430 = 7000 and the name is at 7001 to 7008.
            for (int i = 0; i < 10; i++)
            {
                array = new byte[8];
                zacFile.data_file[i].enable = rawdata[4570 + 1215 * i];
                // The name field is 16 bytes, but only the first 8 are copied from the image.
                // Bytes 8 to 15 keep what memset wrote.
                zacFile.data_file[i].filename = new byte[16];
                memset(ref zacFile.data_file[i].filename, 0, 0, 16);
                array = this.ExtractByteArray(rawdata, 4571 + 1215 * i, 8);
                Array.Copy(array, 0, zacFile.data_file[i].filename, 0, 8);
            }
            // The lookup table maps the 4-bit scan-mode value read from the image to the stored
            // Scan_Mode. It has nine entries, indexes 0 to 8.
            byte[] array2 = new byte[]
            {
                4,
                0,
                4,
                1,
                2,
                3,
                4,
                5,
                4
            };
            // The high nibble of byte 32 is masked, shifted down and used as an index into array2.
            // For 0x35: 0x30, then 3, then array2[3] = 1. A nibble from 9 to 15 would index past
            // the table and throw.
            zacFile.ccd.Scan_Mode = rawdata[32];
            zacFile.ccd.Scan_Mode = (byte)(zacFile.ccd.Scan_Mode & 240);
            zacFile.ccd.Scan_Mode = (byte)(zacFile.ccd.Scan_Mode >> 4);
            zacFile.ccd.Scan_Mode = array2[(int)zacFile.ccd.Scan_Mode];
            // Bits 2 and 3 of byte 23 give a value from 0 to 3. For example, 0x0C gives 3 and 0x04
            // gives 1.
            zacFile.ccd.Read_Redundancy = rawdata[23];
            zacFile.ccd.Read_Redundancy = (byte)(zacFile.ccd.Read_Redundancy & 12);
            zacFile.ccd.Read_Redundancy = (byte)(zacFile.ccd.Read_Redundancy >> 2);
            // TimeOut is the raw byte 33. Aiming_Duration is not in the image and is fixed at 3.
            zacFile.ccd.TimeOut = rawdata[33];
            zacFile.ccd.Aiming_Duration = 3;
            // The enable byte at 18983 is followed by 15 two-byte ID pairs. Pair i is at 18984 +
            // 2i, so pair 14 is at 19012 and 19013.
            zacFile.symbology.CodeID_Enable = rawdata[18983];
            for (int i = 0; i < 15; i++)
            {
                zacFile.symbology.codeid[i].ID[0] = rawdata[18984 + i * 2];
                zacFile.symbology.codeid[i].ID[1] = rawdata[18984 + i * 2 + 1];
            }
            // Try_Bit results are stored as bytes 1 or 0. Byte 12 carries one enable flag per bit
            // index, 7 down to 0: Code39, Italian, French, Ind25, Inter25, Matrix25, Codabar,
            // Code93. Byte 17 holds the Code39 option flags at indexes 7 to 4.
            zacFile.symbology.Code39.Enable = ((byte)(this.Try_Bit(rawdata[12], 7) ? 1 : 0));
            zacFile.symbology.Code39.STSP = ((byte)(this.Try_Bit(rawdata[17], 7) ? 1 : 0));
            zacFile.symbology.Code39.VCD = ((byte)(this.Try_Bit(rawdata[17], 6) ? 1 : 0));
            zacFile.symbology.Code39.TCD = ((byte)(this.Try_Bit(rawdata[17], 5) ? 1 : 0));
            zacFile.symbology.Code39.FullASCII = ((byte)(this.Try_Bit(rawdata[17], 4) ? 1 : 0));
            zacFile.symbology.Italian.Enable = ((byte)(this.Try_Bit(rawdata[12], 6) ? 1 : 0));
            zacFile.symbology.Italian.TCD = ((byte)(this.Try_Bit(rawdata[17], 3) ? 1 : 0));
            zacFile.symbology.French.Enable = ((byte)(this.Try_Bit(rawdata[12], 5) ? 1 : 0));
            zacFile.symbology.French.TCD = ((byte)(this.Try_Bit(rawdata[17], 2) ? 1 : 0));
            zacFile.symbology.Ind25.Enable = ((byte)(this.Try_Bit(rawdata[12], 4) ? 1 : 0));
            zacFile.symbology.Ind25.VCD = ((byte)(this.Try_Bit(rawdata[18], 7) ? 1 : 0));
            zacFile.symbology.Ind25.TCD = ((byte)(this.Try_Bit(rawdata[18], 6) ? 1 : 0));
            // Byte 18 is fully packed. Bits 7 and 6 are Ind25 VCD and TCD, bits 5 and 4 are
            // Matrix25, bits 3 and 2 are Inter25 STSP, and bits 1 and 0 are Ind25 STSP. For 0xC6:
            // VCD 1, TCD 1, Ind25 STSP 2, Inter25 STSP 1.
            zacFile.symbology.Ind25.STSP = rawdata[18];
            zacFile.symbology.Ind25.STSP = (byte)(zacFile.symbology.Ind25.STSP & 3);
            // Byte 24 holds two values: bit 7 is Qualification and the rest is Max. Clear_bit with
            // index 7 removes the flag from Max, so 0x9E gives Qualification 1 and Max 30. The
            // minimum is the whole byte 25.
            zacFile.symbology.Ind25.Qualification = ((byte)(this.Try_Bit(rawdata[24], 7) ? 1 : 0));
            zacFile.symbology.Ind25.Max = rawdata[24];
            this.Clear_bit(ref zacFile.symbology.Ind25.Max, 7);
            zacFile.symbology.Ind25.Min = rawdata[25];
            zacFile.symbology.Inter25.Enable = ((byte)(this.Try_Bit(rawdata[12], 3) ? 1 : 0));
            zacFile.symbology.Inter25.VCD = ((byte)(this.Try_Bit(rawdata[17], 1) ? 1 : 0));
            zacFile.symbology.Inter25.TCD = ((byte)(this.Try_Bit(rawdata[17], 0) ? 1 : 0));
            // Inter25 STSP is masked with 12 and shifted by 2, giving bits 2 and 3 of byte 18. Its
            // Qualification and Max come from byte 26 and its Min from byte 27, split the same way
            // as Ind25's.
            zacFile.symbology.Inter25.STSP = rawdata[18];
            zacFile.symbology.Inter25.STSP = (byte)(zacFile.symbology.Inter25.STSP & 12);
            zacFile.symbology.Inter25.STSP = (byte)(zacFile.symbology.Inter25.STSP >> 2);
            zacFile.symbology.Inter25.Qualification = ((byte)(this.Try_Bit(rawdata[26], 7) ? 1 : 0));
            zacFile.symbology.Inter25.Max = rawdata[26];
            this.Clear_bit(ref zacFile.symbology.Inter25.Max, 7);
            zacFile.symbology.Inter25.Min = rawdata[27];
            zacFile.symbology.Matrix25.Enable = ((byte)(this.Try_Bit(rawdata[12], 2) ? 1 : 0));
            zacFile.symbology.Matrix25.VCD = ((byte)(this.Try_Bit(rawdata[18], 5) ? 1 : 0));
            zacFile.symbology.Matrix25.TCD = ((byte)(this.Try_Bit(rawdata[18], 4) ? 1 : 0));
            // Matrix25 STSP is the top two bits of byte 19, a value from 0 to 3. Qualification and
            // Max share byte 28 and Min is byte 29.
            zacFile.symbology.Matrix25.STSP = rawdata[19];
            zacFile.symbology.Matrix25.STSP = (byte)(zacFile.symbology.Matrix25.STSP & 192);
            zacFile.symbology.Matrix25.STSP = (byte)(zacFile.symbology.Matrix25.STSP >> 6);
            zacFile.symbology.Matrix25.Qualification = ((byte)(this.Try_Bit(rawdata[28], 7) ? 1 : 0));
            zacFile.symbology.Matrix25.Max = rawdata[28];
            this.Clear_bit(ref zacFile.symbology.Matrix25.Max, 7);
            zacFile.symbology.Matrix25.Min = rawdata[29];
            // The table has eight entries, so every 3-bit Codabar value from 0 to 7 has a mapping.
            byte[] array3 = new byte[]
            {
                0,
                1,
                0,
                2,
                0,
                3,
                0,
                4
            };
            zacFile.symbology.Codabar.Enable = ((byte)(this.Try_Bit(rawdata[12], 1) ? 1 : 0));
            // Bits 3 to 5 of byte 19 select an entry from array3. For 0x18: the mask gives 0x18,
            // the shift gives 3, and array3[3] = 2. Byte 19 therefore holds Matrix25 in bits 6 and
            // 7 and Codabar in bits 3 to 5.
            zacFile.symbology.Codabar.STSP = rawdata[19];
            zacFile.symbology.Codabar.STSP = (byte)(zacFile.symbology.Codabar.STSP & 56);
            zacFile.symbology.Codabar.STSP = (byte)(zacFile.symbology.Codabar.STSP >> 3);
            zacFile.symbology.Codabar.STSP = array3[(int)zacFile.symbology.Codabar.STSP];
            zacFile.symbology.Msi.Enable = ((byte)(this.Try_Bit(rawdata[14], 5) ? 1 : 0));
            // Byte 21 holds two 2-bit MSI fields: VCD in bits 6 and 7, TCD in bits 4 and 5. For
            // 0xD0, VCD is 3 and TCD is 1. The low bits of the same byte are single flags for
            // Plessey, UPC-E and EAN-13.
            zacFile.symbology.Msi.VCD = rawdata[21];
            zacFile.symbology.Msi.VCD = (byte)(zacFile.symbology.Msi.VCD & 192);
            zacFile.symbology.Msi.VCD = (byte)(zacFile.symbology.Msi.VCD >> 6);
            zacFile.symbology.Msi.TCD = rawdata[21];
            zacFile.symbology.Msi.TCD = (byte)(zacFile.symbology.Msi.TCD & 48);
            zacFile.symbology.Msi.TCD = (byte)(zacFile.symbology.Msi.TCD >> 4);
            // MSI uses byte 30 the same way as Ind25 uses byte 24, with Qualification in bit 7 and
            // Max below it; Min is byte 31.
            zacFile.symbology.Msi.Qualification = ((byte)(this.Try_Bit(rawdata[30], 7) ? 1 : 0));
            zacFile.symbology.Msi.Max = rawdata[30];
            this.Clear_bit(ref zacFile.symbology.Msi.Max, 7);
            zacFile.symbology.Msi.Min = rawdata[31];
            // Plessey's enable flag is in byte 14 bit 4; ConvertUK and TCD are bits 2 and 3 of
            // byte 21.
            zacFile.symbology.Plessey.Enable = ((byte)(this.Try_Bit(rawdata[14], 4) ? 1 : 0));
            zacFile.symbology.Plessey.ConvertUK = ((byte)(this.Try_Bit(rawdata[21], 2) ? 1 : 0));
            zacFile.symbology.Plessey.TCD = ((byte)(this.Try_Bit(rawdata[21], 3) ? 1 : 0));
            zacFile.symbology.Code93.Enable = ((byte)(this.Try_Bit(rawdata[12], 0) ? 1 : 0));
            // UPC-E flags are spread over bytes 13, 16, 21, 22 and 23. This is one reason each
            // flag names its byte and bit index explicitly.
            zacFile.symbology.Upce.Enable = ((byte)(this.Try_Bit(rawdata[13], 6) ? 1 : 0));
            zacFile.symbology.Upce.Addon2 = ((byte)(this.Try_Bit(rawdata[13], 5) ? 1 : 0));
            zacFile.symbology.Upce.Addon5 = ((byte)(this.Try_Bit(rawdata[13], 4) ? 1 : 0));
            zacFile.symbology.Upce.Convert_UPCA = ((byte)(this.Try_Bit(rawdata[21], 1) ? 1 : 0));
            zacFile.symbology.Upce.System_Number = ((byte)(this.Try_Bit(rawdata[22], 1) ? 1 : 0));
            zacFile.symbology.Upce.TCD = ((byte)(this.Try_Bit(rawdata[22], 5) ? 1 : 0));
            zacFile.symbology.Upce.UPC_E1_Enable = ((byte)(this.Try_Bit(rawdata[16], 6) ? 1 : 0));
            zacFile.symbology.Upce.UPC_E1_Triple_Check = ((byte)(this.Try_Bit(rawdata[23], 1) ? 1 : 0));
            // EAN-8 enable and add-ons are bits 3 to 1 of byte 13. ConvertEAN13 is bit 7 of byte
            // 23 and TCD is bit 3 of byte 22.
            zacFile.symbology.Ean8.Enable = ((byte)(this.Try_Bit(rawdata[13], 3) ? 1 : 0));
            zacFile.symbology.Ean8.Addon2 = ((byte)(this.Try_Bit(rawdata[13], 2) ? 1 : 0));
            zacFile.symbology.Ean8.Addon5 = ((byte)(this.Try_Bit(rawdata[13], 1) ? 1 : 0));
            zacFile.symbology.Ean8.ConvertEAN13 = ((byte)(this.Try_Bit(rawdata[23], 7) ? 1 : 0));
            zacFile.symbology.Ean8.TCD = ((byte)(this.Try_Bit(rawdata[22], 3) ? 1 : 0));
            // Byte 22 carries one flag per bit index, 7 to 0: ISBN, ISSN, UPC-E TCD, UPC-A TCD,
            // EAN-8 TCD, EAN-13 TCD, UPC-E system number, EAN-13 system number.
            zacFile.symbology.Ean13a.Enable = ((byte)(this.Try_Bit(rawdata[13], 0) ? 1 : 0));
            zacFile.symbology.Ean13a.Addon2 = ((byte)(this.Try_Bit(rawdata[14], 7) ? 1 : 0));
            zacFile.symbology.Ean13a.Addon5 = ((byte)(this.Try_Bit(rawdata[14], 6) ? 1 : 0));
            zacFile.symbology.Ean13a.ISBN = ((byte)(this.Try_Bit(rawdata[22], 7) ? 1 : 0));
            zacFile.symbology.Ean13a.ISSN = ((byte)(this.Try_Bit(rawdata[22], 6) ? 1 : 0));
            zacFile.symbology.Ean13a.TCD = ((byte)(this.Try_Bit(rawdata[22], 2) ? 1 : 0));
            zacFile.symbology.Ean13a.System_Number = ((byte)(this.Try_Bit(rawdata[22], 0) ? 1 : 0));
            zacFile.symbology.Ean13a.UPCA_TCD = ((byte)(this.Try_Bit(rawdata[22], 4) ? 1 : 0));
            zacFile.symbology.Ean13a.Convert_UPCA_E13 = ((byte)(this.Try_Bit(rawdata[21], 0) ? 1 : 0));
            // Byte 23 mixes GTIN in bit 5 with read redundancy in bits 2 and 3, Negative_Barcode
            // in bit 4 and ConvertEAN13 in bit 7.
            zacFile.symbology.Ean13a.GTIN = ((byte)(this.Try_Bit(rawdata[23], 5) ? 1 : 0));
            zacFile.symbology.Telepen.Enable = ((byte)(this.Try_Bit(rawdata[14], 2) ? 1 : 0));
            zacFile.symbology.Telepen.Orignal = ((byte)(this.Try_Bit(rawdata[14], 1) ? 1 : 0));
            // The Gs1_Expand flags are bits 6 to 3 of byte 15 plus bit 7 of byte 16. Gs1_Limit
            // uses bit 0 of byte 14 and bits 2 to 0 of byte 15.
            zacFile.symbology.Gs1_Expand.Enable = ((byte)(this.Try_Bit(rawdata[15], 6) ? 1 : 0));
            zacFile.symbology.Gs1_Expand.CID = ((byte)(this.Try_Bit(rawdata[15], 5) ? 1 : 0));
            zacFile.symbology.Gs1_Expand.AID = ((byte)(this.Try_Bit(rawdata[15], 4) ? 1 : 0));
            zacFile.symbology.Gs1_Expand.TCD = ((byte)(this.Try_Bit(rawdata[15], 3) ? 1 : 0));
            zacFile.symbology.Gs1_Expand.ECID = ((byte)(this.Try_Bit(rawdata[16], 7) ? 1 : 0));
            zacFile.symbology.Gs1_Limit.Enable = ((byte)(this.Try_Bit(rawdata[14], 0) ? 1 : 0));
            zacFile.symbology.Gs1_Limit.CID = ((byte)(this.Try_Bit(rawdata[15], 2) ? 1 : 0));
            zacFile.symbology.Gs1_Limit.AID = ((byte)(this.Try_Bit(rawdata[15], 1) ? 1 : 0));
            zacFile.symbology.Gs1_Limit.TCD = ((byte)(this.Try_Bit(rawdata[15], 0) ? 1 : 0));
            // Code128, Ean128 and Isbt128 flags are in byte 34. Ean128.Separate is a whole byte
            // taken from the prompt area at 18830.
            zacFile.symbology.Code128.Enable = ((byte)(this.Try_Bit(rawdata[34], 7) ? 1 : 0));
            zacFile.symbology.Ean128.Enable = ((byte)(this.Try_Bit(rawdata[34], 6) ? 1 : 0));
            zacFile.symbology.Ean128.CID = ((byte)(this.Try_Bit(rawdata[34], 5) ? 1 : 0));
            zacFile.symbology.Ean128.Separate = rawdata[18830];
            zacFile.symbology.Isbt128.Enable = ((byte)(this.Try_Bit(rawdata[34], 4) ? 1 : 0));
            // Coop25 enable is in byte 14 bit 3, and its VCD and TCD are the two low bits of byte
            // 16.
            zacFile.symbology.Coop25.Enable = ((byte)(this.Try_Bit(rawdata[14], 3) ? 1 : 0));
            zacFile.symbology.Coop25.VCD = ((byte)(this.Try_Bit(rawdata[16], 1) ? 1 : 0));
            zacFile.symbology.Coop25.TCD = ((byte)(this.Try_Bit(rawdata[16], 0) ? 1 : 0));
            zacFile.symbology.Negative_Barcode = ((byte)(this.Try_Bit(rawdata[23], 4) ? 1 : 0));
            // From here on the ccd block is filled. Each initial branch ignores the decoded
            // symbology fields and writes fixed defaults. The other branch copies them, turning
            // 0/1 bytes into bools and converting nothing else.
            if (initial)
            {
                zacFile.ccd.CodeID_Enable = 0;
                // The 38 bytes form 19 two-byte ID pairs. Each pair has a letter at the even index
                // and 0 at the odd one, except pairs 6, 15, 16 and 17, which have a second letter.
                // The array starts zeroed, so every unassigned byte is 0.
                byte[] array4 = new byte[38];
                array4[0] = (byte)char.Parse("M");
                array4[2] = (byte)char.Parse("I");
                array4[4] = (byte)char.Parse("H");
                array4[6] = (byte)char.Parse("E");
                array4[8] = (byte)char.Parse("A");
                array4[10] = (byte)char.Parse("F");
                array4[12] = (byte)char.Parse("F");
                array4[13] = (byte)char.Parse("F");
                array4[14] = (byte)char.Parse("N");
                array4[16] = (byte)char.Parse("K");
                array4[18] = (byte)char.Parse("L");
                array4[20] = (byte)char.Parse("P");
                array4[22] = (byte)char.Parse("S");
                array4[24] = (byte)char.Parse("D");
                array4[26] = (byte)char.Parse("O");
                array4[28] = (byte)char.Parse("G");
                array4[30] = (byte)char.Parse("R");
                array4[31] = (byte)char.Parse("S");
                array4[32] = (byte)char.Parse("R");
                array4[33] = (byte)char.Parse("L");
                array4[34] = (byte)char.Parse("R");
                array4[35] = (byte)char.Parse("X");
                array4[36] = (byte)char.Parse("T");
                byte[] array5 = array4;
                int num = 0;
                // Slot k takes bytes 2k and 2k + 1: slot 6 gets 'F','F' from bytes 12 and 13, slot
                // 15 gets 'R','S' from 30 and 31. A codeid array longer than 19 slots would read
                // past array5.
                while (num < zacFile.ccd.codeid.Length)
                {
                    zacFile.ccd.codeid[num].ID[0] = array5[num * 2];
                    zacFile.ccd.codeid[num].ID[1] = array5[num * 2 + 1];
                    // ModifyLength runs only after both ID bytes of the slot are written.
                    zacFile.ccd.codeid[num].ModifyLength();
                    num++;
                }
            }
            else
            {
                // Slot order in ccd differs from the 15 symbology pairs, so each slot is copied
                // from a specific pair: slot 1 from pair 4, slot 3 from 9, slot 12 from 3, and so
                // on. Slots with no matching pair get the same fixed letters as the initial table.
                zacFile.ccd.CodeID_Enable = zacFile.symbology.CodeID_Enable;
                zacFile.ccd.codeid[0].ID[0] = zacFile.symbology.codeid[0].ID[0];
                zacFile.ccd.codeid[0].ID[1] = zacFile.symbology.codeid[0].ID[1];
                zacFile.ccd.codeid[0].ModifyLength();
                zacFile.ccd.codeid[1].ID[0] = zacFile.symbology.codeid[4].ID[0];
                zacFile.ccd.codeid[1].ID[1] = zacFile.symbology.codeid[4].ID[1];
                zacFile.ccd.codeid[1].ModifyLength();
                // Slot 2 is fixed to 'H' with a zero second byte, the same value as the initial
                // table.
                zacFile.ccd.codeid[2].ID[0] = (byte)char.Parse("H");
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
                // Slots 11 ('S') and 13 ('O') are fixed letters, as in the initial table, rather
                // than copied from the image.
                zacFile.ccd.codeid[11].ID[0] = (byte)char.Parse("S");
                zacFile.ccd.codeid[11].ID[1] = 0;
                zacFile.ccd.codeid[11].ModifyLength();
                zacFile.ccd.codeid[12].ID[0] = zacFile.symbology.codeid[3].ID[0];
                zacFile.ccd.codeid[12].ID[1] = zacFile.symbology.codeid[3].ID[1];
                zacFile.ccd.codeid[12].ModifyLength();
                zacFile.ccd.codeid[13].ID[0] = (byte)char.Parse("O");
                zacFile.ccd.codeid[13].ID[1] = 0;
                zacFile.ccd.codeid[13].ModifyLength();
                // Only the first byte of symbology pair 5 is copied; the second byte is forced to
                // 0.
                zacFile.ccd.codeid[14].ID[0] = zacFile.symbology.codeid[5].ID[0];
                zacFile.ccd.codeid[14].ID[1] = 0;
                zacFile.ccd.codeid[14].ModifyLength();
                // Slots 15 to 18 always get RS, RL, RX and T, identical to the initial table.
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
                zacFile.ccd.codeid[18].ID[1] = 0;
                zacFile.ccd.codeid[18].ModifyLength();
            }
            if (initial)
            {
                // The defaults enable EAN-13 and EAN-8 and send their check digits.
                zacFile.ccd.ean.EAN13_Enable = true;
                zacFile.ccd.ean.EAN8_Enable = true;
                zacFile.ccd.ean.EAN13_SendCheckDigit = true;
                zacFile.ccd.ean.EAN8_SendCheckDigit = true;
            }
            else
            {
                // Each bool is true only when the decoded byte is exactly 1. Because every flag
                // above was stored as 1 or 0, this equals the original bit.
                zacFile.ccd.ean.EAN13_Enable = (zacFile.symbology.Ean13a.Enable == 1);
                zacFile.ccd.ean.EAN8_Enable = (zacFile.symbology.Ean8.Enable == 1);
                zacFile.ccd.ean.EAN13_SendCheckDigit = (zacFile.symbology.Ean13a.TCD == 1);
                zacFile.ccd.ean.EAN8_SendCheckDigit = (zacFile.symbology.Ean8.TCD == 1);
            }
            if (initial)
            {
                // UPC defaults turn every option on, including leading zeros and check digits for
                // both UPC-A and UPC-E.
                zacFile.ccd.upc.UPCA_Enable = true;
                zacFile.ccd.upc.UPCE_Enable = true;
                zacFile.ccd.upc.UPCA_LeadingZero = true;
                zacFile.ccd.upc.UPCA_SendCheckDigit = true;
                zacFile.ccd.upc.UPCE_LeadingZero = true;
                zacFile.ccd.upc.UPCE_SendCheckDigit = true;
            }
            else
            {
                // UPC-A enable follows the EAN-13 flag, because the image stores UPC-A under the
                // same entry; its check digit has its own bit. Leading zero is true on both paths.
                zacFile.ccd.upc.UPCA_Enable = (zacFile.symbology.Ean13a.Enable == 1);
                zacFile.ccd.upc.UPCE_Enable = (zacFile.symbology.Upce.Enable == 1);
                zacFile.ccd.upc.UPCA_LeadingZero = true;
                zacFile.ccd.upc.UPCA_SendCheckDigit = (zacFile.symbology.Ean13a.UPCA_TCD == 1);
                zacFile.ccd.upc.UPCE_LeadingZero = true;
                zacFile.ccd.upc.UPCE_SendCheckDigit = (zacFile.symbology.Upce.TCD == 1);
            }
            if (initial)
            {
                // Every conversion option is off by default.
                zacFile.ccd.ue.UPCE2A_Enable = false;
                zacFile.ccd.ue.UPCA2E13_Enable = false;
                zacFile.ccd.ue.ISBN_ISSNConversion = false;
                zacFile.ccd.ue.AddOn2 = false;
                zacFile.ccd.ue.AddOn5 = false;
            }
            else
            {
                // Only the ISSN bit drives the combined ISBN/ISSN conversion. AddOn2 and AddOn5
                // are false on both paths, whatever the decoded add-on bits say.
                zacFile.ccd.ue.UPCE2A_Enable = (zacFile.symbology.Upce.Convert_UPCA == 1);
                zacFile.ccd.ue.UPCA2E13_Enable = (zacFile.symbology.Ean13a.Convert_UPCA_E13 == 1);
                zacFile.ccd.ue.ISBN_ISSNConversion = (zacFile.symbology.Ean13a.ISSN == 1);
                zacFile.ccd.ue.AddOn2 = false;
                zacFile.ccd.ue.AddOn5 = false;
            }
            if (initial)
            {
                // Code39 defaults enable the symbology with every option off. Min 3 and Max 62 are
                // the same on both paths.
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
                zacFile.ccd.code39.Enable = (zacFile.symbology.Code39.Enable == 1);
                zacFile.ccd.code39.SendStartStopChar = (zacFile.symbology.Code39.STSP == 1);
                zacFile.ccd.code39.CheckDigitVerification = (zacFile.symbology.Code39.VCD == 1);
                zacFile.ccd.code39.SendCheckDigit = (zacFile.symbology.Code39.TCD == 1);
                zacFile.ccd.code39.FullCode39_Enable = (zacFile.symbology.Code39.FullASCII == 1);
                // ITPR conversion, its transmit option and concatenation are false on both paths,
                // because the image gives no value for them.
                zacFile.ccd.code39.ITPRConversion = false;
                zacFile.ccd.code39.ITPR_TransmitAChar = false;
                zacFile.ccd.code39.ConcatenationEnable = false;
                zacFile.ccd.code39.Min = 3;
                zacFile.ccd.code39.Max = 62;
            }
            // Codabar settings are the same fixed values whether initial is true or false. The
            // STSP decoded from byte 19 above is not applied here.
            zacFile.ccd.codabar.Enable = true;
            zacFile.ccd.codabar.SendStartStopChar = true;
            zacFile.ccd.codabar.SendCheckDigit = false;
            zacFile.ccd.codabar.CheckDigitVerification = false;
            zacFile.ccd.codabar.STSP = 6;
            zacFile.ccd.codabar.Min = 6;
            zacFile.ccd.codabar.Max = 32;
            if (initial)
            {
                // Interleaved 2 of 5 is enabled by default with lengths 4 to 32 and both Fix
                // values 0.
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
                zacFile.ccd.interleave25.Enable = (zacFile.symbology.Inter25.Enable == 1);
                zacFile.ccd.interleave25.SendCheckDigit = (zacFile.symbology.Inter25.TCD == 1);
                zacFile.ccd.interleave25.CheckDigitVerification = (zacFile.symbology.Inter25.VCD == 1);
                // Min is byte 27 and Max is byte 26 without bit 7. A 0x9E in byte 26 gives Max 30.
                zacFile.ccd.interleave25.Min = zacFile.symbology.Inter25.Min;
                zacFile.ccd.interleave25.Max = zacFile.symbology.Inter25.Max;
                zacFile.ccd.interleave25.Fix1 = 0;
                zacFile.ccd.interleave25.Fix2 = 0;
            }
            if (initial)
            {
                // Code128 differs between the two paths only in Enable. The check-digit options
                // and the 3 to 62 length range are fixed.
                zacFile.ccd.code128.Enable = true;
                zacFile.ccd.code128.FNC2_Enable = false;
                zacFile.ccd.code128.CheckDigitEnable = true;
                zacFile.ccd.code128.SendCheckDigit = false;
                zacFile.ccd.code128.Min = 3;
                zacFile.ccd.code128.Max = 62;
            }
            else
            {
                zacFile.ccd.code128.Enable = (zacFile.symbology.Code128.Enable == 1);
                zacFile.ccd.code128.FNC2_Enable = false;
                zacFile.ccd.code128.CheckDigitEnable = true;
                zacFile.ccd.code128.SendCheckDigit = false;
                zacFile.ccd.code128.Min = 3;
                zacFile.ccd.code128.Max = 62;
            }
            if (initial)
            {
                // On the initial path, check-digit checking is on and sending is off.
                zacFile.ccd.code93.Enable = true;
                zacFile.ccd.code93.CheckDigitEnable = true;
                zacFile.ccd.code93.SendCheckDigit = false;
                zacFile.ccd.code93.Min = 3;
                zacFile.ccd.code93.Max = 62;
            }
            else
            {
                // On the decoded path, CheckDigitEnable is false and SendCheckDigit is true, the
                // reverse of the initial path.
                zacFile.ccd.code93.Enable = (zacFile.symbology.Code93.Enable == 1);
                zacFile.ccd.code93.CheckDigitEnable = false;
                zacFile.ccd.code93.SendCheckDigit = true;
                zacFile.ccd.code93.Min = 3;
                zacFile.ccd.code93.Max = 62;
            }
            // China Post, MSI and Standard 2 of 5 are disabled on both paths with fixed lengths.
            // MSI_Flag is a fixed 130, and the MSI fields decoded from bytes 21, 30 and 31 are not
            // used here.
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
            zacFile.ccd.standard25.Min = 6;
            zacFile.ccd.standard25.Max = 32;
            if (initial)
            {
                // Industrial 2 of 5 is disabled by default with lengths 6 to 32.
                zacFile.ccd.industry25.Enable = false;
                zacFile.ccd.industry25.SendCheckDigit = false;
                zacFile.ccd.industry25.CheckDigitVerification = false;
                zacFile.ccd.industry25.Min = 6;
                zacFile.ccd.industry25.Max = 32;
            }
            else
            {
                // Min is byte 25 and Max is byte 24 without bit 7, as decoded above.
                zacFile.ccd.industry25.Enable = (zacFile.symbology.Ind25.Enable == 1);
                zacFile.ccd.industry25.SendCheckDigit = (zacFile.symbology.Ind25.TCD == 1);
                zacFile.ccd.industry25.CheckDigitVerification = (zacFile.symbology.Ind25.VCD == 1);
                zacFile.ccd.industry25.Min = zacFile.symbology.Ind25.Min;
                zacFile.ccd.industry25.Max = zacFile.symbology.Ind25.Max;
            }
            // RSS-14 and Code 11 settings are the same fixed values on both paths, independent of
            // the GS1 flags decoded from bytes 14 to 16.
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
                // Matrix 2 of 5 is disabled by default with lengths 6 to 32.
                zacFile.ccd.matrix25.Enable = false;
                zacFile.ccd.matrix25.SendCheckDigit = false;
                zacFile.ccd.matrix25.CheckDigitVerification = false;
                zacFile.ccd.matrix25.Min = 6;
                zacFile.ccd.matrix25.Max = 32;
            }
            else
            {
                // Min is byte 29 and Max is byte 28 without bit 7.
                zacFile.ccd.matrix25.Enable = (zacFile.symbology.Matrix25.Enable == 1);
                zacFile.ccd.matrix25.SendCheckDigit = (zacFile.symbology.Matrix25.TCD == 1);
                zacFile.ccd.matrix25.CheckDigitVerification = (zacFile.symbology.Matrix25.VCD == 1);
                zacFile.ccd.matrix25.Min = zacFile.symbology.Matrix25.Min;
                zacFile.ccd.matrix25.Max = zacFile.symbology.Matrix25.Max;
            }
            // Telepen is disabled with fixed lengths on both paths, regardless of the Telepen
            // flags in byte 14.
            zacFile.ccd.telepen.Enable = false;
            zacFile.ccd.telepen.Mode = false;
            zacFile.ccd.telepen.Min = 4;
            zacFile.ccd.telepen.Max = 32;
            if (initial)
            {
                // EAN8_To_EAN13 follows the ConvertEAN13 bit only on the decoded path. The two
                // EAN-13 first-zero options are fixed and the same on both paths.
                zacFile.ccd.ue.EAN8_To_EAN13 = false;
                zacFile.ccd.ue.EAN13WithFirst0IDCode = true;
                zacFile.ccd.ue.EAN13First0CantTransmitted = false;
            }
            else
            {
                zacFile.ccd.ue.EAN8_To_EAN13 = (zacFile.symbology.Ean8.ConvertEAN13 == 1);
                zacFile.ccd.ue.EAN13WithFirst0IDCode = true;
                zacFile.ccd.ue.EAN13First0CantTransmitted = false;
            }
            // Both text entries are cleared over 10 bytes and their lengths set to 0, so no text
            // carries over from earlier state.
            memset(ref zacFile.ccd.text[0].text, 0, 0, 10);
            zacFile.ccd.text[0].length = 0;
            memset(ref zacFile.ccd.text[1].text, 0, 0, 10);
            zacFile.ccd.text[1].length = 0;
            // Per-record loading runs for indexes 0 to 9. The same num2 selects the menu, lookup
            // and form record.
            uint num2 = 0u;
            while (num2 < 10u)
            {
                // Menu records are loaded for all ten indexes, with 35 and 350 passed as the
                // offset arguments.
                this.LoadCipher8000_MenuInfo(ref zacFile, num2, rawdata, 0u, 35u, 350u);
                if (num2 < 3u)
                {
                    // Lookup records are loaded only for indexes 0, 1 and 2.
                    this.LoadCipher8000_LookupInfo(ref zacFile, num2, rawdata, 0u, 15685u, 122u);
                }
                // The form call passes 3535 and 1215. 1215 is the same spacing as the data-file
                // records above, whose enable bytes sit 1035 bytes past 3535 (4570 − 3535).
                this.LoadCipher8000_FormInfo(ref zacFile, num2, rawdata, 0u, 3535u, 1215u);
                num2 += 1u;
            }
            // result is still true here because no branch changes it.
            return result;
        }
    }
}
