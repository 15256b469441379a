/*
 * Plain structs of scanner code settings on the partial ZAC class. They hold UPC-A and UPC-E
 * enable, leading-zero and check-digit flags, conversion and add-on flags, and STANDARD25 and
 * TELEPEN options with byte Max and Min bounds.
 */
using System.Windows.Forms;

namespace RenraTro
{
    public partial class ZAC
    {
        // ===============================
        // CODE DATA
        // ===============================
        #region For Code Data
        #region For UPC CODE
        public struct _UPC
        {
            public bool UPCA_Enable;
            public bool UPCE_Enable;
            public bool UPCA_LeadingZero;
            public bool UPCA_SendCheckDigit;
            public bool UPCE_LeadingZero;
            public bool UPCE_SendCheckDigit;
        }
        #endregion
        #region For UE CODE
        public struct _UE
        {
            public bool UPCE2A_Enable;
            public bool UPCA2E13_Enable;
            public bool ISBN_ISSNConversion;
            public bool EAN8_To_EAN13;
            public bool EAN13WithFirst0IDCode;
            public bool EAN13First0CantTransmitted;
            public bool AddOn2;
            public bool AddOn5;
        }
        #endregion
        #region For 25 CODE
        public struct _STANDARD25
        {
            public bool Enable;
            public bool ReadIATAEnable;
            public bool SendCheckDigit;
            public bool CheckDigitVerification;
            /// <summary>
            /// Max and Min are bytes, so each bound lies between 0 and 255; nothing in these
            /// structs keeps Min at or below Max.
            /// </summary>
            public byte Max;
            public byte Min;
        }
        #endregion
        #region For TELEPEN CODE
        public struct _TELEPEN
        {
            public bool Enable;
            /// <summary>
            /// Mode is a single bool, so only two Telepen modes can be stored.
            /// </summary>
            public bool Mode;
            public byte Max;
            public byte Min;
        }
        #endregion
        #endregion
    }
}
