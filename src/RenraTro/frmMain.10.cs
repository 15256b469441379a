using System.Windows.Forms;
using System.Management;

using InTheHand.Net.Sockets;
using InTheHand.Net;
using ZAC = RenraTro.ZAC;

namespace RenraTro
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region Class

        /// <summary>
        /// Hebrew encoding switches the menu caption, item list and item editor to right-to-left.
        /// </summary>
        public static ZAC.ENCODE_TYPE encode_type;
        public static ZAC.ZACFile zacFile;
        /// <summary>
        /// Message[0] is the dialog title; the reset prompts combine Message[34] or Message[35]
        /// with Message[31].
        /// </summary>
        public static string[] Message = new string[41];
        #endregion
    }
}
