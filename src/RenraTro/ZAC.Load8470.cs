/*
 * Decodes a fixed-layout byte image of device settings into a ZACFile in one pass. After resetting
 * the target, it builds prompt lines from fixed offsets and mixes in literal text. It then reads
 * the startup, security, data-file and scanner settings, either as single bytes or as packed bit
 * fields. The decoded symbology fields feed a second stage that fills the ccd block, unless
 * initial asks for fixed defaults instead. Menu, lookup and form records go to per-record loaders
 * last, and a few bytes of the caller's rawdata are rewritten along the way.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace RenraTro
{
    public partial class ZAC
    {
        /// <summary>
        /// Fills zacFile from rawdata, which must be long enough for the fragments read at offsets
        /// up to 0x6838. The array is also written to: a few digit bytes are lowered before they
        /// are copied, and because arrays are passed by reference the caller sees those changes.
        /// The symbology fields are decoded whatever the value of initial. When initial is true,
        /// the ccd block receives fixed defaults instead of values taken from those fields. fn is
        /// used only by Initialize.
        /// </summary>
        public bool LoadCipher8470_ToZACFile(string fn, byte[] rawdata, ref ZACFile zacFile, bool initial)
        {
            byte[] a;
            // Nothing below assigns status again, so the method returns true whenever it runs to
            // the end without throwing.
            bool status = true;
            string str;

            // Runs before any field is written, so every assignment below lands on a freshly
            // initialized target rather than on values left from an earlier load.
            zacFile.Initialize(fn);
            // Marks the target as modified even though no user edit took place, because its whole
            // content has just been replaced from rawdata.
            zacFile.changed = true;

            //
            // Load Prompt text to zacFile
            //
            zacFile.startup.start_form = rawdata[0x49D4];
            // Both font sizes are fixed at 0 rather than read from rawdata. The two delimiter
            // bytes come from the adjacent offsets 0x49D5 and 0x49D6, just after the start_form
            // byte.
            zacFile.startup.prompt_fontSize = 0;
            zacFile.startup.data_delimiter[0] = rawdata[0x49D5];
            zacFile.startup.data_delimiter[1] = rawdata[0x49D6];
            zacFile.startup.browse_fontSize = 0;

            // Fragment offsets advance in steps of 0x15 (21): 0x3F07, 0x3F1C, 0x3F31. Each prompt
            // line therefore occupies a 21-byte slot. Where 16 is passed as the length, fewer
            // bytes are requested than the slot holds.
            zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 0x3F07, 16));
            zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 0x3F1C, 16));
            zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 0x3F31, 16));

            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 0x48B5, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 0x48CA, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 0x48DF, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 0x48F4, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 0x4909, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 0x491E, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 0x4933, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 0x4948, 16));
            // The slots continue elsewhere in the image: 0x6823 and 0x6838 are again 21 apart, but
            // they sit far beyond the 0x48B5–0x4948 run used for the first eight lines of this
            // prompt.
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 0x6823, 16));
            zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 0x6838, 16));
            // Each literal line gets a newly allocated 21-byte array because Add stores the array
            // reference. Reusing a single buffer would make every added line alias the same bytes,
            // and the last text written would show up in all of them.
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("File(s) failed", ref a, false);
            zacFile.startup.prompt[1].data.Add(a);
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("to transfer", ref a, false);
            zacFile.startup.prompt[1].data.Add(a);

            // The order of Add calls fixes the line order inside each prompt. Here the two literal
            // lines come first, and the three lines read from rawdata at 0x45D6, 0x45EB and 0x4600
            // follow.
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("All(1 by 1)", ref a, false);
            zacFile.startup.prompt[2].data.Add(a);
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("All(append)", ref a, false);
            zacFile.startup.prompt[2].data.Add(a);
            zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 0x45D6, 16));
            zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 0x45EB, 16));
            zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 0x4600, 16));

            // From this prompt on, the slot-sized length of 21 is requested rather than 16. The
            // offsets still advance by 0x15: 0x3F5B, 0x3F70, 0x3F85 and so on.
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 0x3F5B, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 0x3F70, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 0x3F85, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 0x3F9A, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 0x3FAF, 21));
            // The freshly allocated array is discarded at once, since a is reassigned to the array
            // returned for the sixth line's slot. That returned array is what the text test below
            // inspects.
            a = new byte[21]; a = GetFragmentArray(rawdata, 0x3FC4, 21);
            str = ArrayToPrompting(a, 0, a.Length);
            // The test is an exact string match against the text taken from the whole 21-byte
            // slot. A slot holding any other text, or the same text with different content after
            // it, falls through to the else branch and is copied unchanged.
            if (str == "6.Load Program")
            {
                memset(ref a, 0, 0, a.Length);
                // Overwrites the fragment array in place with a 16-character replacement, then
                // adds that same array as the sixth line, in the position the original text would
                // have taken.
                PromptingToArray("6.Load Applicati", ref a, false);
                zacFile.startup.prompt[3].data.Add(a);
            }
            else
            {
                // Reads the slot a second time rather than adding a. The line added is therefore a
                // separate array from the one that was tested.
                zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 0x3FC4, 21));
            }
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 0x3FD9, 21));
            zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 0x3FEE, 21));

            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("1.Upload Port", ref a, false);
            zacFile.startup.prompt[4].data.Add(a);
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("2.Download Port", ref a, false);
            zacFile.startup.prompt[4].data.Add(a);
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("3.Baud Rate", ref a, false);
            zacFile.startup.prompt[4].data.Add(a);
            // If the slot's first byte is the ASCII digit '5' (0x35), it is lowered to '4' before
            // copying. Together with the lines below, this renumbers the copied entries to follow
            // the three literal entries 1 to 3. The change is written into rawdata itself. A byte
            // that already holds '4' is left alone, so running the load again on the same buffer
            // changes nothing further.
            if (rawdata[0x41E6] == 0x35) { rawdata[0x41E6] = 0x34; }
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 0x41E6, 21));
            if (rawdata[0x41FB] == 0x36) { rawdata[0x41FB] = 0x35; }
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 0x41FB, 21));
            if (rawdata[0x4210] == 0x37) { rawdata[0x4210] = 0x36; }
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 0x4210, 21));
            // This entry sits at 0x4A7E, outside the 0x41E6–0x4225 run, but it is added between
            // 0x4210 and 0x4225. The list order therefore follows the Add order, not the offset
            // order. Its leading '8' becomes '7' under the same one-step rule.
            if (rawdata[0x4A7E] == 0x38) { rawdata[0x4A7E] = 0x37; }
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 0x4A7E, 21));
            if (rawdata[0x4225] == 0x39) { rawdata[0x4225] = 0x38; }
            zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 0x4225, 21));
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("1.Cousor Mode", ref a, false);
            zacFile.startup.prompt[4].data.Add(a);

            zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 0x4003, 16));
            zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 0x4018, 16));
            zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 0x402D, 16));
            zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 0x4042, 16));

            // One literal line comes first, then three lines from consecutive 21-byte slots
            // starting at 0x40C0.
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("RAM:", ref a, false);
            zacFile.startup.prompt[6].data.Add(a);
            zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 0x40C0, 16));
            zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 0x40D5, 16));
            zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 0x40EA, 16));

            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 0x40FF, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 0x4114, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 0x4129, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 0x413E, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 0x4153, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 0x4168, 16));
            zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 0x417D, 16));

            zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 0x423A, 21));
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("lookup file via:", ref a, false);
            zacFile.startup.prompt[8].data.Add(a);
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("1. Cradle-USB", ref a, false);
            zacFile.startup.prompt[8].data.Add(a);
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("2. IrDA", ref a, false);
            zacFile.startup.prompt[8].data.Add(a);
            // Lowers the copied entry's leading '4' (0x34) to '3' in rawdata, so that it fits
            // between the literal entries "2. IrDA" and "4. Ethernet".
            if (rawdata[0x428E] == 0x34) { rawdata[0x428E] = 0x33; }
            zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 0x428E, 21));
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("4. Ethernet", ref a, false);
            zacFile.startup.prompt[8].data.Add(a);

            zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 0x42B8, 21));
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("or lookup file", ref a, false);
            zacFile.startup.prompt[9].data.Add(a);
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("via:", ref a, false);
            zacFile.startup.prompt[9].data.Add(a);
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("1. Cradle-USB", ref a, false);
            zacFile.startup.prompt[9].data.Add(a);
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("2. IrDA", ref a, false);
            zacFile.startup.prompt[9].data.Add(a);
            // Same one-step renumbering as above, applied to a different slot. Here the copied
            // line ends this prompt, so no literal line follows it.
            if (rawdata[0x4321] == 0x34) { rawdata[0x4321] = 0x33; }
            zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 0x4321, 21));

            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 0x4336, 21));
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 0x434B, 21));
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 0x4360, 21));
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 0x4375, 21));
            zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 0x438A, 21));

            // Two literal lines lead. The lines from 0x43C9 and 0x43DE follow them.
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("1.Turn B/L OFF", ref a, false);
            zacFile.startup.prompt[11].data.Add(a);
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("2.Turn B/L ON", ref a, false);
            zacFile.startup.prompt[11].data.Add(a);
            zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 0x43C9, 21));
            zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 0x43DE, 21));

            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 0x43F3, 21));
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 0x4408, 21));
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 0x441D, 21));
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 0x4432, 21));
            // The fifth line of this prompt comes from 0x4AE4, well outside the 0x43F3–0x4432 run
            // that supplies the first four.
            zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 0x4AE4, 21));

            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 0x4447, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 0x445C, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 0x4471, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 0x4486, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 0x449B, 21));
            zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 0x44B0, 21));

            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 0x44C5, 21));
            // Literal lines take the second and seventh positions. Copied slots fill the others,
            // so the list order interleaves the two sources.
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("Download:", ref a, false);
            zacFile.startup.prompt[14].data.Add(a);
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 0x44EF, 21));
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 0x4504, 21));
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 0x4519, 21));
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 0x452E, 21));
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("Prompt:", ref a, false);
            zacFile.startup.prompt[14].data.Add(a);
            zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 0x4558, 21));

            // These three slots lie in the 0x67E4–0x680E range, again 21 bytes apart.
            zacFile.startup.prompt[15].data.Add(GetFragmentArray(rawdata, 0x67E4, 21));
            zacFile.startup.prompt[15].data.Add(GetFragmentArray(rawdata, 0x67F9, 21));
            zacFile.startup.prompt[15].data.Add(GetFragmentArray(rawdata, 0x680E, 21));

            zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 0x4615, 21));
            zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 0x462A, 21));
            zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 0x463F, 21));
            zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 0x4654, 21));

            zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 0x4057, 16));
            zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 0x406C, 16));
            zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 0x4081, 16));
            zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 0x4096, 16));

            zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 0x456D, 16));
            zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 0x4582, 16));
            zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 0x4597, 16));

            zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 0x4669, 16));
            zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 0x467E, 16));
            zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 0x4693, 16));
            zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 0x46A8, 16));
            zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 0x46BD, 16));

            zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 0x46D2, 16));
            // Copied and literal lines alternate in this prompt: copied, literal, copied, literal,
            // copied.
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("7>Yes 9>No", ref a, false);
            zacFile.startup.prompt[20].data.Add(a);
            zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 0x46FC, 16));
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("1>Yes 3>No", ref a, false);
            zacFile.startup.prompt[20].data.Add(a);
            zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 0x4726, 16));

            zacFile.startup.prompt[21].data.Add(GetFragmentArray(rawdata, 0x473B, 16));
            zacFile.startup.prompt[21].data.Add(GetFragmentArray(rawdata, 0x4750, 16));
            zacFile.startup.prompt[21].data.Add(GetFragmentArray(rawdata, 0x4765, 16));

            zacFile.startup.prompt[22].data.Add(GetFragmentArray(rawdata, 0x477A, 16));
            zacFile.startup.prompt[22].data.Add(GetFragmentArray(rawdata, 0x478F, 16));

            zacFile.startup.prompt[23].data.Add(GetFragmentArray(rawdata, 0x47A4, 16));
            zacFile.startup.prompt[23].data.Add(GetFragmentArray(rawdata, 0x47B9, 16));
            // The last two lines are literal text appended after the two slots copied from 0x47A4
            // and 0x47B9.
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("Press ESC to", ref a, false);
            zacFile.startup.prompt[23].data.Add(a);
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("cancel", ref a, false);
            zacFile.startup.prompt[23].data.Add(a);

            zacFile.startup.prompt[24].data.Add(GetFragmentArray(rawdata, 0x47F8, 16));
            zacFile.startup.prompt[24].data.Add(GetFragmentArray(rawdata, 0x480D, 16));
            zacFile.startup.prompt[24].data.Add(GetFragmentArray(rawdata, 0x4822, 16));

            // This prompt is built entirely from literal text. Nothing is read from rawdata for
            // it.
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("Invalid", ref a, false);
            zacFile.startup.prompt[25].data.Add(a);
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("Phone Number", ref a, false);
            zacFile.startup.prompt[25].data.Add(a);
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("Press any key", ref a, false);
            zacFile.startup.prompt[25].data.Add(a);
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("to exit!!", ref a, false);
            zacFile.startup.prompt[25].data.Add(a);

            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 0x4837, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 0x484C, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 0x4861, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 0x4876, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 0x488B, 21));
            zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 0x48A0, 21));

            // Only two slots are read here: 0x679B and 0x67B0, 21 apart.
            zacFile.startup.prompt[27].data.Add(GetFragmentArray(rawdata, 0x679B, 21));
            zacFile.startup.prompt[27].data.Add(GetFragmentArray(rawdata, 0x67B0, 21));

            // Six consecutive slots from 0x4B3D are followed by a mix of literal lines and one
            // more slot, 0x4BBB. 0x4BBB is exactly one slot past 0x4BA6.
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 0x4B3D, 21));
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 0x4B52, 21));
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 0x4B67, 21));
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 0x4B7C, 21));
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 0x4B91, 21));
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 0x4BA6, 21));
            // A literal line built from an empty string still takes a position in the list, so the
            // lines after it keep their places.
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("", ref a, false);
            zacFile.startup.prompt[28].data.Add(a);
            zacFile.startup.prompt[28].data.Add(GetFragmentArray(rawdata, 0x4BBB, 21));
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("Please any key", ref a, false);
            zacFile.startup.prompt[28].data.Add(a);
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("", ref a, false);
            zacFile.startup.prompt[28].data.Add(a);
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("", ref a, false);
            zacFile.startup.prompt[28].data.Add(a);

            // Two literal lines lead, then six lines from scattered offsets. The last of these,
            // 0x3EB3, sits below all the other prompt offsets.
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("F8:Edit  F9:Del", ref a, false);
            zacFile.startup.prompt[29].data.Add(a);
            a = new byte[21]; memset(ref a, 0, 0, a.Length); PromptingToArray("[Enter]: Select", ref a, false);
            zacFile.startup.prompt[29].data.Add(a);
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 0x4987, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 0x4A69, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 0x4A93, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 0x4AA8, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 0x4ABD, 21));
            zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 0x3EB3, 21));

            // This overload returns its own array and is given 0x10 (16) as a size, not a 21-byte
            // buffer. Each of these lines is therefore a separate array without the
            // allocate-and-fill step used above.
            zacFile.startup.prompt[30].data.Add(PromptingToArray("1.Disable Cursor", 0x10));
            zacFile.startup.prompt[30].data.Add(PromptingToArray("2.Fixed   Cursor", 0x10));
            zacFile.startup.prompt[30].data.Add(PromptingToArray("3.Blink   Cursor", 0x10));


            //
            // Load SCM setting to zacFile
            //
            zacFile.initial.Data_Deletion = rawdata[0x49F2];
            // Each of these settings is a single byte copied straight from its offset, with no bit
            // decoding. The offsets are not contiguous: 0x49F0–0x49F4 plus 0x4A5C–0x4A5E.
            zacFile.initial.Entry_Options = rawdata[0x49F3];
            zacFile.initial.Stay_LCD_ms = rawdata[0x49F4];
            zacFile.initial.Key_Click = rawdata[0x4A5C];
            zacFile.initial.Backlight = rawdata[0x49F0];
            zacFile.initial.Backlight_Idle = rawdata[0x49F1];
            zacFile.initial.Warning_Beep = rawdata[0x4A5E];
            zacFile.initial.Good_Read = rawdata[0x4A5D];
            // Fixed at 2 and not read from rawdata.
            zacFile.initial.Corsor_Mode = 2;

            zacFile.function_key.enable = rawdata[0x4A25];
            // Copies seven consecutive bytes, 0x4A0D through 0x4A13, into fn[0..6]. fn must have
            // at least seven entries.
            for (int i = 0; i < 7; i++) zacFile.function_key.fn[i] = rawdata[0x4A0D + i];

            // The ten password bytes at 0x4A01–0x4A0A are copied first. The loop below then
            // decides whether to keep them.
            zacFile.security.Password10 = ExtractByteArray(rawdata, 0x4A01, 10);
            for (int i = 0; i < 10; i++)
            {
                // A byte passes if it is an ASCII digit (0x30–0x39) or 0x00. For example, the
                // bytes "1234" followed by zeros are kept. One letter such as 'A' (0x41) anywhere
                // in the ten bytes fails this test.
                if (
                    ((rawdata[0x4A01 + i] < 0x30) ||
                    (rawdata[0x4A01 + i] > 0x39))&&
                    (rawdata[0x4A01 + i]!=0x00)  
                   ) {
                    // The first failing byte replaces the whole password with ten zero bytes, and
                    // the loop stops. No partly valid password is ever kept.
                    zacFile.security.Password10 = new byte[10]; memset(ref zacFile.security.Password10, 0, 0, 10);
                    break;
                }
            }
            // The permission settings are single bytes from 0x49F5–0x4A00, plus a few from
            // 0x4A5F–0x4A67 and 0x4AD6.
            zacFile.security.Settings = rawdata[0x49F5];
            zacFile.security.EditData = rawdata[0x49F6];
            zacFile.security.DeleteData = rawdata[0x49F7];
            zacFile.security.SetDateTime = rawdata[0x49F8];
            zacFile.security.LoadApplication = rawdata[0x49F9];
            zacFile.security.LoadLookupFile = rawdata[0x49FA];
            zacFile.security.KeyClick = rawdata[0x4A5F];
            zacFile.security.BarcodeGoodRead = rawdata[0x4A60];
            zacFile.security.MobileLink = rawdata[0x4A67];
            zacFile.security.UploadPort = rawdata[0x49FB];
            zacFile.security.DownloadPort = rawdata[0x49FC];
            zacFile.security.Baudrate = rawdata[0x49FD];
            zacFile.security.Backlight = rawdata[0x49FE];
            zacFile.security.DataDeletion = rawdata[0x49FF];
            zacFile.security.EntryOptions = rawdata[0x4A00];
            zacFile.security.WarningBeep = rawdata[0x4A61];
            zacFile.security.AllowUploadAGX = rawdata[0x4AD6];
            // The five-byte password at 0x4AD7–0x4ADB goes through the same digit-or-zero check as
            // the ten-byte one. Any other byte replaces it with five zero bytes.
            zacFile.security.Password5 = ExtractByteArray(rawdata, 0x4AD7, 5);
            for (int i = 0; i < 5; i++)
            {
                if (
                    ((rawdata[0x4AD7 + i] < 0x30) ||
                    (rawdata[0x4AD7 + i] > 0x39)) &&
                    (rawdata[0x4AD7 + i] != 0x00)
                   )
                {
                    zacFile.security.Password5 = new byte[5]; memset(ref zacFile.security.Password5, 0, 0, 5);
                    break;
                }
            }

            // The save flag is a single byte at 0x49D7.
            zacFile.save_collect_data = rawdata[0x49D7];
            byte[] temp;
            int st;
            // Ten data-file records are read 1215 (0x4BF) bytes apart. That is the same stride
            // later passed to the form loader. For st = 2 the enable byte is at 0x11DA + 2430 =
            // 0x1B58, and the name starts at 0x1B59.
            for (st = 0; st < 10; st++)
            {
                // This allocation is replaced on the next statement but one, when temp is assigned
                // the array returned by ExtractByteArray.
                temp = new byte[8];
                zacFile.data_file[st].enable = rawdata[0x11DA + 1215 * st];
                // The filename buffer is 16 bytes, but only the 8 name bytes copied below fill its
                // start. Bytes 8 to 15 stay at the zero value set here.
                zacFile.data_file[st].filename = new byte[16]; memset(ref zacFile.data_file[st].filename, 0, 0, 16);
                temp = ExtractByteArray(rawdata, 0x11DB + 1215 * st, 8);
                Array.Copy(temp, 0, zacFile.data_file[st].filename, 0, 8);
            }
            //
            // CCD
            //
            byte[] scan_mode = new byte[9] { 4, 0, 4, 1, 2, 3, 4, 5, 4 };
            // The scan-mode code is the high nibble of byte 0x20, mapped through the nine-entry
            // scan_mode table. For example, 0x35 masks to 0x30, shifts to 3, and scan_mode[3]
            // gives 1. A high nibble from 9 to 15 indexes past the table's nine entries and throws
            // IndexOutOfRangeException.
            zacFile.ccd.Scan_Mode = rawdata[0x20];
            zacFile.ccd.Scan_Mode &= 0xf0;
            zacFile.ccd.Scan_Mode >>= 4;
            zacFile.ccd.Scan_Mode = scan_mode[zacFile.ccd.Scan_Mode];

            // Read redundancy is bits 2–3 of byte 0x17, so its value is 0–3. For example, 0x0C
            // masks to 0x0C and shifts to 3. Other bits of 0x17 carry separate flags read further
            // down.
            zacFile.ccd.Read_Redundancy = rawdata[0x17];
            zacFile.ccd.Read_Redundancy &= 0x0c;
            zacFile.ccd.Read_Redundancy >>= 2;
            // The timeout is taken as the raw byte at 0x21, while the aiming duration is fixed at
            // 3 rather than read.
            zacFile.ccd.TimeOut = rawdata[0x21];
            zacFile.ccd.Aiming_Duration = 3;
            //
            // Symbology
            //
            zacFile.symbology.CodeID_Enable = rawdata[0x4A27];
            // Fifteen two-byte code IDs are read as consecutive pairs from 0x4A28 through 0x4A45.
            // Entry i takes bytes 0x4A28 + 2i and the one after it.
            for (int i = 0; i < 15; i++)
            {
                zacFile.symbology.codeid[i].ID[0] = rawdata[0x4A28 + i * 2];
                zacFile.symbology.codeid[i].ID[1] = rawdata[0x4A28 + i * 2 + 1];
            }

            // Byte 0x0c packs one enable flag per symbology at bit positions 7 down to 0: Code39,
            // Italian, French, Ind25, Inter25, Matrix25, Codabar and Code93. Each flag tested is
            // stored as the byte 1 or 0.
            zacFile.symbology.Code39.Enable = (byte)(Try_Bit(rawdata[0x0c], 7) ? 1 : 0);
            // Byte 0x11 packs the Code39 flags in bits 7–4, the Italian and French check-digit
            // flags in bits 3 and 2, and the Inter25 flags in bits 1 and 0.
            zacFile.symbology.Code39.STSP = (byte)(Try_Bit(rawdata[0x11], 7) ? 1 : 0);
            zacFile.symbology.Code39.VCD = (byte)(Try_Bit(rawdata[0x11], 6) ? 1 : 0);
            zacFile.symbology.Code39.TCD = (byte)(Try_Bit(rawdata[0x11], 5) ? 1 : 0);
            zacFile.symbology.Code39.FullASCII = (byte)(Try_Bit(rawdata[0x11], 4) ? 1 : 0);

            zacFile.symbology.Italian.Enable = (byte)(Try_Bit(rawdata[0x0c], 6) ? 1 : 0);
            zacFile.symbology.Italian.TCD = (byte)(Try_Bit(rawdata[0x11], 3) ? 1 : 0);

            zacFile.symbology.French.Enable = (byte)(Try_Bit(rawdata[0x0c], 5) ? 1 : 0);
            zacFile.symbology.French.TCD = (byte)(Try_Bit(rawdata[0x11], 2) ? 1 : 0);

            zacFile.symbology.Ind25.Enable = (byte)(Try_Bit(rawdata[0x0c], 4) ? 1 : 0);
            zacFile.symbology.Ind25.VCD = (byte)(Try_Bit(rawdata[0x12], 7) ? 1 : 0);
            zacFile.symbology.Ind25.TCD = (byte)(Try_Bit(rawdata[0x12], 6) ? 1 : 0);
            // The start/stop value is the low two bits of byte 0x12, a range of 0–3. The higher
            // bits of the same byte hold the Ind25 and Matrix25 check-digit flags read nearby.
            zacFile.symbology.Ind25.STSP = rawdata[0x12];
            zacFile.symbology.Ind25.STSP &= 0x03;
            // Bit 7 of byte 0x18 doubles as the qualification flag. It is cleared from the copy
            // kept as Max, which leaves a length of 0–127. For example, 0x9E gives Qualification 1
            // and Max 0x1E (30).
            zacFile.symbology.Ind25.Qualification = (byte)(Try_Bit(rawdata[0x18], 7) ? 1 : 0);
            zacFile.symbology.Ind25.Max = rawdata[0x18];
            Clear_bit(ref zacFile.symbology.Ind25.Max, 7);
            zacFile.symbology.Ind25.Min = rawdata[0x19];

            zacFile.symbology.Inter25.Enable = (byte)(Try_Bit(rawdata[0x0c], 3) ? 1 : 0);
            zacFile.symbology.Inter25.VCD = (byte)(Try_Bit(rawdata[0x11], 1) ? 1 : 0);
            zacFile.symbology.Inter25.TCD = (byte)(Try_Bit(rawdata[0x11], 0) ? 1 : 0);
            // These are bits 2–3 of byte 0x12, shifted down to 0–3. They do not overlap the Ind25
            // field in bits 0–1.
            zacFile.symbology.Inter25.STSP = rawdata[0x12];
            zacFile.symbology.Inter25.STSP &= 0x0c;
            zacFile.symbology.Inter25.STSP >>= 2;
            zacFile.symbology.Inter25.Qualification = (byte)(Try_Bit(rawdata[0x1a], 7) ? 1 : 0);
            zacFile.symbology.Inter25.Max = rawdata[0x1a];
            Clear_bit(ref zacFile.symbology.Inter25.Max, 7);
            zacFile.symbology.Inter25.Min = rawdata[0x1b];

            zacFile.symbology.Matrix25.Enable = (byte)(Try_Bit(rawdata[0x0c], 2) ? 1 : 0);
            zacFile.symbology.Matrix25.VCD = (byte)(Try_Bit(rawdata[0x12], 5) ? 1 : 0);
            zacFile.symbology.Matrix25.TCD = (byte)(Try_Bit(rawdata[0x12], 4) ? 1 : 0);
            // Bits 6–7 of byte 0x13, shifted down to 0–3. Byte 0x1c then follows the same
            // qualification-bit-plus-length layout used for Ind25 and Inter25.
            zacFile.symbology.Matrix25.STSP = rawdata[0x13];
            zacFile.symbology.Matrix25.STSP &= 0xc0;
            zacFile.symbology.Matrix25.STSP >>= 6;
            zacFile.symbology.Matrix25.Qualification = (byte)(Try_Bit(rawdata[0x1c], 7) ? 1 : 0);
            zacFile.symbology.Matrix25.Max = rawdata[0x1c];
            Clear_bit(ref zacFile.symbology.Matrix25.Max, 7);
            zacFile.symbology.Matrix25.Min = rawdata[0x1d];

            byte[] startstop = new byte[8] { 0, 1, 0, 2, 0, 3, 0, 4 };
            zacFile.symbology.Codabar.Enable = (byte)(Try_Bit(rawdata[0x0c], 1) ? 1 : 0);
            // Bits 3–5 of byte 0x13 give 0–7, which is always a valid index into the eight-entry
            // startstop table. For example, 0x18 masks to 0x18, shifts to 3, and startstop[3]
            // gives 2. Every even index maps to 0.
            zacFile.symbology.Codabar.STSP = rawdata[0x13];
            zacFile.symbology.Codabar.STSP &= 0x38;
            zacFile.symbology.Codabar.STSP >>= 3;
            zacFile.symbology.Codabar.STSP = startstop[zacFile.symbology.Codabar.STSP];

            zacFile.symbology.Msi.Enable = (byte)(Try_Bit(rawdata[0x0e], 5) ? 1 : 0);
            // Byte 0x15 holds two-bit fields: the check-digit verification mode in bits 6–7 and
            // the transmit mode in bits 4–5, each 0–3. Its low four bits are single flags read
            // below.
            zacFile.symbology.Msi.VCD = rawdata[0x15];
            zacFile.symbology.Msi.VCD &= 0xc0;
            zacFile.symbology.Msi.VCD >>= 6;
            zacFile.symbology.Msi.TCD = rawdata[0x15];
            zacFile.symbology.Msi.TCD &= 0x30;
            zacFile.symbology.Msi.TCD >>= 4;
            zacFile.symbology.Msi.Qualification = (byte)(Try_Bit(rawdata[0x1e], 7) ? 1 : 0);
            zacFile.symbology.Msi.Max = rawdata[0x1e];
            Clear_bit(ref zacFile.symbology.Msi.Max, 7);
            zacFile.symbology.Msi.Min = rawdata[0x1f];

            zacFile.symbology.Plessey.Enable = (byte)(Try_Bit(rawdata[0x0e], 4) ? 1 : 0);
            // The remaining bits of byte 0x15 are spread across symbologies: bit 3 Plessey TCD,
            // bit 2 ConvertUK, bit 1 UPC-E to UPC-A and bit 0 UPC-A to EAN-13.
            zacFile.symbology.Plessey.ConvertUK = (byte)(Try_Bit(rawdata[0x15], 2) ? 1 : 0);
            zacFile.symbology.Plessey.TCD = (byte)(Try_Bit(rawdata[0x15], 3) ? 1 : 0);

            zacFile.symbology.Code93.Enable = (byte)(Try_Bit(rawdata[0x0c], 0) ? 1 : 0);

            // Byte 0x0d carries the UPC-E flags in bits 6–4, the EAN-8 flags in bits 3–1 and the
            // EAN-13 enable in bit 0. The EAN-13 add-on flags continue in bits 7–6 of byte 0x0e.
            zacFile.symbology.Upce.Enable = (byte)(Try_Bit(rawdata[0xd], 6) ? 1 : 0);
            zacFile.symbology.Upce.Addon2 = (byte)(Try_Bit(rawdata[0xd], 5) ? 1 : 0);
            zacFile.symbology.Upce.Addon5 = (byte)(Try_Bit(rawdata[0xd], 4) ? 1 : 0);
            zacFile.symbology.Upce.Convert_UPCA = (byte)(Try_Bit(rawdata[0x15], 1) ? 1 : 0);
            zacFile.symbology.Upce.System_Number = (byte)(Try_Bit(rawdata[0x16], 1) ? 1 : 0);
            zacFile.symbology.Upce.TCD = (byte)(Try_Bit(rawdata[0x16], 5) ? 1 : 0);
            zacFile.symbology.Upce.UPC_E1_Enable = (byte)(Try_Bit(rawdata[0x10], 6) ? 1 : 0);
            zacFile.symbology.Upce.UPC_E1_Triple_Check = (byte)(Try_Bit(rawdata[0x17], 1) ? 1 : 0);


            zacFile.symbology.Ean8.Enable = (byte)(Try_Bit(rawdata[0x0d], 3) ? 1 : 0);
            zacFile.symbology.Ean8.Addon2 = (byte)(Try_Bit(rawdata[0x0d], 2) ? 1 : 0);
            zacFile.symbology.Ean8.Addon5 = (byte)(Try_Bit(rawdata[0x0d], 1) ? 1 : 0);
            zacFile.symbology.Ean8.ConvertEAN13 = (byte)(Try_Bit(rawdata[0x17], 7) ? 1 : 0);
            zacFile.symbology.Ean8.TCD = (byte)(Try_Bit(rawdata[0x16], 3) ? 1 : 0);

            zacFile.symbology.Ean13a.Enable = (byte)(Try_Bit(rawdata[0x0d], 0) ? 1 : 0);
            zacFile.symbology.Ean13a.Addon2 = (byte)(Try_Bit(rawdata[0x0e], 7) ? 1 : 0);
            zacFile.symbology.Ean13a.Addon5 = (byte)(Try_Bit(rawdata[0x0e], 6) ? 1 : 0);
            zacFile.symbology.Ean13a.ISBN = (byte)(Try_Bit(rawdata[0x16], 7) ? 1 : 0);
            zacFile.symbology.Ean13a.ISSN = (byte)(Try_Bit(rawdata[0x16], 6) ? 1 : 0);
            zacFile.symbology.Ean13a.TCD = (byte)(Try_Bit(rawdata[0x16], 2) ? 1 : 0);
            zacFile.symbology.Ean13a.System_Number = (byte)(Try_Bit(rawdata[0x16], 0) ? 1 : 0);
            zacFile.symbology.Ean13a.UPCA_TCD = (byte)(Try_Bit(rawdata[0x16], 4) ? 1 : 0);
            // Bit 0 of byte 0x15, which the Plessey and UPC-E lines above share with other fields.
            zacFile.symbology.Ean13a.Convert_UPCA_E13 = (byte)(Try_Bit(rawdata[0x15], 00) ? 1 : 0);
            zacFile.symbology.Ean13a.GTIN = (byte)(Try_Bit(rawdata[0x17], 5) ? 1 : 0);

            zacFile.symbology.Telepen.Enable = (byte)(Try_Bit(rawdata[0x0e], 2) ? 1 : 0);
            zacFile.symbology.Telepen.Orignal = (byte)(Try_Bit(rawdata[0x0e], 1) ? 1 : 0);

            zacFile.symbology.Gs1_Expand.Enable = (byte)(Try_Bit(rawdata[0x0f], 6) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.CID = (byte)(Try_Bit(rawdata[0x0f], 5) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.AID = (byte)(Try_Bit(rawdata[0x0f], 4) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.TCD = (byte)(Try_Bit(rawdata[0x0f], 3) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.ECID = (byte)(Try_Bit(rawdata[0x10], 7) ? 1 : 0);

            zacFile.symbology.Gs1_Limit.Enable = (byte)(Try_Bit(rawdata[0x0e], 0) ? 1 : 0);
            zacFile.symbology.Gs1_Limit.CID = (byte)(Try_Bit(rawdata[0x0f], 2) ? 1 : 0);
            zacFile.symbology.Gs1_Limit.AID = (byte)(Try_Bit(rawdata[0x0f], 1) ? 1 : 0);
            zacFile.symbology.Gs1_Limit.TCD = (byte)(Try_Bit(rawdata[0x0f], 0) ? 1 : 0);

            // Byte 0x22 carries Code128, Ean128 and Isbt128 flags in bits 7–4. The Ean128
            // separator is the only field here taken from the settings area at 0x498E instead.
            zacFile.symbology.Code128.Enable = (byte)(Try_Bit(rawdata[0x22], 7) ? 1 : 0);
            zacFile.symbology.Ean128.Enable = (byte)(Try_Bit(rawdata[0x22], 6) ? 1 : 0);
            zacFile.symbology.Ean128.CID = (byte)(Try_Bit(rawdata[0x22], 5) ? 1 : 0);
            zacFile.symbology.Ean128.Separate = rawdata[0x498E];
            zacFile.symbology.Isbt128.Enable = (byte)(Try_Bit(rawdata[0x22], 4) ? 1 : 0);

            zacFile.symbology.Coop25.Enable = (byte)(Try_Bit(rawdata[0x0e], 3) ? 1 : 0);
            zacFile.symbology.Coop25.VCD = (byte)(Try_Bit(rawdata[0x10], 1) ? 1 : 0);
            zacFile.symbology.Coop25.TCD = (byte)(Try_Bit(rawdata[0x10], 0) ? 1 : 0);

            zacFile.symbology.Negative_Barcode = (byte)(Try_Bit(rawdata[0x17], 4) ? 1 : 0);

            //
            // from 8400 format map to 8470 format map
            //

            byte[] m;
            int j;

            // From here each ccd group is filled either with constants, when initial is true, or
            // from the symbology fields decoded above. Those fields must already be set, so this
            // stage has to follow the decoding.
            if (initial)
            {
                zacFile.ccd.CodeID_Enable = 0;
                // The default table is 38 bytes, or 19 two-byte pairs; a zero second byte marks a
                // one-letter ID. Slot 6 is the two-letter pair "FF", and slots 15–17 are "RS",
                // "RL" and "RX".
                m = new byte[38] {
                    (byte)char.Parse("M"), 0,
                    (byte)char.Parse("I"), 0,
                    (byte)char.Parse("H"), 0,
                    (byte)char.Parse("E"), 0,
                    (byte)char.Parse("A"), 0,
                    (byte)char.Parse("F"), 0,
                    (byte)char.Parse("F"), 
                    (byte)char.Parse("F"), 
                    (byte)char.Parse("N"), 0,
                    (byte)char.Parse("K"), 0,
                    (byte)char.Parse("L"), 0,
                    (byte)char.Parse("P"), 0,
                    (byte)char.Parse("S"), 0,
                    (byte)char.Parse("D"), 0,
                    (byte)char.Parse("O"), 0,
                    (byte)char.Parse("G"), 0,
                    (byte)char.Parse("R"),
                    (byte)char.Parse("S"),
                    (byte)char.Parse("R"),
                    (byte)char.Parse("L"),
                    (byte)char.Parse("R"),
                    (byte)char.Parse("X"), 
                    (byte)char.Parse("T"), 0
                 };

                // Pairs are taken as m[2j] and m[2j+1]; for j = 6 that is m[12] and m[13], giving
                // "FF". The loop runs to codeid.Length, so that array may hold at most the table's
                // 19 entries.
                for (j = 0; j < zacFile.ccd.codeid.Length; j++)
                {
                    zacFile.ccd.codeid[j].ID[0] = m[j * 2];
                    zacFile.ccd.codeid[j].ID[1] = m[j * 2 + 1];
                    zacFile.ccd.codeid[j].ModifyLength();
                }
            }
            else
            {
                // The decoded IDs are placed in a different order. Slot 1 takes symbology entry 4,
                // slot 3 takes entry 9, and so on. Entries 1, 2 and 14 are not used, and some
                // slots get fixed letters instead.
                zacFile.ccd.CodeID_Enable = zacFile.symbology.CodeID_Enable;

                zacFile.ccd.codeid[0].ID[0] = zacFile.symbology.codeid[0].ID[0];
                zacFile.ccd.codeid[0].ID[1] = zacFile.symbology.codeid[0].ID[1];
                zacFile.ccd.codeid[0].ModifyLength();

                zacFile.ccd.codeid[1].ID[0] = zacFile.symbology.codeid[4].ID[0];
                zacFile.ccd.codeid[1].ID[1] = zacFile.symbology.codeid[4].ID[1];
                zacFile.ccd.codeid[1].ModifyLength();

                // The fixed letters in slots 2, 11, 13 and 15–18 are the same as the defaults in
                // the initial table, so those slots hold the same value on both paths.
                zacFile.ccd.codeid[2].ID[0] = (byte)char.Parse("H"); //H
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

                zacFile.ccd.codeid[11].ID[0] = (byte)char.Parse("S");//S
                zacFile.ccd.codeid[11].ID[1] = 0;
                zacFile.ccd.codeid[11].ModifyLength();

                zacFile.ccd.codeid[12].ID[0] = zacFile.symbology.codeid[3].ID[0];
                zacFile.ccd.codeid[12].ID[1] = zacFile.symbology.codeid[3].ID[1];
                zacFile.ccd.codeid[12].ModifyLength();

                zacFile.ccd.codeid[13].ID[0] = (byte)char.Parse("O"); //O
                zacFile.ccd.codeid[13].ID[1] = 0;
                zacFile.ccd.codeid[13].ModifyLength();

                // Only the first byte of symbology entry 5 is carried over. The second byte is
                // forced to 0, which makes this a single-letter ID even if the source had two
                // letters.
                zacFile.ccd.codeid[14].ID[0] = zacFile.symbology.codeid[5].ID[0];
                zacFile.ccd.codeid[14].ID[1] = 0;
                zacFile.ccd.codeid[14].ModifyLength();

                zacFile.ccd.codeid[15].ID[0] = (byte)char.Parse("R");  //RS
                zacFile.ccd.codeid[15].ID[1] = (byte)char.Parse("S");
                zacFile.ccd.codeid[15].ModifyLength();

                zacFile.ccd.codeid[16].ID[0] = (byte)char.Parse("R");  //RL
                zacFile.ccd.codeid[16].ID[1] = (byte)char.Parse("L");
                zacFile.ccd.codeid[16].ModifyLength();

                zacFile.ccd.codeid[17].ID[0] = (byte)char.Parse("R");  //RX
                zacFile.ccd.codeid[17].ID[1] = (byte)char.Parse("X");
                zacFile.ccd.codeid[17].ModifyLength();

                zacFile.ccd.codeid[18].ID[0] = (byte)char.Parse("T"); //T
                zacFile.ccd.codeid[18].ID[1] = 0;
                zacFile.ccd.codeid[18].ModifyLength();
            }

            if (initial)
            {
                // Defaults enable both EAN types and their check-digit transmission. The other
                // branch derives them from the decoded Enable and TCD bytes, where only the value
                // 1 gives true.
                zacFile.ccd.ean.EAN13_Enable = true;
                zacFile.ccd.ean.EAN8_Enable = true;
                zacFile.ccd.ean.EAN13_SendCheckDigit = true;
                zacFile.ccd.ean.EAN8_SendCheckDigit = true;
            }
            else
            {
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
                // UPC-A enable follows the EAN-13 flag, because the decoded settings have no
                // separate UPC-A enable flag; its check digit has its own bit.
                zacFile.ccd.upc.UPCA_Enable = (zacFile.symbology.Ean13a.Enable == 1) ? true : false;
                // UPC-E enable and check digit come from their own decoded bits. Both leading-zero
                // settings are true on either path.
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
                // ISBN_ISSNConversion is set from the ISSN bit (bit 6 of byte 0x16). The decoded
                // ISBN bit is not used here. Both add-on settings stay false on either path.
                zacFile.ccd.ue.UPCE2A_Enable = (zacFile.symbology.Upce.Convert_UPCA == 1) ? true : false;
                zacFile.ccd.ue.UPCA2E13_Enable = (zacFile.symbology.Ean13a.Convert_UPCA_E13 == 1) ? true : false;
                zacFile.ccd.ue.ISBN_ISSNConversion = (zacFile.symbology.Ean13a.ISSN == 1) ? true : false;
                zacFile.ccd.ue.AddOn2 = false;
                zacFile.ccd.ue.AddOn5 = false;
            }

            if (initial)
            {
                // The length limits 3 and 62 and the ITPR and concatenation settings are the same
                // on both paths. Only the first five settings follow the decoded Code39 bits.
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

            // Codabar is filled the same way on both paths, with constants. The Codabar start/stop
            // value decoded above is not carried into this block.
            zacFile.ccd.codabar.Enable = true;
            zacFile.ccd.codabar.SendStartStopChar = true;
            zacFile.ccd.codabar.SendCheckDigit = false;
            zacFile.ccd.codabar.CheckDigitVerification = false;
            zacFile.ccd.codabar.STSP = 6;
            zacFile.ccd.codabar.Min = 6;
            zacFile.ccd.codabar.Max = 32;

            if (initial)
            {
                // Defaults enable Interleaved 2 of 5 with a length range of 4–32.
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
                zacFile.ccd.interleave25.Enable = (zacFile.symbology.Inter25.Enable == 1) ? true : false;
                zacFile.ccd.interleave25.SendCheckDigit = (zacFile.symbology.Inter25.TCD == 1) ? true : false;
                zacFile.ccd.interleave25.CheckDigitVerification = (zacFile.symbology.Inter25.VCD == 1) ? true : false;
                // Min and Max are copied as decoded, so Max is the 0–127 value left after clearing
                // the qualification bit. Min is the full byte from 0x1b.
                zacFile.ccd.interleave25.Min = zacFile.symbology.Inter25.Min;
                zacFile.ccd.interleave25.Max = zacFile.symbology.Inter25.Max;
                zacFile.ccd.interleave25.Fix1 = 0;
                zacFile.ccd.interleave25.Fix2 = 0;
            }

            if (initial)
            {
                // On either path only Enable can differ. The check-digit and length settings are
                // the same constants.
                zacFile.ccd.code128.Enable = true;
                zacFile.ccd.code128.FNC2_Enable = false;
                zacFile.ccd.code128.CheckDigitEnable = true;
                zacFile.ccd.code128.SendCheckDigit = false;
                zacFile.ccd.code128.Min = 3;
                zacFile.ccd.code128.Max = 62;
            }
            else
            {
                zacFile.ccd.code128.Enable = (zacFile.symbology.Code128.Enable == 1) ? true : false;
                zacFile.ccd.code128.FNC2_Enable = false;
                zacFile.ccd.code128.CheckDigitEnable = true;
                zacFile.ccd.code128.SendCheckDigit = false;
                zacFile.ccd.code128.Min = 3;
                zacFile.ccd.code128.Max = 62;
            }

            if (initial)
            {
                // The two branches set CheckDigitEnable and SendCheckDigit to opposite values. The
                // enable flag comes from bit 0 of byte 0x0c on the non-initial path.
                zacFile.ccd.code93.Enable = true;
                zacFile.ccd.code93.CheckDigitEnable = true;
                zacFile.ccd.code93.SendCheckDigit = false;
                zacFile.ccd.code93.Min = 3;
                zacFile.ccd.code93.Max = 62;
            }
            else
            {
                zacFile.ccd.code93.Enable = (zacFile.symbology.Code93.Enable == 1) ? true : false;
                zacFile.ccd.code93.CheckDigitEnable = false;
                zacFile.ccd.code93.SendCheckDigit = true;
                zacFile.ccd.code93.Min = 3;
                zacFile.ccd.code93.Max = 62;
            }

            // China Post, MSI, Standard 2 of 5, RSS-14, Code11 and Telepen get constants on both
            // paths. The MSI, Plessey and Telepen values decoded above are not carried into these
            // groups.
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
                // Defaults leave Industrial 2 of 5 disabled. The other path copies its decoded
                // flags and its Min and Max from bytes 0x19 and 0x18.
                zacFile.ccd.industry25.Enable = false;
                zacFile.ccd.industry25.SendCheckDigit = false;
                zacFile.ccd.industry25.CheckDigitVerification = false;
                zacFile.ccd.industry25.Min = 6;
                zacFile.ccd.industry25.Max = 32;
            }
            else
            {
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
                // Matrix 2 of 5 follows the same pattern. It uses Min from 0x1d and, from 0x1c,
                // the Max with the qualification bit removed.
                zacFile.ccd.matrix25.Enable = false;
                zacFile.ccd.matrix25.SendCheckDigit = false;
                zacFile.ccd.matrix25.CheckDigitVerification = false;
                zacFile.ccd.matrix25.Min = 6;
                zacFile.ccd.matrix25.Max = 32;
            }
            else
            {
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
                // Only EAN8_To_EAN13 differs between the paths. It follows bit 7 of byte 0x17 when
                // initial is false.
                zacFile.ccd.ue.EAN8_To_EAN13 = false;
                zacFile.ccd.ue.EAN13WithFirst0IDCode = true;
                zacFile.ccd.ue.EAN13First0CantTransmitted = false;
            }
            else
            {
                zacFile.ccd.ue.EAN8_To_EAN13 = (zacFile.symbology.Ean8.ConvertEAN13 == 1) ? true : false;
                zacFile.ccd.ue.EAN13WithFirst0IDCode = true;
                zacFile.ccd.ue.EAN13First0CantTransmitted = false;
            }

            // Both ccd text entries are reset, covering ten bytes each with the length set to 0,
            // regardless of initial.
            memset(ref zacFile.ccd.text[0].text, 0, 0, 10); zacFile.ccd.text[0].length = 0;
            memset(ref zacFile.ccd.text[1].text, 0, 0, 10); zacFile.ccd.text[1].length = 0;

            uint i_;
            // Record loading comes last and runs for indexes 0 to 9. Each loader is given the
            // target, the record index, rawdata, a base offset and a size argument.
            for (i_ = 0; i_ < 10; i_++)
            {
                // Menu records use base 0x23 and size 0x15E for every index.
                LoadCipher8000_MenuInfo(ref zacFile, i_, rawdata, 0, 0x23, 0x15E);

                // Only indexes 0, 1 and 2 load lookup records, so at most three are read, starting
                // from base 0x3D45 with size 0x7A.
                if (i_ < 3)
                {
                    LoadCipher8000_LookupInfo(ref zacFile, i_, rawdata, 0, 0x3D45, 0x7A);
                }

                // Form records use base 0xDCF and size 0x4BF. That size equals the 1215-byte
                // stride used for the data-file records read earlier.
                LoadCipher8000_FormInfo(ref zacFile, i_, rawdata, 0, 0xDCF, 0x4BF);
            }

            // Reports success whenever the method completes. No branch above sets status to false.
            return status;
        }
    }

}
