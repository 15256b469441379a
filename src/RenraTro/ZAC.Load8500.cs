/*
 * Converts a raw byte image in the 8500 layout into the in-memory ZACFile model. It fills startup
 * prompts, device options, security flags, data file names, barcode settings and per-form records.
 * A single method walks the image by fixed byte offsets: it copies prompt texts out of fixed-width
 * slots, copies option bytes directly, and unpacks barcode options bit by bit into
 * zacFile.symbology. A second stage fills zacFile.ccd, either from fixed defaults when the caller
 * asks for an initial load or from the symbology values just decoded, so the bit unpacking has to
 * run first. Menu, lookup and form records are then loaded by the 8000-series helpers, called with
 * offsets for this image.
 */
using Microsoft.Win32;
using System;
using RenraTro.Properties;
using System.IO;
using System.Management;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using MessageBox = System.Windows.Forms.MessageBox;
using ProgressBar = System.Windows.Forms.ProgressBar;
using System.Linq;

namespace RenraTro
{
	public partial class ZAC
	{
		/// <summary>
		/// Fills zacFile from rawdata in place and returns true once every step has run; there is
		/// no false return, so an image too short for the direct index reads ends in an
		/// IndexOutOfRangeException instead of a result. The initial flag only decides whether the
		/// ccd section takes fixed defaults or mirrors the decoded symbology bits. The startup,
		/// security, data file and symbology sections are read from the image either way. fn is
		/// used only by the Initialize call.
		/// </summary>
		public bool LoadCipher8500_ToZACFile(string fn, byte[] rawdata, ref ZAC.ZACFile zacFile, bool initial)
		{
			// array is a scratch variable: each literal prompt gets a freshly allocated buffer, so
			// the reference already added to a prompt list is not overwritten by the next line
			// written into it.
			byte[] array = new byte[0];
			string text = "";
			// Initialize runs before anything else, and the rest of the method only overwrites
			// fields, so any field not assigned below keeps what Initialize gave it.
			zacFile.Initialize(fn);
			zacFile.changed = true;
			// The start form and the two data delimiter bytes come from single bytes at 18900 to
			// 18902; the two font sizes are not in the image and are set to zero.
			zacFile.startup.start_form = rawdata[18900];
			zacFile.startup.prompt_fontSize = 0;
			zacFile.startup.data_delimiter[0] = rawdata[18901];
			zacFile.startup.data_delimiter[1] = rawdata[18902];
			zacFile.startup.browse_fontSize = 0;
			// Prompt texts sit in slots 21 bytes apart even where only 16 bytes are copied, so
			// 16135, 16156 and 16177 are consecutive slots; the same spacing holds for most runs
			// below, for example 18613 plus 7 times 21 gives 18760.
			zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 16135u, 16u));
			zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 16156u, 16u));
			zacFile.startup.prompt[0].data.Add(GetFragmentArray(rawdata, 16177u, 16u));
			zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18613u, 16u));
			zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18634u, 16u));
			zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18655u, 16u));
			zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18676u, 16u));
			zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18697u, 16u));
			zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18718u, 16u));
			zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18739u, 16u));
			zacFile.startup.prompt[1].data.Add(GetFragmentArray(rawdata, 18760u, 16u));
			// Lines with no slot in the image are built from literal text: a buffer is allocated,
			// cleared, filled by PromptingToArray and appended, with its width matching the image
			// slots read for the same prompt.
			array = new byte[16];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("File", ref array, false);
			zacFile.startup.prompt[1].data.Add(array);
			array = new byte[16];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("transfer failed", ref array, false);
			zacFile.startup.prompt[1].data.Add(array);
			array = new byte[16];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("File(s) failed", ref array, false);
			zacFile.startup.prompt[1].data.Add(array);
			array = new byte[16];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("to transfer", ref array, false);
			zacFile.startup.prompt[1].data.Add(array);
			// From prompt 2 on, one list can mix 21-byte literal buffers with 16-byte image slots,
			// so entries within a single prompt need not share a length.
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("All(1 by 1)", ref array, false);
			zacFile.startup.prompt[2].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("All(append)", ref array, false);
			zacFile.startup.prompt[2].data.Add(array);
			zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17878u, 16u));
			zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17899u, 16u));
			zacFile.startup.prompt[2].data.Add(GetFragmentArray(rawdata, 17920u, 16u));
			// Prompt 3 reads full 21-byte slots from the consecutive run 16219 to 16303.
			zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16219u, 21u));
			zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16240u, 21u));
			zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16261u, 21u));
			zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16282u, 21u));
			zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16303u, 21u));
			array = new byte[21];
			// The slot at 16324 is decoded to a string only to test for one exact line; a match is
			// replaced, any other text is copied unchanged.
			array = GetFragmentArray(rawdata, 16324u, 21u);
			text = ArrayToPrompting(array, 0, array.Length);
			// On a match, the fragment buffer itself is cleared and rewritten with a 16-character
			// replacement, which fits in its 21 bytes; any other string takes the else branch and
			// keeps the image text.
			if (text == "6.Load Program")
			{
				this.memset(ref array, 0, 0, array.Length);
				PromptingToArray("6.Load Applicati", ref array, false);
				zacFile.startup.prompt[3].data.Add(array);
			}
			else
			{
				// The slot is fetched again here instead of reusing array, which yields a separate
				// buffer with the image bytes.
				zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16324u, 21u));
			}
			zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16345u, 21u));
			zacFile.startup.prompt[3].data.Add(GetFragmentArray(rawdata, 16366u, 21u));
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("1.Upload Port", ref array, false);
			zacFile.startup.prompt[4].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("2.Download Port", ref array, false);
			zacFile.startup.prompt[4].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("3.Baud Rate", ref array, false);
			zacFile.startup.prompt[4].data.Add(array);
			// Prompt 4 opens with three literal lines, then takes image slots 16870 to 16933 with
			// the seventh entry read from 19070, out of sequence with that run, and ends with
			// another literal line.
			zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16870u, 21u));
			zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16891u, 21u));
			zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16912u, 21u));
			zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 19070u, 21u));
			zacFile.startup.prompt[4].data.Add(GetFragmentArray(rawdata, 16933u, 21u));
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("1.Cousor Mode", ref array, false);
			zacFile.startup.prompt[4].data.Add(array);
			// Prompts 5 and 17 read 16-byte slots from 16387 to 16450 and from 16471 to 16534, one
			// unbroken run in the 21-byte spacing split across two lists.
			zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16387u, 16u));
			zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16408u, 16u));
			zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16429u, 16u));
			zacFile.startup.prompt[5].data.Add(GetFragmentArray(rawdata, 16450u, 16u));
			array = new byte[16];
			this.memset(ref array, 0, 0, array.Length);
			// Prompt 6 starts with a literal label followed by three image slots from 16576.
			PromptingToArray("RAM:", ref array, false);
			zacFile.startup.prompt[6].data.Add(array);
			zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16576u, 16u));
			zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16597u, 16u));
			zacFile.startup.prompt[6].data.Add(GetFragmentArray(rawdata, 16618u, 16u));
			zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16639u, 16u));
			zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16660u, 16u));
			zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16681u, 16u));
			zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16702u, 16u));
			zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16723u, 16u));
			zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16744u, 16u));
			zacFile.startup.prompt[7].data.Add(GetFragmentArray(rawdata, 16765u, 16u));
			zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16954u, 21u));
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("lookup file via:", ref array, false);
			zacFile.startup.prompt[8].data.Add(array);
			// This overload of ArrayToPrompting decodes straight from rawdata at 16975 for 21
			// bytes; it uses the same exact-match replacement as the sixth menu line, but writes
			// the replacement into a new buffer.
			text = ArrayToPrompting(rawdata, 16975, 21);
			if (text == "1. Cradle-IR")
			{
				array = new byte[21];
				this.memset(ref array, 0, 0, array.Length);
				PromptingToArray("1. Cradle-USB", ref array, false);
				zacFile.startup.prompt[8].data.Add(array);
			}
			else
			{
				zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16975u, 21u));
			}
			zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 16996u, 21u));
			zacFile.startup.prompt[8].data.Add(GetFragmentArray(rawdata, 17017u, 21u));
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("4. Ethernet", ref array, false);
			zacFile.startup.prompt[8].data.Add(array);
			// Prompt 9 reads its first line at 17080, then adds two literal lines; slot 17101 is
			// not read, and the next read is the checked slot at 17122.
			zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 17080u, 21u));
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("or lookup file", ref array, false);
			zacFile.startup.prompt[9].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("via:", ref array, false);
			zacFile.startup.prompt[9].data.Add(array);
			// This check repeats the prompt 8 test with the same pair of strings but on its own
			// slot, so one list can be replaced while the other keeps the image text.
			text = ArrayToPrompting(rawdata, 17122, 21);
			if (text == "1. Cradle-IR")
			{
				array = new byte[21];
				this.memset(ref array, 0, 0, array.Length);
				PromptingToArray("1. Cradle-USB", ref array, false);
				zacFile.startup.prompt[9].data.Add(array);
			}
			else
			{
				zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 17122u, 21u));
			}
			zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 17143u, 21u));
			zacFile.startup.prompt[9].data.Add(GetFragmentArray(rawdata, 17164u, 21u));
			zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17206u, 21u));
			zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17227u, 21u));
			zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17248u, 21u));
			zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17269u, 21u));
			zacFile.startup.prompt[10].data.Add(GetFragmentArray(rawdata, 17290u, 21u));
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("1.Turn B/L OFF", ref array, false);
			zacFile.startup.prompt[11].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("2.Turn B/L ON", ref array, false);
			zacFile.startup.prompt[11].data.Add(array);
			zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 17353u, 21u));
			zacFile.startup.prompt[11].data.Add(GetFragmentArray(rawdata, 17374u, 21u));
			zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17395u, 21u));
			zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17416u, 21u));
			zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17437u, 21u));
			zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 17458u, 21u));
			// The fifth entry of prompt 12 comes from 19167, the highest start offset used for any
			// prompt slot in this method.
			zacFile.startup.prompt[12].data.Add(GetFragmentArray(rawdata, 19167u, 21u));
			zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17479u, 21u));
			zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17500u, 21u));
			zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17521u, 21u));
			zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17542u, 21u));
			zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17563u, 21u));
			zacFile.startup.prompt[13].data.Add(GetFragmentArray(rawdata, 17584u, 21u));
			zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17605u, 21u));
			zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17626u, 21u));
			zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17647u, 21u));
			zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17668u, 21u));
			zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17689u, 21u));
			zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17710u, 21u));
			// Slot 17731, between 17710 and 17752, is not read; a literal line takes that position
			// in prompt 14.
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("Prompt:", ref array, false);
			zacFile.startup.prompt[14].data.Add(array);
			zacFile.startup.prompt[14].data.Add(GetFragmentArray(rawdata, 17752u, 21u));
			// Prompt 15 has no image slots and is built entirely from literals.
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("Auto Update", ref array, false);
			zacFile.startup.prompt[15].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("[0]Disable", ref array, false);
			zacFile.startup.prompt[15].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("[1]Enable", ref array, false);
			zacFile.startup.prompt[15].data.Add(array);
			zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17941u, 21u));
			zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17962u, 21u));
			zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 17983u, 21u));
			zacFile.startup.prompt[16].data.Add(GetFragmentArray(rawdata, 18004u, 21u));
			zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16471u, 16u));
			zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16492u, 16u));
			zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16513u, 16u));
			zacFile.startup.prompt[17].data.Add(GetFragmentArray(rawdata, 16534u, 16u));
			zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 17773u, 16u));
			zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 17794u, 16u));
			zacFile.startup.prompt[18].data.Add(GetFragmentArray(rawdata, 17815u, 16u));
			zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 18025u, 16u));
			zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 18046u, 16u));
			zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 18067u, 16u));
			zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 18088u, 16u));
			zacFile.startup.prompt[19].data.Add(GetFragmentArray(rawdata, 18109u, 16u));
			zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 18130u, 16u));
			// Prompt 20 alternates image slots and literal lines: 18130, literal, 18172, literal,
			// 18214; slots 18151 and 18193 are not read, and the literals take those positions in
			// the list.
			array = new byte[16];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("7>Yes 9>No", ref array, false);
			zacFile.startup.prompt[20].data.Add(array);
			zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 18172u, 16u));
			array = new byte[16];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("1>Yes 3>No", ref array, false);
			zacFile.startup.prompt[20].data.Add(array);
			zacFile.startup.prompt[20].data.Add(GetFragmentArray(rawdata, 18214u, 16u));
			zacFile.startup.prompt[21].data.Add(GetFragmentArray(rawdata, 18235u, 16u));
			zacFile.startup.prompt[21].data.Add(GetFragmentArray(rawdata, 18256u, 16u));
			zacFile.startup.prompt[21].data.Add(GetFragmentArray(rawdata, 18277u, 16u));
			zacFile.startup.prompt[22].data.Add(GetFragmentArray(rawdata, 18298u, 16u));
			zacFile.startup.prompt[22].data.Add(GetFragmentArray(rawdata, 18319u, 16u));
			zacFile.startup.prompt[23].data.Add(GetFragmentArray(rawdata, 18340u, 16u));
			zacFile.startup.prompt[23].data.Add(GetFragmentArray(rawdata, 18361u, 16u));
			// Prompt 23 takes two image slots and then two literal lines.
			array = new byte[16];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("Press ESC to", ref array, false);
			zacFile.startup.prompt[23].data.Add(array);
			array = new byte[16];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("cancel", ref array, false);
			zacFile.startup.prompt[23].data.Add(array);
			zacFile.startup.prompt[24].data.Add(GetFragmentArray(rawdata, 18424u, 16u));
			zacFile.startup.prompt[24].data.Add(GetFragmentArray(rawdata, 18445u, 16u));
			zacFile.startup.prompt[24].data.Add(GetFragmentArray(rawdata, 18466u, 16u));
			// Prompts 25, 27 and 28 use no image slots, so their text does not depend on rawdata.
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("Invalid", ref array, false);
			zacFile.startup.prompt[25].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("Phone Number", ref array, false);
			zacFile.startup.prompt[25].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("Press any key", ref array, false);
			zacFile.startup.prompt[25].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("to exit!!", ref array, false);
			zacFile.startup.prompt[25].data.Add(array);
			zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18487u, 21u));
			zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18508u, 21u));
			zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18529u, 21u));
			zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18550u, 21u));
			zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18571u, 21u));
			zacFile.startup.prompt[26].data.Add(GetFragmentArray(rawdata, 18592u, 21u));
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("Data is matched!", ref array, false);
			zacFile.startup.prompt[27].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("Press any key...", ref array, false);
			zacFile.startup.prompt[27].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("Format mismatch!", ref array, false);
			zacFile.startup.prompt[28].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("----------------", ref array, false);
			zacFile.startup.prompt[28].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("The first error", ref array, false);
			zacFile.startup.prompt[28].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("was at the line", ref array, false);
			zacFile.startup.prompt[28].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("Part of the data", ref array, false);
			zacFile.startup.prompt[28].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("has been", ref array, false);
			zacFile.startup.prompt[28].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("reformatted!", ref array, false);
			zacFile.startup.prompt[28].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("discarded!", ref array, false);
			zacFile.startup.prompt[28].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("Please any key", ref array, false);
			zacFile.startup.prompt[28].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("", ref array, false);
			zacFile.startup.prompt[28].data.Add(array);
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("", ref array, false);
			zacFile.startup.prompt[28].data.Add(array);
			// Prompt 29 skips slot 18802 for a literal line, continues with slots from 19049
			// upward, and ends with a slot at 16051, below every other prompt offset read here.
			zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18781u, 21u));
			array = new byte[21];
			this.memset(ref array, 0, 0, array.Length);
			PromptingToArray("[Enter]: Select", ref array, false);
			zacFile.startup.prompt[29].data.Add(array);
			zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 18823u, 21u));
			zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 19049u, 21u));
			zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 19091u, 21u));
			zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 19112u, 21u));
			zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 19133u, 21u));
			zacFile.startup.prompt[29].data.Add(GetFragmentArray(rawdata, 16051u, 21u));
			// The cursor-mode list uses the overload that returns an array of width 16 instead of
			// filling a prepared buffer.
			zacFile.startup.prompt[30].data.Add(PromptingToArray("1.Disable Cursor", 16u));
			zacFile.startup.prompt[30].data.Add(PromptingToArray("2.Fixed   Cursor", 16u));
			zacFile.startup.prompt[30].data.Add(PromptingToArray("3.Blink   Cursor", 16u));
			// Device options are single bytes copied verbatim from scattered offsets (18928 to
			// 18932 and 19036 to 19038), so each line has to be changed separately if an offset
			// changes. Cursor mode is not in the image and is fixed at 2.
			zacFile.initial.Data_Deletion = rawdata[18930];
			zacFile.initial.Entry_Options = rawdata[18931];
			zacFile.initial.Stay_LCD_ms = rawdata[18932];
			zacFile.initial.Key_Click = rawdata[19036];
			zacFile.initial.Backlight = rawdata[18928];
			zacFile.initial.Backlight_Idle = rawdata[18929];
			zacFile.initial.Warning_Beep = rawdata[19038];
			zacFile.initial.Good_Read = rawdata[19037];
			zacFile.initial.Corsor_Mode = 2;
			// The enable byte at 18981 and seven consecutive bytes at 18957 to 18963 are copied as
			// they are into fn[0] to fn[6].
			zacFile.function_key.enable = rawdata[18981];
			zacFile.function_key.fn[0] = rawdata[18957];
			zacFile.function_key.fn[1] = rawdata[18958];
			zacFile.function_key.fn[2] = rawdata[18959];
			zacFile.function_key.fn[3] = rawdata[18960];
			zacFile.function_key.fn[4] = rawdata[18961];
			zacFile.function_key.fn[5] = rawdata[18962];
			zacFile.function_key.fn[6] = rawdata[18963];
			// The ten bytes at 18945 are taken first and checked afterwards: each must be an ASCII
			// digit (48 to 57) or zero. The first other byte replaces the whole field with ten
			// zero bytes and ends the scan. For example "12A4" fails at the third byte, while
			// "1234" followed by zero bytes is kept as read.
			zacFile.security.Password10 = this.ExtractByteArray(rawdata, 18945, 10);
			int i;
			for (i = 0; i < 10; i++)
			{
				if (rawdata[18945 + i] < 48 || rawdata[18945 + i] > 57)
				{
					if (rawdata[18945 + i] != 0)
					{
						zacFile.security.Password10 = new byte[10];
						this.memset(ref zacFile.security.Password10, 0, 0, 10);
						break;
					}
				}
			}
			// Security flags are single bytes copied verbatim from 18933 to 18944, plus a few
			// later bytes at 19039 to 19041, 19047 and 19158.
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
			// The five bytes at 19159 get the same digit-or-zero check, and the field is zeroed as
			// a whole at the first byte that fails; the loop reuses i, which each for header
			// resets.
			zacFile.security.Password5 = this.ExtractByteArray(rawdata, 19159, 5);
			for (i = 0; i < 5; i++)
			{
				if (rawdata[19159 + i] < 48 || rawdata[19159 + i] > 57)
				{
					if (rawdata[19159 + i] != 0)
					{
						zacFile.security.Password5 = new byte[5];
						this.memset(ref zacFile.security.Password5, 0, 0, 5);
						break;
					}
				}
			}
			// Ten data file records sit 1215 bytes apart, each an enable byte at 4570 plus 1215
			// times i followed by a 16-byte name; for i = 2 the enable byte is at 7000 and the
			// name spans 7001 to 7016.
			zacFile.save_collect_data = rawdata[18903];
			for (i = 0; i < 10; i++)
			{
				byte[] array2 = new byte[16];
				zacFile.data_file[i].enable = rawdata[4570 + 1215 * i];
				// The filename is replaced with a new zeroed 16-byte array before the copy, so
				// nothing from an earlier value survives.
				zacFile.data_file[i].filename = new byte[16];
				this.memset(ref zacFile.data_file[i].filename, 0, 0, 16);
				array2 = this.ExtractByteArray(rawdata, 4571 + 1215 * i, 16);
				Array.Copy(array2, 0, zacFile.data_file[i].filename, 0, 16);
			}
			// array3 turns the upper nibble of byte 32 into the stored scan mode; it has nine
			// entries, indexed 0 to 8.
			byte[] array3 = new byte[]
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
			// Scan mode sits in bits 4 to 7 of byte 32: masking with 240 and shifting right by 4
			// gives the nibble, which then indexes array3. For byte 32 = 0x31 the nibble is 3 and
			// the result is array3[3] = 1.
			zacFile.ccd.Scan_Mode = rawdata[32];
			zacFile.ccd.Scan_Mode &= 240;
			zacFile.ccd.Scan_Mode >>= 4;
			zacFile.ccd.Scan_Mode = array3[(int)zacFile.ccd.Scan_Mode];
			// Read redundancy is bits 2 and 3 of byte 23: 0x0E masked with 12 gives 0x0C, and
			// shifting right by 2 gives 3. The timeout is byte 33 verbatim, and aiming duration is
			// not in the image and is fixed at 3.
			zacFile.ccd.Read_Redundancy = rawdata[23];
			zacFile.ccd.Read_Redundancy &= 12;
			zacFile.ccd.Read_Redundancy >>= 2;
			zacFile.ccd.TimeOut = rawdata[33];
			zacFile.ccd.Aiming_Duration = 3;
			// Fifteen two-byte IDs are packed back to back from 18984, so entry i uses 18984 plus
			// 2i and the byte after it; the last pair is 19012 and 19013.
			zacFile.symbology.CodeID_Enable = rawdata[18983];
			for (i = 0; i < 15; i++)
			{
				zacFile.symbology.codeid[i].ID[0] = rawdata[18984 + i * 2];
				zacFile.symbology.codeid[i].ID[1] = rawdata[18984 + i * 2 + 1];
			}
			// Symbology switches are single bits, and each Try_Bit result is stored as 1 for true
			// and 0 for false. Byte 12 supplies the enable flags of eight symbologies, one for
			// each bit number from 7 down to 0, and bytes 17 and 18 carry their check-digit and
			// start/stop options.
			zacFile.symbology.Code39.Enable = (byte)(this.Try_Bit(rawdata[12], 7) ? 1 : 0);
			zacFile.symbology.Code39.STSP = (byte)(this.Try_Bit(rawdata[17], 7) ? 1 : 0);
			zacFile.symbology.Code39.VCD = (byte)(this.Try_Bit(rawdata[17], 6) ? 1 : 0);
			zacFile.symbology.Code39.TCD = (byte)(this.Try_Bit(rawdata[17], 5) ? 1 : 0);
			zacFile.symbology.Code39.FullASCII = (byte)(this.Try_Bit(rawdata[17], 4) ? 1 : 0);
			zacFile.symbology.Italian.Enable = (byte)(this.Try_Bit(rawdata[12], 6) ? 1 : 0);
			zacFile.symbology.Italian.TCD = (byte)(this.Try_Bit(rawdata[17], 3) ? 1 : 0);
			zacFile.symbology.French.Enable = (byte)(this.Try_Bit(rawdata[12], 5) ? 1 : 0);
			zacFile.symbology.French.TCD = (byte)(this.Try_Bit(rawdata[17], 2) ? 1 : 0);
			zacFile.symbology.Ind25.Enable = (byte)(this.Try_Bit(rawdata[12], 4) ? 1 : 0);
			zacFile.symbology.Ind25.VCD = (byte)(this.Try_Bit(rawdata[18], 7) ? 1 : 0);
			zacFile.symbology.Ind25.TCD = (byte)(this.Try_Bit(rawdata[18], 6) ? 1 : 0);
			// Ind25 start/stop is the two low bits of byte 18, masked with 3 and not shifted,
			// while bits 6 and 7 of the same byte hold its check-digit flags.
			zacFile.symbology.Ind25.STSP = rawdata[18];
			zacFile.symbology.Ind25.STSP &= 3;
			// Byte 24 packs two values: bit 7 is the qualification flag, and the maximum is the
			// same byte with bit 7 cleared by Clear_bit. For 0x9E that gives qualification 1 and a
			// maximum of 0x1E, which is 30. Bytes 26, 28 and 30 are split the same way below.
			zacFile.symbology.Ind25.Qualification = (byte)(this.Try_Bit(rawdata[24], 7) ? 1 : 0);
			zacFile.symbology.Ind25.Max = rawdata[24];
			this.Clear_bit(ref zacFile.symbology.Ind25.Max, 7);
			zacFile.symbology.Ind25.Min = rawdata[25];
			zacFile.symbology.Inter25.Enable = (byte)(this.Try_Bit(rawdata[12], 3) ? 1 : 0);
			zacFile.symbology.Inter25.VCD = (byte)(this.Try_Bit(rawdata[17], 1) ? 1 : 0);
			zacFile.symbology.Inter25.TCD = (byte)(this.Try_Bit(rawdata[17], 0) ? 1 : 0);
			// Inter25 start/stop is bits 2 and 3 of byte 18. For byte 18 = 0x0B, masking with 12
			// gives 8 and the shift gives 2, while the same byte's low two bits gave Ind25 the
			// value 3.
			zacFile.symbology.Inter25.STSP = rawdata[18];
			zacFile.symbology.Inter25.STSP &= 12;
			zacFile.symbology.Inter25.STSP >>= 2;
			zacFile.symbology.Inter25.Qualification = (byte)(this.Try_Bit(rawdata[26], 7) ? 1 : 0);
			zacFile.symbology.Inter25.Max = rawdata[26];
			this.Clear_bit(ref zacFile.symbology.Inter25.Max, 7);
			zacFile.symbology.Inter25.Min = rawdata[27];
			zacFile.symbology.Matrix25.Enable = (byte)(this.Try_Bit(rawdata[12], 2) ? 1 : 0);
			zacFile.symbology.Matrix25.VCD = (byte)(this.Try_Bit(rawdata[18], 5) ? 1 : 0);
			zacFile.symbology.Matrix25.TCD = (byte)(this.Try_Bit(rawdata[18], 4) ? 1 : 0);
			// Matrix25 start/stop is the top two bits of byte 19, masked with 192 and shifted by
			// 6; bits 3 to 5 of that byte are left for Codabar.
			zacFile.symbology.Matrix25.STSP = rawdata[19];
			zacFile.symbology.Matrix25.STSP &= 192;
			zacFile.symbology.Matrix25.STSP >>= 6;
			zacFile.symbology.Matrix25.Qualification = (byte)(this.Try_Bit(rawdata[28], 7) ? 1 : 0);
			zacFile.symbology.Matrix25.Max = rawdata[28];
			this.Clear_bit(ref zacFile.symbology.Matrix25.Max, 7);
			zacFile.symbology.Matrix25.Min = rawdata[29];
			// array4 turns the three-bit Codabar field into the stored value, and its eight
			// entries cover every value from 0 to 7.
			byte[] array4 = new byte[]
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
			zacFile.symbology.Codabar.Enable = (byte)(this.Try_Bit(rawdata[12], 1) ? 1 : 0);
			// Bits 3 to 5 of byte 19 are masked with 56, shifted by 3, then looked up in array4:
			// byte 19 = 0x18 gives 24, then 3, then array4[3] = 2.
			zacFile.symbology.Codabar.STSP = rawdata[19];
			zacFile.symbology.Codabar.STSP &= 56;
			zacFile.symbology.Codabar.STSP >>= 3;
			zacFile.symbology.Codabar.STSP = array4[(int)zacFile.symbology.Codabar.STSP];
			zacFile.symbology.Msi.Enable = (byte)(this.Try_Bit(rawdata[14], 5) ? 1 : 0);
			// MSI check-digit settings are two-bit fields in byte 21, verification in bits 6 and 7
			// and transmission in bits 4 and 5. Bits 0 to 3 of byte 21 are single flags used below
			// by Plessey, UPC-E and EAN-13.
			zacFile.symbology.Msi.VCD = rawdata[21];
			zacFile.symbology.Msi.VCD &= 192;
			zacFile.symbology.Msi.VCD >>= 6;
			zacFile.symbology.Msi.TCD = rawdata[21];
			zacFile.symbology.Msi.TCD &= 48;
			zacFile.symbology.Msi.TCD >>= 4;
			zacFile.symbology.Msi.Qualification = (byte)(this.Try_Bit(rawdata[30], 7) ? 1 : 0);
			zacFile.symbology.Msi.Max = rawdata[30];
			this.Clear_bit(ref zacFile.symbology.Msi.Max, 7);
			zacFile.symbology.Msi.Min = rawdata[31];
			zacFile.symbology.Plessey.Enable = (byte)(this.Try_Bit(rawdata[14], 4) ? 1 : 0);
			zacFile.symbology.Plessey.ConvertUK = (byte)(this.Try_Bit(rawdata[21], 2) ? 1 : 0);
			zacFile.symbology.Plessey.TCD = (byte)(this.Try_Bit(rawdata[21], 3) ? 1 : 0);
			// Bytes 13 to 16 hold the remaining enable and add-on flags, and all eight bits of
			// byte 22 are assigned across UPC-E, EAN-8 and EAN-13. The bit numbers do not follow
			// the field order, so each line has to be checked against the layout on its own.
			zacFile.symbology.Code93.Enable = (byte)(this.Try_Bit(rawdata[12], 0) ? 1 : 0);
			zacFile.symbology.Upce.Enable = (byte)(this.Try_Bit(rawdata[13], 6) ? 1 : 0);
			zacFile.symbology.Upce.Addon2 = (byte)(this.Try_Bit(rawdata[13], 5) ? 1 : 0);
			zacFile.symbology.Upce.Addon5 = (byte)(this.Try_Bit(rawdata[13], 4) ? 1 : 0);
			zacFile.symbology.Upce.Convert_UPCA = (byte)(this.Try_Bit(rawdata[21], 1) ? 1 : 0);
			zacFile.symbology.Upce.System_Number = (byte)(this.Try_Bit(rawdata[22], 1) ? 1 : 0);
			zacFile.symbology.Upce.TCD = (byte)(this.Try_Bit(rawdata[22], 5) ? 1 : 0);
			zacFile.symbology.Upce.UPC_E1_Enable = (byte)(this.Try_Bit(rawdata[16], 6) ? 1 : 0);
			zacFile.symbology.Upce.UPC_E1_Triple_Check = (byte)(this.Try_Bit(rawdata[23], 1) ? 1 : 0);
			zacFile.symbology.Ean8.Enable = (byte)(this.Try_Bit(rawdata[13], 3) ? 1 : 0);
			zacFile.symbology.Ean8.Addon2 = (byte)(this.Try_Bit(rawdata[13], 2) ? 1 : 0);
			zacFile.symbology.Ean8.Addon5 = (byte)(this.Try_Bit(rawdata[13], 1) ? 1 : 0);
			zacFile.symbology.Ean8.ConvertEAN13 = (byte)(this.Try_Bit(rawdata[23], 7) ? 1 : 0);
			zacFile.symbology.Ean8.TCD = (byte)(this.Try_Bit(rawdata[22], 3) ? 1 : 0);
			zacFile.symbology.Ean13a.Enable = (byte)(this.Try_Bit(rawdata[13], 0) ? 1 : 0);
			zacFile.symbology.Ean13a.Addon2 = (byte)(this.Try_Bit(rawdata[14], 7) ? 1 : 0);
			zacFile.symbology.Ean13a.Addon5 = (byte)(this.Try_Bit(rawdata[14], 6) ? 1 : 0);
			zacFile.symbology.Ean13a.ISBN = (byte)(this.Try_Bit(rawdata[22], 7) ? 1 : 0);
			zacFile.symbology.Ean13a.ISSN = (byte)(this.Try_Bit(rawdata[22], 6) ? 1 : 0);
			zacFile.symbology.Ean13a.TCD = (byte)(this.Try_Bit(rawdata[22], 2) ? 1 : 0);
			zacFile.symbology.Ean13a.System_Number = (byte)(this.Try_Bit(rawdata[22], 0) ? 1 : 0);
			zacFile.symbology.Ean13a.UPCA_TCD = (byte)(this.Try_Bit(rawdata[22], 4) ? 1 : 0);
			zacFile.symbology.Ean13a.Convert_UPCA_E13 = (byte)(this.Try_Bit(rawdata[21], 0) ? 1 : 0);
			zacFile.symbology.Ean13a.GTIN = (byte)(this.Try_Bit(rawdata[23], 5) ? 1 : 0);
			zacFile.symbology.Telepen.Enable = (byte)(this.Try_Bit(rawdata[14], 2) ? 1 : 0);
			zacFile.symbology.Telepen.Orignal = (byte)(this.Try_Bit(rawdata[14], 1) ? 1 : 0);
			zacFile.symbology.Gs1_Expand.Enable = (byte)(this.Try_Bit(rawdata[15], 6) ? 1 : 0);
			zacFile.symbology.Gs1_Expand.CID = (byte)(this.Try_Bit(rawdata[15], 5) ? 1 : 0);
			zacFile.symbology.Gs1_Expand.AID = (byte)(this.Try_Bit(rawdata[15], 4) ? 1 : 0);
			zacFile.symbology.Gs1_Expand.TCD = (byte)(this.Try_Bit(rawdata[15], 3) ? 1 : 0);
			zacFile.symbology.Gs1_Expand.ECID = (byte)(this.Try_Bit(rawdata[16], 7) ? 1 : 0);
			zacFile.symbology.Gs1_Limit.Enable = (byte)(this.Try_Bit(rawdata[14], 0) ? 1 : 0);
			zacFile.symbology.Gs1_Limit.CID = (byte)(this.Try_Bit(rawdata[15], 2) ? 1 : 0);
			zacFile.symbology.Gs1_Limit.AID = (byte)(this.Try_Bit(rawdata[15], 1) ? 1 : 0);
			zacFile.symbology.Gs1_Limit.TCD = (byte)(this.Try_Bit(rawdata[15], 0) ? 1 : 0);
			zacFile.symbology.Code128.Enable = (byte)(this.Try_Bit(rawdata[34], 7) ? 1 : 0);
			zacFile.symbology.Ean128.Enable = (byte)(this.Try_Bit(rawdata[34], 6) ? 1 : 0);
			zacFile.symbology.Ean128.CID = (byte)(this.Try_Bit(rawdata[34], 5) ? 1 : 0);
			// The EAN-128 separator is a whole byte at 18830, not a bit.
			zacFile.symbology.Ean128.Separate = rawdata[18830];
			zacFile.symbology.Isbt128.Enable = (byte)(this.Try_Bit(rawdata[34], 4) ? 1 : 0);
			zacFile.symbology.Coop25.Enable = (byte)(this.Try_Bit(rawdata[14], 3) ? 1 : 0);
			zacFile.symbology.Coop25.VCD = (byte)(this.Try_Bit(rawdata[16], 1) ? 1 : 0);
			zacFile.symbology.Coop25.TCD = (byte)(this.Try_Bit(rawdata[16], 0) ? 1 : 0);
			// Bit 4 of byte 23 also shares that byte with read redundancy (bits 2 and 3), the
			// UPC-E1 triple check (bit 1), GTIN (bit 5) and EAN-8 conversion (bit 7).
			zacFile.symbology.Negative_Barcode = (byte)(this.Try_Bit(rawdata[23], 4) ? 1 : 0);
			// From here zacFile.ccd is filled. With initial set, each group gets fixed values and
			// the image is ignored; otherwise the group copies the symbology fields decoded above,
			// which must already be set.
			if (initial)
			{
				zacFile.ccd.CodeID_Enable = 0;
				// array5 holds 38 bytes, which is 19 pairs, and the loop reads bytes 2i and 2i+1
				// for ccd.codeid[i], so codeid can have at most 19 entries.
				byte[] array5 = new byte[]
				{
					(byte)char.Parse("M"),
					0,
					(byte)char.Parse("I"),
					0,
					(byte)char.Parse("H"),
					0,
					(byte)char.Parse("E"),
					0,
					(byte)char.Parse("A"),
					0,
					(byte)char.Parse("F"),
					0,
					(byte)char.Parse("F"),
					(byte)char.Parse("F"),
					(byte)char.Parse("N"),
					0,
					(byte)char.Parse("K"),
					0,
					(byte)char.Parse("L"),
					0,
					(byte)char.Parse("P"),
					0,
					(byte)char.Parse("S"),
					0,
					(byte)char.Parse("D"),
					0,
					(byte)char.Parse("O"),
					0,
					(byte)char.Parse("G"),
					0,
					(byte)char.Parse("R"),
					(byte)char.Parse("S"),
					(byte)char.Parse("R"),
					(byte)char.Parse("L"),
					(byte)char.Parse("R"),
					(byte)char.Parse("X"),
					(byte)char.Parse("T"),
					0
				};
				for (i = 0; i < zacFile.ccd.codeid.Length; i++)
				{
					zacFile.ccd.codeid[i].ID[0] = array5[i * 2];
					zacFile.ccd.codeid[i].ID[1] = array5[i * 2 + 1];
					// ModifyLength is called on an entry only after both of its ID bytes are
					// written.
					zacFile.ccd.codeid[i].ModifyLength();
				}
			}
			else
			{
				// On the image path the ccd list is filled in its own order from the fifteen
				// symbology IDs. For example, ccd entry 1 takes symbology entry 4 and ccd entry 3
				// takes symbology entry 9, while ccd entries 2, 11, 13 and 15 to 18 get fixed
				// letters. Symbology entries 1, 2 and 14 are not used.
				zacFile.ccd.CodeID_Enable = zacFile.symbology.CodeID_Enable;
				zacFile.ccd.codeid[0].ID[0] = zacFile.symbology.codeid[0].ID[0];
				zacFile.ccd.codeid[0].ID[1] = zacFile.symbology.codeid[0].ID[1];
				zacFile.ccd.codeid[0].ModifyLength();
				zacFile.ccd.codeid[1].ID[0] = zacFile.symbology.codeid[4].ID[0];
				zacFile.ccd.codeid[1].ID[1] = zacFile.symbology.codeid[4].ID[1];
				zacFile.ccd.codeid[1].ModifyLength();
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
				zacFile.ccd.codeid[11].ID[0] = (byte)char.Parse("S");
				zacFile.ccd.codeid[11].ID[1] = 0;
				zacFile.ccd.codeid[11].ModifyLength();
				zacFile.ccd.codeid[12].ID[0] = zacFile.symbology.codeid[3].ID[0];
				zacFile.ccd.codeid[12].ID[1] = zacFile.symbology.codeid[3].ID[1];
				zacFile.ccd.codeid[12].ModifyLength();
				zacFile.ccd.codeid[13].ID[0] = (byte)char.Parse("O");
				zacFile.ccd.codeid[13].ID[1] = 0;
				zacFile.ccd.codeid[13].ModifyLength();
				// Entry 14 copies only the first byte of symbology entry 5 and sets its second
				// byte to zero, unlike the other copied entries.
				zacFile.ccd.codeid[14].ID[0] = zacFile.symbology.codeid[5].ID[0];
				zacFile.ccd.codeid[14].ID[1] = 0;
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
				zacFile.ccd.codeid[18].ID[1] = 0;
				zacFile.ccd.codeid[18].ModifyLength();
			}
			// The EAN-13 and EAN-8 enables and check-digit sends map one to one from the decoded
			// bits; on the initial path all four are true.
			if (initial)
			{
				zacFile.ccd.ean.EAN13_Enable = true;
				zacFile.ccd.ean.EAN8_Enable = true;
				zacFile.ccd.ean.EAN13_SendCheckDigit = true;
				zacFile.ccd.ean.EAN8_SendCheckDigit = true;
			}
			else
			{
				zacFile.ccd.ean.EAN13_Enable = (zacFile.symbology.Ean13a.Enable == 1);
				zacFile.ccd.ean.EAN8_Enable = (zacFile.symbology.Ean8.Enable == 1);
				zacFile.ccd.ean.EAN13_SendCheckDigit = (zacFile.symbology.Ean13a.TCD == 1);
				zacFile.ccd.ean.EAN8_SendCheckDigit = (zacFile.symbology.Ean8.TCD == 1);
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
				// The engine has no separate UPC-A enable flag in the image, so UPC-A follows the
				// EAN-13 enable bit; its check digit has its own bit.
				zacFile.ccd.upc.UPCA_Enable = (zacFile.symbology.Ean13a.Enable == 1);
				zacFile.ccd.upc.UPCE_Enable = (zacFile.symbology.Upce.Enable == 1);
				// The leading-zero options are true on both paths.
				zacFile.ccd.upc.UPCA_LeadingZero = true;
				zacFile.ccd.upc.UPCA_SendCheckDigit = (zacFile.symbology.Ean13a.UPCA_TCD == 1);
				zacFile.ccd.upc.UPCE_LeadingZero = true;
				zacFile.ccd.upc.UPCE_SendCheckDigit = (zacFile.symbology.Upce.TCD == 1);
			}
			// AddOn2 and AddOn5 are false on both paths, although add-on bits were decoded for
			// UPC-E, EAN-8 and EAN-13. ISBN/ISSN conversion follows only the ISSN bit, not the
			// ISBN bit.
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
				zacFile.ccd.ue.UPCE2A_Enable = (zacFile.symbology.Upce.Convert_UPCA == 1);
				zacFile.ccd.ue.UPCA2E13_Enable = (zacFile.symbology.Ean13a.Convert_UPCA_E13 == 1);
				zacFile.ccd.ue.ISBN_ISSNConversion = (zacFile.symbology.Ean13a.ISSN == 1);
				zacFile.ccd.ue.AddOn2 = false;
				zacFile.ccd.ue.AddOn5 = false;
			}
			// The five Code 39 flags that come from the image are copied, while the ITPR,
			// concatenation and length settings get the same fixed values on both paths, with
			// lengths 3 to 62.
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
				zacFile.ccd.code39.Max = 62;
			}
			else
			{
				zacFile.ccd.code39.Enable = (zacFile.symbology.Code39.Enable == 1);
				zacFile.ccd.code39.SendStartStopChar = (zacFile.symbology.Code39.STSP == 1);
				zacFile.ccd.code39.CheckDigitVerification = (zacFile.symbology.Code39.VCD == 1);
				zacFile.ccd.code39.SendCheckDigit = (zacFile.symbology.Code39.TCD == 1);
				zacFile.ccd.code39.FullCode39_Enable = (zacFile.symbology.Code39.FullASCII == 1);
				zacFile.ccd.code39.ITPRConversion = false;
				zacFile.ccd.code39.ITPR_TransmitAChar = false;
				zacFile.ccd.code39.ConcatenationEnable = false;
				zacFile.ccd.code39.Min = 3;
				zacFile.ccd.code39.Max = 62;
			}
			// Codabar in ccd always takes fixed values, so the start/stop value decoded from byte
			// 19 above is not carried over, and STSP is fixed at 6.
			zacFile.ccd.codabar.Enable = true;
			zacFile.ccd.codabar.SendStartStopChar = true;
			zacFile.ccd.codabar.SendCheckDigit = false;
			zacFile.ccd.codabar.CheckDigitVerification = false;
			zacFile.ccd.codabar.STSP = 6;
			zacFile.ccd.codabar.Min = 6;
			zacFile.ccd.codabar.Max = 32;
			// On the image path Interleaved 2 of 5 takes its lengths straight from the decoded
			// fields, so the seven-bit maximum (at most 127) becomes the ccd maximum; the initial
			// path uses 4 to 32.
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
				zacFile.ccd.interleave25.Enable = (zacFile.symbology.Inter25.Enable == 1);
				zacFile.ccd.interleave25.SendCheckDigit = (zacFile.symbology.Inter25.TCD == 1);
				zacFile.ccd.interleave25.CheckDigitVerification = (zacFile.symbology.Inter25.VCD == 1);
				zacFile.ccd.interleave25.Min = zacFile.symbology.Inter25.Min;
				zacFile.ccd.interleave25.Max = zacFile.symbology.Inter25.Max;
				zacFile.ccd.interleave25.Fix1 = 0;
				zacFile.ccd.interleave25.Fix2 = 0;
			}
			// Code 128 copies only its enable bit; its check-digit and length settings are fixed
			// on both paths.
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
				zacFile.ccd.code128.Enable = (zacFile.symbology.Code128.Enable == 1);
				zacFile.ccd.code128.FNC2_Enable = false;
				zacFile.ccd.code128.CheckDigitEnable = true;
				zacFile.ccd.code128.SendCheckDigit = false;
				zacFile.ccd.code128.Min = 3;
				zacFile.ccd.code128.Max = 62;
			}
			// Code 93 differs between the paths: initial turns check-digit checking on and sending
			// off, while the image path turns checking off and sending on without reading any
			// image bit for either.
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
				zacFile.ccd.code93.Enable = (zacFile.symbology.Code93.Enable == 1);
				zacFile.ccd.code93.CheckDigitEnable = false;
				zacFile.ccd.code93.SendCheckDigit = true;
				zacFile.ccd.code93.Min = 3;
				zacFile.ccd.code93.Max = 62;
			}
			// China Post, MSI, standard 2 of 5, RSS, Code 11 and Telepen get fixed values on both
			// paths, so the MSI, GS1 and Telepen fields decoded into symbology are not copied into
			// ccd.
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
			// Industrial 2 of 5, and Matrix 2 of 5 below, follow the Interleaved pattern: flags
			// and lengths are copied from symbology, with a fixed range of 6 to 32 on the initial
			// path.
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
				zacFile.ccd.industry25.Enable = (zacFile.symbology.Ind25.Enable == 1);
				zacFile.ccd.industry25.SendCheckDigit = (zacFile.symbology.Ind25.TCD == 1);
				zacFile.ccd.industry25.CheckDigitVerification = (zacFile.symbology.Ind25.VCD == 1);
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
				zacFile.ccd.matrix25.Enable = (zacFile.symbology.Matrix25.Enable == 1);
				zacFile.ccd.matrix25.SendCheckDigit = (zacFile.symbology.Matrix25.TCD == 1);
				zacFile.ccd.matrix25.CheckDigitVerification = (zacFile.symbology.Matrix25.VCD == 1);
				zacFile.ccd.matrix25.Min = zacFile.symbology.Matrix25.Min;
				zacFile.ccd.matrix25.Max = zacFile.symbology.Matrix25.Max;
			}
			zacFile.ccd.telepen.Enable = false;
			zacFile.ccd.telepen.Mode = false;
			zacFile.ccd.telepen.Min = 4;
			zacFile.ccd.telepen.Max = 32;
			// EAN-8 to EAN-13 conversion follows the decoded bit 7 of byte 23, while the two
			// leading-zero options stay fixed on both paths.
			if (initial)
			{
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
			// Both 10-byte ccd text slots are cleared and their lengths set to zero on every load,
			// whatever the initial flag.
			this.memset(ref zacFile.ccd.text[0].text, 0, 0, 10);
			zacFile.ccd.text[0].length = 0;
			this.memset(ref zacFile.ccd.text[1].text, 0, 0, 10);
			zacFile.ccd.text[1].length = 0;
			// Each of the ten iterations passes num with fixed triples to the 8000-series loaders:
			// menu info with (0, 35, 350), form info with (0, 3535, 1215) and, for the first three
			// values only, lookup info with (0, 15685, 122). The form call's 1215 matches the
			// spacing used for the data file records above.
			uint num;
			for (num = 0u; num < 10u; num += 1u)
			{
				this.LoadCipher8000_MenuInfo(ref zacFile, num, rawdata, 0u, 35u, 350u);
				if (num < 3u)
				{
					this.LoadCipher8000_LookupInfo(ref zacFile, num, rawdata, 0u, 15685u, 122u);
				}
				this.LoadCipher8000_FormInfo(ref zacFile, num, rawdata, 0u, 3535u, 1215u);
			}
			// true is returned whenever the method runs to the end.
			return true;
		}
	}
}
