/*
 * Maps a two-byte code, read at a fixed offset in a byte buffer, to a display name for a language
 * and its character encoding, falling back to English.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Security.AccessControl;
using Microsoft.VisualBasic;

namespace RenraTro
{
    public partial class ZAC
    {
        private string language_type(byte[] data) 
        {
            UInt16 codesec = new UInt16();
            String esname = "English";

            // Reads two bytes in the machine's byte order, so data must hold at least 30324 bytes
            // or BitConverter throws.
            codesec = BitConverter.ToUInt16(data, 30322);

            switch (codesec)
            {
                case 0x06:	esname = "繁體中文 (BIG5)"; break;		// Traditional Chinese
                case 0x07:	esname = "日本語 (JIS)"; break;		// Japanese
                case 0x05:	esname = "Türk (ISO-8859-9)"; break;		// Turkish
                case 0x02:	esname = "język polski (ISO-8859-2)"; break;		// Polish
                case 0x03: esname = "português (ISO-8859-1)"; break;		// Portuguese
                case 0x04: esname = "русский (ISO-8859-5)"; break;		// Russian
                case 0x01: esname = "עִבְרִית (ISO-8859-8)"; break;		// Hebrew
                case 0x08: esname = "Español (ISO-8859-1)"; break;		// Spanish
                case 0x09: esname = "русский (CP-1251)"; break;		// Russia

                // Zero and any code above 9 land here; for example, 0x0A gives English.
                default:	esname = "English"; break;
            }
            return esname;
        }
    }
}
