/*
 * Turns a raw upload package byte array into a ZACFile and saves it. Every setting is read from a
 * fixed offset in the package, in a fixed order: menu prompt texts, start-up and general settings,
 * function keys, security flags, data-file names, scanner options, and legacy symbology bit flags.
 * Blocks for newer packages run only when the package length reaches a threshold. When those
 * blocks do not run, the scanner section is filled from the legacy symbology values or from fixed
 * defaults, and the prompts from generated text. Three LoadCipher8000 helpers then fill the
 * per-file menu, lookup and form details through the same local zac object, which SaveZAC_ToFile
 * writes out last.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
namespace RenraTro
{
    public partial class ZAC
    {
        /// <summary>
        /// package is indexed directly. The unconditional read at 0x64C6 means a package shorter
        /// than 0x64C7 bytes throws IndexOutOfRangeException. SaveZAC_ToFile is the final call, so
        /// any exception part-way through skips the save. fn is used only by Initialize and reaches
        /// SaveZAC_ToFile only through zac.
        /// </summary>
        public void SaveUploadPackage_ToFile(string fn,byte[] package)
        {
            ZAC.ZACFile zac = new ZACFile();
            // Scratch buffer. It holds the one prompt entry that is inspected and may be rewritten
            // before it is stored.
            byte[] b = new byte[0];
            // Base offset for every read in the 2D block. 31000 is 0x7918, one byte past the flag
            // at 0x7917 that enables that block.
            int js = 31000;
            string pskey = "";
            // Read cursor for the sequential runs below. It is uint, so it is set explicitly
            // before each run and never goes below its base.
            uint K = 0;
            // This is the only use of fn; the path travels inside zac to the final save.
            zac.Initialize(fn);

            // Post-increment reads start_form from 0x4883 and then the two delimiter bytes from
            // 0x4884 and 0x4885, in that order.
            K = 0x4883;
            // The sense is inverted. A stored 1 gives start_form 0, and any other value, such as 0
            // or 2, gives 1.
            zac.startup.start_form = (byte)(package[K++] != 0x1 ? 1 : 0);
            // Font sizes are not taken from the package; both are fixed at 0.
            zac.startup.prompt_fontSize = 0;
            zac.startup.data_delimiter[0] = package[K++];
            zac.startup.data_delimiter[1] = package[K++];
            zac.startup.browse_fontSize = 0;


            // K is pre-incremented inside each call, so the first entry is read 0x10 past the
            // base. With base 0x3ED7 the three 16-byte entries come from 0x3EE7, 0x3EF7 and
            // 0x3F07.
            K = 0x3ED7;  //"Initial Start-up Prompt0 (Main Menu)
            zac.startup.prompt[0].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[0].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[0].data.Add(GetFragmentArray(package, K += 0x10, 0x10));

            //Initial Start-up Prompt1 (rev3.34-'6' and above) - Sub Menu
            K = 0x477C;
            // Prompt 1 gets twelve 16-byte entries in two runs. The first eight come from 0x478C
            // through 0x47FC.
            zac.startup.prompt[1].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[1].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[1].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[1].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[1].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[1].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[1].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[1].data.Add(GetFragmentArray(package, K += 0x10, 0x10));

            // The second run continues prompt 1 at a separate area, adding entries from 0x647C,
            // 0x648C, 0x649C and 0x64AC after the first eight.
            K = 0x646C;
            zac.startup.prompt[1].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[1].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[1].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[1].data.Add(GetFragmentArray(package, K += 0x10, 0x10));


            //Initial Start-up Prompt2 (rev3.34-"6.Download :" and above) - Comm Menu
            K = 0x44FA;
            // With base 0x44FA the five entries come from 0x450A up to 0x454A, 0x10 apart.
            zac.startup.prompt[2].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[2].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[2].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[2].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[2].data.Add(GetFragmentArray(package, K += 0x10, 0x10));

            K = 0x3F12;
            // Prompts 3 and 4 and several later ones use 21-byte (0x15) entries. From base 0x3F12
            // these five come from 0x3F27, 0x3F3C, 0x3F51, 0x3F66 and 0x3F7B. The fixed reads at
            // 0x3F90, 0x3FA5 and 0x3FBA continue the same stride.
            zac.startup.prompt[3].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[3].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[3].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[3].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[3].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            // The sixth entry of prompt 3 is read into b first so its text can be checked before
            // it is stored.
            b = GetFragmentArray(package, 0x3F90, 0x15);
            pskey = ArrayToPrompting(b, 0, b.Length);
            // This is exact string equality on the converted text. Only that one label is
            // replaced; any other text is stored as found.
            if (pskey == "6.Load Program")
            {
                // b is zeroed before the replacement is written. The 16-character label fills the
                // start of the 21-byte entry and the rest stays zero, so no old characters remain.
                memset(ref b, 0, 0, b.Length);
                PromptingToArray("6.Load Applicati", ref b, false);
                zac.startup.prompt[3].data.Add(b);
            }
            else
                zac.startup.prompt[3].data.Add(GetFragmentArray(package, 0x3F90, 0x15));
            zac.startup.prompt[3].data.Add(GetFragmentArray(package, 0x3FA5, 0x15));
            zac.startup.prompt[3].data.Add(GetFragmentArray(package, 0x3FBA, 0x15));

            K = 0x40FF;
            // Six entries are read from 0x4114 through 0x417D, one 0x15 stride apart.
            zac.startup.prompt[4].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[4].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[4].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[4].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[4].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[4].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            // This fixed read does not move K. The next line therefore reads 0x4192, the slot
            // after 0x417D, as the eighth entry. Order in the list and order in the package differ
            // here.
            zac.startup.prompt[4].data.Add(GetFragmentArray(package, 0x492D, 0x15));
            zac.startup.prompt[4].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            // This is the ninth entry of prompt 4. Packages shorter than 0x76C0 bytes do not reach
            // 0x762A, so a generated 21-byte "Cursor Mode" text is used instead. Prompt 30 and
            // Corsor_Mode use the same threshold, so the three stay consistent.
            if (package.Length < 0x76C0)
                zac.startup.prompt[4].data.Add(PromptingToArray("Cursor Mode", 0x15));
            else
                zac.startup.prompt[4].data.Add(GetFragmentArray(package, 0x762A, 0x15));

            // The base is the address of the previous run's last entry. Prompt 3 ended at 0x3FBA,
            // and 0x3FBA + 0x15 = 0x3FCF is exactly where prompt 5's first entry (0x3FBF + 0x10)
            // lies.
            K = 0x3FBF;
            zac.startup.prompt[5].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[5].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[5].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[5].data.Add(GetFragmentArray(package, K += 0x10, 0x10));

            // Prompts 5, 17, 6 and 7 are back to back in the package. Prompt 17 ends at 0x403F,
            // and that is this base, so prompt 6 starts at 0x404F.
            K = 0x403F;
            zac.startup.prompt[6].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[6].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[6].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[6].data.Add(GetFragmentArray(package, K += 0x10, 0x10));

            // Seven 16-byte entries run from 0x408F to 0x40EF.
            K = 0x407F;
            zac.startup.prompt[7].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[7].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[7].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[7].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[7].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[7].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[7].data.Add(GetFragmentArray(package, K += 0x10, 0x10));

            // Prompt 4's eighth entry was 0x4192. This run therefore starts one stride later, at
            // 0x41A7, and ends at 0x4210.
            K = 0x4192;
            zac.startup.prompt[8].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[8].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[8].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[8].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[8].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[8].data.Add(GetFragmentArray(package, K += 0x15, 0x15));

            // From here each base equals the previous prompt's last entry address. Prompt 8 ended
            // at 0x4210, so prompt 9 reads 0x4225 through 0x428E, and prompt 10's base is that
            // 0x428E.
            K = 0x4210;
            zac.startup.prompt[9].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[9].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[9].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[9].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[9].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[9].data.Add(GetFragmentArray(package, K += 0x15, 0x15));

            K = 0x428E;
            zac.startup.prompt[10].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[10].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[10].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[10].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[10].data.Add(GetFragmentArray(package, K += 0x15, 0x15));

            // Prompt 10 ended at 0x42F7. The four entries here are 0x430C, 0x4321, 0x4336 and
            // 0x434B.
            K = 0x42F7;
            zac.startup.prompt[11].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[11].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[11].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[11].data.Add(GetFragmentArray(package, K += 0x15, 0x15));

            K = 0x434B;
            zac.startup.prompt[12].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[12].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[12].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[12].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            // The fifth entry comes from 0x498E, away from the first four. Prompt 28 uses that
            // same address as its base, so its run begins just after this entry.
            zac.startup.prompt[12].data.Add(GetFragmentArray(package, 0x498E, 0x15));

            // Prompt 12's sequential entries ended at 0x439F, so this run continues directly at
            // 0x43B4.
            K = 0x439F;
            zac.startup.prompt[13].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[13].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[13].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[13].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[13].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[13].data.Add(GetFragmentArray(package, K += 0x15, 0x15));

            K = 0x441D;
            zac.startup.prompt[14].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[14].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[14].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[14].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[14].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[14].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[14].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[14].data.Add(GetFragmentArray(package, K += 0x15, 0x15));

            // Three 21-byte entries come from 0x643D, 0x6452 and 0x6467, well apart from the other
            // prompt areas.
            K = 0x6428;
            zac.startup.prompt[15].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[15].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[15].data.Add(GetFragmentArray(package, K += 0x15, 0x15));

            K = 0x4545;
            zac.startup.prompt[16].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[16].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[16].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[16].data.Add(GetFragmentArray(package, K += 0x15, 0x15));

            // The base 0x3FFF is prompt 5's last entry address, giving entries 0x400F to 0x403F.
            K = 0x3FFF;
            zac.startup.prompt[17].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[17].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[17].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[17].data.Add(GetFragmentArray(package, K += 0x10, 0x10));

            // Three 16-byte entries come from 0x44DA, 0x44EA and 0x44FA. The last of these is the
            // base that prompt 2 starts after.
            K = 0x44CA;
            zac.startup.prompt[18].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[18].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[18].data.Add(GetFragmentArray(package, K += 0x10, 0x10));

            K = 0x459E;
            zac.startup.prompt[19].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[19].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[19].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[19].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[19].data.Add(GetFragmentArray(package, K += 0x10, 0x10));

            K = 0x45EE;
            zac.startup.prompt[20].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[20].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[20].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[20].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[20].data.Add(GetFragmentArray(package, K += 0x10, 0x10));

            K = 0x463E;
            zac.startup.prompt[21].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[21].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[21].data.Add(GetFragmentArray(package, K += 0x10, 0x10));

            K = 0x466E;
            zac.startup.prompt[22].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[22].data.Add(GetFragmentArray(package, K += 0x10, 0x10));

            K = 0x468E;
            zac.startup.prompt[23].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[23].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[23].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[23].data.Add(GetFragmentArray(package, K += 0x10, 0x10));

            K = 0x46CE;
            zac.startup.prompt[24].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[24].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            zac.startup.prompt[24].data.Add(GetFragmentArray(package, K += 0x10, 0x10));

            // Four 21-byte entries come from 0x623B through 0x627A.
            K = 0x6226;
            zac.startup.prompt[25].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[25].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[25].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[25].data.Add(GetFragmentArray(package, K += 0x15, 0x15));

            K = 0x46F9;
            zac.startup.prompt[26].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[26].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[26].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[26].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[26].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[26].data.Add(GetFragmentArray(package, K += 0x15, 0x15));

            K = 0x63DF;
            zac.startup.prompt[27].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[27].data.Add(GetFragmentArray(package, K += 0x15, 0x15));

            // Eleven entries follow prompt 12's fifth entry at 0x498E. They run from 0x49A3 to
            // 0x4A75 in 0x15 steps.
            K = 0x498E;
            zac.startup.prompt[28].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[28].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[28].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[28].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[28].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[28].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[28].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[28].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[28].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[28].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[28].data.Add(GetFragmentArray(package, K += 0x15, 0x15));

            // Three sequential entries come from 0x480C, 0x4821 and 0x4836. The remaining entries
            // come from fixed addresses.
            K = 0x47F7;
            zac.startup.prompt[29].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[29].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            zac.startup.prompt[29].data.Add(GetFragmentArray(package, K += 0x15, 0x15));
            // 0x4918, 0x492D, 0x4942, 0x4957 and 0x496C form one 21-byte run. 0x492D went to
            // prompt 4, so prompt 29 takes the other four.
            zac.startup.prompt[29].data.Add(GetFragmentArray(package, 0x4918, 0x15));
            zac.startup.prompt[29].data.Add(GetFragmentArray(package, 0x4942, 0x15));
            zac.startup.prompt[29].data.Add(GetFragmentArray(package, 0x4957, 0x15));
            zac.startup.prompt[29].data.Add(GetFragmentArray(package, 0x496C, 0x15));
            // The eighth entry is a blank 21-byte array. It keeps the list length the same
            // whatever the package holds.
            zac.startup.prompt[29].data.Add(new byte[21]);
            // Packages of at least 0x76C0 bytes carry the cursor menu texts. They are three
            // 16-byte entries at 0x763F, 0x764F and 0x765F, directly after prompt 4's ninth entry
            // at 0x762A.
            if (package.Length >= 0x76C0)
            {
                K = 0x762F;
                zac.startup.prompt[30].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
                zac.startup.prompt[30].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
                zac.startup.prompt[30].data.Add(GetFragmentArray(package, K += 0x10, 0x10));
            }
            else
            {
                    // For shorter packages the cursor menu texts are generated, each exactly 16
                    // characters so they fill the 0x10-byte entries.
                    zac.startup.prompt[30].data.Add(PromptingToArray("1.Disable Cursor", 0x10));
                    zac.startup.prompt[30].data.Add(PromptingToArray("2.Fixed   Cursor", 0x10));
                    zac.startup.prompt[30].data.Add(PromptingToArray("3.Blink   Cursor", 0x10));
            }

            // These settings are stored one higher in the package, and the cast keeps the low
            // byte. A stored 1 becomes 0 and a stored 3 becomes 2. A stored 0 would wrap to 255 in
            // the default unchecked context.
            zac.initial.Data_Deletion = (byte)(package[0x48A1] - 1);
            zac.initial.Entry_Options = (byte)(package[0x48A2] - 1);
            // Stay_LCD_ms is copied as stored, with no offset.
            zac.initial.Stay_LCD_ms = package[0x48A3];
            zac.initial.Key_Click = (byte)(package[0x490B] - 1);
            zac.initial.Backlight = (byte)(package[0x489F] - 1);
            // Here 0x30 is subtracted instead of 1. If the byte holds an ASCII digit, 0x35 ('5')
            // becomes 5.
            zac.initial.Backlight_Idle = (byte)(package[0x48A0] - 0x30);
            zac.initial.Warning_Beep = (byte)(package[0x490D] - 1);
            zac.initial.Good_Read = (byte)(package[0x490C] - 1);

            zac.initial.Upload_Interface = (byte)(package[0x4887] - 1);
            zac.initial.Upload_DialNumber = ExtractByteArray(package, 0x4894, 20);
            zac.initial.Upload_DialNumber = new byte[20];
            zac.initial.Download_Interface = (byte)(package[0x4887] - 1);
            zac.initial.Download_DialNumber = ExtractByteArray(package, 0x4902, 20);
            zac.initial.Download_DialNumber = new byte[20];

            // The same minus-one convention applies. Modem_Speed sits at 0x48F5, right after the
            // code-id table that ends at 0x48F4.
            zac.initial.Baudrate = (byte)(package[0x489E] - 1);
            zac.initial.Modem_Speed = (byte)(package[0x48F5] - 1);
            //This should only be available / valid for rev3.39 and above
            if (package.Length >= 0x76C0)
                zac.initial.Corsor_Mode = package[0x766F];
            else
                zac.initial.Corsor_Mode = 0x02;

            // The enable byte is copied raw.
            zac.function_key.enable = package[0x48D4];
            // Seven function-key bytes are read in order from 0x48BC through 0x48C2.
            K = 0x48BC;
            zac.function_key.fn[0] = package[K++];
            zac.function_key.fn[1] = package[K++];
            zac.function_key.fn[2] = package[K++];
            zac.function_key.fn[3] = package[K++];
            zac.function_key.fn[4] = package[K++];
            zac.function_key.fn[5] = package[K++];
            zac.function_key.fn[6] = package[K++];

            // The 10-byte password occupies 0x48B0–0x48B9, just before the function keys. The
            // security flags that follow are copied raw, without the minus-one shift applied to
            // the initial settings.
            zac.security.Password10 =ExtractByteArray(package, 0x48B0, 10);
            zac.security.Settings = package[0x48A4];
            zac.security.EditData = package[0x48A5];
            zac.security.DeleteData = package[0x48A6];
            zac.security.SetDateTime = package[0x48A7];
            zac.security.LoadApplication = package[0x48A8];
            zac.security.LoadLookupFile = package[0x48A9];
            zac.security.KeyClick = package[0x490E];
            zac.security.BarcodeGoodRead = package[0x490F];
            zac.security.MobileLink = package[0x4916];
            zac.security.UploadPort = package[0x48AA];
            zac.security.DownloadPort = package[0x48AB];
            zac.security.Baudrate = package[0x48AC];
            zac.security.Backlight = package[0x48AD];
            zac.security.DataDeletion = package[0x48AE];
            zac.security.EntryOptions = package[0x48AF];
            zac.security.WarningBeep = package[0x4910];
            zac.security.AllowUploadAGX = package[0x4986];
            // The 5-byte password spans 0x4987–0x498B, after the AllowUploadAGX byte at 0x4986.
            zac.security.Password5 = ExtractByteArray(package, 0x4987, 5);

            zac.save_collect_data = package[0x4886];

            // Data file i's enable byte is at 0x11CE + i * 0x4BF, and its 16-byte name follows.
            // For i = 1 the enable byte is at 0x168D and the name starts at 0x168E. The final form
            // loop uses the same 0x4BF stride.
            K = 0x11CE;
            uint x;
            for (int i = 0; i < 10; i++)
            {
                zac.data_file[i].enable = package[K + i * 0x4BF];
                zac.data_file[i].filename = ExtractByteArray(package, (int)((K + i * 0x4BF) + 0x1), 0x10);
            }


            //Read Redudancy
            byte[] read = new byte[] { 0x4, 0x0, 0x4, 0x1, 0x2, 0x3, 0x4, 0x5, 0x4 };
            // The scan mode is the high nibble of byte 0x14, mapped through read. For 0x35, the
            // mask gives 0x30, the shift gives 3, and read[3] is 1. Only nibble values 0 to 8 have
            // an entry in read.
            zac.ccd.Scan_Mode = package[0x14];
            zac.ccd.Scan_Mode = (byte)(zac.ccd.Scan_Mode & 0xf0);
            zac.ccd.Scan_Mode = (byte)(zac.ccd.Scan_Mode >> 4);
            zac.ccd.Scan_Mode = read[zac.ccd.Scan_Mode];

            // Read redundancy is bits 2–3 of byte 0xB, giving 0 to 3. For 0x0E the mask gives 0x0C
            // and the shift gives 3.
            zac.ccd.Read_Redundancy = package[0xB];
            zac.ccd.Read_Redundancy = (byte)(zac.ccd.Read_Redundancy & 0xc);
            zac.ccd.Read_Redundancy = (byte)(zac.ccd.Read_Redundancy >> 2);

            //Good Read Timeout
            zac.ccd.TimeOut = package[0x15];

            //Aiming Duration
            zac.ccd.Aiming_Duration = package[0x64C6];


            //Code ID Info
            zac.symbology.CodeID_Enable = package[0x48D6];
            // Fifteen two-byte code IDs run from 0x48D7 to 0x48F4. Entry i uses 0x48D7 + 2i and
            // the byte after it.
            for (int i = 0; i < 15; i++)
            {
                zac.symbology.codeid[i].ID[0] = package[0x48D7 + i * 2];
                zac.symbology.codeid[i].ID[1] = package[0x48D7 + i * 2 + 1];
            }



            //Code 39
            x = 0x0000;
            // x is 0, so every symbology offset below is an absolute package address. Each Try_Bit
            // result is turned into a 0 or 1 byte. Byte 0 carries the enables at positions 7 to 0:
            // Code39, Italian, French, Ind25, Inter25, Matrix25, Codabar and Code93.
            zac.symbology.Code39.Enable = ((Try_Bit(package[x], 7) == false) ? (byte)0 : (byte)1);
            // Byte 5 holds, at positions 7 to 4, Code39 STSP, VCD, TCD and FullASCII. Position 3
            // is Italian TCD and position 2 is French TCD. Positions 1 and 0 are Inter25 VCD and
            // TCD.
            zac.symbology.Code39.STSP = ((Try_Bit(package[x + 5u], 7) == false) ? (byte)0 : (byte)1);
            zac.symbology.Code39.VCD = ((Try_Bit(package[x + 5u], 6) == false) ? (byte)0 : (byte)1);
            zac.symbology.Code39.TCD = ((Try_Bit(package[x + 5u], 5) == false) ? (byte)0 : (byte)1);
            zac.symbology.Code39.FullASCII = ((Try_Bit(package[x + 5u], 4) == false) ? (byte)0 : (byte)1);
            zac.symbology.Italian.Enable = ((Try_Bit(package[x], 6) == false) ? (byte)0 : (byte)1);
            zac.symbology.Italian.TCD = ((Try_Bit(package[x + 5u], 3) == false) ? (byte)0 : (byte)1);
            zac.symbology.French.Enable = ((Try_Bit(package[x], 5) == false) ? (byte)0 : (byte)1);
            zac.symbology.French.TCD = ((Try_Bit(package[x + 5u], 2) == false) ? (byte)0 : (byte)1);

            //IND25   //ZAC Have this,but Cipher 100/102 don't have 
            zac.symbology.Ind25.Enable = ((Try_Bit(package[x + 0u], 4) == false) ? (byte)0 : (byte)1);
            // Byte 6 packs Ind25 VCD and TCD at positions 7 and 6 and Matrix25 VCD and TCD at 5
            // and 4. It also holds two 2-bit start/stop fields, Inter25 in mask 0x0C and Ind25 in
            // mask 0x03.
            zac.symbology.Ind25.VCD = ((Try_Bit(package[x + 6u], 7) == false) ? (byte)0 : (byte)1);
            zac.symbology.Ind25.TCD = ((Try_Bit(package[x + 6u], 6) == false) ? (byte)0 : (byte)1);
            // The low two bits give Ind25 STSP, 0 to 3. A byte 6 of 0xC2 gives 2.
            zac.symbology.Ind25.STSP = package[x + 6u];
            zac.symbology.Ind25.STSP = (byte)(zac.symbology.Ind25.STSP & 0x03);
            // Byte 12 doubles up. Its top bit is the Qualification flag, and the same byte with
            // bit 7 cleared is Max. For 0x9E, Qualification is 1 and Max is 0x1E (30). Min is the
            // next byte. Inter25, Matrix25 and MSI repeat this layout at 14/15, 16/17 and 18/19.
            zac.symbology.Ind25.Qualification = ((Try_Bit(package[x + 12u], 7) == false) ? (byte)0 : (byte)1);
            zac.symbology.Ind25.Max = package[x + 12u];
            Clear_bit(ref zac.symbology.Ind25.Max, 7);
            zac.symbology.Ind25.Min = package[x + 13u];

            //INTER25
            zac.symbology.Inter25.Enable = ((Try_Bit(package[x + 0u], 3) == false) ? (byte)0 : (byte)1);
            zac.symbology.Inter25.VCD = ((Try_Bit(package[x + 5u], 1) == false) ? (byte)0 : (byte)1);
            zac.symbology.Inter25.TCD = ((Try_Bit(package[x + 5u], 0) == false) ? (byte)0 : (byte)1);
            // Inter25 STSP is bits 2–3 of byte 6. For 0x0B the mask gives 0x08 and the shift gives
            // 2.
            zac.symbology.Inter25.STSP = package[x + 6u];
            zac.symbology.Inter25.STSP = (byte)(zac.symbology.Inter25.STSP & 0x0c);
            zac.symbology.Inter25.STSP = (byte)(zac.symbology.Inter25.STSP >> 2);
            zac.symbology.Inter25.Qualification = ((Try_Bit(package[x + 14u], 7) == false) ? (byte)0 : (byte)1);
            zac.symbology.Inter25.Max = package[x + 14u];
            Clear_bit(ref zac.symbology.Inter25.Max, 7);
            zac.symbology.Inter25.Min = package[x + 15u];

            //MATRIX 100/102 don't have,but have symbology Checkdigit
            zac.symbology.Matrix25.Enable = ((Try_Bit(package[x + 0u], 2) == false) ? (byte)0 : (byte)1);
            zac.symbology.Matrix25.VCD = ((Try_Bit(package[x + 6u], 5) == false) ? (byte)0 : (byte)1);
            zac.symbology.Matrix25.TCD = ((Try_Bit(package[x + 6u], 4) == false) ? (byte)0 : (byte)1);
            // Matrix25 STSP is the top two bits of byte 7. For 0x80 the mask keeps 0x80 and the
            // shift gives 2.
            zac.symbology.Matrix25.STSP = package[x + 7u];
            zac.symbology.Matrix25.STSP = (byte)(zac.symbology.Matrix25.STSP & 0xc0);
            zac.symbology.Matrix25.STSP = (byte)(zac.symbology.Matrix25.STSP >> 6);
            zac.symbology.Matrix25.Qualification = ((Try_Bit(package[x + 16u], 7) == false) ? (byte)0 : (byte)1);
            zac.symbology.Matrix25.Max = package[x + 16u];
            Clear_bit(ref zac.symbology.Matrix25.Max, 7);
            zac.symbology.Matrix25.Min = package[x + 17u];

            //CODABAR
            byte[] by = new byte[] { 0x00, 0x01, 0x00, 0x02, 0x00, 0x03, 0x00, 0x04 };
            zac.symbology.Codabar.Enable = ((Try_Bit(package[x + 0u], 1) == false) ? (byte)0 : (byte)1);
            // Codabar STSP is bits 3–5 of byte 7, a value 0 to 7, which always has an entry in the
            // eight-entry by array. For 0x18 the mask keeps 0x18, the shift gives 3, and by[3] is
            // 2.
            zac.symbology.Codabar.STSP = package[x + 7u];
            zac.symbology.Codabar.STSP = (byte)(zac.symbology.Codabar.STSP & 0x38);
            zac.symbology.Codabar.STSP = (byte)(zac.symbology.Codabar.STSP >> 3);
            zac.symbology.Codabar.STSP = by[zac.symbology.Codabar.STSP];

            //MSI
            zac.symbology.Msi.Enable = ((Try_Bit(package[x + 2u], 5) == false) ? (byte)0 : (byte)1);
            // Byte 9 holds the MSI VCD and TCD fields in its top two bit pairs (masks 0xC0 and
            // 0x30). For 0x90, VCD is 2 and TCD is 1.
            zac.symbology.Msi.VCD = package[x + 9u];
            zac.symbology.Msi.VCD = (byte)(zac.symbology.Msi.VCD & 0xc0);
            zac.symbology.Msi.VCD = (byte)(zac.symbology.Msi.VCD >> 6);
            zac.symbology.Msi.TCD = package[x + 9u];
            zac.symbology.Msi.TCD = (byte)(zac.symbology.Msi.TCD & 0x30);
            zac.symbology.Msi.TCD = (byte)(zac.symbology.Msi.TCD >> 4);
            zac.symbology.Msi.Qualification = ((Try_Bit(package[x + 18u], 7) == false) ? (byte)0 : (byte)1);
            zac.symbology.Msi.Max = package[x + 18u];
            Clear_bit(ref zac.symbology.Msi.Max, 7);
            zac.symbology.Msi.Min = package[x + 19u];

            //Plessey
            zac.symbology.Plessey.Enable = ((Try_Bit(package[x + 2u], 4) == false) ? (byte)0 : (byte)1);
            // Byte 9 also carries Plessey's options at positions 3 and 2. Its lowest positions
            // hold the UPC-E and UPC-A conversion flags read further down.
            zac.symbology.Plessey.ConvertUK = ((Try_Bit(package[x + 9u], 2) == false) ? (byte)0 : (byte)1);
            zac.symbology.Plessey.TCD = ((Try_Bit(package[x + 9u], 3) == false) ? (byte)0 : (byte)1);

            //CODE93
            zac.symbology.Code93.Enable = ((Try_Bit(package[x + 0u], 0) == false) ? (byte)0 : (byte)1);

            //UPCE
            zac.symbology.Upce.Enable = ((Try_Bit(package[x + 1u], 6) == false) ? (byte)0 : (byte)1);
            // Byte 1 holds UPC-E at positions 6 to 4, EAN-8 at 3 to 1 and EAN-13 at 0.
            zac.symbology.Upce.Addon2 = ((Try_Bit(package[x + 1u], 5) == false) ? (byte)0 : (byte)1);
            zac.symbology.Upce.Addon5 = ((Try_Bit(package[x + 1u], 4) == false) ? (byte)0 : (byte)1);
            zac.symbology.Upce.Convert_UPCA = ((Try_Bit(package[x + 9u], 1) == false) ? (byte)0 : (byte)1);
            // Byte 10 mixes flags of several codes. Positions 7 and 6 are ISBN and ISSN. Positions
            // 5 to 2 are the TCD flags of UPC-E, UPC-A, EAN-8 and EAN-13. Positions 1 and 0 are
            // the two System_Number flags.
            zac.symbology.Upce.System_Number = ((Try_Bit(package[x + 10u], 1) == false) ? (byte)0 : (byte)1);
            zac.symbology.Upce.TCD = ((Try_Bit(package[x + 10u], 5) == false) ? (byte)0 : (byte)1);
            // The UPC-E1 flags come from byte 4 position 6 and byte 11 position 1, apart from the
            // other UPC-E options.
            zac.symbology.Upce.UPC_E1_Enable = ((Try_Bit(package[x + 4u], 6) == false) ? (byte)0 : (byte)1);
            zac.symbology.Upce.UPC_E1_Triple_Check = ((Try_Bit(package[x + 11u], 1) == false) ? (byte)0 : (byte)1);

            //EAN8
            zac.symbology.Ean8.Enable = ((Try_Bit(package[x + 1u], 3) == false) ? (byte)0 : (byte)1);
            zac.symbology.Ean8.Addon2 = ((Try_Bit(package[x + 1u], 2) == false) ? (byte)0 : (byte)1);
            zac.symbology.Ean8.Addon5 = ((Try_Bit(package[x + 1u], 1) == false) ? (byte)0 : (byte)1);
            // Byte 11 holds ConvertEAN13 at position 7, GTIN at 5, the negative-barcode flag at 4
            // and the UPC-E1 triple check at 1.
            zac.symbology.Ean8.ConvertEAN13 = ((Try_Bit(package[x + 11u], 7) == false) ? (byte)0 : (byte)1);
            zac.symbology.Ean8.TCD = ((Try_Bit(package[x + 10u], 3) == false) ? (byte)0 : (byte)1);

            //EAN13A
            zac.symbology.Ean13a.Enable = ((Try_Bit(package[x + 1u], 0) == false) ? (byte)0 : (byte)1);
            // Byte 2 holds, at positions 7 to 0, EAN-13 Addon2 and Addon5, MSI, Plessey, Coop25,
            // the two Telepen flags and the GS1 Limited enable.
            zac.symbology.Ean13a.Addon2 = ((Try_Bit(package[x + 2u], 7) == false) ? (byte)0 : (byte)1);
            zac.symbology.Ean13a.Addon5 = ((Try_Bit(package[x + 2u], 6) == false) ? (byte)0 : (byte)1);
            zac.symbology.Ean13a.ISBN = ((Try_Bit(package[x + 10u], 7) == false) ? (byte)0 : (byte)1);
            zac.symbology.Ean13a.ISSN = ((Try_Bit(package[x + 10u], 6) == false) ? (byte)0 : (byte)1);
            zac.symbology.Ean13a.TCD = ((Try_Bit(package[x + 10u], 2) == false) ? (byte)0 : (byte)1);
            zac.symbology.Ean13a.System_Number = ((Try_Bit(package[x + 10u], 0) == false) ? (byte)0 : (byte)1);
            zac.symbology.Ean13a.UPCA_TCD = ((Try_Bit(package[x + 10u], 4) == false) ? (byte)0 : (byte)1);
            zac.symbology.Ean13a.Convert_UPCA_E13 = ((Try_Bit(package[x + 9u], 0) == false) ? (byte)0 : (byte)1);
            zac.symbology.Ean13a.GTIN = ((Try_Bit(package[x + 11u], 5) == false) ? (byte)0 : (byte)1);

            //TELEPEN
            zac.symbology.Telepen.Enable = ((Try_Bit(package[x + 2u], 2) == false) ? (byte)0 : (byte)1);
            zac.symbology.Telepen.Orignal = ((Try_Bit(package[x + 2u], 1) == false) ? (byte)0 : (byte)1);
            
            //GS1 EXPANDED
           zac.symbology.Gs1_Expand.Enable =  ((Try_Bit(package[x + 3u], 6) == false) ? (byte)0 : (byte)1);
           // Byte 3 holds GS1 Expanded at positions 6 to 3 and GS1 Limited's three options at 2 to
           // 0. The Expanded ECID flag is in byte 4 position 7.
           zac.symbology.Gs1_Expand.CID = ((Try_Bit(package[x + 3u], 5) == false) ? (byte)0 : (byte)1);
           zac.symbology.Gs1_Expand.AID = ((Try_Bit(package[x + 3u], 4) == false) ? (byte)0 : (byte)1);
           zac.symbology.Gs1_Expand.TCD = ((Try_Bit(package[x + 3u], 3) == false) ? (byte)0 : (byte)1);
           zac.symbology.Gs1_Expand.ECID = ((Try_Bit(package[x + 4u], 7) == false) ? (byte)0 : (byte)1);

            //GS1 LIMIT
           zac.symbology.Gs1_Limit.Enable = ((Try_Bit(package[x + 2u], 0) == false) ? (byte)0 : (byte)1);
           zac.symbology.Gs1_Limit.CID = ((Try_Bit(package[x + 3u], 2) == false) ? (byte)0 : (byte)1);
           zac.symbology.Gs1_Limit.AID = ((Try_Bit(package[x + 3u], 1) == false) ? (byte)0 : (byte)1);
           zac.symbology.Gs1_Limit.TCD = ((Try_Bit(package[x + 3u], 0) == false) ? (byte)0 : (byte)1);

            //CODE128
           zac.symbology.Code128.Enable =  ((Try_Bit(package[x + 22u], 7) == false) ? (byte)0 : (byte)1);

            //EAN128
           zac.symbology.Ean128.Enable = ((Try_Bit(package[x + 22u], 6) == false) ? (byte)0 : (byte)1);
           // Byte 22 carries Code128, EAN128, the EAN128 CID and ISBT128 at positions 7 to 4.
           zac.symbology.Ean128.CID = ((Try_Bit(package[x + 22u], 5) == false) ? (byte)0 : (byte)1);
           // Because x is 0, the separator is simply the byte at 0x4982. It lies between prompt
           // 29's last entry and the flags at 0x4986.
           zac.symbology.Ean128.Separate = package[x + 0x4982u];

            //ISBT128
           zac.symbology.Isbt128.Enable = ((Try_Bit(package[x + 22u], 4) == false) ? (byte)0 : (byte)1);

            //COOP25
           zac.symbology.Coop25.Enable = ((Try_Bit(package[x + 2u], 3) == false) ? (byte)0 : (byte)1);
           // Coop25's check-digit flags are positions 1 and 0 of byte 4, the same byte as the
           // UPC-E1 and ECID flags.
           zac.symbology.Coop25.VCD = ((Try_Bit(package[x + 4u], 1) == false) ? (byte)0 : (byte)1);
           zac.symbology.Coop25.TCD = ((Try_Bit(package[x + 4u], 0) == false) ? (byte)0 : (byte)1);

            //Negative,but ZAC don't have
           zac.symbology.Negative_Barcode = ((Try_Bit(package[x + 11u], 4) == false) ? (byte)0 : (byte)1);


            //De last Part of cipher8000 info

            if (package.Length >= 0x7E90) //rev3.49
            {
                //Code ID and all options that belong code_id in ZAC
                x = 0x759E;

                // The enable byte at 0x7670 sits right after Corsor_Mode at 0x766F.
                zac.ccd.CodeID_Enable = package[0x7670];
                // Each code-id entry takes three bytes: a length and two ID bytes. Entry 0 reads
                // 0x759F–0x75A1 and entry 1 starts at 0x75A2. The entry count comes from
                // codeid.Length, not from the package.
                x = 0x759F;
                for (int i = 0; i < zac.ccd.codeid.Length; i++)
                {
                    zac.ccd.codeid[i].length = package[x++];
                    zac.ccd.codeid[i].ID[0] = package[x++];
                    zac.ccd.codeid[i].ID[1] = package[x++];
                }
                //ean
                x = 0x7530;
                // The scanner block starts at 0x7530, and Try_Bit results are stored directly as
                // bool here. Byte x+2 gives EAN-13 and EAN-8 enable at positions 0 and 1, their
                // send-check-digit flags at 5 and 7, and the add-on flags at 2 and 3.
                zac.ccd.ean.EAN13_Enable = Try_Bit(package[x + 2], 0);
                zac.ccd.ean.EAN8_Enable = Try_Bit(package[x + 2], 1);
                zac.ccd.ean.EAN13_SendCheckDigit = Try_Bit(package[x + 2], 5);
                zac.ccd.ean.EAN8_SendCheckDigit = Try_Bit(package[x + 2], 7);

                //upc
                zac.ccd.upc.UPCA_Enable = Try_Bit(package[x + 3], 0);
                zac.ccd.upc.UPCE_Enable = Try_Bit(package[x + 3], 1);
                zac.ccd.upc.UPCA_LeadingZero = Try_Bit(package[x + 3], 4);
                zac.ccd.upc.UPCA_SendCheckDigit = Try_Bit(package[x + 3], 5);
                zac.ccd.upc.UPCE_LeadingZero = Try_Bit(package[x + 3], 6);
                zac.ccd.upc.UPCE_SendCheckDigit = Try_Bit(package[x + 3], 7);

                // u/e
                zac.ccd.ue.UPCE2A_Enable = Try_Bit(package[x + 4], 0);
                zac.ccd.ue.UPCA2E13_Enable = Try_Bit(package[x + 4], 1);
                zac.ccd.ue.ISBN_ISSNConversion = Try_Bit(package[x + 4], 2);
                zac.ccd.ue.AddOn2 = Try_Bit(package[x + 2], 2);
                zac.ccd.ue.AddOn5 = Try_Bit(package[x + 2], 3);
                //code39
                zac.ccd.code39.Enable = Try_Bit(package[x + 5], 0);
                zac.ccd.code39.SendStartStopChar = Try_Bit(package[x + 5], 1);
                zac.ccd.code39.CheckDigitVerification = Try_Bit(package[x + 5], 2);
                zac.ccd.code39.SendCheckDigit = Try_Bit(package[x + 5], 3);
                zac.ccd.code39.FullCode39_Enable = Try_Bit(package[x + 5], 4);
                zac.ccd.code39.ITPRConversion = Try_Bit(package[x + 5], 5);
                zac.ccd.code39.ITPR_TransmitAChar = Try_Bit(package[x + 5], 6);
                zac.ccd.code39.ConcatenationEnable = Try_Bit(package[x + 5], 7);
                zac.ccd.code39.Min = package[x + 6];
                zac.ccd.code39.Max = package[x + 7];

                //codabar
                zac.ccd.codabar.Enable = Try_Bit(package[x + 8], 0);
                zac.ccd.codabar.SendStartStopChar = Try_Bit(package[x + 8], 1);
                zac.ccd.codabar.SendCheckDigit = Try_Bit(package[x + 8], 2);
                zac.ccd.codabar.CheckDigitVerification = Try_Bit(package[x + 8], 3);
                // Codabar STSP is the high nibble of x+8, while the low positions hold flags. For
                // 0x65 the STSP is 6, and Enable and SendCheckDigit are set.
                zac.ccd.codabar.STSP = (byte)((package[x + 8] & 0xF0) >> 4);
                zac.ccd.codabar.Min = package[x + 9];
                zac.ccd.codabar.Max = package[x + 10];

                //i/l 2 of 5
                zac.ccd.interleave25.Enable = Try_Bit(package[x + 11], 0);
                zac.ccd.interleave25.SendCheckDigit = Try_Bit(package[x + 11], 6);
                zac.ccd.interleave25.CheckDigitVerification = Try_Bit(package[x + 11], 7);
                zac.ccd.interleave25.Min = package[x + 12];
                zac.ccd.interleave25.Max = package[x + 13];
                zac.ccd.interleave25.Fix1 = package[x + 14];
                zac.ccd.interleave25.Fix2 = package[x + 15];

                // code128
                zac.ccd.code128.Enable = Try_Bit(package[x + 16], 0);
                zac.ccd.code128.FNC2_Enable = Try_Bit(package[x + 16], 4);
                zac.ccd.code128.CheckDigitEnable = Try_Bit(package[x + 16], 6);
                zac.ccd.code128.SendCheckDigit = Try_Bit(package[x + 16], 7);
                zac.ccd.code128.Min = package[x + 17];
                zac.ccd.code128.Max = package[x + 18];


                //code93
                zac.ccd.code93.Enable = Try_Bit(package[x + 19], 0);
                zac.ccd.code93.CheckDigitEnable = Try_Bit(package[x + 19],2);
                zac.ccd.code93.SendCheckDigit = Try_Bit(package[x + 19],3);
                zac.ccd.code93.Min = package[x + 20];
                zac.ccd.code93.Max = package[x + 21];

                //China post
                zac.ccd.chinapost.Enable = Try_Bit(package[x + 22], 0);
                zac.ccd.chinapost.Min = package[x + 23];
                zac.ccd.chinapost.Max = package[x + 24];

                //MSI
                zac.ccd.msi.Enable = Try_Bit(package[x + 25], 0);
                // MSI_Flag keeps the whole byte, including position 0, which also feeds Enable.
                // The default 0x82 used below has that bit clear, which matches its Enable of
                // false.
                zac.ccd.msi.MSI_Flag = package[x + 25];
                zac.ccd.msi.Min = package[x + 26];
                zac.ccd.msi.Max = package[x + 27];

                //Standard 25
                zac.ccd.standard25.ReadIATAEnable = Try_Bit(package[x + 29], 0);
                zac.ccd.standard25.Enable = Try_Bit(package[x + 29], 1);
                zac.ccd.standard25.SendCheckDigit = Try_Bit(package[x + 29], 6);
                zac.ccd.standard25.CheckDigitVerification = Try_Bit(package[x + 29], 7);
                zac.ccd.standard25.Min = package[x + 30];
                zac.ccd.standard25.Max = package[x + 31];

                //industry25
                zac.ccd.industry25.Enable = Try_Bit(package[x + 32], 0);
                zac.ccd.industry25.SendCheckDigit = Try_Bit(package[x + 32], 6);
                zac.ccd.industry25.CheckDigitVerification = Try_Bit(package[x + 32], 7);
                zac.ccd.industry25.Min = package[x + 33];
                zac.ccd.industry25.Max = package[x + 34];

                //RSS, included Other 2D,ZAC don't have,this option just rss-14
                zac.ccd.rss14.Enable = Try_Bit(package[x + 35], 0);
                zac.ccd.rss14.Limited_Enable = Try_Bit(package[x + 35], 1);
                zac.ccd.rss14.Expanded_Enable = Try_Bit(package[x + 35], 2);
                zac.ccd.rss14.RSS14E_Min = package[x + 37];
                zac.ccd.rss14.RSS14E_Max = package[x + 38];

                //Code11
                zac.ccd.code11.Enable = Try_Bit(package[x + 42], 0);
                zac.ccd.code11.SendCheckDigit = Try_Bit(package[x + 42], 1);
                // Code11 takes bits 2–3 of x+42. For 0x05 the mask gives 0x04 and the shift gives
                // 1, the same value the older-package default uses.
                zac.ccd.code11.OneTwoCheckDigit = (byte)((package[x + 42] & 0xC) >> 2);
                zac.ccd.code11.Min = package[x + 43];
                zac.ccd.code11.Max = package[x + 44];

                //Matrix 25
                zac.ccd.matrix25.Enable = Try_Bit(package[x + 45], 0);
                zac.ccd.matrix25.SendCheckDigit = Try_Bit(package[x + 45], 6);
                zac.ccd.matrix25.CheckDigitVerification = Try_Bit(package[x + 45], 7);
                zac.ccd.matrix25.Min = package[x + 46];
                zac.ccd.matrix25.Max = package[x + 47];

                //Telepen
                zac.ccd.telepen.Enable = Try_Bit(package[x + 48], 0);
                zac.ccd.telepen.Mode = Try_Bit(package[x + 48], 1);
                zac.ccd.telepen.Min = package[x + 49];
                zac.ccd.telepen.Max = package[x + 50];

                //UPC/EAN ADD
                zac.ccd.ue.EAN8_To_EAN13 = Try_Bit(package[x + 51], 1);
                zac.ccd.ue.EAN13WithFirst0IDCode = Try_Bit(package[x + 51], 2);
                zac.ccd.ue.EAN13First0CantTransmitted = Try_Bit(package[x + 51], 3);

                // Text
                zac.ccd.text[0].length = package[x + 200];
                Array.Copy(package, x + 201, zac.ccd.text[0].text, 0x0, 10);
                zac.ccd.text[1].length = package[x + 212];
                Array.Copy(package, x + 213, zac.ccd.text[1].text, 0x0, 10);

            }
            else //rev3.36 version base on ccd value let value sync.( include cipher100 / rev3.36b and above )
            {

                //This part for rev3.36: value from symbolgy sync in zac value array
                //code id
                zac.ccd.CodeID_Enable = zac.symbology.CodeID_Enable;
                // Legacy code IDs are placed in a different order. For example, legacy slot 4
                // fills entry 1 and slot 12 fills entry 4. Legacy slots 1, 2, 5 and 14 are not
                // carried over. ModifyLength is called only after both ID bytes of an entry are
                // set.
                zac.ccd.codeid[0].ID[0] = zac.symbology.codeid[0].ID[0];
                zac.ccd.codeid[0].ID[1] = zac.symbology.codeid[0].ID[1];
                zac.ccd.codeid[0].ModifyLength();
                zac.ccd.codeid[1].ID[0] = zac.symbology.codeid[4].ID[0];
                zac.ccd.codeid[1].ID[1] = zac.symbology.codeid[4].ID[1];
                zac.ccd.codeid[1].ModifyLength();
                // Entries with no legacy counterpart get fixed IDs. char.Parse on a one-letter
                // string gives that letter, cast to its byte. A second byte of 0 marks a
                // one-character ID.
                zac.ccd.codeid[2].ID[0] = (byte)char.Parse("H");
                zac.ccd.codeid[2].ID[1] = 0x0;
                zac.ccd.codeid[2].ModifyLength();
                zac.ccd.codeid[3].ID[0] = zac.symbology.codeid[9].ID[0];
                zac.ccd.codeid[3].ID[1] = zac.symbology.codeid[9].ID[1];
                zac.ccd.codeid[3].ModifyLength();
                zac.ccd.codeid[4].ID[0] = zac.symbology.codeid[12].ID[0];
                zac.ccd.codeid[4].ID[1] = zac.symbology.codeid[12].ID[1];
                zac.ccd.codeid[4].ModifyLength();
                zac.ccd.codeid[5].ID[0] = zac.symbology.codeid[11].ID[0];
                zac.ccd.codeid[5].ID[1] = zac.symbology.codeid[11].ID[1];
                zac.ccd.codeid[5].ModifyLength();
                zac.ccd.codeid[6].ID[0] = zac.symbology.codeid[10].ID[0];
                zac.ccd.codeid[6].ID[1] = zac.symbology.codeid[10].ID[1];
                zac.ccd.codeid[6].ModifyLength();
                zac.ccd.codeid[7].ID[0] = zac.symbology.codeid[6].ID[0];
                zac.ccd.codeid[7].ID[1] = zac.symbology.codeid[6].ID[1];
                zac.ccd.codeid[7].ModifyLength();
                zac.ccd.codeid[8].ID[0] = zac.symbology.codeid[8].ID[0];
                zac.ccd.codeid[8].ID[1] = zac.symbology.codeid[8].ID[1];
                zac.ccd.codeid[8].ModifyLength();
                zac.ccd.codeid[9].ID[0] = zac.symbology.codeid[7].ID[0];
                zac.ccd.codeid[9].ID[1] = zac.symbology.codeid[7].ID[1];
                zac.ccd.codeid[9].ModifyLength();
                zac.ccd.codeid[10].ID[0] = zac.symbology.codeid[13].ID[0];
                zac.ccd.codeid[10].ID[1] = zac.symbology.codeid[13].ID[1];
                zac.ccd.codeid[10].ModifyLength();
                zac.ccd.codeid[11].ID[0] = (byte)char.Parse("S");
                zac.ccd.codeid[11].ID[1] = 0x0;
                zac.ccd.codeid[11].ModifyLength();
                zac.ccd.codeid[12].ID[0] = zac.symbology.codeid[3].ID[0];
                zac.ccd.codeid[12].ID[1] = zac.symbology.codeid[3].ID[1];
                zac.ccd.codeid[12].ModifyLength();
                zac.ccd.codeid[13].ID[0] = (byte)char.Parse("O");
                zac.ccd.codeid[13].ID[1] = 0x0;
                zac.ccd.codeid[13].ModifyLength();
                zac.ccd.codeid[14].ID[0] = (byte)char.Parse("R");
                zac.ccd.codeid[14].ID[1] = (byte)char.Parse("S");
                zac.ccd.codeid[14].ModifyLength();
                zac.ccd.codeid[15].ID[0] = (byte)char.Parse("R");
                zac.ccd.codeid[15].ID[1] = (byte)char.Parse("L");
                zac.ccd.codeid[15].ModifyLength();
                zac.ccd.codeid[16].ID[0] = (byte)char.Parse("R");
                zac.ccd.codeid[16].ID[1] = (byte)char.Parse("X");
                zac.ccd.codeid[16].ModifyLength();
                zac.ccd.codeid[17].ID[0] = (byte)char.Parse("T");
                zac.ccd.codeid[17].ID[1] = 0x0;
                zac.ccd.codeid[17].ModifyLength();

                // ean
                zac.ccd.ean.EAN13_Enable = true;
                zac.ccd.ean.EAN8_Enable = true;
                zac.ccd.ean.EAN13_SendCheckDigit = true;
                zac.ccd.ean.EAN8_SendCheckDigit = true;


                // upc
                zac.ccd.upc.UPCA_Enable = true;
                zac.ccd.upc.UPCE_Enable = true;
                zac.ccd.upc.UPCA_LeadingZero = true;
                zac.ccd.upc.UPCA_SendCheckDigit = true;
                zac.ccd.upc.UPCE_LeadingZero = true;
                zac.ccd.upc.UPCE_SendCheckDigit = true;

                // u/e
                zac.ccd.ue.UPCE2A_Enable = false;
                zac.ccd.ue.UPCA2E13_Enable = false;
                zac.ccd.ue.ISBN_ISSNConversion = false;
                zac.ccd.ue.AddOn2 = false;
                zac.ccd.ue.AddOn5 = false;

                //code39
                zac.ccd.code39.Enable = true;
                zac.ccd.code39.SendStartStopChar = false;
                zac.ccd.code39.CheckDigitVerification = false;
                zac.ccd.code39.SendCheckDigit = false;
                zac.ccd.code39.FullCode39_Enable = false;
                zac.ccd.code39.ITPRConversion = false;
                zac.ccd.code39.ITPR_TransmitAChar = false;
                zac.ccd.code39.ConcatenationEnable = false;
                // The Min and Max defaults are plain length limits. For example, Code39 accepts 3
                // to 62 and Codabar 6 to 32.
                zac.ccd.code39.Min = 3;
                zac.ccd.code39.Max = 62;

                //codabar
                zac.ccd.codabar.Enable = true;
                zac.ccd.codabar.SendStartStopChar = true;
                zac.ccd.codabar.SendCheckDigit = false;
                zac.ccd.codabar.CheckDigitVerification = false;
                zac.ccd.codabar.STSP = 0x06;
                zac.ccd.codabar.Min = 6;
                zac.ccd.codabar.Max = 32;

                // i/l 2 of 5
                zac.ccd.interleave25.Enable = true;
                zac.ccd.interleave25.SendCheckDigit = false;
                zac.ccd.interleave25.CheckDigitVerification = false;
                zac.ccd.interleave25.Min = 4;
                zac.ccd.interleave25.Max = 32;
                zac.ccd.interleave25.Fix1 = 0x0;
                zac.ccd.interleave25.Fix2 = 0x0;

                //code128
                zac.ccd.code128.Enable = true;
                zac.ccd.code128.FNC2_Enable = false;
                zac.ccd.code128.CheckDigitEnable = true;
                zac.ccd.code128.SendCheckDigit = false;

                //code 93
                zac.ccd.code93.Enable = true;
                zac.ccd.code93.CheckDigitEnable = false;
                zac.ccd.code93.SendCheckDigit = true;
                zac.ccd.code93.Min = 3;
                zac.ccd.code93.Max = 62;

                //China ost
                zac.ccd.chinapost.Enable = false;
                zac.ccd.chinapost.Min = 10;
                zac.ccd.chinapost.Max = 16;

                // MSI
                zac.ccd.msi.Enable = false;
                zac.ccd.msi.MSI_Flag = 0x82;
                zac.ccd.msi.Min = 4;
                zac.ccd.msi.Max = 32;


                //Standard 25
                zac.ccd.standard25.Enable = false;
                zac.ccd.standard25.ReadIATAEnable = false;
                zac.ccd.standard25.SendCheckDigit = false;
                zac.ccd.standard25.CheckDigitVerification = false;
                zac.ccd.standard25.Min = 6;
                zac.ccd.standard25.Max = 32;

                // industry 25
                zac.ccd.industry25.Enable = false;
                zac.ccd.industry25.SendCheckDigit = false;
                zac.ccd.industry25.CheckDigitVerification = false;
                zac.ccd.industry25.Min = 6;
                zac.ccd.industry25.Max = 32;

                //RSS14, ZAC don't have this,RSS not include other 2D code
                zac.ccd.rss14.Enable = false;
                zac.ccd.rss14.Limited_Enable = false;
                zac.ccd.rss14.Expanded_Enable = false;
                zac.ccd.rss14.RSS14E_Min = 6;
                zac.ccd.rss14.RSS14E_Max = 48;

                //Code 11
                zac.ccd.code11.Enable = false;
                zac.ccd.code11.SendCheckDigit = false;
                zac.ccd.code11.OneTwoCheckDigit = 0x01;
                zac.ccd.code11.Min = 6;
                zac.ccd.code11.Max = 32;

                //Matrix 25
                zac.ccd.matrix25.Enable = false;
                zac.ccd.matrix25.SendCheckDigit = false;
                zac.ccd.matrix25.CheckDigitVerification = false;
                zac.ccd.matrix25.Min = 6;
                zac.ccd.matrix25.Max = 32;

                //Telepen
                zac.ccd.telepen.Enable = false;
                zac.ccd.telepen.Mode = false;
                zac.ccd.telepen.Min = 4;
                zac.ccd.telepen.Max = 32;

                //ue/add
                zac.ccd.ue.EAN8_To_EAN13 = false;
                zac.ccd.ue.EAN13WithFirst0IDCode = true;
                zac.ccd.ue.EAN13First0CantTransmitted = false;

                // Both text buffers are zeroed and their lengths set to 0, so they never keep text
                // from an earlier state.
                memset(ref zac.ccd.text[0].text, 0, 0, 10);
                zac.ccd.text[0].length = 0;
                memset(ref zac.ccd.text[1].text, 0, 0, 10);
                zac.ccd.text[1].length = 0;

            }

            /*
             * 2D + other 1D,Bellow must is rev3.39 and above version
             */
            if (package.Length == 0x7FBC && package[0x7917] == 1)
            {


                    /*1D*/
                    //U-PCE
                    zac._2d.UE.UPCA_Enable.value = package[js + zac._2d.UE.UPCA_Enable.addr];
                    // These reads run only when the package is exactly 0x7FBC bytes and the flag
                    // at 0x7917 is 1. Each field's addr is an offset from js, so a field with addr
                    // 5 is read from 31005. Any addr must stay below 1700 to remain inside the
                    // 32700-byte package.
                    zac._2d.UE.UPCE_Enable.value = package[js + zac._2d.UE.UPCE_Enable.addr];
                    zac._2d.UE.UPCE1_Enable.value = package[js + zac._2d.UE.UPCE1_Enable.addr]; //same 
                    zac._2d.UE.EAN8_Enable.value = package[js + zac._2d.UE.EAN8_Enable.addr];
                    zac._2d.UE.EAN13_Enable.value = package[js + zac._2d.UE.EAN13_Enable.addr];
                    zac._2d.UE.Bookland_EAN.value = package[js + zac._2d.UE.Bookland_EAN.addr]; //same  .isbn
                    zac._2d.UE.ISBN.value = package[js + zac._2d.UE.ISBN.addr]; //same  .isbn
                    zac._2d.UE.Supplementals.value = package[js + zac._2d.UE.Supplementals.addr];
                    zac._2d.UE.Redundancy.value = package[js + zac._2d.UE.Redundancy.addr]; //same
                    zac._2d.UE.AIM_ID.value = package[js + zac._2d.UE.AIM_ID.addr];
                    zac._2d.UE.UPCA_SendCheckDigit.value = package[js + zac._2d.UE.UPCA_SendCheckDigit.addr];
                    zac._2d.UE.UPCE_SendCheckDigit.value = package[js + zac._2d.UE.UPCE_SendCheckDigit.addr];
                    zac._2d.UE.UPCE1_SendCheckDigit.value = package[js + zac._2d.UE.UPCE1_SendCheckDigit.addr];
                    zac._2d.UE.UPCA_Preamble.value = package[js + zac._2d.UE.UPCA_Preamble.addr];
                    zac._2d.UE.UPCE_Preamble.value = package[js + zac._2d.UE.UPCE_Preamble.addr];
                    zac._2d.UE.UPCE1_Preamble.value = package[js + zac._2d.UE.UPCE1_Preamble.addr];
                    zac._2d.UE.UPCE_A.value = package[js + zac._2d.UE.UPCE_A.addr]; //same
                    zac._2d.UE.UPCE1_A.value = package[js + zac._2d.UE.UPCE1_A.addr];
                    zac._2d.UE.EAN8_Extend.value = package[js + zac._2d.UE.EAN8_Extend.addr]; //same
                    zac._2d.UE.UCC_Coupon_Extended.value = package[js + zac._2d.UE.UCC_Coupon_Extended.addr];
                    zac._2d.UE.Coupon_Report.value = package[js + zac._2d.UE.Coupon_Report.addr]; //same
                    zac._2d.UE.ISSN_EAN.value = package[js + zac._2d.UE.ISSN_EAN.addr];

                    //Code128
                    zac._2d.Code128.Enable.value = package[js + zac._2d.Code128.Enable.addr];
                    zac._2d.Code128.GS1_128.value = package[js + zac._2d.Code128.GS1_128.addr];
                    zac._2d.Code128.ISBT.value = package[js + zac._2d.Code128.ISBT.addr];
                    zac._2d.Code128.ISBT_Concatenation.value = package[js + zac._2d.Code128.ISBT_Concatenation.addr];
                    zac._2d.Code128.Check_ISBT_Table.value = package[js + zac._2d.Code128.Check_ISBT_Table.addr];
                    zac._2d.Code128.ISBT_Redundancy.value = package[js + zac._2d.Code128.ISBT_Redundancy.addr];
                    zac._2d.Code128.Min.value = package[js + zac._2d.Code128.Min.addr];
                    zac._2d.Code128.Max.value = package[js + zac._2d.Code128.Max.addr];
                    //Code39
                    zac._2d.Code39.Enable.value = package[js + zac._2d.Code39.Enable.addr];
                    zac._2d.Code39.Trioptic.value = package[js + zac._2d.Code39.Trioptic.addr];
                    zac._2d.Code39.Convert_Code32.value = package[js + zac._2d.Code39.Convert_Code32.addr];
                    zac._2d.Code39.Code32_Prefix.value = package[js + zac._2d.Code39.Code32_Prefix.addr];
                    zac._2d.Code39.CheckDigitVerification.value = package[js + zac._2d.Code39.CheckDigitVerification.addr];
                    zac._2d.Code39.SendCheckDigit.value = package[js + zac._2d.Code39.SendCheckDigit.addr];
                    zac._2d.Code39.Full_ASCII.value = package[js + zac._2d.Code39.Full_ASCII.addr];
                    zac._2d.Code39.Buffer.value = package[js + zac._2d.Code39.Buffer.addr];
                    zac._2d.Code39.Min.value = package[js + zac._2d.Code39.Min.addr];
                    zac._2d.Code39.Max.value = package[js + zac._2d.Code39.Max.addr];
                    //Code93
                    zac._2d.Code93.Enable.value = package[js + zac._2d.Code93.Enable.addr];
                    zac._2d.Code93.Min.value = package[js + zac._2d.Code93.Min.addr];
                    zac._2d.Code93.Max.value = package[js + zac._2d.Code93.Max.addr];
                    //Code11
                    zac._2d.Code11.Enable.value = package[js + zac._2d.Code11.Enable.addr];
                    zac._2d.Code11.CheckDigitVerification.value = package[js + zac._2d.Code11.CheckDigitVerification.addr];
                    zac._2d.Code11.SendCheckDigit.value = package[js + zac._2d.Code11.SendCheckDigit.addr];
                    zac._2d.Code11.Min.value = package[js + zac._2d.Code11.Min.addr];
                    zac._2d.Code11.Max.value = package[js + zac._2d.Code11.Max.addr];
                    //Interleave 25
                    zac._2d.Interleaved25.Enable.value = package[js + zac._2d.Interleaved25.Enable.addr];
                    zac._2d.Interleaved25.CheckDigitVerification.value = package[js + zac._2d.Interleaved25.CheckDigitVerification.addr];
                    zac._2d.Interleaved25.SendCheckDigit.value = package[js + zac._2d.Interleaved25.SendCheckDigit.addr];
                    zac._2d.Interleaved25.Convert_EAN13.value = package[js + zac._2d.Interleaved25.Convert_EAN13.addr];
                    zac._2d.Interleaved25.Min.value = package[js + zac._2d.Interleaved25.Min.addr];
                    zac._2d.Interleaved25.Max.value = package[js + zac._2d.Interleaved25.Max.addr];
                    //Discrete 25
                    zac._2d.Discrete25.Enable.value = package[js + zac._2d.Discrete25.Enable.addr]; //same
                    zac._2d.Discrete25.Min.value = package[js + zac._2d.Discrete25.Min.addr]; //same
                    zac._2d.Discrete25.Max.value = package[js + zac._2d.Discrete25.Max.addr]; //same
                    //Codabar
                    zac._2d.Codabar.Enable.value = package[js + zac._2d.Codabar.Enable.addr];
                    zac._2d.Codabar.CLSI.value = package[js + zac._2d.Codabar.CLSI.addr];
                    zac._2d.Codabar.NOTIS.value = package[js + zac._2d.Codabar.NOTIS.addr];
                    zac._2d.Codabar.STSP.value = package[js + zac._2d.Codabar.STSP.addr];
                    zac._2d.Codabar.Min.value = package[js + zac._2d.Codabar.Min.addr];
                    zac._2d.Codabar.Max.value = package[js + zac._2d.Codabar.Max.addr];
                    //MSI
                    zac._2d.MSI.Enable.value = package[js + zac._2d.MSI.Enable.addr];
                    zac._2d.MSI.CheckDigits.value = package[js + zac._2d.MSI.CheckDigits.addr];
                    zac._2d.MSI.SendCheckDigit.value = package[js + zac._2d.MSI.SendCheckDigit.addr];
                    zac._2d.MSI.CheckDigitAlgorithm.value = package[js + zac._2d.MSI.CheckDigitAlgorithm.addr];
                    zac._2d.MSI.Min.value = package[js + zac._2d.MSI.Min.addr];
                    zac._2d.MSI.Max.value = package[js + zac._2d.MSI.Max.addr];
                    //Chinese 25
                    zac._2d.Chinese25.Enable.value = package[js + zac._2d.Chinese25.Enable.addr];
                    //Matrix 25
                    zac._2d.Matrix25.Enable.value = package[js + zac._2d.Matrix25.Enable.addr];
                    zac._2d.Matrix25.CheckDigit.value = package[js + zac._2d.Matrix25.CheckDigit.addr];
                    zac._2d.Matrix25.SendCheckDigit.value = package[js + zac._2d.Matrix25.SendCheckDigit.addr];
                    zac._2d.Matrix25.Min.value = package[js + zac._2d.Matrix25.Min.addr];
                    zac._2d.Matrix25.Max.value = package[js + zac._2d.Matrix25.Max.addr];
                    //Korean 35
                    zac._2d.Korean35.Enable.value = package[js + zac._2d.Korean35.Enable.addr];
                    //Postal : POSTAL is too large so separate it to postal in modify the source 
                    zac._2d.Postal.US_Postnet.value = package[js + zac._2d.Postal.US_Postnet.addr];
                    // All postal code options come from single bytes, each located through its own
                    // addr.
                    zac._2d.Postal.US_Planet.value = package[js + zac._2d.Postal.US_Planet.addr];
                    zac._2d.Postal.US_SendCheckDigit.value = package[js + zac._2d.Postal.US_SendCheckDigit.addr];
                    zac._2d.Postal.UK_Postal.value = package[js + zac._2d.Postal.UK_Postal.addr];
                    zac._2d.Postal.UK_SendCheckDigit.value = package[js + zac._2d.Postal.UK_SendCheckDigit.addr];
                    zac._2d.Postal.Japan_Postal.value = package[js + zac._2d.Postal.Japan_Postal.addr];
                    zac._2d.Postal.Australia_Post.value = package[js + zac._2d.Postal.Australia_Post.addr];
                    zac._2d.Postal.Australia_Post_Format.value = package[js + zac._2d.Postal.Australia_Post_Format.addr];
                    zac._2d.Postal.Netherlands_KIX_Code.value = package[js + zac._2d.Postal.Netherlands_KIX_Code.addr];
                    zac._2d.Postal.USPS_4CB.value = package[js + zac._2d.Postal.USPS_4CB.addr];
                    zac._2d.Postal.UPU_FICS_Postal.value = package[js + zac._2d.Postal.UPU_FICS_Postal.addr];


                    /*2D*/
                    //GS1,includes GS1 Limited- GS1-128
                    zac._2d.GS1.Enable.value = package[js + zac._2d.GS1.Enable.addr];
                    zac._2d.GS1.Limited.value = package[js + zac._2d.GS1.Limited.addr];  //same
                    zac._2d.GS1.Limited_Security_Level.value = package[js + zac._2d.GS1.Limited_Security_Level.addr];
                    zac._2d.GS1.Expanded.value = package[js + zac._2d.GS1.Expanded.addr]; //same
                    zac._2d.GS1.Convert_UPC_EAN.value = package[js + zac._2d.GS1.Convert_UPC_EAN.addr];
                    //Composite
                    zac._2d.Composite.CC_C.value = package[js + zac._2d.Composite.CC_C.addr];
                    zac._2d.Composite.CC_AB.value = package[js + zac._2d.Composite.CC_AB.addr];
                    zac._2d.Composite.TLC_39.value = package[js + zac._2d.Composite.TLC_39.addr];
                    zac._2d.Composite.UPC_Composite_Mode.value = package[js + zac._2d.Composite.UPC_Composite_Mode.addr];
                    zac._2d.Composite.Beep_Mode.value = package[js + zac._2d.Composite.Beep_Mode.addr];
                    zac._2d.Composite.GS1_128_Emulation.value = package[js + zac._2d.Composite.GS1_128_Emulation.addr];
                    //PDF417
                    zac._2d.PDF417.Enable.value = package[js + zac._2d.PDF417.Enable.addr]; //same
                    zac._2d.PDF417.MicroPDF417.value = package[js + zac._2d.PDF417.MicroPDF417.addr]; //same
                    //Code 128 Emulation
                    zac._2d.Code128_2D.Emulation.value = package[js + zac._2d.Code128_2D.Emulation.addr]; //same
                    //Dta Matrix
                    zac._2d.DataMatrix.Enable.value = package[js + zac._2d.DataMatrix.Enable.addr];
                    // Inverse and mirror settings are separate bytes from the DataMatrix enable.
                    zac._2d.DataMatrix.Inverse.value = package[js + zac._2d.DataMatrix.Inverse.addr];
                    zac._2d.DataMatrix.MirrorImages.value = package[js + zac._2d.DataMatrix.MirrorImages.addr];
                    //Maxicode
                    zac._2d.Maxicode.Enable.value = package[js + zac._2d.Maxicode.Enable.addr];
                    //QR Code
                    zac._2d.QR.Enable.value = package[js + zac._2d.QR.Enable.addr]; //same
                    // QR inverse and Micro QR are read alongside the QR enable.
                    zac._2d.QR.Inverse.value = package[js + zac._2d.QR.Inverse.addr];
                    zac._2d.QR.MicroQR.value = package[js + zac._2d.QR.MicroQR.addr];
                    //Auztec
                    zac._2d.Aztec.Enable.value = package[js + zac._2d.Aztec.Enable.addr];
                    // Aztec has an enable byte and an inverse byte.
                    zac._2d.Aztec.Inverse.value = package[js + zac._2d.Aztec.Inverse.addr];
                    //Other 1D Code Inverse
                    zac._2d.Other.Inverse_1D.value = package[js + zac._2d.Other.Inverse_1D.addr];
                
            }



            //Cipher8000:10 datafile and 3 Lookup
            for (uint i = 0; i < 10; i++)
            {
                // All ten files get menu and form details. The same 0x0c argument goes to every
                // helper, while the base and stride differ per helper. Form info uses the 0x4BF
                // stride that the data-file loop also used.
                LoadCipher8000_MenuInfo(ref zac, i, package, 0x0c, 0x0023, 0x015e);
                // Only the first three indices (0, 1 and 2) have lookup details.
                if (i < 3) //lookup file
                {
                    // Lookup records start at 0x3D45 and are 0x7A bytes apart.
                    LoadCipher8000_LookupInfo(ref zac, i, package, 0x0c, 0x3D45, 0x007a);
                }
                LoadCipher8000_FormInfo(ref zac, i, package, 0x0c, 0x0DCF, 0x04BF);

            }

            // The language is worked out from the whole package after all other fields are set.
            zac.lang = language_type(package);
            // zac is written only here, after every section has been filled. It carries the path
            // that Initialize received.
            SaveZAC_ToFile(zac);
        }
    }
}
