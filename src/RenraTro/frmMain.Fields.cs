using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Management;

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
        public static string[] Message = new string[58];
        /// <summary>
        /// The brand, picked from the assembly name at start.
        /// </summary>
        public static ZAC.PROJ_NAME proj_alias;
        public static bool first_run_pelrizo;
        /// <summary>
        /// False while the project has changes that are not saved.
        /// </summary>
        public static bool ZAC_SaveFile;
        public static string Website, E_mail, Company, Contact, Copyright, title;
        public static List<Language._LangInfo> lang = new List<Language._LangInfo>();
        public static List<string> langArray = new List<string>();
        public static string matchStr;

        private int langSet;
        private int idx2D_Reader;
        private TreeNode nodeMain;
        private TreeNode nodePrompt;
        private OleDbConnection cnn;
        private OleDbDataReader dbReader;
        private ComboBox cbxForm_DataType, cbxForm_InputType, cbxForm_Min, cbxForm_Max, cbxForm_Variables;
        private TextBox txtForm_Prompt, txtStartup_UserPrompt;
        #endregion
    }
}
