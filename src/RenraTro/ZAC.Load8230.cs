/*
 * Builds a ZACFile model from a raw byte image by reading fixed offsets, bit fields and
 * fixed-width text slots out of rawdata, and writing them into the startup prompts, initial
 * settings, function keys, security, data-file names, symbology and ccd sections. The symbology
 * section is decoded from bit flags first. The ccd section then either gets fixed defaults
 * (initial true) or is derived from those freshly decoded symbology values, so that order must be
 * kept. Several bytes of rawdata are rewritten in place before they are copied, so the caller's
 * array changes. The method ends by handing the same image to the LoadCipher8000 menu, lookup and
 * form helpers for ten items.
 */
using System;
using System.Linq;

using System.Windows.Forms;
namespace RenraTro
{
    public partial class ZAC
    {
        /// <summary>
        /// Fills zacFile from rawdata and returns flag, which is set to true and never reassigned,
        /// so a normal return is always true. A failure shows up only as an exception, for example
        /// IndexOutOfRangeException when rawdata is shorter than a directly indexed offset such as
        /// 0x4b23. fn is used only by Initialize. initial chooses between default and image-derived
        /// ccd values.
        /// </summary>
        public bool LoadCipher8230_ToZACFile(string fn, byte[] rawdata, ref ZACFile zacFile, bool initial)
        {
            // Scratch array for prompt entries. Before each literal entry it is replaced by a
            // newly allocated 21-byte (0x15) array, so no two added entries share one array
            // object.
            byte[] buffer = new byte[21];
            // Never changed after this line, so it is what the method returns.
            bool flag = true;
            // Holds the decoded text of the slot at 0x3fc4; it is used only for the comparison
            // further down.
            string str = "";
            // Runs before any field is written, so every field that this method does not assign
            // keeps whatever Initialize leaves in it.
            zacFile.Initialize(fn);
            zacFile.changed = true;
            // start_form and the two delimiter bytes come from three adjacent bytes, 0x49d4 to
            // 0x49d6. Both font sizes are forced to 0 rather than read from the image.
            zacFile.startup.start_form = rawdata[0x49d4];
            zacFile.startup.prompt_fontSize = 0;
            zacFile.startup.data_delimiter[0] = rawdata[0x49d5];
            zacFile.startup.data_delimiter[1] = rawdata[0x49d6];
            zacFile.startup.browse_fontSize = 0;
            // Each prompt[n].data is filled by appending in order, so an entry's position in the
            // list is fixed by the order of these calls. Image text sits in 21-byte slots: 0x3f07,
            // 0x3f1c and 0x3f31 are 0x15 apart. A length of 0x10 takes only the first 16 bytes of
            // a slot, while 0x15 takes the whole slot.
            zacFile.startup.prompt[0].data.Add(this.GetFragmentArray(rawdata, 0x3f07, 0x10));
            zacFile.startup.prompt[0].data.Add(this.GetFragmentArray(rawdata, 0x3f1c, 0x10));
            zacFile.startup.prompt[0].data.Add(this.GetFragmentArray(rawdata, 0x3f31, 0x10));
            // prompt[1] draws on two separate regions: eight slots running 0x15 apart from 0x48b5,
            // then four from 0x6823 onward.
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 0x48b5, 0x10));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 0x48ca, 0x10));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 0x48df, 0x10));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 0x48f4, 0x10));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 0x4909, 0x10));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 0x491e, 0x10));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 0x4933, 0x10));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 0x4948, 0x10));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 0x6823, 0x10));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 0x6838, 0x10));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 0x684d, 0x10));
            zacFile.startup.prompt[1].data.Add(this.GetFragmentArray(rawdata, 0x6862, 0x10));
            // Zeroing the fresh array before PromptingToArray means every byte the text does not
            // cover stays 0 in the stored entry.
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            // The two literal entries of prompt[2] come before the three image slots. Prompt[18]
            // ends at 0x4597, so the slots at 0x45ac and 0x45c1 are skipped, and reading resumes
            // at 0x45d6 exactly two slots later.
            this.PromptingToArray("All(1 by 1)", ref buffer, false);
            zacFile.startup.prompt[2].data.Add(buffer);
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("All(append)", ref buffer, false);
            zacFile.startup.prompt[2].data.Add(buffer);
            zacFile.startup.prompt[2].data.Add(this.GetFragmentArray(rawdata, 0x45d6, 0x10));
            zacFile.startup.prompt[2].data.Add(this.GetFragmentArray(rawdata, 0x45eb, 0x10));
            zacFile.startup.prompt[2].data.Add(this.GetFragmentArray(rawdata, 0x4600, 0x10));
            // prompt[3] reads whole 21-byte slots, unlike the 16-byte reads of prompt[0] to
            // prompt[2].
            zacFile.startup.prompt[3].data.Add(this.GetFragmentArray(rawdata, 0x3f5b, 0x15));
            zacFile.startup.prompt[3].data.Add(this.GetFragmentArray(rawdata, 0x3f70, 0x15));
            zacFile.startup.prompt[3].data.Add(this.GetFragmentArray(rawdata, 0x3f85, 0x15));
            zacFile.startup.prompt[3].data.Add(this.GetFragmentArray(rawdata, 0x3f9a, 0x15));
            zacFile.startup.prompt[3].data.Add(this.GetFragmentArray(rawdata, 0x3faf, 0x15));
            buffer = new byte[0x15];
            // The array just allocated is replaced by the one GetFragmentArray returns; this slot
            // is decoded before it is stored.
            buffer = this.GetFragmentArray(rawdata, 0x3fc4, 0x15);
            // Converts all 21 bytes of the slot back to text so it can be compared with a known
            // string.
            str = this.ArrayToPrompting(buffer, 0, buffer.Length);
            // Exact, case-sensitive string equality. Any other text in the slot, including a near
            // match, takes the else branch and is stored as read.
            if (str == "6.Load Program")
            {
                // The returned array is zeroed and overwritten with the 16-character replacement
                // text. Only this rewritten array is added; the image bytes in rawdata are left
                // untouched here.
                memset(ref buffer, 0, 0, buffer.Length);
                this.PromptingToArray("6.Load Applicati", ref buffer, false);
                zacFile.startup.prompt[3].data.Add(buffer);
            }
            else
            {
                // Calls GetFragmentArray again on the same slot rather than adding buffer, so the
                // stored entry is the result of this second call.
                zacFile.startup.prompt[3].data.Add(this.GetFragmentArray(rawdata, 0x3fc4, 0x15));
            }
            zacFile.startup.prompt[3].data.Add(this.GetFragmentArray(rawdata, 0x3fd9, 0x15));
            zacFile.startup.prompt[3].data.Add(this.GetFragmentArray(rawdata, 0x3fee, 0x15));
            // prompt[4] starts with three literal entries, followed by five image slots that may
            // be adjusted.
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("1.Upload Port", ref buffer, false);
            zacFile.startup.prompt[4].data.Add(buffer);
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("2.Download Port", ref buffer, false);
            zacFile.startup.prompt[4].data.Add(buffer);
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("3.Baud Rate", ref buffer, false);
            zacFile.startup.prompt[4].data.Add(buffer);
            // If the first byte of the slot equals 0x35, it is lowered by one in rawdata itself
            // before the slot is copied. Because rawdata is the caller's array, the change remains
            // after the method returns. A second load from the same array would no longer find
            // 0x35 there.
            if (rawdata[0x41e6] == 0x35)
            {
                rawdata[0x41e6] = 0x34;
            }
            // Any value other than 0x35 is copied unchanged. For example, 0x34 stays 0x34 and 0x36
            // stays 0x36.
            zacFile.startup.prompt[4].data.Add(this.GetFragmentArray(rawdata, 0x41e6, 0x15));
            // Same pattern for the next slot, with a trigger one higher: 0x36 becomes 0x35. The
            // following checks continue with 0x37 to 0x36, 0x38 to 0x37 and 0x39 to 0x38.
            if (rawdata[0x41fb] == 0x36)
            {
                rawdata[0x41fb] = 0x35;
            }
            zacFile.startup.prompt[4].data.Add(this.GetFragmentArray(rawdata, 0x41fb, 0x15));
            if (rawdata[0x4210] == 0x37)
            {
                rawdata[0x4210] = 0x36;
            }
            zacFile.startup.prompt[4].data.Add(this.GetFragmentArray(rawdata, 0x4210, 0x15));
            // This slot lies far from the 0x41e6 run but is added between 0x4210 and 0x4225, so
            // its list position is the eighth entry of prompt[4].
            if (rawdata[0x4a7e] == 0x38)
            {
                rawdata[0x4a7e] = 0x37;
            }
            zacFile.startup.prompt[4].data.Add(this.GetFragmentArray(rawdata, 0x4a7e, 0x15));
            if (rawdata[0x4225] == 0x39)
            {
                rawdata[0x4225] = 0x38;
            }
            zacFile.startup.prompt[4].data.Add(this.GetFragmentArray(rawdata, 0x4225, 0x15));
            // Last entry of prompt[4], added after the five image slots.
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("1.Cousor Mode", ref buffer, false);
            zacFile.startup.prompt[4].data.Add(buffer);
            // prompt[5] takes the first 16 bytes of four consecutive slots, 0x4003 to 0x4042.
            zacFile.startup.prompt[5].data.Add(this.GetFragmentArray(rawdata, 0x4003, 0x10));
            zacFile.startup.prompt[5].data.Add(this.GetFragmentArray(rawdata, 0x4018, 0x10));
            zacFile.startup.prompt[5].data.Add(this.GetFragmentArray(rawdata, 0x402d, 0x10));
            zacFile.startup.prompt[5].data.Add(this.GetFragmentArray(rawdata, 0x4042, 0x10));
            // The literal fills the first entry of prompt[6]. Prompt[17] ends at 0x4096, so the
            // slot at 0x40ab is skipped and reading resumes at 0x40c0.
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("RAM:", ref buffer, false);
            zacFile.startup.prompt[6].data.Add(buffer);
            zacFile.startup.prompt[6].data.Add(this.GetFragmentArray(rawdata, 0x40c0, 0x10));
            zacFile.startup.prompt[6].data.Add(this.GetFragmentArray(rawdata, 0x40d5, 0x10));
            zacFile.startup.prompt[6].data.Add(this.GetFragmentArray(rawdata, 0x40ea, 0x10));
            // prompt[7] reads seven consecutive slots from 0x40ff to 0x417d.
            zacFile.startup.prompt[7].data.Add(this.GetFragmentArray(rawdata, 0x40ff, 0x10));
            zacFile.startup.prompt[7].data.Add(this.GetFragmentArray(rawdata, 0x4114, 0x10));
            zacFile.startup.prompt[7].data.Add(this.GetFragmentArray(rawdata, 0x4129, 0x10));
            zacFile.startup.prompt[7].data.Add(this.GetFragmentArray(rawdata, 0x413e, 0x10));
            zacFile.startup.prompt[7].data.Add(this.GetFragmentArray(rawdata, 0x4153, 0x10));
            zacFile.startup.prompt[7].data.Add(this.GetFragmentArray(rawdata, 0x4168, 0x10));
            zacFile.startup.prompt[7].data.Add(this.GetFragmentArray(rawdata, 0x417d, 0x10));
            // prompt[8] opens with one whole image slot, followed by literal lines and one
            // adjusted image slot.
            zacFile.startup.prompt[8].data.Add(this.GetFragmentArray(rawdata, 0x423a, 0x15));
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("lookup file via:", ref buffer, false);
            zacFile.startup.prompt[8].data.Add(buffer);
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("1. Cradle-USB", ref buffer, false);
            zacFile.startup.prompt[8].data.Add(buffer);
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("2. IrDA", ref buffer, false);
            zacFile.startup.prompt[8].data.Add(buffer);
            // Here the adjustment lowers a leading 0x35 by two, to 0x33, again writing into
            // rawdata. The slot is placed between the literal lines two and four of prompt[8].
            if (rawdata[0x42a3] == 0x35)
            {
                rawdata[0x42a3] = 0x33;
            }
            zacFile.startup.prompt[8].data.Add(this.GetFragmentArray(rawdata, 0x42a3, 0x15));
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("4. Ethernet", ref buffer, false);
            zacFile.startup.prompt[8].data.Add(buffer);
            // prompt[9] repeats the layout of prompt[8] with one image slot at 0x42b8 and one
            // adjusted slot at 0x4b23. The literal text is split across two entries.
            zacFile.startup.prompt[9].data.Add(this.GetFragmentArray(rawdata, 0x42b8, 0x15));
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("or lookup file", ref buffer, false);
            zacFile.startup.prompt[9].data.Add(buffer);
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("via:", ref buffer, false);
            zacFile.startup.prompt[9].data.Add(buffer);
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("1. Cradle-USB", ref buffer, false);
            zacFile.startup.prompt[9].data.Add(buffer);
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("2. IrDA", ref buffer, false);
            zacFile.startup.prompt[9].data.Add(buffer);
            // Same in-place change as at 0x42a3: a leading 0x35 becomes 0x33, and any other value
            // is kept.
            if (rawdata[0x4b23] == 0x35)
            {
                rawdata[0x4b23] = 0x33;
            }
            zacFile.startup.prompt[9].data.Add(this.GetFragmentArray(rawdata, 0x4b23, 0x15));
            // prompt[10] reads five consecutive whole slots starting at 0x4336.
            zacFile.startup.prompt[10].data.Add(this.GetFragmentArray(rawdata, 0x4336, 0x15));
            zacFile.startup.prompt[10].data.Add(this.GetFragmentArray(rawdata, 0x434b, 0x15));
            zacFile.startup.prompt[10].data.Add(this.GetFragmentArray(rawdata, 0x4360, 0x15));
            zacFile.startup.prompt[10].data.Add(this.GetFragmentArray(rawdata, 0x4375, 0x15));
            zacFile.startup.prompt[10].data.Add(this.GetFragmentArray(rawdata, 0x438a, 0x15));
            // prompt[11] holds two literal entries followed by the slots at 0x43c9 and 0x43de.
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("1.Turn B/L OFF", ref buffer, false);
            zacFile.startup.prompt[11].data.Add(buffer);
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("2.Turn B/L ON", ref buffer, false);
            zacFile.startup.prompt[11].data.Add(buffer);
            zacFile.startup.prompt[11].data.Add(this.GetFragmentArray(rawdata, 0x43c9, 0x15));
            zacFile.startup.prompt[11].data.Add(this.GetFragmentArray(rawdata, 0x43de, 0x15));
            // prompt[12] takes four consecutive slots from 0x43f3, then one from the separate
            // offset 0x4ae4 as its fifth entry.
            zacFile.startup.prompt[12].data.Add(this.GetFragmentArray(rawdata, 0x43f3, 0x15));
            zacFile.startup.prompt[12].data.Add(this.GetFragmentArray(rawdata, 0x4408, 0x15));
            zacFile.startup.prompt[12].data.Add(this.GetFragmentArray(rawdata, 0x441d, 0x15));
            zacFile.startup.prompt[12].data.Add(this.GetFragmentArray(rawdata, 0x4432, 0x15));
            zacFile.startup.prompt[12].data.Add(this.GetFragmentArray(rawdata, 0x4ae4, 0x15));
            // prompt[13] reads six consecutive slots from 0x4447 to 0x44b0.
            zacFile.startup.prompt[13].data.Add(this.GetFragmentArray(rawdata, 0x4447, 0x15));
            zacFile.startup.prompt[13].data.Add(this.GetFragmentArray(rawdata, 0x445c, 0x15));
            zacFile.startup.prompt[13].data.Add(this.GetFragmentArray(rawdata, 0x4471, 0x15));
            zacFile.startup.prompt[13].data.Add(this.GetFragmentArray(rawdata, 0x4486, 0x15));
            zacFile.startup.prompt[13].data.Add(this.GetFragmentArray(rawdata, 0x449b, 0x15));
            zacFile.startup.prompt[13].data.Add(this.GetFragmentArray(rawdata, 0x44b0, 0x15));
            // In prompt[14], 0x44c5 plus 0x15 is 0x44da. That slot is not read; the literal takes
            // its place, and reading resumes at 0x44ef.
            zacFile.startup.prompt[14].data.Add(this.GetFragmentArray(rawdata, 0x44c5, 0x15));
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("Download:", ref buffer, false);
            zacFile.startup.prompt[14].data.Add(buffer);
            zacFile.startup.prompt[14].data.Add(this.GetFragmentArray(rawdata, 0x44ef, 0x15));
            zacFile.startup.prompt[14].data.Add(this.GetFragmentArray(rawdata, 0x4504, 0x15));
            zacFile.startup.prompt[14].data.Add(this.GetFragmentArray(rawdata, 0x4519, 0x15));
            zacFile.startup.prompt[14].data.Add(this.GetFragmentArray(rawdata, 0x452e, 0x15));
            // The same substitution happens again: the slot at 0x4543, which follows 0x452e, is
            // replaced by this literal before 0x4558 is read.
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("Prompt:", ref buffer, false);
            zacFile.startup.prompt[14].data.Add(buffer);
            zacFile.startup.prompt[14].data.Add(this.GetFragmentArray(rawdata, 0x4558, 0x15));
            // prompt[15] comes from a separate region starting at 0x67e4, with three whole slots.
            zacFile.startup.prompt[15].data.Add(this.GetFragmentArray(rawdata, 0x67e4, 0x15));
            zacFile.startup.prompt[15].data.Add(this.GetFragmentArray(rawdata, 0x67f9, 0x15));
            zacFile.startup.prompt[15].data.Add(this.GetFragmentArray(rawdata, 0x680e, 0x15));
            // prompt[16] through prompt[24] mostly take the first 16 bytes of consecutive 21-byte
            // slots.
            zacFile.startup.prompt[16].data.Add(this.GetFragmentArray(rawdata, 0x4615, 0x15));
            zacFile.startup.prompt[16].data.Add(this.GetFragmentArray(rawdata, 0x462a, 0x15));
            zacFile.startup.prompt[16].data.Add(this.GetFragmentArray(rawdata, 0x463f, 0x15));
            zacFile.startup.prompt[16].data.Add(this.GetFragmentArray(rawdata, 0x4654, 0x15));
            zacFile.startup.prompt[17].data.Add(this.GetFragmentArray(rawdata, 0x4057, 0x10));
            zacFile.startup.prompt[17].data.Add(this.GetFragmentArray(rawdata, 0x406c, 0x10));
            zacFile.startup.prompt[17].data.Add(this.GetFragmentArray(rawdata, 0x4081, 0x10));
            zacFile.startup.prompt[17].data.Add(this.GetFragmentArray(rawdata, 0x4096, 0x10));
            zacFile.startup.prompt[18].data.Add(this.GetFragmentArray(rawdata, 0x456d, 0x10));
            zacFile.startup.prompt[18].data.Add(this.GetFragmentArray(rawdata, 0x4582, 0x10));
            zacFile.startup.prompt[18].data.Add(this.GetFragmentArray(rawdata, 0x4597, 0x10));
            zacFile.startup.prompt[19].data.Add(this.GetFragmentArray(rawdata, 0x4669, 0x10));
            zacFile.startup.prompt[19].data.Add(this.GetFragmentArray(rawdata, 0x467e, 0x10));
            zacFile.startup.prompt[19].data.Add(this.GetFragmentArray(rawdata, 0x4693, 0x10));
            zacFile.startup.prompt[19].data.Add(this.GetFragmentArray(rawdata, 0x46a8, 0x10));
            zacFile.startup.prompt[19].data.Add(this.GetFragmentArray(rawdata, 0x46bd, 0x10));
            zacFile.startup.prompt[20].data.Add(this.GetFragmentArray(rawdata, 0x46d2, 0x10));
            // In prompt[20], the literals stand in for the slots at 0x46e7 and 0x4711. Image
            // entries and literals therefore alternate, while the offsets still advance by 0x15
            // per entry.
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("7>Yes 9>No", ref buffer, false);
            zacFile.startup.prompt[20].data.Add(buffer);
            zacFile.startup.prompt[20].data.Add(this.GetFragmentArray(rawdata, 0x46fc, 0x10));
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("1>Yes 3>No", ref buffer, false);
            zacFile.startup.prompt[20].data.Add(buffer);
            zacFile.startup.prompt[20].data.Add(this.GetFragmentArray(rawdata, 0x4726, 0x10));
            zacFile.startup.prompt[21].data.Add(this.GetFragmentArray(rawdata, 0x473b, 0x10));
            zacFile.startup.prompt[21].data.Add(this.GetFragmentArray(rawdata, 0x4750, 0x10));
            zacFile.startup.prompt[21].data.Add(this.GetFragmentArray(rawdata, 0x4765, 0x10));
            zacFile.startup.prompt[22].data.Add(this.GetFragmentArray(rawdata, 0x477a, 0x10));
            zacFile.startup.prompt[22].data.Add(this.GetFragmentArray(rawdata, 0x478f, 0x10));
            zacFile.startup.prompt[23].data.Add(this.GetFragmentArray(rawdata, 0x47a4, 0x10));
            zacFile.startup.prompt[23].data.Add(this.GetFragmentArray(rawdata, 0x47b9, 0x10));
            // The two literals of prompt[23] take the places of the slots at 0x47ce and 0x47e3.
            // Prompt[24] then starts at 0x47f8, right after them.
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("Press ESC to", ref buffer, false);
            zacFile.startup.prompt[23].data.Add(buffer);
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("cancel", ref buffer, false);
            zacFile.startup.prompt[23].data.Add(buffer);
            zacFile.startup.prompt[24].data.Add(this.GetFragmentArray(rawdata, 0x47f8, 0x10));
            zacFile.startup.prompt[24].data.Add(this.GetFragmentArray(rawdata, 0x480d, 0x10));
            zacFile.startup.prompt[24].data.Add(this.GetFragmentArray(rawdata, 0x4822, 0x10));
            // prompt[25] is built from three literal entries and one image slot at 0x6621, which
            // is its third entry.
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("Invalid", ref buffer, false);
            zacFile.startup.prompt[25].data.Add(buffer);
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("Phone Number", ref buffer, false);
            zacFile.startup.prompt[25].data.Add(buffer);
            zacFile.startup.prompt[25].data.Add(this.GetFragmentArray(rawdata, 0x6621, 0x15));
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("to exit!!", ref buffer, false);
            zacFile.startup.prompt[25].data.Add(buffer);
            // prompt[26] reads six consecutive whole slots from 0x4837.
            zacFile.startup.prompt[26].data.Add(this.GetFragmentArray(rawdata, 0x4837, 0x15));
            zacFile.startup.prompt[26].data.Add(this.GetFragmentArray(rawdata, 0x484c, 0x15));
            zacFile.startup.prompt[26].data.Add(this.GetFragmentArray(rawdata, 0x4861, 0x15));
            zacFile.startup.prompt[26].data.Add(this.GetFragmentArray(rawdata, 0x4876, 0x15));
            zacFile.startup.prompt[26].data.Add(this.GetFragmentArray(rawdata, 0x488b, 0x15));
            zacFile.startup.prompt[26].data.Add(this.GetFragmentArray(rawdata, 0x48a0, 0x15));
            zacFile.startup.prompt[27].data.Add(this.GetFragmentArray(rawdata, 0x679b, 0x15));
            zacFile.startup.prompt[27].data.Add(this.GetFragmentArray(rawdata, 0x67b0, 0x15));
            // prompt[28] takes six consecutive slots from 0x4b3d, then entries that mix literals
            // and one image slot.
            zacFile.startup.prompt[28].data.Add(this.GetFragmentArray(rawdata, 0x4b3d, 0x15));
            zacFile.startup.prompt[28].data.Add(this.GetFragmentArray(rawdata, 0x4b52, 0x15));
            zacFile.startup.prompt[28].data.Add(this.GetFragmentArray(rawdata, 0x4b67, 0x15));
            zacFile.startup.prompt[28].data.Add(this.GetFragmentArray(rawdata, 0x4b7c, 0x15));
            zacFile.startup.prompt[28].data.Add(this.GetFragmentArray(rawdata, 0x4b91, 0x15));
            zacFile.startup.prompt[28].data.Add(this.GetFragmentArray(rawdata, 0x4ba6, 0x15));
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            // An entry built from an empty text is still appended, so later entries of prompt[28]
            // keep their positions in the list.
            this.PromptingToArray("", ref buffer, false);
            zacFile.startup.prompt[28].data.Add(buffer);
            // This read is contiguous with 0x4ba6. The blank entry before it does not replace an
            // image slot; it only shifts list positions.
            zacFile.startup.prompt[28].data.Add(this.GetFragmentArray(rawdata, 0x4bbb, 0x15));
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("Please any key", ref buffer, false);
            zacFile.startup.prompt[28].data.Add(buffer);
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("", ref buffer, false);
            zacFile.startup.prompt[28].data.Add(buffer);
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("", ref buffer, false);
            zacFile.startup.prompt[28].data.Add(buffer);
            // In prompt[29], the literal replaces the slot at 0x4972 between 0x495d and 0x4987.
            // The remaining entries come from scattered offsets, ending with 0x3eb3.
            zacFile.startup.prompt[29].data.Add(this.GetFragmentArray(rawdata, 0x495d, 0x15));
            buffer = new byte[0x15];
            memset(ref buffer, 0, 0, buffer.Length);
            this.PromptingToArray("[Enter]: Select", ref buffer, false);
            zacFile.startup.prompt[29].data.Add(buffer);
            zacFile.startup.prompt[29].data.Add(this.GetFragmentArray(rawdata, 0x4987, 0x15));
            zacFile.startup.prompt[29].data.Add(this.GetFragmentArray(rawdata, 0x4a69, 0x15));
            zacFile.startup.prompt[29].data.Add(this.GetFragmentArray(rawdata, 0x4a93, 0x15));
            zacFile.startup.prompt[29].data.Add(this.GetFragmentArray(rawdata, 0x4aa8, 0x15));
            zacFile.startup.prompt[29].data.Add(this.GetFragmentArray(rawdata, 0x4abd, 0x15));
            zacFile.startup.prompt[29].data.Add(this.GetFragmentArray(rawdata, 0x3eb3, 0x15));
            // Uses the PromptingToArray overload that takes a length and returns a new array
            // instead of filling a ref buffer. Each of the three texts is 16 characters long,
            // matching the 0x10 length.
            zacFile.startup.prompt[30].data.Add(this.PromptingToArray("1.Disable Cursor", 0x10));
            zacFile.startup.prompt[30].data.Add(this.PromptingToArray("2.Fixed   Cursor", 0x10));
            zacFile.startup.prompt[30].data.Add(this.PromptingToArray("3.Blink   Cursor", 0x10));
            // The initial settings are single bytes copied as read, with no range check.
            // Corsor_Mode is the one value here not taken from the image; it is fixed at 2.
            zacFile.initial.Data_Deletion = rawdata[0x49f2];
            zacFile.initial.Entry_Options = rawdata[0x49f3];
            zacFile.initial.Stay_LCD_ms = rawdata[0x49f4];
            zacFile.initial.Key_Click = rawdata[0x4a5c];
            zacFile.initial.Backlight = rawdata[0x49f0];
            zacFile.initial.Backlight_Idle = rawdata[0x49f1];
            zacFile.initial.Warning_Beep = rawdata[0x4a5e];
            zacFile.initial.Good_Read = rawdata[0x4a5d];
            zacFile.initial.Corsor_Mode = 2;
            // The enable byte sits at 0x4a25, and the seven key bytes are contiguous at 0x4a0d to
            // 0x4a13.
            zacFile.function_key.enable = rawdata[0x4a25];
            zacFile.function_key.fn[0] = rawdata[0x4a0d];
            zacFile.function_key.fn[1] = rawdata[0x4a0e];
            zacFile.function_key.fn[2] = rawdata[0x4a0f];
            zacFile.function_key.fn[3] = rawdata[0x4a10];
            zacFile.function_key.fn[4] = rawdata[0x4a11];
            zacFile.function_key.fn[5] = rawdata[0x4a12];
            zacFile.function_key.fn[6] = rawdata[0x4a13];
            // Extracts 10 bytes, then validates the same range of rawdata, not the extracted copy.
            // Every byte must be 0 or in 0x30 to 0x39, the ASCII digits. One byte outside that set
            // replaces the whole password with 10 zero bytes.
            zacFile.security.Password10 = this.ExtractByteArray(rawdata, 0x4a01, 10);
            int index = 0;
            while (index < 10)
            {
                // Example: the bytes '1','2','3','4' followed by six zeros pass. A byte of 0x41 is
                // neither 0 nor a digit, so the loop zeroes the password and stops at that byte.
                if (((rawdata[0x4a01 + index] < 0x30) || (rawdata[0x4a01 + index] > 0x39)) && (rawdata[0x4a01 + index] != 0))
                {
                    zacFile.security.Password10 = new byte[10];
                    memset(ref zacFile.security.Password10, 0, 0, 10);
                    break;
                }
                index++;
            }
            // Most security flags come from the run 0x49f5 to 0x4a00; the remaining ones are
            // scattered single bytes. All are copied without validation.
            zacFile.security.Settings = rawdata[0x49f5];
            zacFile.security.EditData = rawdata[0x49f6];
            zacFile.security.DeleteData = rawdata[0x49f7];
            zacFile.security.SetDateTime = rawdata[0x49f8];
            zacFile.security.LoadApplication = rawdata[0x49f9];
            zacFile.security.LoadLookupFile = rawdata[0x49fa];
            zacFile.security.KeyClick = rawdata[0x4a5f];
            zacFile.security.BarcodeGoodRead = rawdata[0x4a60];
            zacFile.security.MobileLink = rawdata[0x4a67];
            zacFile.security.UploadPort = rawdata[0x49fb];
            zacFile.security.DownloadPort = rawdata[0x49fc];
            zacFile.security.Baudrate = rawdata[0x49fd];
            zacFile.security.Backlight = rawdata[0x49fe];
            zacFile.security.DataDeletion = rawdata[0x49ff];
            zacFile.security.EntryOptions = rawdata[0x4a00];
            zacFile.security.WarningBeep = rawdata[0x4a61];
            zacFile.security.AllowUploadAGX = rawdata[0x4ad6];
            // Same rule as Password10, applied to the five bytes at 0x4ad7: any non-zero,
            // non-digit byte clears all five.
            zacFile.security.Password5 = this.ExtractByteArray(rawdata, 0x4ad7, 5);
            index = 0;
            while (index < 5)
            {
                if (((rawdata[0x4ad7 + index] < 0x30) || (rawdata[0x4ad7 + index] > 0x39)) && (rawdata[0x4ad7 + index] != 0))
                {
                    zacFile.security.Password5 = new byte[5];
                    memset(ref zacFile.security.Password5, 0, 0, 5);
                    break;
                }
                index++;
            }
            zacFile.save_collect_data = rawdata[0x49d7];
            // Ten data-file records lie 0x4bf bytes apart. For each record, the enable byte comes
            // first and an 8-byte name follows at offset +1. Example: for index 2, the enable byte
            // is at 0x11da + 0x97e = 0x1b58 and the name at 0x1b59.
            index = 0;
            while (index < 10)
            {
                byte[] buffer2 = new byte[8];
                zacFile.data_file[index].enable = rawdata[0x11da + (0x4bf * index)];
                // The name field is 16 bytes and zeroed first. Only the first 8 bytes receive the
                // extracted name, so bytes 8 to 15 stay 0.
                zacFile.data_file[index].filename = new byte[0x10];
                memset(ref zacFile.data_file[index].filename, 0, 0, 0x10);
                buffer2 = this.ExtractByteArray(rawdata, 0x11db + (0x4bf * index), 8);
                Array.Copy(buffer2, 0, zacFile.data_file[index].filename, 0, 8);
                index++;
            }
            // Lookup table that maps the high nibble of byte 0x20 to a Scan_Mode value. It has
            // only 9 entries, so a high nibble of 9 to 15 indexes past its end and throws
            // IndexOutOfRangeException.
            byte[] buffer3 = new byte[] { 4, 0, 4, 1, 2, 3, 4, 5, 4 };
            // The high nibble is isolated and then mapped through buffer3. Example: 0x35 & 0xF0 =
            // 0x30, shifted right by 4 gives 3, and buffer3[3] = 1.
            zacFile.ccd.Scan_Mode = rawdata[0x20];
            zacFile.ccd.Scan_Mode = (byte)(zacFile.ccd.Scan_Mode & 240);
            zacFile.ccd.Scan_Mode = (byte)(zacFile.ccd.Scan_Mode >> 4);
            zacFile.ccd.Scan_Mode = buffer3[zacFile.ccd.Scan_Mode];
            // Read_Redundancy is bits 2 and 3 of byte 0x17, giving 0 to 3. Example: 0x0E & 12 =
            // 0x0C, shifted right by 2 gives 3.
            zacFile.ccd.Read_Redundancy = rawdata[0x17];
            zacFile.ccd.Read_Redundancy = (byte)(zacFile.ccd.Read_Redundancy & 12);
            zacFile.ccd.Read_Redundancy = (byte)(zacFile.ccd.Read_Redundancy >> 2);
            // TimeOut is copied as a raw byte. Aiming_Duration is not read and is fixed at 3.
            zacFile.ccd.TimeOut = rawdata[0x21];
            zacFile.ccd.Aiming_Duration = 3;
            // Fifteen two-byte code IDs are stored back to back from 0x4a28. Entry i uses bytes
            // 0x4a28 + 2i and the byte after it, so entry 14 uses 0x4a44 and 0x4a45.
            zacFile.symbology.CodeID_Enable = rawdata[0x4a27];
            index = 0;
            while (index < 15)
            {
                zacFile.symbology.codeid[index].ID[0] = rawdata[0x4a28 + (index * 2)];
                zacFile.symbology.codeid[index].ID[1] = rawdata[(0x4a28 + (index * 2)) + 1];
                index++;
            }
            // Byte 12 packs one enable bit per symbology: bit 7 for Code39, 6 for Italian, 5 for
            // French, 4 for Ind25, 3 for Inter25, 2 for Matrix25, 1 for Codabar and 0 for Code93.
            // Each Try_Bit result is stored as 1 or 0.
            zacFile.symbology.Code39.Enable = (byte)(this.Try_Bit(rawdata[12], 7) ? 1 : 0);
            zacFile.symbology.Code39.STSP = (byte)(this.Try_Bit(rawdata[0x11], 7) ? 1 : 0);
            zacFile.symbology.Code39.VCD = (byte)(this.Try_Bit(rawdata[0x11], 6) ? 1 : 0);
            zacFile.symbology.Code39.TCD = (byte)(this.Try_Bit(rawdata[0x11], 5) ? 1 : 0);
            zacFile.symbology.Code39.FullASCII = (byte)(this.Try_Bit(rawdata[0x11], 4) ? 1 : 0);
            zacFile.symbology.Italian.Enable = (byte)(this.Try_Bit(rawdata[12], 6) ? 1 : 0);
            zacFile.symbology.Italian.TCD = (byte)(this.Try_Bit(rawdata[0x11], 3) ? 1 : 0);
            zacFile.symbology.French.Enable = (byte)(this.Try_Bit(rawdata[12], 5) ? 1 : 0);
            zacFile.symbology.French.TCD = (byte)(this.Try_Bit(rawdata[0x11], 2) ? 1 : 0);
            zacFile.symbology.Ind25.Enable = (byte)(this.Try_Bit(rawdata[12], 4) ? 1 : 0);
            zacFile.symbology.Ind25.VCD = (byte)(this.Try_Bit(rawdata[0x12], 7) ? 1 : 0);
            zacFile.symbology.Ind25.TCD = (byte)(this.Try_Bit(rawdata[0x12], 6) ? 1 : 0);
            // Byte 0x12 is shared. Bits 7 and 6 are the Ind25 flags, bits 0 and 1 are Ind25.STSP,
            // and bits 2 and 3 are Inter25.STSP. Example: for 0xC6, VCD = 1, TCD = 1, Ind25.STSP =
            // 0xC6 & 3 = 2, and Inter25.STSP = (0xC6 & 12) >> 2 = 1.
            zacFile.symbology.Ind25.STSP = rawdata[0x12];
            zacFile.symbology.Ind25.STSP = (byte)(zacFile.symbology.Ind25.STSP & 3);
            // Qualification is bit 7 of byte 0x18. The same byte, passed through Clear_bit at bit
            // 7, becomes Max, and the next byte is Min. Inter25 uses 0x1a/0x1b, Matrix25 0x1c/0x1d
            // and Msi 30/0x1f in the same way.
            zacFile.symbology.Ind25.Qualification = (byte)(this.Try_Bit(rawdata[0x18], 7) ? 1 : 0);
            zacFile.symbology.Ind25.Max = rawdata[0x18];
            this.Clear_bit(ref zacFile.symbology.Ind25.Max, 7);
            zacFile.symbology.Ind25.Min = rawdata[0x19];
            zacFile.symbology.Inter25.Enable = (byte)(this.Try_Bit(rawdata[12], 3) ? 1 : 0);
            zacFile.symbology.Inter25.VCD = (byte)(this.Try_Bit(rawdata[0x11], 1) ? 1 : 0);
            zacFile.symbology.Inter25.TCD = (byte)(this.Try_Bit(rawdata[0x11], 0) ? 1 : 0);
            zacFile.symbology.Inter25.STSP = rawdata[0x12];
            zacFile.symbology.Inter25.STSP = (byte)(zacFile.symbology.Inter25.STSP & 12);
            zacFile.symbology.Inter25.STSP = (byte)(zacFile.symbology.Inter25.STSP >> 2);
            zacFile.symbology.Inter25.Qualification = (byte)(this.Try_Bit(rawdata[0x1a], 7) ? 1 : 0);
            zacFile.symbology.Inter25.Max = rawdata[0x1a];
            this.Clear_bit(ref zacFile.symbology.Inter25.Max, 7);
            zacFile.symbology.Inter25.Min = rawdata[0x1b];
            zacFile.symbology.Matrix25.Enable = (byte)(this.Try_Bit(rawdata[12], 2) ? 1 : 0);
            zacFile.symbology.Matrix25.VCD = (byte)(this.Try_Bit(rawdata[0x12], 5) ? 1 : 0);
            zacFile.symbology.Matrix25.TCD = (byte)(this.Try_Bit(rawdata[0x12], 4) ? 1 : 0);
            // Matrix25.STSP is the top two bits of byte 0x13, giving 0 to 3. Bits 3 to 5 of the
            // same byte are read later for Codabar.
            zacFile.symbology.Matrix25.STSP = rawdata[0x13];
            zacFile.symbology.Matrix25.STSP = (byte)(zacFile.symbology.Matrix25.STSP & 0xc0);
            zacFile.symbology.Matrix25.STSP = (byte)(zacFile.symbology.Matrix25.STSP >> 6);
            zacFile.symbology.Matrix25.Qualification = (byte)(this.Try_Bit(rawdata[0x1c], 7) ? 1 : 0);
            zacFile.symbology.Matrix25.Max = rawdata[0x1c];
            this.Clear_bit(ref zacFile.symbology.Matrix25.Max, 7);
            zacFile.symbology.Matrix25.Min = rawdata[0x1d];
            // Maps the 3-bit Codabar field (0 to 7) onto its 8 entries. Even values give 0, and
            // odd values 1, 3, 5 and 7 give 1, 2, 3 and 4.
            byte[] buffer4 = new byte[] { 0, 1, 0, 2, 0, 3, 0, 4 };
            zacFile.symbology.Codabar.Enable = (byte)(this.Try_Bit(rawdata[12], 1) ? 1 : 0);
            // Example: byte 0x13 = 0x18. Then 0x18 & 0x38 = 0x18, shifted right by 3 gives 3, and
            // buffer4[3] = 2.
            zacFile.symbology.Codabar.STSP = rawdata[0x13];
            zacFile.symbology.Codabar.STSP = (byte)(zacFile.symbology.Codabar.STSP & 0x38);
            zacFile.symbology.Codabar.STSP = (byte)(zacFile.symbology.Codabar.STSP >> 3);
            zacFile.symbology.Codabar.STSP = buffer4[zacFile.symbology.Codabar.STSP];
            // For Msi, VCD and TCD are two-bit fields of byte 0x15, not single flags. Example: for
            // 0x90, VCD = (0x90 & 0xC0) >> 6 = 2 and TCD = (0x90 & 0x30) >> 4 = 1.
            zacFile.symbology.Msi.Enable = (byte)(this.Try_Bit(rawdata[14], 5) ? 1 : 0);
            zacFile.symbology.Msi.VCD = rawdata[0x15];
            zacFile.symbology.Msi.VCD = (byte)(zacFile.symbology.Msi.VCD & 0xc0);
            zacFile.symbology.Msi.VCD = (byte)(zacFile.symbology.Msi.VCD >> 6);
            zacFile.symbology.Msi.TCD = rawdata[0x15];
            zacFile.symbology.Msi.TCD = (byte)(zacFile.symbology.Msi.TCD & 0x30);
            zacFile.symbology.Msi.TCD = (byte)(zacFile.symbology.Msi.TCD >> 4);
            zacFile.symbology.Msi.Qualification = (byte)(this.Try_Bit(rawdata[30], 7) ? 1 : 0);
            zacFile.symbology.Msi.Max = rawdata[30];
            this.Clear_bit(ref zacFile.symbology.Msi.Max, 7);
            zacFile.symbology.Msi.Min = rawdata[0x1f];
            zacFile.symbology.Plessey.Enable = (byte)(this.Try_Bit(rawdata[14], 4) ? 1 : 0);
            // The low four bits of byte 0x15 are single flags: bit 3 is Plessey.TCD, bit 2 is
            // Plessey.ConvertUK, bit 1 is Upce.Convert_UPCA and bit 0 is Ean13a.Convert_UPCA_E13.
            zacFile.symbology.Plessey.ConvertUK = (byte)(this.Try_Bit(rawdata[0x15], 2) ? 1 : 0);
            zacFile.symbology.Plessey.TCD = (byte)(this.Try_Bit(rawdata[0x15], 3) ? 1 : 0);
            zacFile.symbology.Code93.Enable = (byte)(this.Try_Bit(rawdata[12], 0) ? 1 : 0);
            zacFile.symbology.Upce.Enable = (byte)(this.Try_Bit(rawdata[13], 6) ? 1 : 0);
            zacFile.symbology.Upce.Addon2 = (byte)(this.Try_Bit(rawdata[13], 5) ? 1 : 0);
            zacFile.symbology.Upce.Addon5 = (byte)(this.Try_Bit(rawdata[13], 4) ? 1 : 0);
            zacFile.symbology.Upce.Convert_UPCA = (byte)(this.Try_Bit(rawdata[0x15], 1) ? 1 : 0);
            zacFile.symbology.Upce.System_Number = (byte)(this.Try_Bit(rawdata[0x16], 1) ? 1 : 0);
            zacFile.symbology.Upce.TCD = (byte)(this.Try_Bit(rawdata[0x16], 5) ? 1 : 0);
            zacFile.symbology.Upce.UPC_E1_Enable = (byte)(this.Try_Bit(rawdata[0x10], 6) ? 1 : 0);
            zacFile.symbology.Upce.UPC_E1_Triple_Check = (byte)(this.Try_Bit(rawdata[0x17], 1) ? 1 : 0);
            zacFile.symbology.Ean8.Enable = (byte)(this.Try_Bit(rawdata[13], 3) ? 1 : 0);
            zacFile.symbology.Ean8.Addon2 = (byte)(this.Try_Bit(rawdata[13], 2) ? 1 : 0);
            zacFile.symbology.Ean8.Addon5 = (byte)(this.Try_Bit(rawdata[13], 1) ? 1 : 0);
            zacFile.symbology.Ean8.ConvertEAN13 = (byte)(this.Try_Bit(rawdata[0x17], 7) ? 1 : 0);
            zacFile.symbology.Ean8.TCD = (byte)(this.Try_Bit(rawdata[0x16], 3) ? 1 : 0);
            zacFile.symbology.Ean13a.Enable = (byte)(this.Try_Bit(rawdata[13], 0) ? 1 : 0);
            zacFile.symbology.Ean13a.Addon2 = (byte)(this.Try_Bit(rawdata[14], 7) ? 1 : 0);
            zacFile.symbology.Ean13a.Addon5 = (byte)(this.Try_Bit(rawdata[14], 6) ? 1 : 0);
            // Byte 0x16 holds one flag per bit for the UPC-E, EAN-8 and EAN-13 options decoded
            // here and around this line.
            zacFile.symbology.Ean13a.ISBN = (byte)(this.Try_Bit(rawdata[0x16], 7) ? 1 : 0);
            zacFile.symbology.Ean13a.ISSN = (byte)(this.Try_Bit(rawdata[0x16], 6) ? 1 : 0);
            zacFile.symbology.Ean13a.TCD = (byte)(this.Try_Bit(rawdata[0x16], 2) ? 1 : 0);
            zacFile.symbology.Ean13a.System_Number = (byte)(this.Try_Bit(rawdata[0x16], 0) ? 1 : 0);
            zacFile.symbology.Ean13a.UPCA_TCD = (byte)(this.Try_Bit(rawdata[0x16], 4) ? 1 : 0);
            zacFile.symbology.Ean13a.Convert_UPCA_E13 = (byte)(this.Try_Bit(rawdata[0x15], 0) ? 1 : 0);
            zacFile.symbology.Ean13a.GTIN = (byte)(this.Try_Bit(rawdata[0x17], 5) ? 1 : 0);
            zacFile.symbology.Telepen.Enable = (byte)(this.Try_Bit(rawdata[14], 2) ? 1 : 0);
            zacFile.symbology.Telepen.Orignal = (byte)(this.Try_Bit(rawdata[14], 1) ? 1 : 0);
            // Byte 15 holds the Gs1_Expand flags in bits 6 to 3 and the Gs1_Limit flags in bits 2
            // to 0. Gs1_Limit's enable bit lives in byte 14.
            zacFile.symbology.Gs1_Expand.Enable = (byte)(this.Try_Bit(rawdata[15], 6) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.CID = (byte)(this.Try_Bit(rawdata[15], 5) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.AID = (byte)(this.Try_Bit(rawdata[15], 4) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.TCD = (byte)(this.Try_Bit(rawdata[15], 3) ? 1 : 0);
            zacFile.symbology.Gs1_Expand.ECID = (byte)(this.Try_Bit(rawdata[0x10], 7) ? 1 : 0);
            zacFile.symbology.Gs1_Limit.Enable = (byte)(this.Try_Bit(rawdata[14], 0) ? 1 : 0);
            zacFile.symbology.Gs1_Limit.CID = (byte)(this.Try_Bit(rawdata[15], 2) ? 1 : 0);
            zacFile.symbology.Gs1_Limit.AID = (byte)(this.Try_Bit(rawdata[15], 1) ? 1 : 0);
            zacFile.symbology.Gs1_Limit.TCD = (byte)(this.Try_Bit(rawdata[15], 0) ? 1 : 0);
            // The top three bits of byte 0x22 are the enables for Code128, Ean128 and Isbt128, and
            // bit 5 is Ean128.CID.
            zacFile.symbology.Code128.Enable = (byte)(this.Try_Bit(rawdata[0x22], 7) ? 1 : 0);
            zacFile.symbology.Ean128.Enable = (byte)(this.Try_Bit(rawdata[0x22], 6) ? 1 : 0);
            zacFile.symbology.Ean128.CID = (byte)(this.Try_Bit(rawdata[0x22], 5) ? 1 : 0);
            // Separate is a whole raw byte at 0x498e, not a bit.
            zacFile.symbology.Ean128.Separate = rawdata[0x498e];
            zacFile.symbology.Isbt128.Enable = (byte)(this.Try_Bit(rawdata[0x22], 4) ? 1 : 0);
            zacFile.symbology.Coop25.Enable = (byte)(this.Try_Bit(rawdata[14], 3) ? 1 : 0);
            zacFile.symbology.Coop25.VCD = (byte)(this.Try_Bit(rawdata[0x10], 1) ? 1 : 0);
            zacFile.symbology.Coop25.TCD = (byte)(this.Try_Bit(rawdata[0x10], 0) ? 1 : 0);
            zacFile.symbology.Negative_Barcode = (byte)(this.Try_Bit(rawdata[0x17], 4) ? 1 : 0);
            // From here on, the ccd section is filled. Each block either sets fixed defaults
            // (initial) or copies the symbology values decoded above, so those decodes must run
            // first.
            if (initial)
            {
                byte[] iDArray;
                int num3;
                zacFile.ccd.CodeID_Enable = 0;
                // A 38-byte table holds 19 two-byte IDs. Second bytes that are never written stay
                // 0 from allocation, so most IDs are a single letter followed by 0. Slots 6, 15,
                // 16 and 17 have two letters.
                byte[] buffer5 = new byte[0x26];
                buffer5[0] = (byte) char.Parse("M");
                buffer5[2] = (byte) char.Parse("I");
                buffer5[4] = (byte) char.Parse("H");
                buffer5[6] = (byte) char.Parse("E");
                buffer5[8] = (byte) char.Parse("A");
                buffer5[10] = (byte) char.Parse("F");
                buffer5[12] = (byte) char.Parse("F");
                buffer5[13] = (byte) char.Parse("F");
                buffer5[14] = (byte) char.Parse("N");
                buffer5[0x10] = (byte) char.Parse("K");
                buffer5[0x12] = (byte) char.Parse("L");
                buffer5[20] = (byte) char.Parse("P");
                buffer5[0x16] = (byte) char.Parse("S");
                buffer5[0x18] = (byte) char.Parse("D");
                buffer5[0x1a] = (byte) char.Parse("O");
                buffer5[0x1c] = (byte) char.Parse("G");
                buffer5[30] = (byte) char.Parse("R");
                buffer5[0x1f] = (byte) char.Parse("S");
                buffer5[0x20] = (byte) char.Parse("R");
                buffer5[0x21] = (byte) char.Parse("L");
                buffer5[0x22] = (byte) char.Parse("R");
                buffer5[0x23] = (byte) char.Parse("X");
                buffer5[0x24] = (byte) char.Parse("T");
                iDArray = buffer5;
                // Reads pair num3 as bytes 2*num3 and 2*num3+1. If ccd.codeid had more than 19
                // entries, the read would run past the 38-byte table and throw.
                for (num3 = 0; num3 < zacFile.ccd.codeid.Length; num3++)
                {
                    zacFile.ccd.codeid[num3].ID[0] = iDArray[num3 * 2];
                    zacFile.ccd.codeid[num3].ID[1] = iDArray[(num3 * 2) + 1];
                    // Each entry gets ModifyLength right after both ID bytes are set; the else
                    // branch keeps the same step.
                    zacFile.ccd.codeid[num3].ModifyLength();
                }
            }
            else
            {
                // The ccd slots are filled from symbology code IDs in a different order: ccd 0
                // from 0, 1 from 4, 3 from 9, 4 from 12, 5 from 11, 6 from 10, 7 from 6, 8 from 8,
                // 9 from 7, 10 from 13, 12 from 3 and 14 from 5. Symbology entries 1, 2 and 14 are
                // not carried over.
                zacFile.ccd.CodeID_Enable = zacFile.symbology.CodeID_Enable;
                zacFile.ccd.codeid[0].ID[0] = zacFile.symbology.codeid[0].ID[0];
                zacFile.ccd.codeid[0].ID[1] = zacFile.symbology.codeid[0].ID[1];
                zacFile.ccd.codeid[0].ModifyLength();
                zacFile.ccd.codeid[1].ID[0] = zacFile.symbology.codeid[4].ID[0];
                zacFile.ccd.codeid[1].ID[1] = zacFile.symbology.codeid[4].ID[1];
                zacFile.ccd.codeid[1].ModifyLength();
                // Slots 2, 11, 13, 15, 16, 17 and 18 are not taken from the image. They get the
                // same letters as the matching pairs in the initial table.
                zacFile.ccd.codeid[2].ID[0] = (byte) char.Parse("H");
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
                zacFile.ccd.codeid[11].ID[0] = (byte) char.Parse("S");
                zacFile.ccd.codeid[11].ID[1] = 0;
                zacFile.ccd.codeid[11].ModifyLength();
                zacFile.ccd.codeid[12].ID[0] = zacFile.symbology.codeid[3].ID[0];
                zacFile.ccd.codeid[12].ID[1] = zacFile.symbology.codeid[3].ID[1];
                zacFile.ccd.codeid[12].ModifyLength();
                zacFile.ccd.codeid[13].ID[0] = (byte) char.Parse("O");
                zacFile.ccd.codeid[13].ID[1] = 0;
                zacFile.ccd.codeid[13].ModifyLength();
                // Only the first byte of symbology entry 5 is copied; the second byte is forced to
                // 0.
                zacFile.ccd.codeid[14].ID[0] = zacFile.symbology.codeid[5].ID[0];
                zacFile.ccd.codeid[14].ID[1] = 0;
                zacFile.ccd.codeid[14].ModifyLength();
                zacFile.ccd.codeid[15].ID[0] = (byte) char.Parse("R");
                zacFile.ccd.codeid[15].ID[1] = (byte) char.Parse("S");
                zacFile.ccd.codeid[15].ModifyLength();
                zacFile.ccd.codeid[16].ID[0] = (byte) char.Parse("R");
                zacFile.ccd.codeid[16].ID[1] = (byte) char.Parse("L");
                zacFile.ccd.codeid[16].ModifyLength();
                zacFile.ccd.codeid[17].ID[0] = (byte) char.Parse("R");
                zacFile.ccd.codeid[17].ID[1] = (byte) char.Parse("X");
                zacFile.ccd.codeid[17].ModifyLength();
                zacFile.ccd.codeid[18].ID[0] = (byte) char.Parse("T");
                zacFile.ccd.codeid[18].ID[1] = 0;
                zacFile.ccd.codeid[18].ModifyLength();
            }
            // With initial, both EAN types are enabled with check digits. Otherwise each flag
            // becomes true only when the decoded bit equals 1.
            if (initial)
            {
                zacFile.ccd.ean.EAN13_Enable = true;
                zacFile.ccd.ean.EAN8_Enable = true;
                zacFile.ccd.ean.EAN13_SendCheckDigit = true;
                zacFile.ccd.ean.EAN8_SendCheckDigit = true;
            }
            else
            {
                zacFile.ccd.ean.EAN13_Enable = zacFile.symbology.Ean13a.Enable == 1;
                zacFile.ccd.ean.EAN8_Enable = zacFile.symbology.Ean8.Enable == 1;
                zacFile.ccd.ean.EAN13_SendCheckDigit = zacFile.symbology.Ean13a.TCD == 1;
                zacFile.ccd.ean.EAN8_SendCheckDigit = zacFile.symbology.Ean8.TCD == 1;
            }
            // Initial defaults turn both UPC types on with leading zero and check digit.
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
                // UPC-A has no separate enable flag in the image, so it follows the EAN-13 enable;
                // its TCD comes from the UPC-A bit. Leading zeros are always on.
                zacFile.ccd.upc.UPCA_Enable = zacFile.symbology.Ean13a.Enable == 1;
                zacFile.ccd.upc.UPCE_Enable = zacFile.symbology.Upce.Enable == 1;
                zacFile.ccd.upc.UPCA_LeadingZero = true;
                zacFile.ccd.upc.UPCA_SendCheckDigit = zacFile.symbology.Ean13a.UPCA_TCD == 1;
                zacFile.ccd.upc.UPCE_LeadingZero = true;
                zacFile.ccd.upc.UPCE_SendCheckDigit = zacFile.symbology.Upce.TCD == 1;
            }
            // Conversions default to off. Otherwise ISBN_ISSNConversion follows the Ean13a.ISSN
            // bit, while AddOn2 and AddOn5 stay false in both branches, whatever the decoded Addon
            // bits are.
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
                zacFile.ccd.ue.UPCE2A_Enable = zacFile.symbology.Upce.Convert_UPCA == 1;
                zacFile.ccd.ue.UPCA2E13_Enable = zacFile.symbology.Ean13a.Convert_UPCA_E13 == 1;
                zacFile.ccd.ue.ISBN_ISSNConversion = zacFile.symbology.Ean13a.ISSN == 1;
                zacFile.ccd.ue.AddOn2 = false;
                zacFile.ccd.ue.AddOn5 = false;
            }
            // Min 3 and Max 0x3e (62) are the same in both branches. Only the five flags decoded
            // from bytes 12 and 0x11 depend on the image.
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
                zacFile.ccd.code39.Min = 3;
                zacFile.ccd.code39.Max = 0x3e;
            }
            else
            {
                zacFile.ccd.code39.Enable = zacFile.symbology.Code39.Enable == 1;
                zacFile.ccd.code39.SendStartStopChar = zacFile.symbology.Code39.STSP == 1;
                zacFile.ccd.code39.CheckDigitVerification = zacFile.symbology.Code39.VCD == 1;
                zacFile.ccd.code39.SendCheckDigit = zacFile.symbology.Code39.TCD == 1;
                zacFile.ccd.code39.FullCode39_Enable = zacFile.symbology.Code39.FullASCII == 1;
                zacFile.ccd.code39.ITPRConversion = false;
                zacFile.ccd.code39.ITPR_TransmitAChar = false;
                zacFile.ccd.code39.ConcatenationEnable = false;
                zacFile.ccd.code39.Min = 3;
                zacFile.ccd.code39.Max = 0x3e;
            }
            // Codabar settings are fixed whatever initial is, and are not taken from
            // symbology.Codabar.
            zacFile.ccd.codabar.Enable = true;
            zacFile.ccd.codabar.SendStartStopChar = true;
            zacFile.ccd.codabar.SendCheckDigit = false;
            zacFile.ccd.codabar.CheckDigitVerification = false;
            zacFile.ccd.codabar.STSP = 6;
            zacFile.ccd.codabar.Min = 6;
            zacFile.ccd.codabar.Max = 0x20;
            // In the non-initial branch, Min and Max come from bytes 0x1b and 0x1a, with bit 7 of
            // Max passed through Clear_bit above. Fix1 and Fix2 are 0 either way.
            if (initial)
            {
                zacFile.ccd.interleave25.Enable = true;
                zacFile.ccd.interleave25.SendCheckDigit = false;
                zacFile.ccd.interleave25.CheckDigitVerification = false;
                zacFile.ccd.interleave25.Min = 4;
                zacFile.ccd.interleave25.Max = 0x20;
                zacFile.ccd.interleave25.Fix1 = 0;
                zacFile.ccd.interleave25.Fix2 = 0;
            }
            else
            {
                zacFile.ccd.interleave25.Enable = zacFile.symbology.Inter25.Enable == 1;
                zacFile.ccd.interleave25.SendCheckDigit = zacFile.symbology.Inter25.TCD == 1;
                zacFile.ccd.interleave25.CheckDigitVerification = zacFile.symbology.Inter25.VCD == 1;
                zacFile.ccd.interleave25.Min = zacFile.symbology.Inter25.Min;
                zacFile.ccd.interleave25.Max = zacFile.symbology.Inter25.Max;
                zacFile.ccd.interleave25.Fix1 = 0;
                zacFile.ccd.interleave25.Fix2 = 0;
            }
            // Only Enable follows the image; the other Code128 values are identical in both
            // branches.
            if (initial)
            {
                zacFile.ccd.code128.Enable = true;
                zacFile.ccd.code128.FNC2_Enable = false;
                zacFile.ccd.code128.CheckDigitEnable = true;
                zacFile.ccd.code128.SendCheckDigit = false;
                zacFile.ccd.code128.Min = 3;
                zacFile.ccd.code128.Max = 0x3e;
            }
            else
            {
                zacFile.ccd.code128.Enable = zacFile.symbology.Code128.Enable == 1;
                zacFile.ccd.code128.FNC2_Enable = false;
                zacFile.ccd.code128.CheckDigitEnable = true;
                zacFile.ccd.code128.SendCheckDigit = false;
                zacFile.ccd.code128.Min = 3;
                zacFile.ccd.code128.Max = 0x3e;
            }
            // Unlike the initial defaults, the non-initial branch sets CheckDigitEnable to false
            // and SendCheckDigit to true. The two branches therefore differ even when Code93 is
            // enabled.
            if (initial)
            {
                zacFile.ccd.code93.Enable = true;
                zacFile.ccd.code93.CheckDigitEnable = true;
                zacFile.ccd.code93.SendCheckDigit = false;
                zacFile.ccd.code93.Min = 3;
                zacFile.ccd.code93.Max = 0x3e;
            }
            else
            {
                zacFile.ccd.code93.Enable = zacFile.symbology.Code93.Enable == 1;
                zacFile.ccd.code93.CheckDigitEnable = false;
                zacFile.ccd.code93.SendCheckDigit = true;
                zacFile.ccd.code93.Min = 3;
                zacFile.ccd.code93.Max = 0x3e;
            }
            // China Post, MSI and Standard 2 of 5 get fixed values whatever initial is, even
            // though Msi fields were decoded from the image above.
            zacFile.ccd.chinapost.Enable = false;
            zacFile.ccd.chinapost.Min = 10;
            zacFile.ccd.chinapost.Max = 0x10;
            zacFile.ccd.msi.Enable = false;
            zacFile.ccd.msi.MSI_Flag = 130;
            zacFile.ccd.msi.Min = 4;
            zacFile.ccd.msi.Max = 0x20;
            zacFile.ccd.standard25.Enable = false;
            zacFile.ccd.standard25.ReadIATAEnable = false;
            zacFile.ccd.standard25.SendCheckDigit = false;
            zacFile.ccd.standard25.CheckDigitVerification = false;
            zacFile.ccd.standard25.Min = 6;
            zacFile.ccd.standard25.Max = 0x20;
            // The non-initial branch copies the Ind25 flags and the Min/Max decoded from bytes
            // 0x19 and 0x18.
            if (initial)
            {
                zacFile.ccd.industry25.Enable = false;
                zacFile.ccd.industry25.SendCheckDigit = false;
                zacFile.ccd.industry25.CheckDigitVerification = false;
                zacFile.ccd.industry25.Min = 6;
                zacFile.ccd.industry25.Max = 0x20;
            }
            else
            {
                zacFile.ccd.industry25.Enable = zacFile.symbology.Ind25.Enable == 1;
                zacFile.ccd.industry25.SendCheckDigit = zacFile.symbology.Ind25.TCD == 1;
                zacFile.ccd.industry25.CheckDigitVerification = zacFile.symbology.Ind25.VCD == 1;
                zacFile.ccd.industry25.Min = zacFile.symbology.Ind25.Min;
                zacFile.ccd.industry25.Max = zacFile.symbology.Ind25.Max;
            }
            // RSS-14 and Code11 get fixed values whatever initial is, and ignore the Gs1_Expand
            // and Gs1_Limit bits decoded above.
            zacFile.ccd.rss14.Enable = false;
            zacFile.ccd.rss14.Limited_Enable = false;
            zacFile.ccd.rss14.Expanded_Enable = false;
            zacFile.ccd.rss14.RSS14E_Min = 6;
            zacFile.ccd.rss14.RSS14E_Max = 0x30;
            zacFile.ccd.code11.Enable = false;
            zacFile.ccd.code11.SendCheckDigit = false;
            zacFile.ccd.code11.CheckDigitVerification = false;
            zacFile.ccd.code11.OneTwoCheckDigit = 1;
            zacFile.ccd.code11.Min = 6;
            zacFile.ccd.code11.Max = 0x20;
            // The non-initial branch copies the Matrix25 flags and the Min/Max from bytes 0x1d and
            // 0x1c.
            if (initial)
            {
                zacFile.ccd.matrix25.Enable = false;
                zacFile.ccd.matrix25.SendCheckDigit = false;
                zacFile.ccd.matrix25.CheckDigitVerification = false;
                zacFile.ccd.matrix25.Min = 6;
                zacFile.ccd.matrix25.Max = 0x20;
            }
            else
            {
                zacFile.ccd.matrix25.Enable = zacFile.symbology.Matrix25.Enable == 1;
                zacFile.ccd.matrix25.SendCheckDigit = zacFile.symbology.Matrix25.TCD == 1;
                zacFile.ccd.matrix25.CheckDigitVerification = zacFile.symbology.Matrix25.VCD == 1;
                zacFile.ccd.matrix25.Min = zacFile.symbology.Matrix25.Min;
                zacFile.ccd.matrix25.Max = zacFile.symbology.Matrix25.Max;
            }
            // Telepen settings are fixed, independent of the decoded Telepen bits.
            zacFile.ccd.telepen.Enable = false;
            zacFile.ccd.telepen.Mode = false;
            zacFile.ccd.telepen.Min = 4;
            zacFile.ccd.telepen.Max = 0x20;
            // Only EAN8_To_EAN13 depends on the image. The other two values are the same in both
            // branches.
            if (initial)
            {
                zacFile.ccd.ue.EAN8_To_EAN13 = false;
                zacFile.ccd.ue.EAN13WithFirst0IDCode = true;
                zacFile.ccd.ue.EAN13First0CantTransmitted = false;
            }
            else
            {
                zacFile.ccd.ue.EAN8_To_EAN13 = zacFile.symbology.Ean8.ConvertEAN13 == 1;
                zacFile.ccd.ue.EAN13WithFirst0IDCode = true;
                zacFile.ccd.ue.EAN13First0CantTransmitted = false;
            }
            // Zeroes the first 10 bytes of both text entries and sets their lengths to 0, whatever
            // Initialize left there.
            memset(ref zacFile.ccd.text[0].text, 0, 0, 10);
            zacFile.ccd.text[0].length = 0;
            memset(ref zacFile.ccd.text[1].text, 0, 0, 10);
            zacFile.ccd.text[1].length = 0;
            // Ten items in turn. Each call receives the item index together with a base offset and
            // a size or stride.
            uint item = 0;
            while (item < 10)
            {
                // Called for every item with base 0x23 and 350.
                this.LoadCipher8000_MenuInfo(ref zacFile, item, rawdata, 0, 0x23, 350);
                if (item < 3)
                {
                    // Lookup info is loaded only for items 0, 1 and 2, from base 0x3d45 with 0x7a.
                    this.LoadCipher8000_LookupInfo(ref zacFile, item, rawdata, 0, 0x3d45, 0x7a);
                }
                // Uses the same 0x4bf stride as the data-file loop above, starting from base
                // 0xdcf.
                this.LoadCipher8000_FormInfo(ref zacFile, item, rawdata, 0, 0xdcf, 0x4bf);
                item = item + 1;
            }
            // Reached only when nothing above threw, so the result is always true.
            return flag;
        }
    }
}
